/*
 * Builds and runs the in-place editors for one sensor's settings inside panelConNode05Sensor0,
 * reading and writing PDAT_M1Parameter.Remote[5].Sensor0. Each value is shown as a Label. Clicking
 * the label hides it and creates a TextBox, or a ComboBox for the unit, at the same scaled spot,
 * filled with the current value. A left double-click or a unit choice commits the edit, and a
 * right-button action closes it without saving. Either way the label is rebuilt from the stored
 * value and shown again while the editor is disposed. Sizes and positions are design units
 * multiplied by MagnifXMainWindow and MagnifYMainWindow, and font sizes by MagnifFontSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region const

        #endregion 
      
        #region 15 パネル
        /// <summary>
        /// Parent of every control built in this part of the form; each Creat_ method adds its
        /// control here, so the panel must exist before any of them runs.
        /// </summary>
        private System.Windows.Forms.Panel panelConNode05Sensor0;
        #endregion
        #region ノードセンサ要素 コントロール
        /// <summary>
        /// Display label and editor for the sensor info text; the editor field is set back to null
        /// when an edit ends.
        /// </summary>
        private System.Windows.Forms.Label labelConNode05Sensor0Info;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0Info;
        private System.Windows.Forms.Label labelConNode05Sensor0Location;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0Location;
        /// <summary>
        /// Fixed captions for the limit grid: a heading at design y 60, then row titles for the
        /// upper row at y 80 and the lower row at y 100.
        /// </summary>
        private System.Windows.Forms.Label labelConNode05Sensor0MaxMin;
        private System.Windows.Forms.Label labelConNode05Sensor0MaxValue;
        private System.Windows.Forms.Label labelConNode05Sensor0MinValue;
        /// <summary>
        /// Label and editor pairs for the display and permitted limits. Each editor is placed at
        /// its label's exact point, so it covers the hidden label.
        /// </summary>
        private System.Windows.Forms.Label labelConNode05Sensor0DisplayMax;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0DisplayMax;
        private System.Windows.Forms.Label labelConNode05Sensor0DisplayMin;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0DisplayMin;
        private System.Windows.Forms.Label labelConNode05Sensor0PermittedMax;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0PermittedMax;
        private System.Windows.Forms.Label labelConNode05Sensor0PermittedMin;
        private System.Windows.Forms.TextBox textBoxConNode05Sensor0PermittedMin;
        /// <summary>
        /// Unit label and the ComboBox that temporarily replaces it while a unit is picked.
        /// </summary>
        private System.Windows.Forms.Label labelConNode05Sensor0Unit;
        private System.Windows.Forms.ComboBox comboBoxConNode05Sensor0Unit;
        #endregion
        #region 80 ノードセンサ要素
        #region ノードセンサ情報
        #region 情報
        /// <summary>
        /// Ends an edit of the info text. A left double-click stores the text only when it is not
        /// empty, so clearing the box keeps the old value, but ParamChanged is still set. A right
        /// double-click just closes the box. The label is then rebuilt from the stored SensorInfo
        /// rather than from the box, so after a discarded or empty edit it shows the previous text.
        /// </summary>
        private void textBoxConNode05Sensor0Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (textBoxConNode05Sensor0Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo = textBoxConNode05Sensor0Info.Text;
                    }
                    // Disposing takes the box out of the panel; clearing the field marks that no
                    // info edit is open.
                    textBoxConNode05Sensor0Info.Dispose();
                    textBoxConNode05Sensor0Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode05Sensor0Info.Dispose();
                    textBoxConNode05Sensor0Info = null;
                    break;
            }
            // FormatlabelConNodeSensorInfo is formatted with the stored SensorInfo as its only
            // argument.
            labelConNode05Sensor0Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
            labelConNode05Sensor0Info.Visible = true;
        }
        #endregion

        #region 位置
        /// <summary>
        /// Creates or recreates the location label at design point (2, 42). Any existing label is
        /// disposed first, so repeated calls do not pile up controls in the panel. For example,
        /// with MagnifXMainWindow 1.5 and MagnifYMainWindow 2 the label lands at (3, 84).
        /// </summary>
        private void Creat_labelConNode05Sensor0Location()
        {
            if (labelConNode05Sensor0Location != null)
            {
                labelConNode05Sensor0Location.Dispose();
            }
            this.labelConNode05Sensor0Location = new System.Windows.Forms.Label();
            #region 配置情報
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0Location);
            this.labelConNode05Sensor0Location.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            this.labelConNode05Sensor0Location.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0Location.AutoSize = true;
            this.labelConNode05Sensor0Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation);
            #endregion
            #region イベント
            // Clicking the label opens the location editor in its place.
            this.labelConNode05Sensor0Location.Click += new System.EventHandler(labelConNode05Sensor0Location_Click);
            #endregion
        }
        /// <summary>
        /// The editor is built, brought to front and focused before the label is hidden, so the
        /// spot is never empty. The label stays in the panel and is reused when the edit ends.
        /// </summary>
        private void labelConNode05Sensor0Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0Location();
            this.labelConNode05Sensor0Location.Visible = false;
        }
        /// <summary>
        /// Builds the location TextBox over the label, 150 by 42 design units, filled with the
        /// stored SensorLocation. A previous editor still held in the field is disposed first, so
        /// opening twice leaves only one box. BringToFront is needed because the label is still a
        /// sibling in the panel at the same point.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0Location()
        {
            if (textBoxConNode05Sensor0Location != null)
            {
                textBoxConNode05Sensor0Location.Dispose();
            }
            this.textBoxConNode05Sensor0Location = new System.Windows.Forms.TextBox();
            #region 配置情報
            panelConNode05Sensor0.Controls.Add(this.textBoxConNode05Sensor0Location);
            this.textBoxConNode05Sensor0Location.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0Location.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0Location.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode05Sensor0Location.Text = PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation;
            textBoxConNode05Sensor0Location.BringToFront();
            textBoxConNode05Sensor0Location.Focus();
            #endregion 
            #region イベント
            // Both single and double clicks are wired. Only the double-click handler writes
            // SensorLocation. A right single click closes the box first.
            this.textBoxConNode05Sensor0Location.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0Location_MouseClick);
            this.textBoxConNode05Sensor0Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0Location_MouseDoubleClick);
            #endregion
        }
        /// <summary>
        /// A left single click only sets ParamChanged and stores nothing. WinForms raises
        /// MouseClick for the first click of a double click, so a left double click reaches here
        /// before it commits. A right single click discards the edit: the label is rewritten from
        /// the stored location, shown, and the box is disposed.
        /// </summary>
        private void textBoxConNode05Sensor0Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // The label is restored before the box is disposed, so the panel always shows
                    // one of the two.
                    labelConNode05Sensor0Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation);
                    labelConNode05Sensor0Location.Visible = true;
                    textBoxConNode05Sensor0Location.Dispose();
                    textBoxConNode05Sensor0Location = null;
                    break;
            }
        }
        /// <summary>
        /// A left double-click commits the text to SensorLocation only when it is not empty; an
        /// empty box keeps the previous value, yet ParamChanged is still set. A right double-click
        /// closes without saving. In both cases the label is rebuilt from the stored value, so it
        /// shows what was kept, not what was typed.
        /// </summary>
        private void textBoxConNode05Sensor0Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (textBoxConNode05Sensor0Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation = textBoxConNode05Sensor0Location.Text;
                    }
                    // Disposing removes the box from the panel and drops its handlers, and the
                    // field is then cleared, so a later panel click does not commit it again.
                    textBoxConNode05Sensor0Location.Dispose();
                    textBoxConNode05Sensor0Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode05Sensor0Location.Dispose();
                    textBoxConNode05Sensor0Location = null;
                    break;
            }
            labelConNode05Sensor0Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation);
            labelConNode05Sensor0Location.Visible = true;
        }
        #endregion
        #endregion
        #region ノードセンサ 上下限系
        #region 上下限系 表示文字列
        /// <summary>
        /// Fixed heading at design point (50, 60) with text from NamelabelConNodeSensorMaxMin. No
        /// click handler is wired, so this caption has no editor.
        /// </summary>
        private void Creat_labelConNode05Sensor0MaxMin()
        {
            if (labelConNode05Sensor0MaxMin != null)
            {
                labelConNode05Sensor0MaxMin.Dispose();
            }
            this.labelConNode05Sensor0MaxMin = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0MaxMin);
            labelConNode05Sensor0MaxMin.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            this.labelConNode05Sensor0MaxMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0MaxMin.AutoSize = true;
            labelConNode05Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
         }
        /// <summary>
        /// Row title for the upper-limit row at design point (2, 80), left of the display and
        /// permitted maximum labels.
        /// </summary>
        private void Creat_labelConNode05Sensor0MaxValue()
        {
            if (labelConNode05Sensor0MaxValue != null)
            {
                labelConNode05Sensor0MaxValue.Dispose();
            }
            this.labelConNode05Sensor0MaxValue = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0MaxValue);
            labelConNode05Sensor0MaxValue.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.labelConNode05Sensor0MaxValue.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0MaxValue.AutoSize = true;
            labelConNode05Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        /// <summary>
        /// Row title for the lower-limit row at design point (2, 100), left of the display and
        /// permitted minimum labels.
        /// </summary>
        private void Creat_labelConNode05Sensor0MinValue()
        {
            if (labelConNode05Sensor0MinValue != null)
            {
                labelConNode05Sensor0MinValue.Dispose();
            }
            this.labelConNode05Sensor0MinValue = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0MinValue);
            labelConNode05Sensor0MinValue.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.labelConNode05Sensor0MinValue.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0MinValue.AutoSize = true;
            labelConNode05Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        #endregion

        #region 表示限界値
        /// <summary>
        /// Label for the display upper limit at design point (44, 80). The format string comes from
        /// EnumFormat_SensorKind for the sensor's Kind with a second argument of 0. DisplayMax and
        /// Unit are passed as the first and second format arguments, so a change of Unit needs this
        /// text rebuilt.
        /// </summary>
        private void Creat_labelConNode05Sensor0DisplayMax()
        {
            if (labelConNode05Sensor0DisplayMax != null)
            {
                labelConNode05Sensor0DisplayMax.Dispose();
            }
            this.labelConNode05Sensor0DisplayMax = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0DisplayMax);
            labelConNode05Sensor0DisplayMax.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.labelConNode05Sensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0DisplayMax.AutoSize = true;
            labelConNode05Sensor0DisplayMax.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            #region イベント
            // The click opens the numeric editor for DisplayMax.
            this.labelConNode05Sensor0DisplayMax.Click += new System.EventHandler(labelConNode05Sensor0DisplayMax_Click);
            #endregion
        }
        /// <summary>
        /// The editor is created before the label is hidden. The label object is kept and shown
        /// again when the edit ends.
        /// </summary>
        private void labelConNode05Sensor0DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0DisplayMax();
            this.labelConNode05Sensor0DisplayMax.Visible = false;
        }
        /// <summary>
        /// Builds a 90 by 20 design-unit TextBox at the label's point. It is filled with
        /// DisplayMax.ToString(), which uses the current culture, the same culture Double.TryParse
        /// reads on commit. Any box still held in the field is disposed first.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0DisplayMax()
        {
            if (textBoxConNode05Sensor0DisplayMax != null)
            {
                textBoxConNode05Sensor0DisplayMax.Dispose();
            }
            this.textBoxConNode05Sensor0DisplayMax = new System.Windows.Forms.TextBox();
            #region 配置
            panelConNode05Sensor0.Controls.Add(this.textBoxConNode05Sensor0DisplayMax);
            textBoxConNode05Sensor0DisplayMax.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode05Sensor0DisplayMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor0DisplayMax.BringToFront();
            textBoxConNode05Sensor0DisplayMax.Focus();
            #endregion
            this.textBoxConNode05Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax.ToString();
            #region イベント
            this.textBoxConNode05Sensor0DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0DisplayMax_MouseClick);
            this.textBoxConNode05Sensor0DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0DisplayMax_MouseDoubleClick);
            #endregion
        }
        /// <summary>
        /// A left double-click parses the box with Double.TryParse. In a culture with '.' as
        /// decimal separator, "12.5" is stored as 12.5. Text such as "abc" or an empty box fails to
        /// parse and leaves DisplayMax unchanged, though ParamChanged is still set. A right
        /// double-click stores nothing. Afterwards the label is rebuilt from the stored value and
        /// shown, then the box is disposed and the field nulled.
        /// </summary>
        private void textBoxConNode05Sensor0DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Receives the parsed value; it is written back only when TryParse succeeds.
            double c = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0DisplayMax.Text, out c))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax = c;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0DisplayMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant
                .EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
             PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0DisplayMax.Visible = true;
            // Disposal comes after the label update, so the label is visible again before the
            // editor leaves the panel.
            textBoxConNode05Sensor0DisplayMax.Dispose();
            textBoxConNode05Sensor0DisplayMax = null;
        }
        /// <summary>
        /// Single clicks never store the value. A left click only sets ParamChanged, and it also
        /// runs for the first click of a double click. A right click does nothing, so the box stays
        /// open until a double click closes it.
        /// </summary>
        private void textBoxConNode05Sensor0DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region 表示下限値
        /// <summary>
        /// Label for the display lower limit at design point (44, 100), under DisplayMax. It uses
        /// the same Kind-based format, with DisplayMin and Unit as its arguments.
        /// </summary>
        private void Creat_labelConNode05Sensor0DisplayMin()
        {
            if (labelConNode05Sensor0DisplayMin != null)
            {
                labelConNode05Sensor0DisplayMin.Dispose();
            }
            this.labelConNode05Sensor0DisplayMin = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0DisplayMin);
            labelConNode05Sensor0DisplayMin.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.labelConNode05Sensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0DisplayMin.AutoSize = true;
            labelConNode05Sensor0DisplayMin.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin,PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            #region イベント
            this.labelConNode05Sensor0DisplayMin.Click += new System.EventHandler(labelConNode05Sensor0DisplayMin_Click);
            #endregion
        }

        /// <summary>
        /// Opens the DisplayMin editor over the label, then hides the label.
        /// </summary>
        private void labelConNode05Sensor0DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0DisplayMin();
            this.labelConNode05Sensor0DisplayMin.Visible = false;
        }
        /// <summary>
        /// Builds the DisplayMin TextBox, 90 by 20 design units, at the label's point. It is filled
        /// with DisplayMin in current-culture text, and any box still held in the field is disposed
        /// first.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0DisplayMin()
        {
            if (textBoxConNode05Sensor0DisplayMin != null)
            {
                textBoxConNode05Sensor0DisplayMin.Dispose();
            }
            this.textBoxConNode05Sensor0DisplayMin = new System.Windows.Forms.TextBox();
            #region 配置
            panelConNode05Sensor0.Controls.Add(this.textBoxConNode05Sensor0DisplayMin);
            textBoxConNode05Sensor0DisplayMin.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode05Sensor0DisplayMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor0DisplayMin.BringToFront();
            textBoxConNode05Sensor0DisplayMin.Focus();
            #endregion            
            this.textBoxConNode05Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin.ToString();
            #region イベント
            this.textBoxConNode05Sensor0DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0DisplayMin_MouseClick);
            this.textBoxConNode05Sensor0DisplayMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0DisplayMin_MouseDoubleClick);
            #endregion
        }
        /// <summary>
        /// Commits a parsable left-double-clicked value to DisplayMin. An empty or unparsable entry
        /// leaves the old value but still sets ParamChanged. A right double-click keeps the old
        /// value. The label is then refreshed and shown, and the box is disposed and nulled.
        /// </summary>
        private void textBoxConNode05Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double c = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0DisplayMin.Text, out c))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin = c;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0DisplayMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant
                .EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0DisplayMin.Visible = true;
            textBoxConNode05Sensor0DisplayMin.Dispose();
            textBoxConNode05Sensor0DisplayMin = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged; a right single click is ignored, leaving the
        /// box open.
        /// </summary>
        private void textBoxConNode05Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region 許容上限値
        /// <summary>
        /// Label for the permitted upper limit at design point (100, 80), the right column of the
        /// upper row. The format comes from EnumFormat_SensorKind(Kind, 0), with PermittedMax and
        /// Unit as arguments.
        /// </summary>
        private void Creat_labelConNode05Sensor0PermittedMax()
        {
            if (labelConNode05Sensor0PermittedMax != null)
            {
                labelConNode05Sensor0PermittedMax.Dispose();
            }
            this.labelConNode05Sensor0PermittedMax = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0PermittedMax);
            labelConNode05Sensor0PermittedMax.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.labelConNode05Sensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0PermittedMax.AutoSize = true;
            labelConNode05Sensor0PermittedMax.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            #region イベント
            this.labelConNode05Sensor0PermittedMax.Click += new System.EventHandler(labelConNode05Sensor0PermittedMax_Click);
            #endregion
        }
        /// <summary>
        /// Opens the PermittedMax editor, then hides its label.
        /// </summary>
        private void labelConNode05Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0PermittedMax();
            this.labelConNode05Sensor0PermittedMax.Visible = false;
        }
        /// <summary>
        /// Builds the PermittedMax TextBox, 90 by 20 design units, over the label. It is filled
        /// with the stored value, and any box still held in the field is disposed first.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0PermittedMax()
        {
            if (textBoxConNode05Sensor0PermittedMax != null)
            {
                textBoxConNode05Sensor0PermittedMax.Dispose();
            }
            this.textBoxConNode05Sensor0PermittedMax = new System.Windows.Forms.TextBox();
            #region 配置
            panelConNode05Sensor0.Controls.Add(this.textBoxConNode05Sensor0PermittedMax);
            textBoxConNode05Sensor0PermittedMax.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode05Sensor0PermittedMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor0PermittedMax.BringToFront();
            textBoxConNode05Sensor0PermittedMax.Focus();
            #endregion
            this.textBoxConNode05Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax.ToString();
            #region イベント
            this.textBoxConNode05Sensor0PermittedMax.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0PermittedMax_MouseClick);
            this.textBoxConNode05Sensor0PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0PermittedMax_MouseDoubleClick);
            #endregion
        }
        /// <summary>
        /// Commits a value that Double.TryParse accepts to PermittedMax on a left double-click.
        /// Nothing relates it to DisplayMax or PermittedMin, so any parsable number is stored as
        /// is. ParamChanged is set even when parsing fails. The label is then refreshed and the box
        /// is disposed and nulled.
        /// </summary>
        private void textBoxConNode05Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double c = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0PermittedMax.Text, out c))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax = c;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant
                .EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0PermittedMax.Visible = true;
            textBoxConNode05Sensor0PermittedMax.Dispose();
            textBoxConNode05Sensor0PermittedMax = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged, and a right one is ignored. Storing happens
        /// on double click.
        /// </summary>
        private void textBoxConNode05Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        #endregion
        #region 許容下限値
        /// <summary>
        /// Label for the permitted lower limit at design point (100, 100), under PermittedMax. It
        /// uses the same Kind-based format, with PermittedMin and Unit as arguments.
        /// </summary>
        private void Creat_labelConNode05Sensor0PermittedMin()
        {
            if (labelConNode05Sensor0PermittedMin != null)
            {
                labelConNode05Sensor0PermittedMin.Dispose();
            }
            this.labelConNode05Sensor0PermittedMin = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0PermittedMin);
            labelConNode05Sensor0PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.labelConNode05Sensor0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0PermittedMin.AutoSize = true;
            labelConNode05Sensor0PermittedMin.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            #region イベント
            this.labelConNode05Sensor0PermittedMin.Click += new System.EventHandler(labelConNode05Sensor0PermittedMin_Click);
            #endregion
        }
        /// <summary>
        /// Opens the PermittedMin editor, then hides its label.
        /// </summary>
        private void labelConNode05Sensor0PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0PermittedMin();
            this.labelConNode05Sensor0PermittedMin.Visible = false;
        }
        /// <summary>
        /// Builds the PermittedMin TextBox, 90 by 20 design units, over the label. Here the text is
        /// filled before BringToFront and Focus. Any box still held in the field is disposed first.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0PermittedMin()
        {
            if (textBoxConNode05Sensor0PermittedMin != null)
            {
                textBoxConNode05Sensor0PermittedMin.Dispose();
            }
            this.textBoxConNode05Sensor0PermittedMin = new System.Windows.Forms.TextBox();
            #region 配置
            panelConNode05Sensor0.Controls.Add(this.textBoxConNode05Sensor0PermittedMin);
            textBoxConNode05Sensor0PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode05Sensor0PermittedMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode05Sensor0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            #endregion
            this.textBoxConNode05Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin.ToString();
            textBoxConNode05Sensor0PermittedMin.BringToFront();
            textBoxConNode05Sensor0PermittedMin.Focus();
            #region イベント
            this.textBoxConNode05Sensor0PermittedMin.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0PermittedMin_MouseClick);
            this.textBoxConNode05Sensor0PermittedMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0PermittedMin_MouseDoubleClick);
            #endregion
        }
        /// <summary>
        /// Stores a parsable left-double-clicked value in PermittedMin. A failed parse keeps the
        /// previous value but still sets ParamChanged, and a right double-click changes nothing.
        /// The label is rebuilt from the stored value before the box is disposed and nulled.
        /// </summary>
        private void textBoxConNode05Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double c = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0PermittedMin.Text, out c))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin = c;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0PermittedMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant
                .EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0PermittedMin.Visible = true;
            textBoxConNode05Sensor0PermittedMin.Dispose();
            textBoxConNode05Sensor0PermittedMin = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged, and a right one is ignored, leaving the box
        /// open.
        /// </summary>
        private void textBoxConNode05Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #endregion
        #region ノードセンサの単位
        #region 単位
        /// <summary>
        /// Unit label at design point (4, 120): a fixed prefix followed by the stored Unit string.
        /// Any existing label is disposed first.
        /// </summary>
        private void Creat_labelConNode05Sensor0Unit()
        {
            if (labelConNode05Sensor0Unit != null)
            {
                labelConNode05Sensor0Unit.Dispose();
            }
            this.labelConNode05Sensor0Unit = new System.Windows.Forms.Label();
            panelConNode05Sensor0.Controls.Add(this.labelConNode05Sensor0Unit);
            labelConNode05Sensor0Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.labelConNode05Sensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode05Sensor0Unit.AutoSize = true;
            labelConNode05Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            #region イベント
            this.labelConNode05Sensor0Unit.Click += new System.EventHandler(labelConNode05Sensor0Unit_Click);
            #endregion
        }
        /// <summary>
        /// Unlike the other editors, the label is hidden before its replacement is built. The combo
        /// still takes the same point, so the spot is empty only for the length of this call.
        /// </summary>
        private void labelConNode05Sensor0Unit_Click(object sender, EventArgs e)
        {
            this.labelConNode05Sensor0Unit.Visible = false;
            Creat_comboBoxConNode05Sensor0Unit();
        }
        /// <summary>
        /// Builds the unit chooser, 75 by 20 design units, at the label's point. The handler is
        /// attached before the items are filled. SelectionChangeCommitted is raised only by a user
        /// choice, so filling the list does not fire it.
        /// </summary>
        private void Creat_comboBoxConNode05Sensor0Unit()
        {
            if (comboBoxConNode05Sensor0Unit != null)
            {
                comboBoxConNode05Sensor0Unit.Dispose();
            }
            this.comboBoxConNode05Sensor0Unit = new System.Windows.Forms.ComboBox();
            #region 配置
            panelConNode05Sensor0.Controls.Add(this.comboBoxConNode05Sensor0Unit);
            comboBoxConNode05Sensor0Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            comboBoxConNode05Sensor0Unit.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.comboBoxConNode05Sensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            #endregion
            #region イベント
            this.comboBoxConNode05Sensor0Unit.SelectionChangeCommitted += 
                new System.EventHandler(comboBoxConNode05Sensor0Unit_SelectionChangeCommitted);
            #endregion
            comboBoxConNode05Sensor0Unit.BringToFront();

            // The box's starting text comes from EnumName_Unit for the sensor's Kind, not from the
            // stored Unit string.
            comboBoxConNode05Sensor0Unit.Items.Clear();
            comboBoxConNode05Sensor0Unit.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            // Fifteen fixed entries in two groups. SelectedIndex counts through them in this
            // order, and Unit receives the entry's text, so entries with equal text store the same
            // Unit.
            comboBoxConNode05Sensor0Unit.Items.Add("度C");
            comboBoxConNode05Sensor0Unit.Items.Add("kPa");
            comboBoxConNode05Sensor0Unit.Items.Add("%RH");
            comboBoxConNode05Sensor0Unit.Items.Add("l/m");
            comboBoxConNode05Sensor0Unit.Items.Add("mA");
            comboBoxConNode05Sensor0Unit.Items.Add("G");
            comboBoxConNode05Sensor0Unit.Items.Add("度");
            comboBoxConNode05Sensor0Unit.Items.Add("??");


            comboBoxConNode05Sensor0Unit.Items.Add("度C");
            comboBoxConNode05Sensor0Unit.Items.Add("kPa");
            comboBoxConNode05Sensor0Unit.Items.Add("%RH");
            comboBoxConNode05Sensor0Unit.Items.Add("l/m");
            comboBoxConNode05Sensor0Unit.Items.Add("PPM");
            comboBoxConNode05Sensor0Unit.Items.Add("PPM");
            comboBoxConNode05Sensor0Unit.Items.Add("  ");
        }
        /// <summary>
        /// Stores the chosen entry's text as Unit and rewrites the unit label. All four limit
        /// labels are rebuilt too, because each one shows Unit as its second format argument. Those
        /// four labels are written without null checks, so they must already exist when a unit is
        /// picked.
        /// </summary>
        private void comboBoxConNode05Sensor0Unit_SelectionChangeCommitted(
            object sender, EventArgs e)
        {
            // Reads the item at SelectedIndex rather than the box's Text, so only a listed entry
            // can become the Unit.
            PDAT_M1Parameter.Remote[5].Sensor0.Unit = comboBoxConNode05Sensor0Unit.Items[
                comboBoxConNode05Sensor0Unit.SelectedIndex].ToString();

            labelConNode05Sensor0Unit.Text =
                String.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor0.Unit);

            labelConNode05Sensor0DisplayMax.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);

            labelConNode05Sensor0DisplayMin.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);

            labelConNode05Sensor0PermittedMax.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);

            labelConNode05Sensor0PermittedMin.Text =
                String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);


            // The label returns and the combo is disposed in the same step. ParamChanged is set
            // on this path.
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode05Sensor0Unit.Visible = true;
            // The combo is disposed but its field keeps the reference.
            // Creat_comboBoxConNode05Sensor0Unit disposes whatever the field holds before it
            // builds a new box.
            comboBoxConNode05Sensor0Unit.Dispose();
        }
        #endregion
        #endregion
        #endregion
    }
}
