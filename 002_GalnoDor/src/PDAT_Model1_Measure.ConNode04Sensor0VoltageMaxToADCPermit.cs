/*
 * Builds and runs the in-place editors for sensor 0 of remote node 4 on panelConNode04Sensor0:
 * voltage high and low, average point, a high-elimination check box, average count and ADC permit,
 * all read from and written to PDAT_M1Parameter.Remote[4].Sensor0. Each value is shown by a label;
 * clicking the label opens a text box pre-filled with the stored value. Double-clicking that box
 * parses the text, stores it if valid, disposes the box, nulls its field and redraws the label
 * from the stored value. The check box shows or hides the average count and ADC permit labels, so
 * those labels must be built before it. Dispose_panelCondNode04Sensor0 tears down every control of
 * the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
  public partial class PDAT_Model1_Measure:Form

  {
    //=============================================
    //  定数定義
    //=============================================
    #region CONST

    #region ERAV2_Sensor
    #endregion

    #endregion
    //=============================================
    //  外部変数定義
    //=============================================
    #region 外部変数定義

    #region for SensorSetting
    private System.Windows.Forms.Label labelConNode04Sensor0Kind;
    /// <summary>
    /// Kind, info, location, display and permitted-limit controls of the same panel; in this part
    /// they are only disposed, in Dispose_panelCondNode04Sensor0.
    /// </summary>
    private System.Windows.Forms.ComboBox conboBoxlabelConNode04Sensor0Kind;
    private System.Windows.Forms.Label labelConNode04Sensor0Info;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0Info;
    private System.Windows.Forms.Label labelConNode04Sensor0Location;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0Location;
    private System.Windows.Forms.Label labelConNode04Sensor0MaxMin;
    private System.Windows.Forms.Label labelConNode04Sensor0MaxValue;
    private System.Windows.Forms.Label labelConNode04Sensor0MinValue;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0DisplayMax;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0DisplayMin;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0PermittedMax;

    /// <summary>
    /// Each setting pairs a label that shows the stored value with a text box that exists only
    /// while an edit is open; after a confirmed edit or a check box toggle the box field is null
    /// again.
    /// </summary>
    private System.Windows.Forms.Label labelConNode04Sensor0VoltageMax;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0VoltageMax;
    private System.Windows.Forms.Label labelConNode04Sensor0VoltageMin;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0VoltageMin;
    private System.Windows.Forms.Label labelConNode04Sensor0AveragePoint;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0AveragePoint;
    /// <summary>
    /// Its Checked state mirrors Sensor0.HighElelimation and decides whether the average count and
    /// ADC permit labels are visible.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBoxConNode04Sensor0HighElelimation;
    private System.Windows.Forms.Label labelConNode04Sensor0AverageCount;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0AverageCount;
    private System.Windows.Forms.Label labelConNode04Sensor0ADCPermit;
    private System.Windows.Forms.TextBox textBoxConNode04Sensor0ADCPermit;

    
    #endregion for SensorSetting

    #endregion
    //===========================================
    //  関数
    //===========================================
    #region FUNC

    #region ERAV2_Sensor
    //---------------------------
    private void Creat_labelConNode04Sensor0VoltageMax()
    {
      // Disposing the earlier label removes it from the panel along with its Click handler, so a
      // second call replaces the label instead of stacking a copy with a second handler.
      if (labelConNode04Sensor0VoltageMax != null) labelConNode04Sensor0VoltageMax.Dispose();
      {
        labelConNode04Sensor0VoltageMax = new System.Windows.Forms.Label();
        panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0VoltageMax);
        // Positions are design units times the window scale, truncated by the int cast; with
        // MagnifXMainWindow 1.25, x = (int)(2 * 1.25) = (int)2.5 = 2.
        labelConNode04Sensor0VoltageMax.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
        labelConNode04Sensor0VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelConNode04Sensor0VoltageMax.AutoSize = true;
        // The label reads the stored value once, at creation; the double-click handler is what
        // refreshes it after an edit.
        labelConNode04Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax);
        labelConNode04Sensor0VoltageMax.Click += new System.EventHandler(this.labelConNode04Sensor0VoltageMax_Click);
      }
    }
    //-----------------------------
    private void labelConNode04Sensor0VoltageMax_Click(Object sender, System.EventArgs e)
    {
      // The box is opened first, then the label switches to the plain name so the number shows
      // only in the box. Clicking the label again while a box is open disposes that box and opens
      // a fresh one, losing typed text.
      Creat_textBoxConNode04Sensor0VoltageMax();
      labelConNode04Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
    }
    //---------------------------
    private void Creat_textBoxConNode04Sensor0VoltageMax()
    {
      if (textBoxConNode04Sensor0VoltageMax != null) textBoxConNode04Sensor0VoltageMax.Dispose();
      {
        textBoxConNode04Sensor0VoltageMax = new System.Windows.Forms.TextBox();
        panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0VoltageMax);
        // The box sits on the same row as the label (y 240) at x 40; BringToFront keeps it drawn
        // above the label where the two overlap.
        textBoxConNode04Sensor0VoltageMax.Location = new System.Drawing.Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
        textBoxConNode04Sensor0VoltageMax.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
        textBoxConNode04Sensor0VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        // The box is filled with one decimal, so a stored 4.96 shows as "5.0" and confirming
        // without editing stores 5.0.
        textBoxConNode04Sensor0VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax);
        textBoxConNode04Sensor0VoltageMax.BringToFront();
        // A single click only marks parameters changed; the double-click is what commits the text
        // and closes the box.
        textBoxConNode04Sensor0VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0VoltageMax_MouseClick);
        textBoxConNode04Sensor0VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0VoltageMax_MouseDoubleClick);
        
      }
    }
    //-----------------------------
    private void textBoxConNode04Sensor0VoltageMax_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      float Value = 0;
      // Only a left double-click stores; a right double-click, or any other button, falls through
      // to closing the box with the stored value unchanged.
      switch (e.Button)
      {
        case System.Windows.Forms.MouseButtons.Left:
          // Text such as "abc" or an empty box fails to parse and leaves the stored value as it
          // was; parsing uses the current culture, the same one String.Format used to fill the
          // box.
          if (Single.TryParse(textBoxConNode04Sensor0VoltageMax.Text, out Value))
          {
            PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax = Value;
          }
          // The flag is set on every left double-click, whether or not the parse succeeded.
          PDAT_M1Parameter.ParamChanged=true;
          break;
        case System.Windows.Forms.MouseButtons.Right:
          break;
      }
      // The label is rebuilt from the stored value, not from the typed text, so after a failed
      // parse it shows the old number again.
      labelConNode04Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax);
      // The field is reset to null, so a later panel click does not read this closed box.
      textBoxConNode04Sensor0VoltageMax.Dispose();
      textBoxConNode04Sensor0VoltageMax = null;
    }
    private void textBoxConNode04Sensor0VoltageMax_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Any single click inside the open box marks parameters changed, even before an edit is
      // confirmed.
      PDAT_M1Parameter.ParamChanged = true;

    }

    //---------------------------
    private void Creat_labelConNode04Sensor0VoltageMin()
    {
      if (labelConNode04Sensor0VoltageMin != null) labelConNode04Sensor0VoltageMin.Dispose();
      {
        labelConNode04Sensor0VoltageMin = new System.Windows.Forms.Label();
        panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0VoltageMin);
        // The low-voltage label at x 80 and its box at x 120 share row y 240 with the high-voltage
        // pair, so the two pairs sit side by side.
        labelConNode04Sensor0VoltageMin.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
        labelConNode04Sensor0VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelConNode04Sensor0VoltageMin.AutoSize = true;
        labelConNode04Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin);
        labelConNode04Sensor0VoltageMin.Click += new System.EventHandler(this.labelConNode04Sensor0VoltageMin_Click);
      }
    }
    //-----------------------------
    private void labelConNode04Sensor0VoltageMin_Click(Object sender, System.EventArgs e)
    {
      // Same open sequence as the high-voltage label: box first, then the label switches to its
      // plain name.
      Creat_textBoxConNode04Sensor0VoltageMin();
      labelConNode04Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
    }
    //---------------------------
    private void Creat_textBoxConNode04Sensor0VoltageMin()
    {
      if (textBoxConNode04Sensor0VoltageMin != null) textBoxConNode04Sensor0VoltageMin.Dispose();
      {
        textBoxConNode04Sensor0VoltageMin = new System.Windows.Forms.TextBox();
        panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0VoltageMin);
        textBoxConNode04Sensor0VoltageMin.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
        textBoxConNode04Sensor0VoltageMin.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
        textBoxConNode04Sensor0VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        textBoxConNode04Sensor0VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin);
        textBoxConNode04Sensor0VoltageMin.BringToFront();
        textBoxConNode04Sensor0VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0VoltageMin_MouseClick);
        textBoxConNode04Sensor0VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0VoltageMin_MouseDoubleClick);
        
      }
    }
    //-----------------------------
    private void textBoxConNode04Sensor0VoltageMin_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      float Value = 0;
      switch (e.Button)
      {
        case System.Windows.Forms.MouseButtons.Left:
          // Same rule as the high-voltage box: an unparsable text keeps the old value, but the
          // flag below is still set.
          if (Single.TryParse(textBoxConNode04Sensor0VoltageMin.Text, out Value))
          {
            PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin = Value;
          }
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case System.Windows.Forms.MouseButtons.Right:
          break;
      }
      labelConNode04Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin);
      // Disposing the box and nulling the field closes the edit whatever button was used.
      textBoxConNode04Sensor0VoltageMin.Dispose();
      textBoxConNode04Sensor0VoltageMin = null;
    }
    private void textBoxConNode04Sensor0VoltageMin_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      PDAT_M1Parameter.ParamChanged = true;

    }
    //---------------------------
    private void Creat_labelConNode04Sensor0AveragePoint()
    {
      if (labelConNode04Sensor0AveragePoint != null) labelConNode04Sensor0AveragePoint.Dispose();
      {
        labelConNode04Sensor0AveragePoint = new System.Windows.Forms.Label();
        panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0AveragePoint);
        // Average point uses its own row, y 260, below the voltage row.
        labelConNode04Sensor0AveragePoint.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
        labelConNode04Sensor0AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelConNode04Sensor0AveragePoint.AutoSize = true;
        labelConNode04Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint);
        // This label starts visible, unlike the average count and ADC permit labels, which start
        // hidden.
        labelConNode04Sensor0AveragePoint.Visible = true;
        labelConNode04Sensor0AveragePoint.Click += new System.EventHandler(this.labelConNode04Sensor0AveragePoint_Click);
      }
    }
    //-----------------------------
    private void labelConNode04Sensor0AveragePoint_Click(Object sender, System.EventArgs e)
    {
      // Here the label text changes before the box is built; neither step reads the other's
      // result, so the order has no effect.
      labelConNode04Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
      Creat_textBoxConNode04Sensor0AveragePoint();
    }
    //---------------------------
    private void Creat_textBoxConNode04Sensor0AveragePoint()
    {
      if (textBoxConNode04Sensor0AveragePoint != null) textBoxConNode04Sensor0AveragePoint.Dispose();
      {
        textBoxConNode04Sensor0AveragePoint = new System.Windows.Forms.TextBox();
        panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0AveragePoint);
        // The box starts at x 65 and is 50 units wide, wider than the voltage boxes.
        textBoxConNode04Sensor0AveragePoint.Location = new System.Drawing.Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
        textBoxConNode04Sensor0AveragePoint.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
        textBoxConNode04Sensor0AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        // Format "0" shows a whole number, matching the Int32 parse used on confirm.
        textBoxConNode04Sensor0AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint);
        // Confirmation uses the plain DoubleClick event with no button check, unlike the voltage
        // boxes.
        textBoxConNode04Sensor0AveragePoint.DoubleClick += new System.EventHandler(this.textBoxConNode04Sensor0AveragePoint_DoubleClick);
      }
    }
    //-----------------------------
    private void textBoxConNode04Sensor0AveragePoint_DoubleClick(Object sender, System.EventArgs e)
    {
      int Value = 0;

      // "12.5", "abc" or an empty box fails Int32 parsing; then the stored value stays and the
      // flag is not set.
      if (Int32.TryParse(textBoxConNode04Sensor0AveragePoint.Text, out Value))
      {
        PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint = Value;
        PDAT_M1Parameter.ParamChanged = true;
      }
      // The box is closed on every double-click, valid or not, and the label is then redrawn from
      // the stored value.
      textBoxConNode04Sensor0AveragePoint.Dispose();
      textBoxConNode04Sensor0AveragePoint = null;
      labelConNode04Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint);
    }
    //---------------------------
    private void Creat_checkBoxConNode04Sensor0HighElelimation()
    {
      if (checkBoxConNode04Sensor0HighElelimation != null) checkBoxConNode04Sensor0HighElelimation.Dispose();
      {
        checkBoxConNode04Sensor0HighElelimation = new System.Windows.Forms.CheckBox();
        panelConNode04Sensor0.Controls.Add(checkBoxConNode04Sensor0HighElelimation);
        // The check box sits on row y 280, between the average point row and the count/permit row.
        checkBoxConNode04Sensor0HighElelimation.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
        checkBoxConNode04Sensor0HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        checkBoxConNode04Sensor0HighElelimation.AutoSize = true;
        checkBoxConNode04Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
        // Checked is set before the CheckedChanged handler is attached, so building the box
        // neither runs the handler nor marks parameters changed.
        checkBoxConNode04Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation;
        // This reads both labels, so they must already exist or this throws a
        // NullReferenceException; building them afterward would hide them again, because their
        // Creat methods set Visible to false.
        labelConNode04Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation;
        labelConNode04Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation;
        checkBoxConNode04Sensor0HighElelimation.CheckedChanged += new System.EventHandler(this.checkBoxConNode04Sensor0HighElelimation_CheckedChanged);
      }
    }
    //-----------------------------
    private void checkBoxConNode04Sensor0HighElelimation_CheckedChanged(Object sender, System.EventArgs e)
    {
      // Toggling drops any open count or permit edit without storing its text, since those boxes
      // could sit over hidden labels.
      if (textBoxConNode04Sensor0AverageCount != null) textBoxConNode04Sensor0AverageCount.Dispose();
      textBoxConNode04Sensor0AverageCount = null;
      if (textBoxConNode04Sensor0ADCPermit != null) textBoxConNode04Sensor0ADCPermit.Dispose();
      textBoxConNode04Sensor0ADCPermit = null;
      // The stored flag is taken from the check box, then both labels are shown or hidden to match
      // it.
      PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation = checkBoxConNode04Sensor0HighElelimation.Checked;
      PDAT_M1Parameter.ParamChanged = true;
      labelConNode04Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation;
      labelConNode04Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation;
    }

    //---------------------------
    private void Creat_labelConNode04Sensor0AverageCount()
    {
      if (labelConNode04Sensor0AverageCount != null) labelConNode04Sensor0AverageCount.Dispose();
      {
        labelConNode04Sensor0AverageCount = new System.Windows.Forms.Label();
        panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0AverageCount);
        // Average count and ADC permit share row y 300 and appear only while high elimination is
        // on.
        labelConNode04Sensor0AverageCount.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
        labelConNode04Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelConNode04Sensor0AverageCount.AutoSize = true;
        labelConNode04Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor0.AverageCount);
        // Starts hidden; only the check box methods make it visible.
        labelConNode04Sensor0AverageCount.Visible = false;
        labelConNode04Sensor0AverageCount.Click += new System.EventHandler(this.labelConNode04Sensor0AverageCount_Click);
      }
    }
    //-----------------------------
    private void labelConNode04Sensor0AverageCount_Click(Object sender, System.EventArgs e)
    {
      labelConNode04Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
      Creat_textBoxConNode04Sensor0AverageCount();
      // The flag is set when the box opens, not when a value is stored; the count's double-click
      // handler does not set it.
      PDAT_M1Parameter.ParamChanged = true;
    }
    //---------------------------
    private void Creat_textBoxConNode04Sensor0AverageCount()
    {
      if (textBoxConNode04Sensor0AverageCount != null) textBoxConNode04Sensor0AverageCount.Dispose();
      {
        textBoxConNode04Sensor0AverageCount = new System.Windows.Forms.TextBox();
        panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0AverageCount);
        // The box spans x 40 to 90, which at scale 1 covers the ADC permit label starting at x 70
        // on the same row.
        textBoxConNode04Sensor0AverageCount.Location = new System.Drawing.Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
        textBoxConNode04Sensor0AverageCount.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
        textBoxConNode04Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        // Filled as a whole number, so confirming without editing stores the same integer.
        textBoxConNode04Sensor0AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor0.AverageCount);
        textBoxConNode04Sensor0AverageCount.DoubleClick += new System.EventHandler(this.textBoxConNode04Sensor0AverageCount_DoubleClick);
      }
    }
    //-----------------------------
    private void textBoxConNode04Sensor0AverageCount_DoubleClick(Object sender, System.EventArgs e)
    {
      int Value = 0;

      // A failed parse keeps the old count; the box is still closed below.
      if (Int32.TryParse(textBoxConNode04Sensor0AverageCount.Text, out Value))
      {
        PDAT_M1Parameter.Remote[4].Sensor0.AverageCount = Value;
      }
      textBoxConNode04Sensor0AverageCount.Dispose();
      textBoxConNode04Sensor0AverageCount = null;
      // Redrawn from the stored value, so the label always shows what is kept, not the typed text.
      labelConNode04Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor0.AverageCount);
    }
    //---------------------------
    private void Creat_labelConNode04Sensor0ADCPermit()
    {
      if (labelConNode04Sensor0ADCPermit != null) labelConNode04Sensor0ADCPermit.Dispose();
      {
        labelConNode04Sensor0ADCPermit = new System.Windows.Forms.Label();
        panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0ADCPermit);
        // Placed at x 70 on row y 300, to the right of the average count label; its box opens
        // further right at x 135.
        labelConNode04Sensor0ADCPermit.Location = new System.Drawing.Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
        labelConNode04Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelConNode04Sensor0ADCPermit.AutoSize = true;
        labelConNode04Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit);
        labelConNode04Sensor0ADCPermit.Visible = false;
        labelConNode04Sensor0ADCPermit.Click += new System.EventHandler(this.labelConNode04Sensor0ADCPermit_Click);
      }
    }
    //-----------------------------
    private void labelConNode04Sensor0ADCPermit_Click(Object sender, System.EventArgs e)
    {
      labelConNode04Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
      // Opening the box after changing the label text; a second click discards any open box and
      // its typed text.
      Creat_textBoxConNode04Sensor0ADCPermit();
    }
    //---------------------------
    private void Creat_textBoxConNode04Sensor0ADCPermit()
    {
      if (textBoxConNode04Sensor0ADCPermit != null) textBoxConNode04Sensor0ADCPermit.Dispose();
      {
        textBoxConNode04Sensor0ADCPermit = new System.Windows.Forms.TextBox();
        panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0ADCPermit);
        textBoxConNode04Sensor0ADCPermit.Location = new System.Drawing.Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
        textBoxConNode04Sensor0ADCPermit.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
        textBoxConNode04Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        // Pre-filled with the stored permit as a whole number.
        textBoxConNode04Sensor0ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit);
        textBoxConNode04Sensor0ADCPermit.DoubleClick += new System.EventHandler(this.textBoxConNode04Sensor0ADCPermit_DoubleClick);
      }
    }
    //-----------------------------
    private void textBoxConNode04Sensor0ADCPermit_DoubleClick(Object sender, System.EventArgs e)
    {
      int Value = 0;

      // Only a successful parse stores the value and marks parameters changed; otherwise the old
      // permit stays.
      if (Int32.TryParse(textBoxConNode04Sensor0ADCPermit.Text, out Value))
      {
        PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit = Value;
        PDAT_M1Parameter.ParamChanged = true;
      }
      // The field is nulled so the check box handler and this panel's dispose step see no open
      // box.
      textBoxConNode04Sensor0ADCPermit.Dispose();
      textBoxConNode04Sensor0ADCPermit = null;
      labelConNode04Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit);
    }
    #endregion

    //-----------------------------
    private void Dispose_panelCondNode04Sensor0()
    {
      // Each control is disposed if its field is set; the fields are not nulled, so later Creat
      // calls find them non-null and dispose them again before building new ones.
      if (labelConNode04Sensor0Kind != null) labelConNode04Sensor0Kind.Dispose();
      if (conboBoxlabelConNode04Sensor0Kind != null) conboBoxlabelConNode04Sensor0Kind.Dispose();
      if (labelConNode04Sensor0Info != null) labelConNode04Sensor0Info.Dispose();
      if (textBoxConNode04Sensor0Info != null) textBoxConNode04Sensor0Info.Dispose();
      if (labelConNode04Sensor0Location != null) labelConNode04Sensor0Location.Dispose();
      if (textBoxConNode04Sensor0Location != null) textBoxConNode04Sensor0Location.Dispose();
      if (labelConNode04Sensor0MaxMin != null) labelConNode04Sensor0MaxMin.Dispose();
      if (labelConNode04Sensor0MaxValue != null) labelConNode04Sensor0MaxValue.Dispose();
      if (labelConNode04Sensor0MinValue != null) labelConNode04Sensor0MinValue.Dispose();
      if (labelConNode04Sensor0DisplayMax != null) labelConNode04Sensor0DisplayMax.Dispose();
      if (textBoxConNode04Sensor0DisplayMax != null) textBoxConNode04Sensor0DisplayMax.Dispose();
      if (labelConNode04Sensor0DisplayMin != null) labelConNode04Sensor0DisplayMin.Dispose();
      if (textBoxConNode04Sensor0DisplayMin != null) textBoxConNode04Sensor0DisplayMin.Dispose();
      if (labelConNode04Sensor0PermittedMax != null) labelConNode04Sensor0PermittedMax.Dispose();
      if (textBoxConNode04Sensor0PermittedMax != null) textBoxConNode04Sensor0PermittedMax.Dispose();
      if (labelConNode04Sensor0PermittedMin != null) labelConNode04Sensor0PermittedMin.Dispose();
      if (textBoxConNode04Sensor0PermittedMin != null) textBoxConNode04Sensor0PermittedMin.Dispose();
      if (labelConNode04Sensor0Unit != null) labelConNode04Sensor0Unit.Dispose();
      if (comboBoxConNode04Sensor0Unit != null) comboBoxConNode04Sensor0Unit.Dispose();
      if (labelConNode04Sensor0Percent != null) labelConNode04Sensor0Percent.Dispose();
      if (textBoxConNode04Sensor0Percent != null) textBoxConNode04Sensor0Percent.Dispose();
      if (labelConNode04Sensor0ADCA != null) labelConNode04Sensor0ADCA.Dispose();
      if (textBoxConNode04Sensor0ADCA != null) textBoxConNode04Sensor0ADCA.Dispose();
      if (labelConNode04Sensor0ADCB != null) labelConNode04Sensor0ADCB.Dispose();
      if (textBoxConNode04Sensor0ADCB != null) textBoxConNode04Sensor0ADCB.Dispose();
      if (labelConNode04Sensor0CoefA != null) labelConNode04Sensor0CoefA.Dispose();
      if (textBoxConNode04Sensor0CoefA != null) textBoxConNode04Sensor0CoefA.Dispose();
      if (labelConNode04Sensor0CoefB != null) labelConNode04Sensor0CoefB.Dispose();
      if (textBoxConNode04Sensor0CoefB != null) textBoxConNode04Sensor0CoefB.Dispose();
      if (labelConNode04Sensor0LastCalibrated != null) labelConNode04Sensor0LastCalibrated.Dispose();
      // The value labels and any open text boxes go too, so an edit left open is dropped without
      // storing its text.
      if (labelConNode04Sensor0VoltageMax != null) labelConNode04Sensor0VoltageMax.Dispose();
      if (textBoxConNode04Sensor0VoltageMax != null) textBoxConNode04Sensor0VoltageMax.Dispose();
      if (labelConNode04Sensor0VoltageMin != null) labelConNode04Sensor0VoltageMin.Dispose();
      if (textBoxConNode04Sensor0VoltageMin != null) textBoxConNode04Sensor0VoltageMin.Dispose();
      if (labelConNode04Sensor0AveragePoint != null) labelConNode04Sensor0AveragePoint.Dispose();
      if (textBoxConNode04Sensor0AveragePoint != null) textBoxConNode04Sensor0AveragePoint.Dispose();
      if (checkBoxConNode04Sensor0HighElelimation != null) checkBoxConNode04Sensor0HighElelimation.Dispose();
      if (labelConNode04Sensor0AverageCount != null) labelConNode04Sensor0AverageCount.Dispose();
      if (textBoxConNode04Sensor0AverageCount != null) textBoxConNode04Sensor0AverageCount.Dispose();
      if (labelConNode04Sensor0ADCPermit != null) labelConNode04Sensor0ADCPermit.Dispose();
      if (textBoxConNode04Sensor0ADCPermit != null) textBoxConNode04Sensor0ADCPermit.Dispose();
    }
    #endregion FUNC
  }
}
