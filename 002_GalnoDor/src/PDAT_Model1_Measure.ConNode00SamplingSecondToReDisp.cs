/*
 * Edits and redisplays the settings of remote node 0 on its connection panel. Sampling is held in
 * Remote[0].Sampling as milliseconds and handled as a whole-minute part (Sampling / 60000 * 60000)
 * plus a remainder; each editor replaces one part and keeps the other.
 * labelConNode00Sampling_DoubleClick builds minute and second combo boxes, and their commit
 * handlers write the new value, copy the pick into the matching text box and dispose themselves. A
 * click on the panel commits every open editor through Replace_Remote00MainPortion, which clamps
 * the sampling, sets the shared ParamChanged flag and refreshes dependent labels and graph boxes.
 * The Creat_ methods add their controls to panelConNode00, so that panel has to exist first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using PDAT_Common_Model1;

namespace GalnoDor
{
  public partial class PDAT_Model1_Measure
  {
    /// <summary>
    /// Commits the seconds typed in textBoxConNode00SamplingSecond. The text is read as whole
    /// seconds and turned into milliseconds, then it replaces the sub-minute part of Sampling while
    /// the whole minutes are kept. With Sampling 185000 (3 min 5 s) and text "30", the minute part
    /// is 180000 and the result is 210000. If the text does not parse, Sampling and ParamChanged
    /// stay as they are, but the text box is still disposed.
    /// </summary>
    void textBoxConNode00SamplingSecond_DoubleClick(object sender, EventArgs e)
    {
      UInt64 bufUInt64;
      UInt64 bufUInt64Min;

      if(UInt64.TryParse(textBoxConNode00SamplingSecond.Text,out bufUInt64)) {
        // Nothing caps the value below 60, so "90" adds 90000 and carries into the minutes: 180000
        // + 90000 gives 270000, which is 4 min 30 s.
        bufUInt64 *= 1000;
        // Integer division drops the remainder before the multiply, which rounds Sampling down to
        // whole minutes: 185000 / 60000 = 3, and 3 * 60000 = 180000.
        bufUInt64Min = PDAT_M1Parameter.Remote[0].Sampling / (60*1000) * (60*1000);
        PDAT_M1Parameter.Remote[0].Sampling = bufUInt64Min + bufUInt64;
        // A result under Minimun_Sampling is raised to it, for example when 0 seconds is entered
        // while the minute part is zero.
        if (PDAT_M1Parameter.Remote[0].Sampling < PDAT_M1Constant.Minimun_Sampling) {
          PDAT_M1Parameter.Remote[0].Sampling = PDAT_M1Constant.Minimun_Sampling;
        }
        PDAT_M1Parameter.ParamChanged = true;

      }
      // The label is refreshed only once the minute text box is gone. Convert_SamplingTime's
      // buf[1] is passed to the format before buf[0].
      if(textBoxConNode00SamplingMinute.IsDisposed) {
        Int32[] buf =  PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
        this.labelConNode00Sampling.Text = String.Format(FormatlabelConNodeSampling,buf[1],buf[0]);
      }
      textBoxConNode00SamplingSecond.Dispose();
    }

    /// <summary>
    /// Opens the sampling editors. Both combo boxes are rebuilt over the panel, and the label shows
    /// a fixed caption until a commit handler or Replace_Remote00MainPortion writes the formatted
    /// time back.
    /// </summary>
    void labelConNode00Sampling_DoubleClick(object sender, EventArgs e)
    {
      Creat_comboBoxBoxConNode00SamplingMinute();
      Creat_comboBoxBoxConNode00SamplingSecond();
      labelConNode00Sampling.Text = "測定時間";
    }

    /// <summary>
    /// Every call disposes the earlier combo box and makes a fresh one, so only one minute picker
    /// exists at a time and each instance gets the commit handler once.
    /// </summary>
    void Creat_comboBoxBoxConNode00SamplingMinute()
    {
      if (comboBoxBoxConNode00SamplingMinute != null) {
        comboBoxBoxConNode00SamplingMinute.Dispose();
      }
      this.comboBoxBoxConNode00SamplingMinute = new ComboBox();
      // The box is a child of panelConNode00, so it goes away with the panel when
      // Creat_panelConNode00 disposes that panel.
      this.panelConNode00.Controls.Add(comboBoxBoxConNode00SamplingMinute);
      this.comboBoxBoxConNode00SamplingMinute.Focus();
      this.comboBoxBoxConNode00SamplingMinute.BringToFront();
      // Layout coordinates are multiplied by MagnifXMainWindow and MagnifYMainWindow and cast to
      // int. With both factors at 1.5, the box sits at (78, 288) and is 60 by 30.
      this.comboBoxBoxConNode00SamplingMinute.Location = new System.Drawing.Point((int)(52F * MagnifXMainWindow),(int)(192F * MagnifYMainWindow));
      this.comboBoxBoxConNode00SamplingMinute.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow),(int)(20F * MagnifYMainWindow));
      this.comboBoxBoxConNode00SamplingMinute.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.comboBoxBoxConNode00SamplingMinute.Items.Clear();
      // The choices are rebuilt from PDAT_C1Parameter.MeasureMinute on every call, so the list
      // follows that array.
      for (int loop = 0; loop < PDAT_C1Parameter.MeasureMinute.Length; loop++) {
        this.comboBoxBoxConNode00SamplingMinute.Items.Add(PDAT_C1Parameter.MeasureMinute[loop].ToString());
      }
      // The box starts on the current whole-minute count, so 185000 ms shows "3". This text need
      // not match any item in the list.
      this.comboBoxBoxConNode00SamplingMinute.Text = (PDAT_M1Parameter.Remote[0].Sampling/(60*1000)).ToString();
      this.comboBoxBoxConNode00SamplingMinute.SelectionChangeCommitted += new EventHandler(this.comboBoxBoxConNode00SamplingMinute_SelectionChangeCommitted);
    }

    /// <summary>
    /// Parses the committed item as minutes and copies it into textBoxConNode00SamplingMinute,
    /// where Replace_Remote00MainPortion reads it again. The minutes are then combined with the
    /// kept sub-minute remainder: with Sampling 185000 and a pick of 10, 600000 + 5000 gives
    /// 605000. No Minimun_Sampling clamp is applied here; Replace_Remote00MainPortion applies it on
    /// the next panel click.
    /// </summary>
    void comboBoxBoxConNode00SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
    {
      UInt64 bufUInt64;
      UInt64 bufUInt64M;

      if(UInt64.TryParse(comboBoxBoxConNode00SamplingMinute.Items[comboBoxBoxConNode00SamplingMinute.SelectedIndex].ToString(),out bufUInt64)) {
        textBoxConNode00SamplingMinute.Text = bufUInt64.ToString();
        bufUInt64M = bufUInt64 * (60*1000);
        // The % operator keeps the milliseconds under a full minute, here 185000 % 60000 = 5000.
        bufUInt64 = PDAT_M1Parameter.Remote[0].Sampling % (60*1000);
        PDAT_M1Parameter.Remote[0].Sampling = bufUInt64M + bufUInt64;
        PDAT_M1Parameter.ParamChanged = true;
      }
      // The label is redrawn and the box disposed even when parsing fails, so the picker closes
      // after any commit.
      Int32[] buf =  PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
      labelConNode00Sampling.Text = String.Format(FormatlabelConNodeSampling,buf[1],buf[0]);
      comboBoxBoxConNode00SamplingMinute.Dispose();
    }

    /// <summary>
    /// Builds the seconds picker the same way as the minute picker, from
    /// PDAT_C1Parameter.MeasureSecond, and places it to the right of the minute picker. Unlike the
    /// minute picker, it does not take focus.
    /// </summary>
    void Creat_comboBoxBoxConNode00SamplingSecond()
    {
      if (comboBoxBoxConNode00SamplingSecond != null) {
        comboBoxBoxConNode00SamplingSecond.Dispose();
      }
      this.comboBoxBoxConNode00SamplingSecond = new ComboBox();
      this.panelConNode00.Controls.Add(comboBoxBoxConNode00SamplingSecond);
      this.comboBoxBoxConNode00SamplingSecond.BringToFront();
      this.comboBoxBoxConNode00SamplingSecond.Location = new System.Drawing.Point((int)(95F * MagnifXMainWindow),(int)(192F * MagnifYMainWindow));
      this.comboBoxBoxConNode00SamplingSecond.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow),(int)(20F * MagnifYMainWindow));
      this.comboBoxBoxConNode00SamplingSecond.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.comboBoxBoxConNode00SamplingSecond.Items.Clear();
      for (int loop = 0; loop < PDAT_C1Parameter.MeasureSecond.Length; loop++) {
        this.comboBoxBoxConNode00SamplingSecond.Items.Add(PDAT_C1Parameter.MeasureSecond[loop].ToString());
      }
      // The next line overwrites this text at once, so the box always opens showing "0", whatever
      // the current seconds are.
      this.comboBoxBoxConNode00SamplingSecond.Text = (PDAT_M1Parameter.Remote[0].Sampling/(60*1000)).ToString();
      this.comboBoxBoxConNode00SamplingSecond.Text = "0";
      this.comboBoxBoxConNode00SamplingSecond.SelectionChangeCommitted += new EventHandler(this.comboBoxBoxConNode00SamplingSecond_SelectionChangeCommitted);
    }

    /// <summary>
    /// Parses the committed item as seconds and copies it into textBoxConNode00SamplingSecond. Its
    /// value in milliseconds then replaces the sub-minute part of Sampling: with Sampling 605000
    /// and a pick of 30, the minute part 600000 plus 30000 gives 630000. As with the minute picker,
    /// no clamp is applied here.
    /// </summary>
    void comboBoxBoxConNode00SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
    {
      UInt64 bufUInt64;
      UInt64 bufUInt64Min;

      if(UInt64.TryParse(comboBoxBoxConNode00SamplingSecond.Items[comboBoxBoxConNode00SamplingSecond.SelectedIndex].ToString(),out bufUInt64)) {
        textBoxConNode00SamplingSecond.Text = bufUInt64.ToString();
        // This rounds down to whole minutes in the same way as the text box handler: 605000 /
        // 60000 * 60000 = 600000.
        bufUInt64Min = PDAT_M1Parameter.Remote[0].Sampling / (60*1000) * (60*1000);
        PDAT_M1Parameter.Remote[0].Sampling = bufUInt64Min + bufUInt64 * 1000;
        PDAT_M1Parameter.ParamChanged = true;
      }
      // The box is disposed before the check below, whether or not parsing succeeded.
      comboBoxBoxConNode00SamplingSecond.Dispose();
      // The label is refreshed here only when the minute picker is closed or was never built.
      // Otherwise the minute handler is relied on to redraw it.
      if(comboBoxBoxConNode00SamplingMinute == null || comboBoxBoxConNode00SamplingMinute.IsDisposed) {
        Int32[] buf =  PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
        labelConNode00Sampling.Text = String.Format(FormatlabelConNodeSampling,buf[1],buf[0]);
      }
    }

    /// <summary>
    /// Each label creator follows one pattern. It disposes any earlier label, creates a new one on
    /// panelConNode00, places it with scaled coordinates and fills it from Remote[0] through a
    /// format string, so calling it again redraws the value. AutoSize sizes the label to its text,
    /// which is why no Size is set.
    /// </summary>
    void Creat_labelConNode00InternalTemp()
    {
      if (labelConNode00InternalTemp != null) {
        labelConNode00InternalTemp.Dispose();
      }
      this.labelConNode00InternalTemp = new Label();
      this.panelConNode00.Controls.Add(labelConNode00InternalTemp);
      this.labelConNode00InternalTemp.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow),(int)(219F * MagnifYMainWindow));
      this.labelConNode00InternalTemp.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00InternalTemp.AutoSize = true;
      this.labelConNode00InternalTemp.Text = String.Format(FormatlabelConNodeInternalTemp,PDAT_M1Parameter.Remote[0].InternalTemp);
    }

    /// <summary>
    /// This label shares the row at y 219 with the internal temperature label, further to the
    /// right.
    /// </summary>
    void Creat_labelConNode00Voltage()
    {

      if (labelConNode00Voltage != null) {
        labelConNode00Voltage.Dispose();
      }
      this.labelConNode00Voltage = new Label();
      this.panelConNode00.Controls.Add(labelConNode00Voltage);
      this.labelConNode00Voltage.Location = new System.Drawing.Point((int)(80F * MagnifXMainWindow),(int)(219F * MagnifYMainWindow));
      this.labelConNode00Voltage.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00Voltage.AutoSize = true;
      this.labelConNode00Voltage.Text = String.Format(FormatlabelConNodeVoltage,PDAT_M1Parameter.Remote[0].Voltage);
    }

    /// <summary>
    /// This label starts the next row at y 235, with the battery reading beside it.
    /// </summary>
    void Creat_labelConNode00Last_LQI()
    {
      if (labelConNode00Last_LQI != null) {
        labelConNode00Last_LQI.Dispose();
      }
      this.labelConNode00Last_LQI = new Label();
      this.panelConNode00.Controls.Add(labelConNode00Last_LQI);
      this.labelConNode00Last_LQI.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow),(int)(235F * MagnifYMainWindow));
      this.labelConNode00Last_LQI.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00Last_LQI.AutoSize = true;
      this.labelConNode00Last_LQI.Text = String.Format(FormatlabelConNodeLast_LQI,PDAT_M1Parameter.Remote[0].Last_LQI);
    }

    void Creat_labelConNode00ADCBatt()
    {
      if (labelConNode00ADCBatt != null) {
        labelConNode00ADCBatt.Dispose();
      }
      this.labelConNode00ADCBatt = new Label();
      this.panelConNode00.Controls.Add(labelConNode00ADCBatt);
      this.labelConNode00ADCBatt.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow),(int)(235F * MagnifYMainWindow));
      this.labelConNode00ADCBatt.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00ADCBatt.AutoSize = true;
      // Two elements of ADCBatt are joined into one number, with element 1 weighted by 128. With
      // [1] = 3 and [0] = 5, the label shows 3 * 128 + 5 = 389.
      Int32 buf = PDAT_M1Parameter.Remote[0].ADCBatt[1]*128 + PDAT_M1Parameter.Remote[0].ADCBatt[0];
      this.labelConNode00ADCBatt.Text = String.Format(FormatlabelConNodeADCBatt,buf);
    }

    /// <summary>
    /// The three assigned-sensor labels stack at y 260, 277 and 294. Each shows the kind name that
    /// EnumName_SensorKind gives for Sensor0, Sensor1 or Sensor2 of AssignedSensor.
    /// </summary>
    void Creat_labelConNode00AssignedSensor0()
    {
      if (labelConNode00AssignedSensor0 != null) {
        labelConNode00AssignedSensor0.Dispose();
      }
      this.labelConNode00AssignedSensor0 = new Label();
      this.panelConNode00.Controls.Add(labelConNode00AssignedSensor0);
      this.labelConNode00AssignedSensor0.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow),(int)(260F * MagnifYMainWindow));
      this.labelConNode00AssignedSensor0.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00AssignedSensor0.AutoSize = true;
      this.labelConNode00AssignedSensor0.Text = String.Format(FormatlabelConNodeAssignedSensor0,PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor0));
    }

    void Creat_labelConNode00AssignedSensor1()
    {
      if (labelConNode00AssignedSensor1 != null) {
        labelConNode00AssignedSensor1.Dispose();
      }
      this.labelConNode00AssignedSensor1 = new Label();
      this.panelConNode00.Controls.Add(labelConNode00AssignedSensor1);
      this.labelConNode00AssignedSensor1.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow),(int)(277F * MagnifYMainWindow));
      this.labelConNode00AssignedSensor1.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00AssignedSensor1.AutoSize = true;
      this.labelConNode00AssignedSensor1.Text = String.Format(FormatlabelConNodeAssignedSensor1,PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor1));
    }

    void Creat_labelConNode00AssignedSensor2()
    {
      if (labelConNode00AssignedSensor2 != null) {
        labelConNode00AssignedSensor2.Dispose();
      }
      this.labelConNode00AssignedSensor2 = new Label();
      this.panelConNode00.Controls.Add(labelConNode00AssignedSensor2);
      this.labelConNode00AssignedSensor2.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow),(int)(294F * MagnifYMainWindow));
      this.labelConNode00AssignedSensor2.Font = new System.Drawing.Font((String)BasicFontName,8F * MagnifFontSize);
      this.labelConNode00AssignedSensor2.AutoSize = true;
      this.labelConNode00AssignedSensor2.Text = String.Format(FormatlabelConNodeAssignedSensor2,PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor2));
    }
    /// <summary>
    /// Builds the container that every Creat_ control here is added to, so it must run before them.
    /// Disposing the old panel also disposes any child controls still on it, and their fields keep
    /// those disposed objects until they are recreated. The new panel hooks its own click,
    /// double-click and hover handlers.
    /// </summary>
    void Creat_panelConNode00()
    {
      if (panelConNode00 != null) {
        panelConNode00.Dispose();
      }
      this.panelConNode00 = new Panel();
      this.tabPageMainPage0.Controls.Add(panelConNode00);
      this.panelConNode00.Location = new System.Drawing.Point((int)(1F * MagnifXMainWindow),(int)(1F * MagnifYMainWindow));
      this.panelConNode00.Size = new System.Drawing.Size((int)(633F * MagnifXMainWindow),(int)(318F * MagnifYMainWindow));
      this.panelConNode00.BorderStyle = BorderStyle.FixedSingle;
      this.panelConNode00.BringToFront();
      this.panelConNode00.DoubleClick += new EventHandler(panelConNode00_DoubleClick);
      this.panelConNode00.Click += new EventHandler(panelConNode00_Click);
      this.panelConNode00.MouseHover += new EventHandler(panelConNode00_MouseHover);
    }

    /// <summary>
    /// A hover over the panel completes a pending drop. Each set flag among product, node and lot
    /// number assigns its item to remote 0 or lot 0 and is then cleared, so the next hover does not
    /// repeat it. Several flags can be handled in one hover, in that order.
    /// </summary>
    void panelConNode00_MouseHover(object sender, EventArgs e)
    {
      if (ProductButtonDropped) {
        PDAT_M1Parameter.DestinationRemote = 0;
        Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
        ProductButtonDropped = false;
      }
      if (NodeButtonDropped) {
        PDAT_M1Parameter.DestinationRemote = 0;
        Assign_RemoteNode();
        NodeButtonDropped = false;
        // After a node assignment, the node selection and content panels are removed as well.
        Dispose_panelRemoteNodeSelect();
        Dispose_panelRemoteNodeContent();
      }
      if (LotNumberButtonDropped) {
        PDAT_M1Parameter.DestinationLot = 0;
        Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
        LotNumberButtonDropped = false;
      }
      // A sensor drop is not assigned here; its flag is only cleared.
      SensorButtonDropped = false;
    }

    /// <summary>
    /// Commits every editor still open on the panel into Remote[0] and refreshes the labels that
    /// show those values. A text box with empty text leaves the stored value unchanged but is
    /// disposed either way, and only non-empty text sets ParamChanged. After all edits, Sampling is
    /// clamped and the sampling label, the span label and the graph box captions are redrawn.
    /// </summary>
    void Replace_Remote00MainPortion()
    {
      UInt64 bufUInt64;

      if(textBoxConNode00RemoteSite != null) {
        if(textBoxConNode00RemoteSite.Text != "") {
          PDAT_M1Parameter.Remote[0].RemoteSite = textBoxConNode00RemoteSite.Text;
          // The site name is shown in two places, the node list label and the panel label, each
          // with its own format string.
          labelNodeSite00.Text = String.Format(FormatNodelabelNodeSite,PDAT_M1Parameter.Remote[0].RemoteSite);
          labelConNode00RemoteSite.Text = String.Format(FormatlabelConNodeRemoteSite,PDAT_M1Parameter.Remote[0].RemoteSite);
          PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode00RemoteSite.Dispose();
      }
      if(textBoxConNode00LotNumber != null) {
        if(textBoxConNode00LotNumber.Text != "") {
          PDAT_M1Parameter.Remote[0].LotNumber = textBoxConNode00LotNumber.Text;
          labelConNode00LotNumber.Text = String.Format(FormatlabelConNodeLotNumber,PDAT_M1Parameter.Remote[0].LotNumber);
          labelNodeLotNumber00.Text = String.Format(FormatlabelNodeLotNumber,PDAT_M1Parameter.Remote[0].LotNumber);
          PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode00LotNumber.Dispose();
      }
      if(textBoxConNode00ProductName != null) {
        if(textBoxConNode00ProductName.Text != "") {
          PDAT_M1Parameter.Remote[0].ProductName = textBoxConNode00ProductName.Text;
          labelConNode00ProductName.Text = String.Format(FormatlabelConNodeProductName,PDAT_M1Parameter.Remote[0].ProductName);
          labelProductName00.Text = String.Format(FormatlabelConNodeProductName,PDAT_M1Parameter.Remote[0].ProductName);
          PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode00ProductName.Dispose();
      }
      // The method combo box is not read here; the label is refreshed from the Method already
      // stored in Remote[0].
      if(comboBoxConNode00Method != null) {
        labelConNode00Method.Text  = String.Format(FormatlabelConNodeMethod,PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[0].Method));
        comboBoxConNode00Method.Dispose();
      }
      if (textBoxConNode00SamplingMinute != null) {
        if(UInt64.TryParse(textBoxConNode00SamplingMinute.Text,out bufUInt64)) {
          // Replace_Minute gets the current Sampling and the parsed number, and its result is
          // stored back before the seconds step runs.
          PDAT_M1Parameter.Remote[0].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[0].Sampling,bufUInt64);
          PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode00SamplingMinute.Dispose();
        if(comboBoxBoxConNode00SamplingMinute != null) {
          comboBoxBoxConNode00SamplingMinute.Dispose();
        }
      }
      // The seconds step starts from the Sampling that the minute step produced.
      if (textBoxConNode00SamplingSecond != null) {
        if (UInt64.TryParse(textBoxConNode00SamplingSecond.Text,out bufUInt64)) {
          PDAT_M1Parameter.Remote[0].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[0].Sampling,bufUInt64);
          PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode00SamplingSecond.Dispose();
        if(comboBoxBoxConNode00SamplingSecond != null) {
          comboBoxBoxConNode00SamplingSecond.Dispose();
        }
      }
      // The clamp runs after both replacements, so any result under Minimun_Sampling is raised to
      // it. This includes values left by the combo handlers, which do not clamp.
      if (PDAT_M1Parameter.Remote[0].Sampling < PDAT_M1Constant.Minimun_Sampling ) {
        PDAT_M1Parameter.Remote[0].Sampling = PDAT_M1Constant.Minimun_Sampling;
      }
      Int32[] buf =  PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
      if(labelConNode00Sampling != null) {
        labelConNode00Sampling.Text = String.Format(FormatlabelConNodeSampling,buf[1],buf[0]);
      }

      // ParamChanged is shared and is not cleared here, so the span is recomputed whenever a
      // change is pending, not only for changes made in this call.
      if (PDAT_M1Parameter.ParamChanged && labelXDispMax00 != null) {
        DateTime temp = new DateTime();
        // The span is 2048 sampling intervals in seconds, computed in UInt64, so fractions of a
        // second are dropped before the cast. With Sampling 60000, 2048 * 60000 / 1000 = 122880 s,
        // which the format receives as 1 day, 10 hours and 8 minutes.
        temp= temp.AddSeconds((double)(2048 * PDAT_M1Parameter.Remote[0].Sampling/1000));
        // Adding to a default DateTime, its ticks give whole elapsed days.
        labelXDispMax00.Text = String.Format(FormatNodelabelXDispMax, new TimeSpan(temp.Ticks).Days, temp.Hour,temp.Minute);
      }

      // Graph box captions are refreshed only for an active remote. Each inactive sensor gets the
      // inactive name, a LightGray disabled swatch, a disabled graph box and empty unit and place
      // labels.
      if (PDAT_M1Parameter.Remote[0].Active) {
        String bufS0 = PDAT_M1Parameter.Remote[0].Sensor0.Active?PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind):NamelabelGraphBoxNodeSensorNotActive;
        String bufS1 = PDAT_M1Parameter.Remote[0].Sensor1.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind): NamelabelGraphBoxNodeSensorNotActive;
        String bufS2 = PDAT_M1Parameter.Remote[0].Sensor2.Active?PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind):NamelabelGraphBoxNodeSensorNotActive;
        labelGraphBoxNode00Sensor.Text = String.Format(FormatlabelGraphBoxNodeSensor,bufS0,bufS1,bufS2);
        panelGraphBoxNode00Sensor0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
        panelGraphBoxNode00Sensor1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
        panelGraphBoxNode00Sensor2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
        panelGraphBoxNode00Sensor0.BackColor = PDAT_M1Parameter.Remote[0].Sensor0.Active?PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind):Color.FromName("LightGray");
        panelGraphBoxNode00Sensor1.BackColor = PDAT_M1Parameter.Remote[0].Sensor1.Active?PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind):Color.FromName("LightGray");
        panelGraphBoxNode00Sensor2.BackColor = PDAT_M1Parameter.Remote[0].Sensor2.Active?PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind):Color.FromName("LightGray");
        GraphBoxNode00Sensor0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
        GraphBoxNode00Sensor1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
        GraphBoxNode00Sensor2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
        labelGraphBoxNode00Unit0.Text = PDAT_M1Parameter.Remote[0].Sensor0.Active?PDAT_M1Parameter.Remote[0].Sensor0.Unit:"";
        labelGraphBoxNode00Unit1.Text = PDAT_M1Parameter.Remote[0].Sensor1.Active?PDAT_M1Parameter.Remote[0].Sensor1.Unit:"";
        labelGraphBoxNode00Unit2.Text = PDAT_M1Parameter.Remote[0].Sensor2.Active?PDAT_M1Parameter.Remote[0].Sensor2.Unit:"";
        labelGraphBoxNode00Place0.Text = PDAT_M1Parameter.Remote[0].Sensor0.Active?PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation:"";
        labelGraphBoxNode00Place1.Text = PDAT_M1Parameter.Remote[0].Sensor1.Active?PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation:"";
        labelGraphBoxNode00Place2.Text = PDAT_M1Parameter.Remote[0].Sensor2.Active?PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation:"";
      }
    }

    /// <summary>
    /// The three sensor editors are committed before the main portion. Replace_Remote00MainPortion
    /// then reads Remote[0].Sensor0 to Sensor2 for the graph box captions, so it sees what the
    /// sensor steps stored.
    /// </summary>
    void panelConNode00_Click(object sender, EventArgs e)
    {
      Replace_Remote00Sensor0();
      Replace_Remote00Sensor1();
      Replace_Remote00Sensor2();
      Replace_Remote00MainPortion();
    }

    /// <summary>
    /// Redraws the remote 0 display. DispSensor picks which sensor's permitted and display limits
    /// fill the four shared limit labels, and any value other than 0, 1 or 2 leaves those labels
    /// unchanged. The site and product name labels and all three sensor swatches are redrawn
    /// whatever DispSensor is.
    /// </summary>
    void ReDisp_panelRemote00(Int32 DispSensor)
    {
      String bufUnitR,bufSensorPlace;
      Graphics bufG;

      switch(DispSensor) {
        case 0:   // remote00の測定器1(sensor0)情報を表示
          // The format comes from EnumFormat_SensorKind for the sensor's kind, with a fixed
          // caption in front for the permitted limits. The limit value and the unit are passed as
          // its two arguments.
          labelPermitMax00.Text = String.Format("許容上限  "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind,0),PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax,PDAT_M1Parameter.Remote[0].Sensor0.Unit);
          labelPermitMin00.Text = String.Format("許容下限　 "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind,0),PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin,PDAT_M1Parameter.Remote[0].Sensor0.Unit);
          labelYDispMax00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind,0),PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax,PDAT_M1Parameter.Remote[0].Sensor0.Unit);
          labelYDispMin00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind,0),PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin,PDAT_M1Parameter.Remote[0].Sensor0.Unit);
        break;
        case 1:   // remote00の測定器2(sensor1)情報を表示
          labelPermitMax00.Text = String.Format("許容上限  "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind,0),PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax,PDAT_M1Parameter.Remote[0].Sensor1.Unit);
          labelPermitMin00.Text = String.Format("許容下限　 "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind,0),PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin,PDAT_M1Parameter.Remote[0].Sensor1.Unit);
          labelYDispMax00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind,0),PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax,PDAT_M1Parameter.Remote[0].Sensor1.Unit);
          labelYDispMin00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind,0),PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin,PDAT_M1Parameter.Remote[0].Sensor1.Unit);
        break;
        case 2:   // remote00の測定器3(sensor2)情報を表示
          labelPermitMax00.Text = String.Format("許容上限  "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind,0),PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax,PDAT_M1Parameter.Remote[0].Sensor2.Unit);
          labelPermitMin00.Text = String.Format("許容下限　 "+PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind,0),PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin,PDAT_M1Parameter.Remote[0].Sensor2.Unit);
          labelYDispMax00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind,0),PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax,PDAT_M1Parameter.Remote[0].Sensor2.Unit);
          labelYDispMin00.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind,0),PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin,PDAT_M1Parameter.Remote[0].Sensor2.Unit);
        break;
      }

      bufUnitR = "";
      bufSensorPlace = "";
      labelNodeSite00.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[0].RemoteSite);
      labelProductName00.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[0].ProductName);

      // Drawing uses a Graphics from CreateGraphics, which the control does not keep, so the limit
      // lines stay only until the panel next repaints. Each Graphics is disposed after its sensor
      // is drawn.
      bufG = panelGraphBoxNode00Sensor0.CreateGraphics();
      if (PDAT_M1Parameter.Remote[0].Sensor0.Active) {
        bufUnitR = PDAT_M1Parameter.Remote[0].Sensor0.Unit;
        bufSensorPlace = PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation;
        panelGraphBoxNode00Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
        Draw_LimitGraphBoxNode00Sensor(bufG,0);
      }
      else  {
        // An inactive sensor gets a White swatch and a blank unit and place here, where
        // Replace_Remote00MainPortion uses LightGray for the same case.
        bufUnitR = "";
        bufSensorPlace = "";
        panelGraphBoxNode00Sensor0.BackColor = Color.FromName("White");
      }
      labelUnitR00S0.Text = bufUnitR;
      labelGraphBoxNode00Unit0.Text = bufUnitR;
      labelGraphBoxNode00Place0.Text =bufSensorPlace;
      bufG.Dispose();

      bufG = panelGraphBoxNode00Sensor1.CreateGraphics();
      if (PDAT_M1Parameter.Remote[0].Sensor1.Active) {
        bufUnitR = PDAT_M1Parameter.Remote[0].Sensor1.Unit;
        bufSensorPlace = PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation;
        panelGraphBoxNode00Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
        Draw_LimitGraphBoxNode00Sensor(bufG,1);
      }
      else  {
        bufUnitR = "";
        bufSensorPlace = "";
        panelGraphBoxNode00Sensor1.BackColor = Color.FromName("White");
      }
      labelUnitR00S1.Text = bufUnitR;
      labelGraphBoxNode00Unit1.Text = bufUnitR;
      labelGraphBoxNode00Place1.Text = bufSensorPlace;
      bufG.Dispose();

      bufG = panelGraphBoxNode00Sensor2.CreateGraphics();
      if (PDAT_M1Parameter.Remote[0].Sensor2.Active) {
        bufUnitR = PDAT_M1Parameter.Remote[0].Sensor2.Unit;
        bufSensorPlace = PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation;
        panelGraphBoxNode00Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind);
        Draw_LimitGraphBoxNode00Sensor(bufG,2);
      }
      else  {
        bufUnitR = "";
        bufSensorPlace = "";
        panelGraphBoxNode00Sensor2.BackColor = Color.FromName("White");
      }
      labelUnitR00S2.Text = bufUnitR;
      labelGraphBoxNode00Unit2.Text = bufUnitR;
      labelGraphBoxNode00Place2.Text = bufSensorPlace;
      bufG.Dispose();

      // The main graph box gets its limit lines last, after all three sensor swatches.
      bufG = GraphBoxNode00.CreateGraphics();
      Draw_LimitLineMainRemote00(bufG);
      bufG.Dispose();
    }

  }
}
