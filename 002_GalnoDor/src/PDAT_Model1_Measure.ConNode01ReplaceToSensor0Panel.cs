/*
 * Commits the in-place editors for remote node 1 into PDAT_M1Parameter.Remote[1] and redraws that
 * node's panels from the stored values. panelConNode01_Click runs the sensor commits first and the
 * node-level commit last; Replace_Remote01Sensor0 and Replace_Remote01MainPortion read their text
 * boxes, keep the old value when the text is empty or does not parse, dispose the editors and
 * refresh the labels. These commits set the shared ParamChanged flag, which later decides whether
 * the display span is recomputed and whether a double-click offers to save. A double-click closes
 * the panels and redraws through ReDisp_panelRemote01. Hovering the sensor 0 panel completes
 * pending drops flagged by ProductButtonDropped and the other drop flags, targeting node 1 and
 * sensor 0.
 */
#region ------------引用名前空間------------
using System;
using System.Drawing;
using System.Windows.Forms;

//------ ディレクトリ[Common] 内のファイル ------
using PDAT_Common_Model1;       // 共通

//------ ディレクトリ[RFEM2400] 内のファイル ------
using LPR2430ERAV2;             // LNP2445ERA専用 [プロジェクト LPR2430ERAV2]
using GalnoDor;     // 測位データテーブル処理 [プロジェクト GalnoDor]
#endregion

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Applies the node-level editors (site, lot number, product name, method, sampling minute
        /// and second) to Remote[1], then refreshes the sampling, display-span and sensor-summary
        /// labels. Each editor block runs only when its control field is non-null, so editors that
        /// were never created are skipped. It reads the Sensor0 to Sensor2 state, which is why
        /// panelConNode01_Click calls it after the sensor commits.
        /// </summary>
        private void Replace_Remote01MainPortion()
        {
            // Shared out variable for both sampling TryParse calls; each parse overwrites it, so
            // the seconds value never carries over from the minutes parse.
            ulong replaceSampling;                                      // 測定分設定

            // [子機端末情報]-[試験現場]
            if (textBoxConNode01RemoteSite != null)
            {
                // An empty site box leaves RemoteSite and both site labels unchanged, and
                // ParamChanged is not set.
                if (textBoxConNode01RemoteSite.Text != "")
                {
                    // The stored value is written first because both label formats below read it
                    // back from Remote[1] rather than from the text box.
                    PDAT_M1Parameter.Remote[1].RemoteSite = textBoxConNode01RemoteSite.Text;
                    labelNodeSite01.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[1].RemoteSite);
                    labelConNode01RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[1].RemoteSite);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                // The editor is disposed whether or not a value was taken, so clearing the box is
                // how an edit is abandoned.
                textBoxConNode01RemoteSite.Dispose();
            }

            // [子機端末情報]-[案件番号]
            if (textBoxConNode01LotNumber != null)
            {
                // Same rule as the site: empty text keeps the previous LotNumber and does not mark
                // the parameters as changed.
                if (textBoxConNode01LotNumber.Text != "")
                {
                    PDAT_M1Parameter.Remote[1].LotNumber = textBoxConNode01LotNumber.Text;
                    labelNodeLotNumber01.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[1].LotNumber);
                    labelConNode01LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[1].LotNumber);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode01LotNumber.Dispose();
            }


            // [子機端末情報]-[線番号]
            if (textBoxConNode01ProductName != null)
            {
                // An empty product name keeps the previous value.
                if (textBoxConNode01ProductName.Text != "")
                {
                    PDAT_M1Parameter.Remote[1].ProductName = textBoxConNode01ProductName.Text;
                    // Both product-name labels use the same format string,
                    // FormatlabelConNodeProductName.
                    labelConNode01ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[1].ProductName);
                    labelProductName01.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[1].ProductName);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode01ProductName.Dispose();
            }

            // [子機端末情報]-[計測方法]
            if (comboBoxConNode01Method != null)
            {
                // The method combo box is not read here; the label is rebuilt from the Method
                // already stored in Remote[1], so any new choice must be written to Remote[1]
                // before this point.
                labelConNode01Method.Text = string
                    .Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[1].Method));
                comboBoxConNode01Method.Dispose();
            }

            // [子機端末情報]-[測定周期]
            if (textBoxConNode01SamplingMinute != null)
            {
                // Text that does not parse as an unsigned integer (empty, negative, non-numeric or
                // too large for ulong) leaves Sampling unchanged; ParamChanged is set only on a
                // successful parse.
                if (ulong.TryParse(textBoxConNode01SamplingMinute.Text, out replaceSampling) == true)
                {
                    // Replace_Minute receives the current Sampling and the new minutes and returns
                    // the merged value; the seconds step below works on this result, so the minute
                    // edit has to come first.
                    PDAT_M1Parameter.Remote[1].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[1].Sampling, replaceSampling);
                    PDAT_M1Parameter.ParamChanged = true;
                }

                // The minute text box and its companion combo box are disposed together; the combo
                // box has its own null check because it may not exist.
                textBoxConNode01SamplingMinute.Dispose();
                if (comboBoxBoxConNode01SamplingMinute != null)
                    comboBoxBoxConNode01SamplingMinute.Dispose();
            }
             
            // Seconds are merged into the Sampling value that already carries any new minutes.
            // After this block the combined value is raised to Minimun_Sampling if it is below it,
            // then converted by Convert_SamplingTime, whose element 1 is passed before element 0
            // to the sampling label format.
            if (textBoxConNode01SamplingSecond != null)
            {
                if (ulong.TryParse(textBoxConNode01SamplingSecond.Text, out replaceSampling) == true)
                {
                    PDAT_M1Parameter.Remote[1].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[1].Sampling, replaceSampling);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode01SamplingSecond.Dispose();
                if (comboBoxBoxConNode01SamplingSecond != null)
                    comboBoxBoxConNode01SamplingSecond.Dispose();
            }

            // 最小定義データ
            if (PDAT_M1Parameter.Remote[1].Sampling < PDAT_M1Constant.Minimun_Sampling)
                PDAT_M1Parameter.Remote[1].Sampling = PDAT_M1Constant.Minimun_Sampling;

            // 測定分設定
            int[] replaceSamplingArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);

            // [子機端末情報]-[子機分設定]
            if (labelConNode01Sampling != null)
                labelConNode01Sampling.Text = string.Format(FormatlabelConNodeSampling, replaceSamplingArray[1], replaceSamplingArray[0]);

            // The display-span label is recomputed only while ParamChanged is true; because the
            // flag is shared, a sensor edit or any earlier change also triggers it, even when
            // Sampling itself did not change.
            if (PDAT_M1Parameter.ParamChanged)
                if (labelXDispMax01 != null)
                {
                    // The span is measured from the default DateTime, so its ticks give whole
                    // elapsed days. For example, Sampling 60000 gives 2048 * 60000 / 1000 =
                    // 122880 s, and the label shows 1 day, 10 h, 8 min.
                    DateTime limitDate;
                    // new DateTime() is zero ticks (year 1, January 1), so the seconds added to it
                    // equal the span exactly.
                    limitDate = new DateTime();
                    limitDate = limitDate.AddSeconds((2048 * PDAT_M1Parameter.Remote[1].Sampling) / 1000);
                    // Days comes from a TimeSpan over the ticks rather than limitDate.Day, so
                    // spans longer than a month still count every day; Hour and Minute are the
                    // remainder within the last day.
                    labelXDispMax01.Text = string
                        .Format(FormatNodelabelXDispMax, new TimeSpan(limitDate.Ticks).Days, limitDate.Hour, limitDate.Minute);
                }

            // Summary text, enable states, colors, units and locations are refreshed only for an
            // active node; for an inactive node these controls keep what they showed before.
            if (PDAT_M1Parameter.Remote[1].Active)
            {
                // Each name is the kind name for an active sensor, or the shared not-active text
                // otherwise.
                string sensorName0, sensorName1, sensorName2;
                sensorName0 = PDAT_M1Parameter.Remote[1].Sensor0.Active ?
                                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                sensorName1 = PDAT_M1Parameter.Remote[1].Sensor1.Active ?
                                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                sensorName2 = PDAT_M1Parameter.Remote[1].Sensor2.Active ?
                                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                labelGraphBoxNode01Sensor.Text = string
                    .Format(FormatlabelGraphBoxNodeSensor, sensorName0, sensorName1, sensorName2);

                // Inactive sensor panels and graph boxes are disabled so they take no mouse input.
                panelGraphBoxNode01Sensor0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
                panelGraphBoxNode01Sensor1.Enabled = PDAT_M1Parameter.Remote[1].Sensor1.Active;
                panelGraphBoxNode01Sensor2.Enabled = PDAT_M1Parameter.Remote[1].Sensor2.Active;

                // Active panels take the color that EnumColor_SensorKind maps to the sensor kind;
                // inactive ones are LightGray here, while ReDisp_panelRemote01 later paints
                // inactive panels White.
                panelGraphBoxNode01Sensor0.BackColor = PDAT_M1Parameter.Remote[1].Sensor0.Active
                                                        ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind)
                                                        : Color.FromName("LightGray");
                panelGraphBoxNode01Sensor1.BackColor = PDAT_M1Parameter.Remote[1].Sensor1.Active
                                                        ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind)
                                                        : Color.FromName("LightGray");
                panelGraphBoxNode01Sensor2.BackColor = PDAT_M1Parameter.Remote[1].Sensor2.Active
                                                        ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind)
                                                        : Color.FromName("LightGray");

                GraphBoxNode01Sensor0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
                GraphBoxNode01Sensor1.Enabled = PDAT_M1Parameter.Remote[1].Sensor1.Active;
                GraphBoxNode01Sensor2.Enabled = PDAT_M1Parameter.Remote[1].Sensor2.Active;

                // Unit and location labels are blanked for inactive sensors instead of showing
                // their stored values.
                labelGraphBoxNode01Unit0.Text = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_M1Parameter.Remote[1].Sensor0.Unit : "";
                labelGraphBoxNode01Unit1.Text = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_M1Parameter.Remote[1].Sensor1.Unit : "";
                labelGraphBoxNode01Unit2.Text = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_M1Parameter.Remote[1].Sensor2.Unit : "";

                labelGraphBoxNode01Place0.Text = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_M1Parameter.Remote[1].Sensor0.SensorLocation : "";
                labelGraphBoxNode01Place1.Text = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation : "";
                labelGraphBoxNode01Place2.Text = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_M1Parameter.Remote[1].Sensor2.SensorLocation : "";
            }
        }

        // [子機端末情報]-[子機情報](クリック中央)
        private void panelConNode01_Click(object sender, EventArgs e)
        {
            // Sensor commits run before the node-level commit because they set ParamChanged and
            // may change SensorLocation, and Replace_Remote01MainPortion reads both when deciding
            // on the span recompute and when filling the sensor labels.
            Replace_Remote01Sensor0();      // [センサ1]情報書き換え
            Replace_Remote01Sensor1();      // [センサ2]情報書き換え
            Replace_Remote01Sensor2();      // [センサ3]情報書き換え
            Replace_Remote01MainPortion();  // [子機端末情報]情報書き換え
        }

        /// <summary>
        /// Redraws node 1's overview from Remote[1]: the limit and display-range labels for the
        /// sensor chosen by DispSensor (0, 1 or 2), the site and product labels, the three sensor
        /// panels and the main graph. A DispSensor outside 0 to 2 matches no case, so the four
        /// limit labels keep their previous text while everything else is still redrawn.
        /// </summary>
        private void ReDisp_panelRemote01(int DispSensor)
        {                                   // 子機情報
            string unit,                    // 単位
                   place;                   // 取付場所
            Graphics graphCreat;
            double min, max, up, down;

            // The three cases differ only in which sensor they read.
            switch (DispSensor)
            {
                case 0:
                    // The local named min holds PermittedMax and feeds the upper-limit label; max
                    // holds PermittedMin and feeds the lower-limit label.
                    min = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax;
                    max = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin;
                    up = PDAT_M1Parameter.Remote[1].Sensor0.DisplayMax;
                    down = PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;
                    // EnumFormat_SensorKind supplies a kind-specific format that is appended to
                    // the fixed prefix; the value and the unit are passed as its two arguments.
                    labelPermitMax01.Text = string.Format("許容上限  " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                        min, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
                    labelPermitMin01.Text = string.Format("許容下限　 " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                        max, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
                    // The display-range labels use the same kind format without a prefix.
                    labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                        up, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
                    labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                        down, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
                    break;

                case 1:
                    min = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax;
                    max = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin;
                    up = PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax;
                    down = PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;
                    labelPermitMax01.Text = string.Format("許容上限  " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                        min, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
                    labelPermitMin01.Text = string.Format("許容下限　 " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                        max, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
                    labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                        up, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
                    labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                        down, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
                    break;

                case 2:
                    min = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax;
                    max = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin;
                    up = PDAT_M1Parameter.Remote[1].Sensor2.DisplayMax;
                    down = PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;
                    labelPermitMax01.Text = string.Format("許容上限  " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                        min, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
                    labelPermitMin01.Text = string.Format("許容下限　 " +
                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                        max, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
                    labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                        up, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
                    labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                        down, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
                    break;
            }

            // unit and place are also reset in each inactive branch, so each sensor's labels
            // depend only on its own Active flag.
            unit = "";
            place = "";

            labelNodeSite01.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[1].RemoteSite);
            labelProductName01.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[1].ProductName);

            // [グラフ]
            graphCreat = panelGraphBoxNode01Sensor0.CreateGraphics();
            // For an active sensor the panel takes the kind color and
            // Draw_LimitGraphBoxNode01Sensor draws its limits with the sensor index; drawing done
            // through CreateGraphics is not kept, so a later repaint of the panel clears it.
            if (PDAT_M1Parameter.Remote[1].Sensor0.Active)
            {
                unit = PDAT_M1Parameter.Remote[1].Sensor0.Unit;
                place = PDAT_M1Parameter.Remote[1].Sensor0.SensorLocation;
                panelGraphBoxNode01Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind);
                Draw_LimitGraphBoxNode01Sensor(graphCreat, 0);
            }
            else
            {
                unit = "";
                place = "";
                // Inactive sensors get a White panel and no limit drawing.
                panelGraphBoxNode01Sensor0.BackColor = Color.FromName("White");
            }

            // The same unit goes to labelUnitR01S0 outside the graph box and to the graph box's
            // own unit label.
            labelUnitR01S0.Text = unit;
            labelGraphBoxNode01Unit0.Text = unit;
            labelGraphBoxNode01Place0.Text = place;
            // Each Graphics object is disposed before the next panel's is created.
            graphCreat.Dispose();

            graphCreat = panelGraphBoxNode01Sensor1.CreateGraphics();
            if (PDAT_M1Parameter.Remote[1].Sensor1.Active)
            {
                unit = PDAT_M1Parameter.Remote[1].Sensor1.Unit;
                place = PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation;
                panelGraphBoxNode01Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
                Draw_LimitGraphBoxNode01Sensor(graphCreat, 1);
            }
            else
            {
                unit = "";
                place = "";
                panelGraphBoxNode01Sensor1.BackColor = Color.FromName("White");
            }

            labelUnitR01S1.Text = unit;
            labelGraphBoxNode01Unit1.Text = unit;
            labelGraphBoxNode01Place1.Text = place;
            graphCreat.Dispose();

            graphCreat = panelGraphBoxNode01Sensor2.CreateGraphics();
            if (PDAT_M1Parameter.Remote[1].Sensor2.Active)
            {
                unit = PDAT_M1Parameter.Remote[1].Sensor2.Unit;
                place = PDAT_M1Parameter.Remote[1].Sensor2.SensorLocation;
                panelGraphBoxNode01Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind);
                Draw_LimitGraphBoxNode01Sensor(graphCreat, 2);
            }
            else
            {
                unit = "";
                place = "";
                panelGraphBoxNode01Sensor2.BackColor = Color.FromName("White");
            }

            labelUnitR01S2.Text = unit;
            labelGraphBoxNode01Unit2.Text = unit;
            labelGraphBoxNode01Place2.Text = place;
            graphCreat.Dispose();

            // The main graph box gets its limit lines last, after all three sensor panels.
            graphCreat = GraphBoxNode01.CreateGraphics();
            Draw_LimitLineMainRemote01(graphCreat);
            graphCreat.Dispose();
        }

        // [子機情報]
        private void panelConNode01_DoubleClick(object sender, EventArgs e)
        {
            // Only a pending change enables the sensor buttons and offers to save; with no change
            // the panels are closed and redrawn without a prompt.
            if (PDAT_M1Parameter.ParamChanged == true)
            {                                                           // パラメーターが変更された場合
                // Each sensor button is enabled exactly when its sensor is active.
                buttonR01S0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
                buttonR01S1.Enabled = PDAT_M1Parameter.Remote[1].Sensor1.Active;
                buttonR01S2.Enabled = PDAT_M1Parameter.Remote[1].Sensor2.Active;

                // Yes writes the remote data through Remote_File(false); No keeps the edits in
                // memory only. ParamChanged is not cleared in this handler.
                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    PDAT_M1FileSystem.Remote_File(false);
            }

            // The product-selection panel and the node connection panel are disposed before the
            // redraw.
            Dispose_panelProductSelect();               // [測定情報User用]-[測定情報×20]    
            Dispose_panelConNode01();

            // The redraw shows the sensor currently selected in Remote[1].DispSensor.
            ReDisp_panelRemote01(PDAT_M1Parameter.Remote[1].DispSensor);
        }

        #region センサー1
        /// <summary>
        /// Commits the sensor 0 editors of node 1. Each text-box block parses into a temporary,
        /// writes to Sensor0 only on success (text fields only when non-empty), sets ParamChanged
        /// even when nothing was taken, disposes the box and nulls its field so a repeated call
        /// skips it. Most label refreshes sit outside their editor block and so run from the stored
        /// value whether or not an editor existed.
        /// </summary>
        private void Replace_Remote01Sensor0()
        {
            double replaceDbl;  // [[センサ1]情報書き換え]用

            // The kind combo box is disposed without being read; the label shows the Kind already
            // stored in Sensor0.
            if (conboBoxlabelConNode01Sensor0Kind != null)
                conboBoxlabelConNode01Sensor0Kind.Dispose();

            if (labelConNode01Sensor0Kind != null)
            {
                labelConNode01Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind);
                labelConNode01Sensor0Kind.Visible = true;
            }
           
            // An empty box keeps the old SensorInfo, yet ParamChanged is still set because the
            // editor existed.
            if (textBoxConNode01Sensor0Info != null)
            {
                if (textBoxConNode01Sensor0Info.Text != "")
                    PDAT_M1Parameter.Remote[1].Sensor0.SensorInfo = textBoxConNode01Sensor0Info.Text;
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor0.SensorInfo);
                labelConNode01Sensor0Info.Visible = true;
                textBoxConNode01Sensor0Info.Dispose();
                // Nulling the field after Dispose makes the null checks on later calls skip the
                // disposed box.
                textBoxConNode01Sensor0Info = null;
            }

            if (textBoxConNode01Sensor0Location != null)
            {
                if (textBoxConNode01Sensor0Location.Text != "")
                    PDAT_M1Parameter.Remote[1].Sensor0.SensorLocation = textBoxConNode01Sensor0Location.Text;
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode01Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor0.SensorLocation);
                labelConNode01Sensor0Location.Visible = true;
                textBoxConNode01Sensor0Location.Dispose();
                textBoxConNode01Sensor0Location = null;
            }

            // Refreshes the info label from the stored value also when no info editor was open;
            // when one was, this repeats the text set above.
            if (labelConNode01Sensor0Info != null)
                    labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor0.SensorInfo);         

            // Display and permitted limits take whatever double.TryParse accepts in the current
            // culture; no order between max and min is checked here.
            if (textBoxConNode01Sensor0DisplayMax != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0DisplayMax.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.DisplayMax = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0DisplayMax.Dispose();
                textBoxConNode01Sensor0DisplayMax = null;
                // The matching label is made visible without a null check, so it must exist
                // whenever this text box does.
                labelConNode01Sensor0DisplayMax.Visible = true;
            }

            // Limit labels pass the value and the sensor unit to the kind-specific format from
            // EnumFormat_SensorKind.
            if (labelConNode01Sensor0DisplayMax != null)
                    labelConNode01Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.DisplayMax,
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.Unit);

            if (textBoxConNode01Sensor0DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0DisplayMin.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0DisplayMin.Dispose();
                textBoxConNode01Sensor0DisplayMin = null;
                labelConNode01Sensor0DisplayMin.Visible = true;
            }

            if (labelConNode01Sensor0DisplayMin != null)
                    labelConNode01Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin,
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.Unit);

            if (textBoxConNode01Sensor0PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0PermittedMax.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0PermittedMax.Dispose();
                textBoxConNode01Sensor0PermittedMax = null;
                labelConNode01Sensor0PermittedMax.Visible = true;
            }

            if (labelConNode01Sensor0PermittedMax != null)
                labelConNode01Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax,
                                                                PDAT_M1Parameter.Remote[1].Sensor0.Unit);

            if (textBoxConNode01Sensor0PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0PermittedMin.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0PermittedMin.Dispose();
                textBoxConNode01Sensor0PermittedMin = null;
                labelConNode01Sensor0PermittedMin.Visible = true;
            }

            if (labelConNode01Sensor0PermittedMin != null)
                labelConNode01Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin,
                                                                PDAT_M1Parameter.Remote[1].Sensor0.Unit);

            // The unit combo box is also disposed without being read; the label shows the stored
            // Unit.
            if (comboBoxConNode01Sensor0Unit != null)
            {
                comboBoxConNode01Sensor0Unit.Dispose();
                labelConNode01Sensor0Unit.Visible = true;
            }

                if (labelConNode01Sensor0Unit != null)
                    labelConNode01Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor0.Unit);

            // Percent, VoltageMax and VoltageMin parse as float; the temporary starts at 0 but is
            // stored only after a successful parse.
            if (textBoxConNode01Sensor0Percent != null)
            {
                float replaceFl = 0;

                if (float.TryParse(textBoxConNode01Sensor0Percent.Text, out replaceFl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.Percent = replaceFl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0Percent.Dispose();
                textBoxConNode01Sensor0Percent = null;
            }

            if (labelConNode01Sensor0Percent != null)
                labelConNode01Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor0.Percent);

            // センサーパラメーター
            if (textBoxConNode01Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0ADCA.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.ADCA = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0ADCA.Dispose();
                textBoxConNode01Sensor0ADCA = null;
            }

            // ADCA is shown with eight decimal places and ADCB with six; for example an ADCA of
            // 0.5 shows as 0.50000000.
            if (labelConNode01Sensor0ADCA != null)
                labelConNode01Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                                        PDAT_M1Parameter.Remote[1].Sensor0.ADCA);

            if (textBoxConNode01Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0ADCB.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.ADCB = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0ADCB.Dispose();
                textBoxConNode01Sensor0ADCB = null;
            }

            if (labelConNode01Sensor0ADCB != null)
                labelConNode01Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}",
                                                        PDAT_M1Parameter.Remote[1].Sensor0.ADCB);

            if (textBoxConNode01Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0CoefA.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.CoefA = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0CoefA.Dispose();
                textBoxConNode01Sensor0CoefA = null;
            }

            if (labelConNode01Sensor0CoefA != null)
                labelConNode01Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.CoefA);

            if (textBoxConNode01Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode01Sensor0CoefB.Text, out replaceDbl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.CoefB = replaceDbl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0CoefB.Dispose();
                textBoxConNode01Sensor0CoefB = null;
            }

            if (labelConNode01Sensor0CoefB != null)
                labelConNode01Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.CoefB);

            // The last-calibrated date has no editor here; the label only reformats the stored
            // Year, Month and Day.
            if (labelConNode01Sensor0LastCalibrated != null)
                labelConNode01Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Year,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Month,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Day);

            if (textBoxConNode01Sensor0VoltageMax != null)
            {
                float replaceFl = 0;

                if (float.TryParse(textBoxConNode01Sensor0VoltageMax.Text, out replaceFl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax = replaceFl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0VoltageMax.Dispose();
                textBoxConNode01Sensor0VoltageMax = null;
            }

            // Voltages show one decimal place followed by V; for example 3.27 shows as 3.3.
            if (labelConNode01Sensor0VoltageMax != null)
                labelConNode01Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V",
                                                        PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax);

            if (textBoxConNode01Sensor0VoltageMin != null)
            {
                float replaceFl = 0;

                if (float.TryParse(textBoxConNode01Sensor0VoltageMin.Text, out replaceFl) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin = replaceFl;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0VoltageMin.Dispose();
                textBoxConNode01Sensor0VoltageMin = null;
            }

            if (labelConNode01Sensor0VoltageMin != null)
                labelConNode01Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V",
                                                        PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin);

            // For AveragePoint, AverageCount and ADCPermit the label update sits inside the editor
            // block, so these labels change only when their text box existed; a failed parse
            // rewrites the label with the old value.
            if (textBoxConNode01Sensor0AveragePoint != null)
            {
                int replaceInt = 0;
                if (int.TryParse(textBoxConNode01Sensor0AveragePoint.Text, out replaceInt) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint = replaceInt;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0AveragePoint.Dispose();
                textBoxConNode01Sensor0AveragePoint = null;

                labelConNode01Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint);
            }

            // The check box is read directly on every call while it exists; this neither sets
            // ParamChanged nor disposes the check box.
            if (checkBoxConNode01Sensor0HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation = checkBoxConNode01Sensor0HighElelimation.Checked;
            }

            if (textBoxConNode01Sensor0AverageCount != null)
            {
                int replaceInt = 0;
                if (int.TryParse(textBoxConNode01Sensor0AverageCount.Text, out replaceInt) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.AverageCount = replaceInt;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode01Sensor0AverageCount.Dispose();
                textBoxConNode01Sensor0AverageCount = null;
                labelConNode01Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.AverageCount);
            }

            if (textBoxConNode01Sensor0ADCPermit != null)
            {
                int replaceInt = 0;
                if (int.TryParse(textBoxConNode01Sensor0ADCPermit.Text, out replaceInt) == true)
                    PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit = replaceInt;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor0ADCPermit.Dispose();
                textBoxConNode01Sensor0ADCPermit = null;

                labelConNode01Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
                                                        PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit);
            }

        }

        // [センサ1]
        private void Creat_panelConNode01Sensor0()
        {
            // Any earlier sensor 0 panel is disposed before a new one replaces it in the field.
            if (panelConNode01Sensor0 != null)
                panelConNode01Sensor0.Dispose();

            // [sensor0]
            panelConNode01Sensor0 = new Panel();
            // The panel is a child of panelConNode01, so its Location is relative to that panel.
            panelConNode01.Controls.Add(panelConNode01Sensor0);
            // Position and size are design values scaled by the window magnification; with
            // MagnifXMainWindow 1.5 the left edge is (int)(146 * 1.5) = 219 and the width
            // (int)(162 * 1.5) = 243, the cast dropping any fraction.
            panelConNode01Sensor0.Location = new Point((int)(146 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode01Sensor0.Size = new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode01Sensor0.BorderStyle = BorderStyle.FixedSingle;

            // Double-click runs the same handler as the node panel, click commits only sensor 0,
            // and hover completes pending drops.
            panelConNode01Sensor0.DoubleClick += new EventHandler(panelConNode01_DoubleClick);
            panelConNode01Sensor0.Click += new EventHandler(panelConNode01Sensor0_Click);
            panelConNode01Sensor0.MouseHover += new EventHandler(panelConNode01Sensor0_MouseHover);
        }

        /// <summary>
        /// Acts as the drop target for node 1, sensor 0: a drop elsewhere only sets a flag, and
        /// hovering this panel performs the pending assignment. Each flag is checked on its own and
        /// cleared after its assignment, so one hover can complete several pending drops and a
        /// later hover does not repeat them.
        /// </summary>
        private void panelConNode01Sensor0_MouseHover(object sender, EventArgs e)
        {
            // [測定情報User用]-[測定情報×20]
            if (ProductButtonDropped == true)
            {                                                           // [測定情報User用]ドロップ
                // Product conditions are assigned to remote 1.
                PDAT_M1Parameter.DestinationRemote = 1;                 // [canvasLimitParameter]を中継先に伝播

                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);

                ProductButtonDropped = false;
            }

            // [子機端末情報]-[子機情報](マウスホバー)
            if (NodeButtonDropped == true)
            {                                                           // [子機情報]ドロップ
                // Destinations are set on the shared parameters before the call, because
                // Assign_RemoteNode takes no target argument.
                PDAT_M1Parameter.DestinationRemote = 1;                 // [canvasLimitParameter]を中継先に伝播

                Assign_RemoteNode();

                NodeButtonDropped = false;
                // After a node drop both node-selection panels are closed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            // [現場番号]-[現場番号情報]
            if (LotNumberButtonDropped == true)
            {                                                           // [現場番号情報]ドロップ
                // The lot drop uses DestinationLot, a separate target from DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 1;                    // [canvasLimitParameter]を中継先に伝播

                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);

                LotNumberButtonDropped = false;
            }

            // 子機センサー設定を列選択する
            if (SensorButtonDropped == true)
            {
                // A sensor drop needs both the node and the sensor index; this panel always
                // targets sensor 0.
                PDAT_M1Parameter.DestinationRemote = 1;                 // [child]を中継先に伝播
                PDAT_M1Parameter.DestinationSensor = 0;                 // [sensor]を中継先に伝播
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A single click commits only the sensor 0 editors; node-level fields and the other
        /// sensors are not committed by this handler.
        /// </summary>
        private void panelConNode01Sensor0_Click(object sender, EventArgs e)
        {
            Replace_Remote01Sensor0();      // [[センサ1]情報書き換え
        }
        #endregion
    }
}
