/*
 * Builds and drives the controls that show and edit the second sensor of remote node 1, whose data
 * lives in the shared record PDAT_M1Parameter.Remote[ 1 ].Sensor2. Each Creat_ method first
 * disposes any control still held in its field. It then makes a new control on
 * panelConNode01Sensor2, places it by design coordinates scaled with the magnification factors,
 * and fills it from the shared record. Clicking a label creates a text box at the same spot and
 * hides the label; mouse clicks on that box either store the typed value or drop it, then rebuild
 * the label and show it again. Choosing a sensor kind in the combo box can replace the whole
 * Sensor2 record and refresh its labels through NeedToBeModifiedRemote01Sensor2. Edits raise the
 * shared PDAT_M1Parameter.ParamChanged flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor
{
	partial class PDAT_Model1_Measure
	{
	  #region sensor2 set
    #region sensor2 change
    /// <summary>
    /// Creates the sensor kind picker at the top of the panel. Disposing the old combo first keeps
    /// repeated calls from stacking controls at the same place. Positions are design values times
    /// the magnification factors, truncated by the int cast: with both factors at 1.25 the box
    /// lands at (100, 3), because 3 × 1.25 = 3.75 becomes 3.
    /// </summary>
    private void Creat_conboBoxlabelConNode01Sensor2Kind()
    {
      if( conboBoxlabelConNode01Sensor2Kind != null ) conboBoxlabelConNode01Sensor2Kind.Dispose();
      conboBoxlabelConNode01Sensor2Kind = new ComboBox();
      panelConNode01Sensor2.Controls.Add( conboBoxlabelConNode01Sensor2Kind );
      conboBoxlabelConNode01Sensor2Kind.Location = new Point( (int)( (float)80 * MagnifXMainWindow ), (int)( (float)3 * MagnifYMainWindow ) );
      conboBoxlabelConNode01Sensor2Kind.Size = new Size( (int)( (float)80 * MagnifXMainWindow ), (int)( (float)20 * MagnifYMainWindow ) );
      conboBoxlabelConNode01Sensor2Kind.Font = new Font( BasicFontName, (float)9 * MagnifFontSize );
      conboBoxlabelConNode01Sensor2Kind.SelectionChangeCommitted += new EventHandler( conboBoxlabelConNode01Sensor2Kind_SelectionChangeCommitted );

      conboBoxlabelConNode01Sensor2Kind.Items.Clear();
      // The text is set to the name of the stored kind, so the box opens showing the current
      // choice even though no list entry is selected.
      conboBoxlabelConNode01Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind );
      // The handler passes the chosen entry's text to EnumType_SensorType, so these exact strings
      // are that conversion's input; sixteen entries are added, in this order.
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "K型熱電対" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "圧力センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "湿度センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "流量センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "電流センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "加速度センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "角度センサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "他のセンサ" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "温度制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "圧力制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "湿度制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "流量制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "酸素制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "炭酸ガス制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "他の制御機" );
      conboBoxlabelConNode01Sensor2Kind.Items.Add( "未設定" );
      // Brought to front so the combo box sits above controls added to the panel earlier at the
      // same position.
      conboBoxlabelConNode01Sensor2Kind.BringToFront();
    }
    /// <summary>
    /// Resets Sensor2 from its Kind, then rewrites the labels tied to it. Call this only after Kind
    /// holds the wanted value, as the selection handler does. Every label used here must already
    /// have been created by its Creat_ method, since a null field throws on the first .Text access.
    /// </summary>
    private void NeedToBeModifiedRemote01Sensor2()
    {
      // Replaces the whole Sensor2 record with the one EnumData_SensorKind returns for the current
      // Kind, so values entered earlier (info, location, limits, coefficients) give way to what
      // that record carries.
      PDAT_M1Parameter.Remote[ 1 ].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind );

      labelConNode01Sensor2Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo );
      labelConNode01Sensor2Location.Text = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation );
      // All four limit labels use the one format from EnumFormat_SensorKind( Kind, 0 ), with the
      // value as argument 0 and the unit as argument 1. The Creat_ and edit methods build these
      // labels with the same call, so the text matches whichever path produced it.
      labelConNode01Sensor2DisplayMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2DisplayMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2PermittedMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2PermittedMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2Unit.Text = string.Format( "単位 {0}", PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2Percent.Text = string.Format( FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Percent );
      // ADCA is printed with eight decimals and ADCB with six: an ADCA of 0.0001234 shows as
      // 0.00012340.
      labelConNode01Sensor2ADCA.Text = string.Format( "ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[ 1 ].Sensor2.ADCA );
      labelConNode01Sensor2ADCB.Text = string.Format( "ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[ 1 ].Sensor2.ADCB );
      labelConNode01Sensor2CoefA.Text = string.Format( FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[ 1 ].Sensor2.CoefA );
      labelConNode01Sensor2CoefB.Text = string.Format( FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[ 1 ].Sensor2.CoefB );
      // Only the year, month and day of LastCalibrated are passed, as three separate format
      // arguments.
      labelConNode01Sensor2LastCalibrated.Text = string.Format( FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[ 1 ].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[ 1 ].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[ 1 ].Sensor2.LastCalibrated.Day );
      // Voltages are shown with one decimal: 4.96 prints as 5.0 V.
      labelConNode01Sensor2VoltageMax.Text = string.Format( "電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[ 1 ].Sensor2.VoltageMax );
      labelConNode01Sensor2VoltageMin.Text = string.Format( "電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[ 1 ].Sensor2.VoltageMin );
    }

    /// <summary>
    /// Applies the kind chosen in the combo box. The branch depends on two comparisons: the choice
    /// against AssignedSensor.Sensor2, and the choice against the Kind now stored in Sensor2.
    /// </summary>
    private void conboBoxlabelConNode01Sensor2Kind_SelectionChangeCommitted( object sender, EventArgs e )
    {
      // The entry text is read through SelectedIndex and copied into Text, so the box shows the
      // committed choice while the dialogs are open.
      string strEnum = conboBoxlabelConNode01Sensor2Kind.Items[ conboBoxlabelConNode01Sensor2Kind.SelectedIndex ].ToString();
      conboBoxlabelConNode01Sensor2Kind.Text = strEnum;
      PDAT_C1Constant.SensorKind_Type enumKind = PDAT_C1Constant.EnumType_SensorType( strEnum );
      // A kind other than the one assigned to this slot is stored only after Yes in a warning
      // dialog; on No, Sensor2 keeps its kind and data.
      if( enumKind != PDAT_M1Parameter.Remote[ 1 ].AssignedSensor.Sensor2 )
      {
        if( MessageBox.Show( string.Format( MessageConNodelabelConNodeSensorKind, strEnum ), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) == DialogResult.Yes )
        {
          PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind = enumKind;
          MessageBox.Show( MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK );
          NeedToBeModifiedRemote01Sensor2();
          PDAT_M1Parameter.ParamChanged = true;
        }
      }
      else
      {
        // The choice equals the assigned kind. If the stored Kind differs, for example after an
        // earlier confirmed mismatch, it is set back without asking and the record is reloaded.
        if( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind != enumKind )
        {
          PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind = enumKind;
          MessageBox.Show( MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK );
          NeedToBeModifiedRemote01Sensor2();
          PDAT_M1Parameter.ParamChanged = true;
        }
        else
        {
          // The choice equals both the assigned and the stored kind, so the user is asked whether
          // to reload the record anyway. Yes runs NeedToBeModifiedRemote01Sensor2 and overwrites
          // the values edited by hand.
          if( MessageBox.Show( MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk ) == DialogResult.Yes )
          {
            NeedToBeModifiedRemote01Sensor2();
            PDAT_M1Parameter.ParamChanged = true;
          }
        }
      }

      // Whatever path was taken, the label's colour and name come from the Kind now stored, so
      // after a No it shows the old kind again. The combo box is disposed, which makes it a
      // one-use editor recreated by Creat_conboBoxlabelConNode01Sensor2Kind.
      labelConNode01Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind );
      labelConNode01Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind );
      conboBoxlabelConNode01Sensor2Kind.Dispose();
      labelConNode01Sensor2Kind.Visible = true;
      
      // Set on every pass through the handler, including when each dialog was answered No.
      PDAT_M1Parameter.ParamChanged = true;
    }
    #endregion

    #region sensor2 info
    /// <summary>
    /// Label for the free-text sensor info, on the second row. Its click handler swaps it for an
    /// edit box.
    /// </summary>
    private void Creat_labelConNode01Sensor2Info()
    {
      if( labelConNode01Sensor2Info != null ) labelConNode01Sensor2Info.Dispose();
      labelConNode01Sensor2Info = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2Info );
      labelConNode01Sensor2Info.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)23 * MagnifYMainWindow ) );
      labelConNode01Sensor2Info.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2Info.AutoSize = true;
      labelConNode01Sensor2Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo );
      labelConNode01Sensor2Info.Click += new System.EventHandler( labelConNode01Sensor2Info_Click );
    }
    private void labelConNode01Sensor2Info_Click( object sender, EventArgs e )
    {
      // The editor is created before the label is hidden, so the spot is never left empty.
      Creat_textBoxConNode01Sensor2Info();
      labelConNode01Sensor2Info.Visible = false;
    }
    /// <summary>
    /// The text box covers the label's position and starts with the raw SensorInfo rather than the
    /// formatted label text, so only the stored value is edited. Focus puts the caret in it right
    /// away.
    /// </summary>
    private void Creat_textBoxConNode01Sensor2Info()
    {
      if( textBoxConNode01Sensor2Info != null ) textBoxConNode01Sensor2Info.Dispose();
      textBoxConNode01Sensor2Info = new TextBox();
      panelConNode01Sensor2.Controls.Add( textBoxConNode01Sensor2Info );
      textBoxConNode01Sensor2Info.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)23 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2Info.Size = new Size( (int)( (float)150 * MagnifXMainWindow ), (int)( (float)20 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2Info.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      textBoxConNode01Sensor2Info.Text = PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo;
      textBoxConNode01Sensor2Info.BringToFront();
      textBoxConNode01Sensor2Info.Focus();
      textBoxConNode01Sensor2Info.MouseClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2Info_MouseClick );
      textBoxConNode01Sensor2Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2Info_MouseDoubleClick );
    }

    /// <summary>
    /// A left click only raises the flag and leaves the box open. A right click abandons the edit:
    /// the label is rebuilt from the stored value and shown, and the box is disposed and its field
    /// set to null, so Creat_ finds nothing left to dispose.
    /// </summary>
    private void textBoxConNode01Sensor2Info_MouseClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          labelConNode01Sensor2Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo );
          labelConNode01Sensor2Info.Visible = true;
          textBoxConNode01Sensor2Info.Dispose();
          textBoxConNode01Sensor2Info = null;
          break;
      }
    }

    /// <summary>
    /// A left double-click commits the text and a right double-click drops it; both close the box.
    /// </summary>
    private void textBoxConNode01Sensor2Info_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          // Empty text is skipped, so the stored info cannot be cleared this way and the old value
          // stays.
          if( textBoxConNode01Sensor2Info.Text != "" ) PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo = textBoxConNode01Sensor2Info.Text;
          textBoxConNode01Sensor2Info.Dispose();
          textBoxConNode01Sensor2Info = null;
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          textBoxConNode01Sensor2Info.Dispose();
          textBoxConNode01Sensor2Info = null;
          break;
      }
      // Runs after every button case, so the label always comes back showing the value now stored.
      labelConNode01Sensor2Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorInfo );
      labelConNode01Sensor2Info.Visible = true;
    }
    #endregion

    #region sensor2 location
    /// <summary>
    /// Label for the sensor location, one row below the info label at design y 42. It is edited in
    /// the same click-to-edit way as the info text.
    /// </summary>
    private void Creat_labelConNode01Sensor2Location()
    {
      if( labelConNode01Sensor2Location != null ) labelConNode01Sensor2Location.Dispose();
      labelConNode01Sensor2Location = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2Location );
      labelConNode01Sensor2Location.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)42 * MagnifYMainWindow ) );
      labelConNode01Sensor2Location.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2Location.AutoSize = true;
      labelConNode01Sensor2Location.Text = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation );
      labelConNode01Sensor2Location.Click += new System.EventHandler( labelConNode01Sensor2Location_Click );
    }
    private void labelConNode01Sensor2Location_Click( object sender, EventArgs e )
    {
      // Same order as for the info label: the editor is created first and the label is hidden
      // after.
      Creat_textBoxConNode01Sensor2Location();
      labelConNode01Sensor2Location.Visible = false;
    }
    /// <summary>
    /// Builds the location editor at the label's position, filled with the raw SensorLocation and
    /// focused.
    /// </summary>
    private void Creat_textBoxConNode01Sensor2Location()
    {
      if( textBoxConNode01Sensor2Location != null ) textBoxConNode01Sensor2Location.Dispose();
      textBoxConNode01Sensor2Location = new TextBox();
      panelConNode01Sensor2.Controls.Add( textBoxConNode01Sensor2Location );
      textBoxConNode01Sensor2Location.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)42 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2Location.Size = new Size( (int)( (float)150 * MagnifXMainWindow ), (int)( (float)42 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2Location.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      textBoxConNode01Sensor2Location.Text = PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation;
      textBoxConNode01Sensor2Location.BringToFront();
      textBoxConNode01Sensor2Location.Focus();
      textBoxConNode01Sensor2Location.MouseClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2Location_MouseClick );
      textBoxConNode01Sensor2Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2Location_MouseDoubleClick );
    }

    /// <summary>
    /// Left click only raises the flag. Right click restores the label from the stored location and
    /// disposes the box, nulling its field.
    /// </summary>
    private void textBoxConNode01Sensor2Location_MouseClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          labelConNode01Sensor2Location.Text = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation );
          labelConNode01Sensor2Location.Visible = true;
          textBoxConNode01Sensor2Location.Dispose();
          textBoxConNode01Sensor2Location = null;
          break;
      }
    }

    /// <summary>
    /// A left double-click stores non-empty text; empty text keeps the old location. A right
    /// double-click closes the box without storing anything.
    /// </summary>
    private void textBoxConNode01Sensor2Location_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          if( textBoxConNode01Sensor2Location.Text != "" ) PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation = textBoxConNode01Sensor2Location.Text;
          textBoxConNode01Sensor2Location.Dispose();
          textBoxConNode01Sensor2Location = null;
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          textBoxConNode01Sensor2Location.Dispose();
          textBoxConNode01Sensor2Location = null;
          break;
      }
      
      // The label is rebuilt and shown after any button, whether or not a value was stored.
      labelConNode01Sensor2Location.Text = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 1 ].Sensor2.SensorLocation );
      labelConNode01Sensor2Location.Visible = true;
    }
    #endregion
    
    #region sensor2 MaxMin
    /// <summary>
    /// Static caption over the limit columns. It has no click handler, so it is never edited.
    /// </summary>
    private void Creat_labelConNode01Sensor2MaxMin()
    {
      if( labelConNode01Sensor2MaxMin != null ) labelConNode01Sensor2MaxMin.Dispose();
      labelConNode01Sensor2MaxMin = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2MaxMin );
      labelConNode01Sensor2MaxMin.Location = new Point( (int)( (float)50 * MagnifXMainWindow ), (int)( (float)60 * MagnifYMainWindow ) );
      labelConNode01Sensor2MaxMin.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2MaxMin.AutoSize = true;
      labelConNode01Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
    }
    #endregion
    #region sensor2 MaxValue
    /// <summary>
    /// Row heading for the maximum values at design y 80, the same row as the DisplayMax and
    /// PermittedMax labels.
    /// </summary>
    private void Creat_labelConNode01Sensor2MaxValue()
    {
      if( labelConNode01Sensor2MaxValue != null ) labelConNode01Sensor2MaxValue.Dispose();
      labelConNode01Sensor2MaxValue = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2MaxValue );
      labelConNode01Sensor2MaxValue.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)80 * MagnifYMainWindow ) );
      labelConNode01Sensor2MaxValue.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2MaxValue.AutoSize = true;
      labelConNode01Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
    }
    #endregion

    #region sensor2 MinValue
    /// <summary>
    /// Row heading for the minimum values at design y 100, the same row as the DisplayMin label.
    /// </summary>
    private void Creat_labelConNode01Sensor2MinValue()
    {
      if( labelConNode01Sensor2MinValue != null ) labelConNode01Sensor2MinValue.Dispose();
      labelConNode01Sensor2MinValue = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2MinValue );
      labelConNode01Sensor2MinValue.Location = new Point( (int)( (float)2 * MagnifXMainWindow ), (int)( (float)100 * MagnifYMainWindow ) );
      labelConNode01Sensor2MinValue.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2MinValue.AutoSize = true;
      labelConNode01Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
    }
    #endregion

    #region sensor2 DisplayMax
    /// <summary>
    /// DisplayMax value label at design x 44 on the maximum row, formatted with the kind's format
    /// and unit. Clicking it opens a numeric editor.
    /// </summary>
    private void Creat_labelConNode01Sensor2DisplayMax()
    {
      if( labelConNode01Sensor2DisplayMax != null ) labelConNode01Sensor2DisplayMax.Dispose();
      labelConNode01Sensor2DisplayMax = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2DisplayMax );
      labelConNode01Sensor2DisplayMax.Location = new Point( (int)( (float)44 * MagnifXMainWindow ), (int)( (float)80 * MagnifYMainWindow ) );
      labelConNode01Sensor2DisplayMax.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2DisplayMax.AutoSize = true;
      labelConNode01Sensor2DisplayMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2DisplayMax.Click += new System.EventHandler( labelConNode01Sensor2DisplayMax_Click );
    }
    private void labelConNode01Sensor2DisplayMax_Click( object sender, EventArgs e )
    {
      Creat_textBoxConNode01Sensor2DisplayMax();
      labelConNode01Sensor2DisplayMax.Visible = false;
    }
    /// <summary>
    /// The box starts with DisplayMax.ToString(), the plain number without unit, so text typed back
    /// only has to parse as a double.
    /// </summary>
    private void Creat_textBoxConNode01Sensor2DisplayMax()
    {
      if( textBoxConNode01Sensor2DisplayMax != null ) textBoxConNode01Sensor2DisplayMax.Dispose();
      textBoxConNode01Sensor2DisplayMax = new TextBox();
      panelConNode01Sensor2.Controls.Add( textBoxConNode01Sensor2DisplayMax );
      textBoxConNode01Sensor2DisplayMax.Location = new Point( (int)( (float)44 * MagnifXMainWindow ), (int)( (float)80 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2DisplayMax.Size = new Size( (int)( (float)90 * MagnifXMainWindow ), (int)( (float)20 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2DisplayMax.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      textBoxConNode01Sensor2DisplayMax.BringToFront();
      textBoxConNode01Sensor2DisplayMax.Focus();
      textBoxConNode01Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMax.ToString();
      textBoxConNode01Sensor2DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2DisplayMax_MouseClick );
      textBoxConNode01Sensor2DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2DisplayMax_MouseDoubleClick );
    }
    /// <summary>
    /// Closes the DisplayMax editor. Unlike the info editor, this one restores the label and
    /// disposes the box on any button, right included.
    /// </summary>
    private void textBoxConNode01Sensor2DisplayMax_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      double dTemp = 0;
      switch( e.Button )
      {
        case MouseButtons.Left:
          // double.TryParse reads the text with the current culture. If it fails, for example on
          // "abc", DisplayMax keeps its old value, yet the flag below is still raised.
          if( double.TryParse( textBoxConNode01Sensor2DisplayMax.Text, out dTemp ) ) PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMax = dTemp;
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          break;
      }
      labelConNode01Sensor2DisplayMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2DisplayMax.Visible = true;
      // The box is disposed only after the label is visible again, and the field is nulled so a
      // later Creat_ call skips the dispose.
      textBoxConNode01Sensor2DisplayMax.Dispose();
      textBoxConNode01Sensor2DisplayMax = null;
    }

    /// <summary>
    /// A left click just raises the flag. A right click does nothing here, so the box stays open
    /// until a double-click closes it.
    /// </summary>
    private void textBoxConNode01Sensor2DisplayMax_MouseClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          break;
      }
    }
    #endregion

    #region sensor2 DisplayMin
    /// <summary>
    /// DisplayMin value label at design x 44 on the minimum row, built with the same format call as
    /// DisplayMax. Clicking it opens a numeric editor.
    /// </summary>
    private void Creat_labelConNode01Sensor2DisplayMin()
    {
      if( labelConNode01Sensor2DisplayMin != null ) labelConNode01Sensor2DisplayMin.Dispose();
      labelConNode01Sensor2DisplayMin = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2DisplayMin );
      labelConNode01Sensor2DisplayMin.Location = new Point( (int)( (float)44 * MagnifXMainWindow ), (int)( (float)100 * MagnifYMainWindow ) );
      labelConNode01Sensor2DisplayMin.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2DisplayMin.AutoSize = true;
      labelConNode01Sensor2DisplayMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2DisplayMin.Click += new System.EventHandler( labelConNode01Sensor2DisplayMin_Click );
    }
    private void labelConNode01Sensor2DisplayMin_Click( object sender, EventArgs e )
    {
      Creat_textBoxConNode01Sensor2DisplayMin();
      labelConNode01Sensor2DisplayMin.Visible = false;
    }
    /// <summary>
    /// Numeric editor for DisplayMin at the label's position, starting from the plain number
    /// without unit.
    /// </summary>
    private void Creat_textBoxConNode01Sensor2DisplayMin()
    {
      if( textBoxConNode01Sensor2DisplayMin != null ) textBoxConNode01Sensor2DisplayMin.Dispose();
      textBoxConNode01Sensor2DisplayMin = new TextBox();
      panelConNode01Sensor2.Controls.Add( textBoxConNode01Sensor2DisplayMin );
      textBoxConNode01Sensor2DisplayMin.Location = new Point( (int)( (float)44 * MagnifXMainWindow ), (int)( (float)100 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2DisplayMin.Size = new Size( (int)( (float)90 * MagnifXMainWindow ), (int)( (float)20 * MagnifYMainWindow ) );
      textBoxConNode01Sensor2DisplayMin.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      textBoxConNode01Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMin.ToString();
      textBoxConNode01Sensor2DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2DisplayMin_MouseClick );
      textBoxConNode01Sensor2DisplayMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( textBoxConNode01Sensor2DisplayMin_MouseDoubleClick );
    }
    /// <summary>
    /// Left double-click stores the value only if it parses as a double, raising the flag either
    /// way. Any button then restores the label and disposes the box.
    /// </summary>
    private void textBoxConNode01Sensor2DisplayMin_MouseDoubleClick( object sender, MouseEventArgs e )
    {
      double dTemp = 0;
      switch( e.Button )
      {
        case MouseButtons.Left:
          if( double.TryParse( textBoxConNode01Sensor2DisplayMin.Text, out dTemp ) ) PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMin = dTemp;
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          break;
      }
      labelConNode01Sensor2DisplayMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2DisplayMin.Visible = true;
      textBoxConNode01Sensor2DisplayMin.Dispose();
      textBoxConNode01Sensor2DisplayMin = null;
    }

    /// <summary>
    /// A left click only raises the flag. A right click leaves the box open.
    /// </summary>
    private void textBoxConNode01Sensor2DisplayMin_MouseClick( object sender, MouseEventArgs e )
    {
      switch( e.Button )
      {
        case MouseButtons.Left:
          PDAT_M1Parameter.ParamChanged = true;
          break;
        case MouseButtons.Right:
          break;
      }
    }
    #endregion

    #region sensor2 PermittedMax
    /// <summary>
    /// PermittedMax value label at design x 100 on the maximum row, to the right of DisplayMax. It
    /// uses the same format and unit as the display limits.
    /// </summary>
    private void Creat_labelConNode01Sensor2PermittedMax()
    {
      if( labelConNode01Sensor2PermittedMax != null ) labelConNode01Sensor2PermittedMax.Dispose();
      labelConNode01Sensor2PermittedMax = new Label();
      panelConNode01Sensor2.Controls.Add( labelConNode01Sensor2PermittedMax );
      labelConNode01Sensor2PermittedMax.Location = new Point( (int)( (float)100 * MagnifXMainWindow ), (int)( (float)80 * MagnifYMainWindow ) );
      labelConNode01Sensor2PermittedMax.Font = new Font( BasicFontName, (float)8 * MagnifFontSize );
      labelConNode01Sensor2PermittedMax.AutoSize = true;
      labelConNode01Sensor2PermittedMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 1 ].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[ 1 ].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[ 1 ].Sensor2.Unit );
      labelConNode01Sensor2PermittedMax.Click += new System.EventHandler( labelConNode01Sensor2PermittedMax_Click );
    }

    /// <summary>
    /// Follows the same click-to-edit step as the other value labels: the editor is created first
    /// and the label is hidden afterwards.
    /// </summary>
    private void labelConNode01Sensor2PermittedMax_Click( object sender, EventArgs e )
    {
      Creat_textBoxConNode01Sensor2PermittedMax();
      labelConNode01Sensor2PermittedMax.Visible = false;
    }
    #endregion

    #endregion
  }
}
