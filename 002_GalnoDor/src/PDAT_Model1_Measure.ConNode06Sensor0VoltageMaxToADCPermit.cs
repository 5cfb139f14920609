/*
 * Builds, edits and tears down the controls that show the settings stored in
 * PDAT_M1Parameter.Remote[6].Sensor0. Each editable value follows one cycle. A label shows the
 * stored value, and clicking it trims the label to a caption and places a TextBox on the same row.
 * Double-clicking the box parses its text, writes the parameter, disposes the box, nulls its field
 * and reprints the label. ParamChanged is set on commit, except for the average count, where the
 * label click sets it instead. The high-noise checkbox stores its flag on every toggle and shows
 * or hides the average-count and ADC-permit labels. Every control is added to
 * panelConNode06Sensor0, and Dispose_panelCondNode06Sensor0 disposes each control field that is
 * not null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;


namespace GalnoDor {
  // --------------------------------------------------------
  // Model1_MeasureForm用のフォームクラス定義
  // --------------------------------------------------------
  public partial class PDAT_Model1_Measure : System.Windows.Forms.Form {

    /// <summary>
    /// Parent of every control built in this file. Each Creat_ method adds to its Controls, so the
    /// panel must exist before any of them runs. Disposing a child detaches it from this
    /// collection.
    /// </summary>
    private System.Windows.Forms.Panel panelConNode06Sensor0;
    /// <summary>
    /// The controls from here through labelConNode06Sensor0LastCalibrated are not created in this
    /// file; here they are only disposed, by Dispose_panelCondNode06Sensor0.
    /// </summary>
    private System.Windows.Forms.Label labelConNode06Sensor0Kind;
    private System.Windows.Forms.ComboBox conboBoxlabelConNode06Sensor0Kind;
    private System.Windows.Forms.Label labelConNode06Sensor0Info;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0Info;
    private System.Windows.Forms.Label labelConNode06Sensor0Location;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0Location;

    private System.Windows.Forms.Label labelConNode06Sensor0MaxMin;
    private System.Windows.Forms.Label labelConNode06Sensor0MaxValue;
    private System.Windows.Forms.Label labelConNode06Sensor0MinValue;

    private System.Windows.Forms.Label labelConNode06Sensor0DisplayMax;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0DisplayMax;

    private System.Windows.Forms.Label labelConNode06Sensor0DisplayMin;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0DisplayMin;

    private System.Windows.Forms.Label labelConNode06Sensor0PermittedMax;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0PermittedMax;

    private System.Windows.Forms.Label labelConNode06Sensor0PermittedMin;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0PermittedMin;

    private System.Windows.Forms.Label labelConNode06Sensor0Unit;
    private System.Windows.Forms.ComboBox comboBoxConNode06Sensor0Unit;

    private System.Windows.Forms.Label labelConNode06Sensor0Percent;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0Percent;

    private System.Windows.Forms.Label labelConNode06Sensor0ADCA;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0ADCA;

    private System.Windows.Forms.Label labelConNode06Sensor0ADCB;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0ADCB;

    private System.Windows.Forms.Label labelConNode06Sensor0CoefA;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0CoefA;

    private System.Windows.Forms.Label labelConNode06Sensor0CoefB;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0CoefB;

    private System.Windows.Forms.Label labelConNode06Sensor0LastCalibrated;
    /// <summary>
    /// The VoltageMax and VoltageMin pairs share the row at y=240: label at x=2, box at x=40, label
    /// at x=80, box at x=120, all in base units scaled by the magnification factors.
    /// </summary>
    private System.Windows.Forms.Label labelConNode06Sensor0VoltageMax;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0VoltageMax;
    /// <summary>
    /// Caption the VoltageMax label shows while its box is open, so the label carries no value
    /// during editing. The full text with the value is reprinted when the box closes.
    /// </summary>
    readonly string NamelabelConNodeSensorVoltageMax = "電圧高";

    private System.Windows.Forms.Label labelConNode06Sensor0VoltageMin;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0VoltageMin;
    /// <summary>
    /// Editing caption for the VoltageMin label, used the same way as the VoltageMax one.
    /// </summary>
    readonly string NamelabelConNodeSensorVoltageMin = "電圧低";

    /// <summary>
    /// The caption replaces the label text while editing. The format prints the count with {0:0},
    /// so a stored 16 prints as 16 between the caption and the unit text.
    /// </summary>
    readonly string NamelabelConNodeSensorAveragePoint = "移動平均数:";
    readonly string FormatlabelConNodeSensorAveragePoint = "移動平均数: {0:0} 点";
    private System.Windows.Forms.Label labelConNode06Sensor0AveragePoint;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0AveragePoint;

    /// <summary>
    /// Checkbox caption. The checked state mirrors Remote[6].Sensor0.HighElelimation, which also
    /// decides whether the AverageCount and ADCPermit labels are visible.
    /// </summary>
    readonly string NamecheckBoxConNodeSensorHighElelimation = "ハイレベル雑音を除去";
    private System.Windows.Forms.CheckBox checkBoxConNode06Sensor0HighElelimation;

    /// <summary>
    /// Caption and display format for the AverageCount label; like the other formats, {0:0} prints
    /// a whole number.
    /// </summary>
    readonly string NamelabelConNodeSensorAverageCount = "積算数:";
    readonly string FormatlabelConNodeSensorAverageCount = "積算数: {0:0}";
    private System.Windows.Forms.Label labelConNode06Sensor0AverageCount;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0AverageCount;

    /// <summary>
    /// Caption and display format for the ADCPermit label, which shares the row at y=300 with the
    /// AverageCount label.
    /// </summary>
    readonly string NamelabelConNodeSensorADCPermit = "下限許容値: ";
    readonly string FormatlabelConNodeSensorADCPermit = "下限許容値:  {0:0}";
    private System.Windows.Forms.Label labelConNode06Sensor0ADCPermit;
    private System.Windows.Forms.TextBox textBoxConNode06Sensor0ADCPermit;

    // ConNode06Sensor0VoltageMaxのLabelクラス
    private void Creat_labelConNode06Sensor0VoltageMax( ) {
      // Re-creating disposes the previous label, which removes it from the panel, so repeated
      // calls leave one label rather than stacking copies.
      if ( labelConNode06Sensor0VoltageMax != null ) {
        labelConNode06Sensor0VoltageMax.Dispose( );
      }
      this.labelConNode06Sensor0VoltageMax = new System.Windows.Forms.Label();
      this.panelConNode06Sensor0.Controls.Add(this.labelConNode06Sensor0VoltageMax);
      // Coordinates are base units times the window magnification, truncated by the int cast. With
      // MagnifYMainWindow at 1.5 the row at 240 lands at y=360, and x=2 with a factor of 1.25
      // gives 2.5, cut to 2.
      this.labelConNode06Sensor0VoltageMax.Location = new System.Drawing.Point((int)(2*MagnifXMainWindow), (int)(240*MagnifYMainWindow));
      this.labelConNode06Sensor0VoltageMax.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.labelConNode06Sensor0VoltageMax.AutoSize = true;
      // Prints one decimal place, so a VoltageMax of 4.96 shows as 5.0 V. The same format string
      // is written again in the double-click handler, so both must change together.
      this.labelConNode06Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V",PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax );
      // Each fresh label gets its own handler. The old label was disposed, so clicks reach only
      // this one.
      this.labelConNode06Sensor0VoltageMax.Click += new EventHandler( this.labelConNode06Sensor0VoltageMax_Click );
    }
  
    /// <summary>
    /// Opens the editor and trims the label to its caption. Clicking again while a box is open
    /// replaces the box with a new one preloaded from the stored value, and any typed text is
    /// dropped.
    /// </summary>
    private void labelConNode06Sensor0VoltageMax_Click( Object sender, System.EventArgs e ) {
      Creat_textBoxConNode06Sensor0VoltageMax( );
      labelConNode06Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
    }

    // ConNode06Sensor0VoltageMaxのTextBoxクラス
    private void Creat_textBoxConNode06Sensor0VoltageMax( ) {
      // A box left open by an earlier click is disposed first, so at most one VoltageMax editor
      // exists.
      if ( textBoxConNode06Sensor0VoltageMax != null ) {
        textBoxConNode06Sensor0VoltageMax.Dispose( );
      }
      this.textBoxConNode06Sensor0VoltageMax = new System.Windows.Forms.TextBox();
      this.panelConNode06Sensor0.Controls.Add(this.textBoxConNode06Sensor0VoltageMax);
      this.textBoxConNode06Sensor0VoltageMax.Location = new System.Drawing.Point((int)(40*MagnifXMainWindow), (int)(240*MagnifYMainWindow));
      this.textBoxConNode06Sensor0VoltageMax.Size = new System.Drawing.Size((int)(40*MagnifXMainWindow), (int)(20*MagnifYMainWindow));
      this.textBoxConNode06Sensor0VoltageMax.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      // The box is preloaded with the same one-decimal text. Committing it unchanged stores that
      // rounded value: a stored 4.96 is written back as 5.
      this.textBoxConNode06Sensor0VoltageMax.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax );
      // BringToFront raises the box above any sibling it overlaps in the panel, and Focus sends
      // typing straight into it.
      this.textBoxConNode06Sensor0VoltageMax.BringToFront();
      this.textBoxConNode06Sensor0VoltageMax.Focus();
      // Two handlers: a single click in the box only sets ParamChanged, while a double-click
      // commits or cancels.
      this.textBoxConNode06Sensor0VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor0VoltageMax_MouseClick);
      this.textBoxConNode06Sensor0VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor0VoltageMax_MouseDoubleClick);
    }
    
    /// <summary>
    /// Ends the edit. Only a left double-click parses the text and stores it when valid, and it
    /// then sets ParamChanged even if parsing failed. A right or other double-click stores nothing.
    /// In every case the label is reprinted from the stored value and the box is closed, so typing
    /// abc and left double-clicking shows the old voltage again.
    /// </summary>
    private void textBoxConNode06Sensor0VoltageMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Temp is used only when TryParse succeeds, so its starting 0 is never stored by a failed
      // parse.
      float Temp=0;
      switch ( e.Button ) {
        case System.Windows.Forms.MouseButtons.Left : 
          // Single.TryParse reads the text in the current culture, the same culture the
          // one-decimal format used to fill the box.
          if ( Single.TryParse( textBoxConNode06Sensor0VoltageMax.Text, out Temp ) ) {
            PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax = Temp;
          }
          PDAT_M1Parameter.ParamChanged = true;
        break;
        case System.Windows.Forms.MouseButtons.Right :
        break;     
      }
      labelConNode06Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax );
      // Disposing the box removes it from the panel's Controls. The field is cleared, so a later
      // panel click does not read the closed box.
      textBoxConNode06Sensor0VoltageMax.Dispose();
      textBoxConNode06Sensor0VoltageMax = null;
    }
    
    /// <summary>
    /// Fires on every single click into the box, so clicking in to start typing already marks the
    /// parameters as changed, before any commit.
    /// </summary>
    private void textBoxConNode06Sensor0VoltageMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      PDAT_M1Parameter.ParamChanged = true;
    }

    // ConNode06Sensor0VoltageMinのLabelクラス
    private void Creat_labelConNode06Sensor0VoltageMin( ) {
      if ( labelConNode06Sensor0VoltageMin != null ) {
        labelConNode06Sensor0VoltageMin.Dispose( );
      }
      this.labelConNode06Sensor0VoltageMin = new System.Windows.Forms.Label();
      this.panelConNode06Sensor0.Controls.Add(this.labelConNode06Sensor0VoltageMin);
      this.labelConNode06Sensor0VoltageMin.Location = new System.Drawing.Point((int)(80*MagnifXMainWindow), (int)(240*MagnifYMainWindow));
      this.labelConNode06Sensor0VoltageMin.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.labelConNode06Sensor0VoltageMin.AutoSize = true;
      this.labelConNode06Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V",PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin );
      this.labelConNode06Sensor0VoltageMin.Click += new EventHandler( this.labelConNode06Sensor0VoltageMin_Click );
    }
  
    private void labelConNode06Sensor0VoltageMin_Click( Object sender, System.EventArgs e ) {
      Creat_textBoxConNode06Sensor0VoltageMin( );
      labelConNode06Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
    }

    // ConNode06Sensor0VoltageMinのTextBoxクラス
    private void Creat_textBoxConNode06Sensor0VoltageMin( ) {
      if ( textBoxConNode06Sensor0VoltageMin != null ) {
        textBoxConNode06Sensor0VoltageMin.Dispose( );
      }
      this.textBoxConNode06Sensor0VoltageMin = new System.Windows.Forms.TextBox();
      this.panelConNode06Sensor0.Controls.Add(this.textBoxConNode06Sensor0VoltageMin);
      this.textBoxConNode06Sensor0VoltageMin.Location = new System.Drawing.Point((int)(120*MagnifXMainWindow), (int)(240*MagnifYMainWindow));
      this.textBoxConNode06Sensor0VoltageMin.Size = new System.Drawing.Size((int)(40*MagnifXMainWindow), (int)(20*MagnifYMainWindow));
      this.textBoxConNode06Sensor0VoltageMin.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.textBoxConNode06Sensor0VoltageMin.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin );
      this.textBoxConNode06Sensor0VoltageMin.BringToFront();
      this.textBoxConNode06Sensor0VoltageMin.Focus();
      this.textBoxConNode06Sensor0VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor0VoltageMin_MouseClick);
      this.textBoxConNode06Sensor0VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor0VoltageMin_MouseDoubleClick);
    }

    /// <summary>
    /// Same rules as the VoltageMax handler: only a left double-click stores a parsed value and
    /// sets ParamChanged, and any double-click closes the box and reprints the label.
    /// </summary>
    private void textBoxConNode06Sensor0VoltageMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      float Temp=0;
      switch ( e.Button ) {
        case System.Windows.Forms.MouseButtons.Left : 
          if ( Single.TryParse( textBoxConNode06Sensor0VoltageMin.Text, out Temp ) ) {
            PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin = Temp;
          }
          PDAT_M1Parameter.ParamChanged = true;
        break;
        case System.Windows.Forms.MouseButtons.Right :
        break;     
      }
      labelConNode06Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin );
      // The field is nulled after disposal so Dispose_panelCondNode06Sensor0 and the next
      // Creat_textBoxConNode06Sensor0VoltageMin call skip the closed box.
      textBoxConNode06Sensor0VoltageMin.Dispose();
      textBoxConNode06Sensor0VoltageMin = null;
    }
    
    /// <summary>
    /// Like the VoltageMax box, any single click marks the parameters as changed.
    /// </summary>
    private void textBoxConNode06Sensor0VoltageMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      PDAT_M1Parameter.ParamChanged = true;
    }

    // ConNode06Sensor0AveragePointのLabelクラス
    private void Creat_labelConNode06Sensor0AveragePoint( ) {
      if ( labelConNode06Sensor0AveragePoint != null ) {
        labelConNode06Sensor0AveragePoint.Dispose( );
      }
      this.labelConNode06Sensor0AveragePoint = new System.Windows.Forms.Label();
      this.panelConNode06Sensor0.Controls.Add(this.labelConNode06Sensor0AveragePoint);
      this.labelConNode06Sensor0AveragePoint.Location = new System.Drawing.Point((int)(2*MagnifXMainWindow), (int)(260*MagnifYMainWindow));
      this.labelConNode06Sensor0AveragePoint.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.labelConNode06Sensor0AveragePoint.AutoSize = true;
      this.labelConNode06Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint,PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint );
      // Unlike the AverageCount and ADCPermit labels, this label is always shown and does not
      // depend on the HighElelimation flag.
      this.labelConNode06Sensor0AveragePoint.Visible = true;
      this.labelConNode06Sensor0AveragePoint.Click += new EventHandler( this.labelConNode06Sensor0AveragePoint_Click );
    }
  
    /// <summary>
    /// The caption is set before the box is created. The order does not matter, because the box
    /// does not read the label.
    /// </summary>
    private void labelConNode06Sensor0AveragePoint_Click( Object sender, System.EventArgs e ) {
      labelConNode06Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
      Creat_textBoxConNode06Sensor0AveragePoint( );
    }

    // ConNode06Sensor0AveragePointのTextBoxクラス
    private void Creat_textBoxConNode06Sensor0AveragePoint( ) {
      if ( textBoxConNode06Sensor0AveragePoint != null ) {
        textBoxConNode06Sensor0AveragePoint.Dispose( );
      }
      this.textBoxConNode06Sensor0AveragePoint = new System.Windows.Forms.TextBox();
      this.panelConNode06Sensor0.Controls.Add(this.textBoxConNode06Sensor0AveragePoint);
      // The box sits at x=65 on the row at y=260 and is 50 units wide, to the right of the
      // shortened caption.
      this.textBoxConNode06Sensor0AveragePoint.Location = new System.Drawing.Point((int)(65*MagnifXMainWindow), (int)(260*MagnifYMainWindow));
      this.textBoxConNode06Sensor0AveragePoint.Size = new System.Drawing.Size((int)(50*MagnifXMainWindow), (int)(20*MagnifYMainWindow));
      this.textBoxConNode06Sensor0AveragePoint.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.textBoxConNode06Sensor0AveragePoint.BringToFront();
      this.textBoxConNode06Sensor0AveragePoint.Focus();
      this.textBoxConNode06Sensor0AveragePoint.Text = String.Format("{0:0}",PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint );
      // Uses the plain DoubleClick event, which carries no button, unlike the voltage boxes'
      // MouseDoubleClick. There is no single-click handler, so ParamChanged is set only on commit.
      this.textBoxConNode06Sensor0AveragePoint.DoubleClick += new System.EventHandler(textBoxConNode06Sensor0AveragePoint_DoubleClick);
    }

    private void textBoxConNode06Sensor0AveragePoint_DoubleClick(object sender, System.EventArgs e)
    {
      int Temp=0;
      // On parse failure the old count stays. This commit path sets ParamChanged, and
      // there is no button check, so any double-click commits.
      if ( Int32.TryParse( textBoxConNode06Sensor0AveragePoint.Text, out Temp ) ) {
        PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint = Temp;
      }
      PDAT_M1Parameter.ParamChanged = true;
      textBoxConNode06Sensor0AveragePoint.Dispose();
      textBoxConNode06Sensor0AveragePoint = null;
      // The label is reprinted after the box is gone: entering 32 stores 32, and the label then
      // shows the caption, 32 and the unit suffix.
      labelConNode06Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint,PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint );
    }

    // ConNode06Sensor0HighElelimationのCheckBoxクラス
    private void Creat_checkBoxConNode06Sensor0HighElelimation( ) {
      if ( checkBoxConNode06Sensor0HighElelimation != null ) {
        checkBoxConNode06Sensor0HighElelimation.Dispose( );
      }
      this.checkBoxConNode06Sensor0HighElelimation = new System.Windows.Forms.CheckBox();
      this.panelConNode06Sensor0.Controls.Add(this.checkBoxConNode06Sensor0HighElelimation);
      this.checkBoxConNode06Sensor0HighElelimation.Location = new System.Drawing.Point((int)(3*MagnifXMainWindow), (int)(280*MagnifYMainWindow));
      this.checkBoxConNode06Sensor0HighElelimation.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.checkBoxConNode06Sensor0HighElelimation.AutoSize = true;
      this.checkBoxConNode06Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
      // Checked is set before CheckedChanged is subscribed, so loading the stored flag neither
      // runs the handler nor sets ParamChanged.
      this.checkBoxConNode06Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation;
      // These lines read labelConNode06Sensor0AverageCount and labelConNode06Sensor0ADCPermit, so
      // both Creat_label methods must run before this one. Those labels start hidden and are shown
      // here only when the flag is true.
      labelConNode06Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation;
      labelConNode06Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation;
      this.checkBoxConNode06Sensor0HighElelimation.CheckedChanged += new System.EventHandler(this.checkBoxConNode06Sensor0HighElelimation_CheckedChanged);
    }
    
    /// <summary>
    /// Runs on every toggle, including one caused by code setting Checked once the handler is
    /// attached. Any open AverageCount or ADCPermit editor is closed and nulled first without
    /// storing its text, so no editor remains on screen when its label is hidden.
    /// </summary>
    private void checkBoxConNode06Sensor0HighElelimation_CheckedChanged(object sender, System.EventArgs e)
    {
      if ( this.textBoxConNode06Sensor0AverageCount != null ) {
        this.textBoxConNode06Sensor0AverageCount.Dispose();
        this.textBoxConNode06Sensor0AverageCount = null;
      }
      if( this.textBoxConNode06Sensor0ADCPermit != null ) {
        this.textBoxConNode06Sensor0ADCPermit.Dispose();
        this.textBoxConNode06Sensor0ADCPermit = null;
      }
      // The checkbox writes the parameter at once on every toggle and sets ParamChanged,
      // like the voltage editors.
      PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation=this.checkBoxConNode06Sensor0HighElelimation.Checked;
      PDAT_M1Parameter.ParamChanged = true;
      // Unchecking hides both labels. With their boxes already closed, the two values cannot be
      // edited until the box is checked again.
      labelConNode06Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation;
      labelConNode06Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation;
    }

    // ConNode06Sensor0AverageCountのLabelクラス
    private void Creat_labelConNode06Sensor0AverageCount( ) {
      if ( labelConNode06Sensor0AverageCount != null ) {
        labelConNode06Sensor0AverageCount.Dispose( );
      }
      this.labelConNode06Sensor0AverageCount = new System.Windows.Forms.Label();
      this.panelConNode06Sensor0.Controls.Add(this.labelConNode06Sensor0AverageCount);
      this.labelConNode06Sensor0AverageCount.Location = new System.Drawing.Point((int)(2*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
      this.labelConNode06Sensor0AverageCount.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.labelConNode06Sensor0AverageCount.AutoSize = true;
      this.labelConNode06Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount,PDAT_M1Parameter.Remote[6].Sensor0.AverageCount );
      // Starts hidden. Creat_checkBoxConNode06Sensor0HighElelimation or the toggle handler makes
      // it visible when HighElelimation is true.
      this.labelConNode06Sensor0AverageCount.Visible = false;
      this.labelConNode06Sensor0AverageCount.Click += new EventHandler( this.labelConNode06Sensor0AverageCount_Click );
    }
  
    /// <summary>
    /// Unlike the other label handlers, this one sets ParamChanged as soon as the editor opens; the
    /// commit handler for this box does not set it.
    /// </summary>
    private void labelConNode06Sensor0AverageCount_Click( Object sender, System.EventArgs e ) {
      labelConNode06Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
      Creat_textBoxConNode06Sensor0AverageCount( );
      PDAT_M1Parameter.ParamChanged=true;
    }

    // ConNode06Sensor0AverageCountのTextBoxクラス
    private void Creat_textBoxConNode06Sensor0AverageCount( ) {
      if ( textBoxConNode06Sensor0AverageCount != null ) {
        textBoxConNode06Sensor0AverageCount.Dispose( );
      }
      this.textBoxConNode06Sensor0AverageCount = new System.Windows.Forms.TextBox();
      this.panelConNode06Sensor0.Controls.Add(this.textBoxConNode06Sensor0AverageCount);
      // The box runs from x=40 to x=90 on row 300, overlapping the ADCPermit label at x=70.
      // BringToFront keeps the box on top of that label.
      this.textBoxConNode06Sensor0AverageCount.Location = new System.Drawing.Point((int)(40*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
      this.textBoxConNode06Sensor0AverageCount.Size = new System.Drawing.Size((int)(50*MagnifXMainWindow), (int)(20*MagnifYMainWindow));
      this.textBoxConNode06Sensor0AverageCount.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.textBoxConNode06Sensor0AverageCount.BringToFront();
      this.textBoxConNode06Sensor0AverageCount.Focus();
      this.textBoxConNode06Sensor0AverageCount.Text = String.Format("{0:0}",PDAT_M1Parameter.Remote[6].Sensor0.AverageCount );
      this.textBoxConNode06Sensor0AverageCount.DoubleClick += new System.EventHandler(textBoxConNode06Sensor0AverageCount_DoubleClick);
    }

    /// <summary>
    /// Commits on any double-click. A valid integer replaces AverageCount and anything else keeps
    /// the old count, then the box is closed and nulled and the label is reprinted from the stored
    /// value.
    /// </summary>
    private void textBoxConNode06Sensor0AverageCount_DoubleClick(object sender, System.EventArgs e)
    {
      int Temp=0;
      if ( Int32.TryParse( textBoxConNode06Sensor0AverageCount.Text, out Temp ) ) {
        PDAT_M1Parameter.Remote[6].Sensor0.AverageCount = Temp;
      }
      textBoxConNode06Sensor0AverageCount.Dispose();
      textBoxConNode06Sensor0AverageCount = null;
      labelConNode06Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount,PDAT_M1Parameter.Remote[6].Sensor0.AverageCount );
    }

    // ConNode06Sensor0ADCPermitのLabelクラス
    private void Creat_labelConNode06Sensor0ADCPermit( ) {
      if ( labelConNode06Sensor0ADCPermit != null ) {
        labelConNode06Sensor0ADCPermit.Dispose( );
      }
      this.labelConNode06Sensor0ADCPermit = new System.Windows.Forms.Label();
      this.panelConNode06Sensor0.Controls.Add(this.labelConNode06Sensor0ADCPermit);
      // Shares row 300 with the AverageCount pair. Its own box sits further right at x=135, past
      // the end of the AverageCount box.
      this.labelConNode06Sensor0ADCPermit.Location = new System.Drawing.Point((int)(70*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
      this.labelConNode06Sensor0ADCPermit.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.labelConNode06Sensor0ADCPermit.AutoSize = true;
      this.labelConNode06Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit,PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit );
      // Starts hidden, like the AverageCount label; visibility follows the HighElelimation flag
      // once the checkbox is built.
      this.labelConNode06Sensor0ADCPermit.Visible = false;
      this.labelConNode06Sensor0ADCPermit.Click += new EventHandler( this.labelConNode06Sensor0ADCPermit_Click );
    }
  
    /// <summary>
    /// Shows the caption, then opens the box. ParamChanged is not set here; the commit handler sets
    /// it.
    /// </summary>
    private void labelConNode06Sensor0ADCPermit_Click( Object sender, System.EventArgs e ) {
      labelConNode06Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
      Creat_textBoxConNode06Sensor0ADCPermit( );
    }

    // ConNode06Sensor0ADCPermitのTextBoxクラス
    private void Creat_textBoxConNode06Sensor0ADCPermit( ) {
      if ( textBoxConNode06Sensor0ADCPermit != null ) {
        textBoxConNode06Sensor0ADCPermit.Dispose( );
      }
      this.textBoxConNode06Sensor0ADCPermit = new System.Windows.Forms.TextBox();
      this.panelConNode06Sensor0.Controls.Add(this.textBoxConNode06Sensor0ADCPermit);
      this.textBoxConNode06Sensor0ADCPermit.Location = new System.Drawing.Point((int)(135*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
      this.textBoxConNode06Sensor0ADCPermit.Size = new System.Drawing.Size((int)(50*MagnifXMainWindow), (int)(20*MagnifYMainWindow));
      this.textBoxConNode06Sensor0ADCPermit.Font = new System.Drawing.Font( BasicFontName, 8F*MagnifFontSize );
      this.textBoxConNode06Sensor0ADCPermit.BringToFront();
      this.textBoxConNode06Sensor0ADCPermit.Focus();
      this.textBoxConNode06Sensor0ADCPermit.Text = String.Format("{0:0}",PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit );
      this.textBoxConNode06Sensor0ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode06Sensor0ADCPermit_DoubleClick);
    }

    /// <summary>
    /// Same commit rule as AveragePoint: any double-click stores a valid integer and keeps the old
    /// value on failure. It always sets ParamChanged, then closes the box and reprints the label.
    /// </summary>
    private void textBoxConNode06Sensor0ADCPermit_DoubleClick(object sender, System.EventArgs e)
    {
      int Temp=0;
      if ( Int32.TryParse( textBoxConNode06Sensor0ADCPermit.Text, out Temp ) ) {
        PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit = Temp;
      }
      PDAT_M1Parameter.ParamChanged = true;
      textBoxConNode06Sensor0ADCPermit.Dispose();
      textBoxConNode06Sensor0ADCPermit = null;
      labelConNode06Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit,PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit );
    }

    // panelCondNode06Sensor0の削除
    private void Dispose_panelCondNode06Sensor0( ) {
      if ( labelConNode06Sensor0Kind != null ) {
        labelConNode06Sensor0Kind.Dispose( );
      }
      if ( conboBoxlabelConNode06Sensor0Kind != null ) {
        conboBoxlabelConNode06Sensor0Kind.Dispose( );
      }
      if ( labelConNode06Sensor0Info != null ) {
        labelConNode06Sensor0Info.Dispose( );
      }
      if ( textBoxConNode06Sensor0Info != null ) {
        textBoxConNode06Sensor0Info.Dispose( );
      }
      if ( labelConNode06Sensor0Location != null ) {
        labelConNode06Sensor0Location.Dispose( );
      }
      if ( textBoxConNode06Sensor0Location != null ) {
        textBoxConNode06Sensor0Location.Dispose( );
      }
      if ( labelConNode06Sensor0MaxMin != null ) {
        labelConNode06Sensor0MaxMin.Dispose( );
      }
      if ( labelConNode06Sensor0MaxValue != null ) {
        labelConNode06Sensor0MaxValue.Dispose( );
      }
      if ( labelConNode06Sensor0MinValue != null ) {
        labelConNode06Sensor0MinValue.Dispose( );
      }
      if ( labelConNode06Sensor0DisplayMax != null ) {
        labelConNode06Sensor0DisplayMax.Dispose( );
      }
      if ( textBoxConNode06Sensor0DisplayMax != null ) {
        textBoxConNode06Sensor0DisplayMax.Dispose( );
      }
      if ( labelConNode06Sensor0DisplayMin != null ) {
        labelConNode06Sensor0DisplayMin.Dispose( );
      }
      if ( textBoxConNode06Sensor0DisplayMin != null ) {
        textBoxConNode06Sensor0DisplayMin.Dispose( );
      }
      if ( labelConNode06Sensor0PermittedMax != null ) {
        labelConNode06Sensor0PermittedMax.Dispose( );
      }
      if ( textBoxConNode06Sensor0PermittedMax != null ) {
        textBoxConNode06Sensor0PermittedMax.Dispose( );
      }
      if ( labelConNode06Sensor0PermittedMin != null ) {
        labelConNode06Sensor0PermittedMin.Dispose( );
      }
      if ( textBoxConNode06Sensor0PermittedMin != null ) {
        textBoxConNode06Sensor0PermittedMin.Dispose( );
      }
      if ( labelConNode06Sensor0Unit != null ) {
        labelConNode06Sensor0Unit.Dispose( );
      }
      if ( comboBoxConNode06Sensor0Unit != null ) {
        comboBoxConNode06Sensor0Unit.Dispose( );
      }
      if ( labelConNode06Sensor0Percent != null ) {
        labelConNode06Sensor0Percent.Dispose( );
      }
      if ( textBoxConNode06Sensor0Percent != null ) {
        textBoxConNode06Sensor0Percent.Dispose( );
      }
      if ( labelConNode06Sensor0ADCA != null ) {
        labelConNode06Sensor0ADCA.Dispose( );
      }
      if ( textBoxConNode06Sensor0ADCA != null ) {
        textBoxConNode06Sensor0ADCA.Dispose( );
      }
      if ( labelConNode06Sensor0ADCB != null ) {
        labelConNode06Sensor0ADCB.Dispose( );
      }
      if ( textBoxConNode06Sensor0ADCB != null ) {
        textBoxConNode06Sensor0ADCB.Dispose( );
      }
      if ( labelConNode06Sensor0CoefA != null ) {
        labelConNode06Sensor0CoefA.Dispose( );
      }
      if ( textBoxConNode06Sensor0CoefA != null ) {
        textBoxConNode06Sensor0CoefA.Dispose( );
      }
      if ( labelConNode06Sensor0CoefB != null ) {
        labelConNode06Sensor0CoefB.Dispose( );
      }
      if ( textBoxConNode06Sensor0CoefB != null ) {
        textBoxConNode06Sensor0CoefB.Dispose( );
      }
      if ( labelConNode06Sensor0LastCalibrated != null ) {
        labelConNode06Sensor0LastCalibrated.Dispose( );
      }
      if ( labelConNode06Sensor0VoltageMax != null ) {
        labelConNode06Sensor0VoltageMax.Dispose( );
      }
      // Editor boxes are included because one may still be open at teardown. Boxes closed through
      // their commit handlers were nulled and are skipped.
      if ( textBoxConNode06Sensor0VoltageMax != null ) {
        textBoxConNode06Sensor0VoltageMax.Dispose( );
      }
      if ( labelConNode06Sensor0VoltageMin != null ) {
        labelConNode06Sensor0VoltageMin.Dispose( );
      }
      if ( textBoxConNode06Sensor0VoltageMin != null ) {
        textBoxConNode06Sensor0VoltageMin.Dispose( );
      }
      if ( labelConNode06Sensor0AveragePoint != null ) {
        labelConNode06Sensor0AveragePoint.Dispose( );
      }
      if ( textBoxConNode06Sensor0AveragePoint != null ) {
        textBoxConNode06Sensor0AveragePoint.Dispose( );
      }
      // The checkbox is disposed along with the two labels whose visibility it controls. Its
      // CheckedChanged handler goes with it, so no toggle can reach the disposed labels.
      if ( checkBoxConNode06Sensor0HighElelimation != null ) {
        checkBoxConNode06Sensor0HighElelimation.Dispose( );
      }
      if ( labelConNode06Sensor0AverageCount != null ) {
        labelConNode06Sensor0AverageCount.Dispose( );
      }
      if ( textBoxConNode06Sensor0AverageCount != null ) {
        textBoxConNode06Sensor0AverageCount.Dispose( );
      }
      if( labelConNode06Sensor0ADCPermit != null ) {
        labelConNode06Sensor0ADCPermit.Dispose( );
      }
      if ( textBoxConNode06Sensor0ADCPermit != null ) {
        textBoxConNode06Sensor0ADCPermit.Dispose( );
      }
    }
  }  
}
