/*
 * Shows and edits the settings of remote node 4 on the measuring form, and reads and writes the
 * shared record PDAT_M1Parameter.Remote[4] directly. ReDisp_panelRemote04 redraws the limit
 * labels, the unit and place labels and the graph panels of sensors 0 to 2 from that record.
 * Double-clicking the node panel closes it, offers to save when ParamChanged is set, and then
 * calls ReDisp_panelRemote04. For sensor 0, the Creat_ methods build a panel, an enable checkbox,
 * a kind label and a kind combo box. A click on that panel runs Replace_Remote04Sensor0, which
 * writes any open edit boxes back into the record, disposes them and refreshes the labels.
 * Hovering over the panel completes a pending drag-and-drop assignment.
 * Creat_panelConNode04Sensor0 must run before the other creators, because they add their controls
 * to panelConNode04Sensor0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        //表示・非表示の切換え
        private void ReDisp_panelRemote04(int DispSensor)
        {
            //各パネルを切替えたときに実施
            switch (DispSensor)
            {
                // Each case fills the same four limit labels from the chosen sensor. The format
                // string comes from EnumFormat_SensorKind(kind, 0) and receives the value as
                // argument 0 and the unit as argument 1. Any DispSensor other than 0, 1 or 2
                // matches no case, so the labels keep their previous text.
                case 0:
                    labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
                    labelPermitMin04.Text = string.Format("許容下限" +"\u3000"+ " " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
                    labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
                    labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
                    break;
                case 1:
                    labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
                    labelPermitMin04.Text = string.Format("許容下限" + "\u3000" + " " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
                    labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
                    labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
                    labelPermitMin04.Text = string.Format("許容下限" + "\u3000" + " " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
                    labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
                    labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
                    break;
            }

            // Unit and Place are shared by all three sensor blocks below. Each block sets both of
            // them in both branches, so no value carries over from one sensor to the next.
            string Unit = "";
            string Place = "";

            // The node site and product name are refreshed every time, whichever sensor DispSensor
            // picks.
            labelNodeSite04.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[4].RemoteSite);
            labelProductName04.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[4].ProductName);

            // One Graphics variable is reused. Each sensor block takes a fresh Graphics from its
            // own panel and disposes it at the end of that block, before the next CreateGraphics
            // call.
            Graphics MyGraphics;
            //----------------------センサ１----------------------
            MyGraphics = panelGraphBoxNode04Sensor0.CreateGraphics();
            // An active sensor gets its unit, its location, a background colour by sensor kind and
            // its limit drawing. An inactive sensor gets empty labels, a white background and no
            // limit drawing.
            if (PDAT_M1Parameter.Remote[4].Sensor0.Active)
            {
                Unit = PDAT_M1Parameter.Remote[4].Sensor0.Unit;
                Place = PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation;
                //グラフパネルにもデータを持たせる
                panelGraphBoxNode04Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
                // The second argument is the sensor index (0 here, 1 and 2 in the blocks below).
                // It tells the drawing method which sensor's limits to draw on this panel.
                Draw_LimitGraphBoxNode04Sensor(MyGraphics, 0);
            }
            else
            {
                Unit = "";
                Place = "";
                panelGraphBoxNode04Sensor0.BackColor = Color.FromName("White");
            }
            // The same Unit text goes to two labels, and Place goes to the graph box place label.
            // For an inactive sensor, all three become empty.
            labelUnitR04S0.Text = Unit;
            labelGraphBoxNode04Unit0.Text = Unit;
            labelGraphBoxNode04Place0.Text = Place;
            MyGraphics.Dispose();

            //----------------------センサ２----------------------
            MyGraphics = panelGraphBoxNode04Sensor1.CreateGraphics();
            // Same steps as sensor 0, applied to Sensor1 and its own panel and labels.
            if (PDAT_M1Parameter.Remote[4].Sensor1.Active)
            {
                Unit = PDAT_M1Parameter.Remote[4].Sensor1.Unit;
                Place = PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation;
                //グラフパネルにもデータを持たせる
                panelGraphBoxNode04Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
                Draw_LimitGraphBoxNode04Sensor(MyGraphics, 1);
            }
            else
            {
                Unit = "";
                Place = "";
                panelGraphBoxNode04Sensor1.BackColor = Color.FromName("White");
            }
            labelUnitR04S1.Text = Unit;
            labelGraphBoxNode04Unit1.Text = Unit;
            labelGraphBoxNode04Place1.Text = Place;
            MyGraphics.Dispose();

            //----------------------センサ３----------------------
            MyGraphics = panelGraphBoxNode04Sensor2.CreateGraphics();
            // Same steps as sensor 0, applied to Sensor2 and its own panel and labels.
            if (PDAT_M1Parameter.Remote[4].Sensor2.Active)
            {
                Unit = PDAT_M1Parameter.Remote[4].Sensor2.Unit;
                Place = PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation;
                //グラフパネルにもデータを持たせる
                panelGraphBoxNode04Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
                Draw_LimitGraphBoxNode04Sensor(MyGraphics, 2);
            }
            else
            {
                Unit = "";
                Place = "";
                panelGraphBoxNode04Sensor2.BackColor = Color.FromName("White");
            }
            labelUnitR04S2.Text = Unit;
            labelGraphBoxNode04Unit2.Text = Unit;
            labelGraphBoxNode04Place2.Text = Place;
            MyGraphics.Dispose();

            // After the three small sensor panels are done, the main graph box of node 4 gets its
            // limit lines on a separate Graphics.
            MyGraphics = GraphBoxNode04.CreateGraphics();
            Draw_LimitLineMainRemote04(MyGraphics);
            MyGraphics.Dispose();
        }

        //子機点滅中に画面パネルダブルクリックしたらパネル終了と同じ
        private void panelConNode04_DoubleClick(object sender, EventArgs e)
        {
            // Asking to save and syncing the buttons happen only when some edit has set
            // ParamChanged. The closing steps after this block run in every case.
            if (PDAT_M1Parameter.ParamChanged)
            {
                // Each sensor button is enabled only while its sensor is active. A sensor switched
                // off through its checkbox therefore cannot be selected once the panel closes.
                buttonR04S0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
                buttonR04S1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
                buttonR04S2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;

                // Yes writes the remote settings to file. No skips the file write, but the edits
                // already stored in Remote[4] stay in memory.
                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    //ファイル保存
                    PDAT_M1FileSystem.Remote_File(false);
                }
            }
            // The product-select panel and the node panel are torn down first. The main display is
            // then redrawn for the sensor in the node's stored DispSensor.
            Dispose_panelProductSelect();
            Dispose_panelConNode04();
            ReDisp_panelRemote04(PDAT_M1Parameter.Remote[4].DispSensor);
        }

        //センサパネル１
        private void Replace_Remote04Sensor0()
        {
            // WD is reused as the scratch value for every double field below. A parsed value is
            // stored only when TryParse returns true, so bad text never overwrites a setting.
            double WD = 0;
            //種類
            if (conboBoxlabelConNode04Sensor0Kind != null)
            {
                // Closing the kind editor disposes the combo box and shows the kind label again
                // with the name of the stored Kind. Kind itself is not read from the combo box
                // here.
                conboBoxlabelConNode04Sensor0Kind.Dispose();
            }
            if (labelConNode04Sensor0Kind != null)
            {
                labelConNode04Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
                labelConNode04Sensor0Kind.Visible = true;
            }
            //備考
            if (textBoxConNode04Sensor0Info != null)
            {
                // Empty text keeps the previous SensorInfo. ParamChanged is still set, so clearing
                // the box and clicking the panel marks the node as changed without altering the
                // value.
                if (textBoxConNode04Sensor0Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo = textBoxConNode04Sensor0Info.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);
                labelConNode04Sensor0Info.Visible = true;
                // The edit box is disposed and its field set to null. The null check above is how
                // this method knows an edit is open, so a second click skips this block.
                textBoxConNode04Sensor0Info.Dispose();
                textBoxConNode04Sensor0Info = null;
            }
            //測定場所
            if (textBoxConNode04Sensor0Location != null)
            {
                // Same rule as the info box: empty text keeps the previous SensorLocation, but the
                // node is still marked as changed.
                if (textBoxConNode04Sensor0Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation = textBoxConNode04Sensor0Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode04Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation);
                labelConNode04Sensor0Location.Visible = true;
                textBoxConNode04Sensor0Location.Dispose();
                textBoxConNode04Sensor0Location = null;
            }
            //備考
            if (labelConNode04Sensor0Info != null)
            {
                // The info label is refreshed even when no edit box was open, so it always matches
                // the value in the record.
                labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);
            }
            //表示上限
            if (textBoxConNode04Sensor0DisplayMax != null)
            {
                // double.TryParse uses the current culture. For example, "12.5" stores 12.5, while
                // "abc" returns false and leaves DisplayMax unchanged. ParamChanged is set in both
                // cases.
                if (double.TryParse(textBoxConNode04Sensor0DisplayMax.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0DisplayMax.Dispose();
                textBoxConNode04Sensor0DisplayMax = null;
                // This line reads labelConNode04Sensor0DisplayMax without a null check, so the
                // label must exist whenever its edit box exists.
                labelConNode04Sensor0DisplayMax.Visible = true;
            }
            if (labelConNode04Sensor0DisplayMax != null)
            {
                // The label is refreshed from the stored value with the same kind-based format
                // that ReDisp_panelRemote04 uses, so both screens show the value the same way.
                labelConNode04Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            }
            //表示下限
            if (textBoxConNode04Sensor0DisplayMin != null)
            {
                // Same parse, keep-on-failure and dispose steps, applied to DisplayMin.
                if (double.TryParse(textBoxConNode04Sensor0DisplayMin.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0DisplayMin.Dispose();
                textBoxConNode04Sensor0DisplayMin = null;
                labelConNode04Sensor0DisplayMin.Visible = true;
            }
            if (labelConNode04Sensor0DisplayMin != null)
            {
                labelConNode04Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            }
            //許容上限
            if (textBoxConNode04Sensor0PermittedMax != null)
            {
                // Same steps for PermittedMax. ReDisp_panelRemote04 shows this value on
                // labelPermitMax04 once the panel closes.
                if (double.TryParse(textBoxConNode04Sensor0PermittedMax.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0PermittedMax.Dispose();
                textBoxConNode04Sensor0PermittedMax = null;
                labelConNode04Sensor0PermittedMax.Visible = true;
            }
            if (labelConNode04Sensor0PermittedMax != null)
            {
                labelConNode04Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            }
            //許容下限
            if (textBoxConNode04Sensor0PermittedMin != null)
            {
                // Same steps for PermittedMin. It appears on labelPermitMin04 after the redisplay.
                if (double.TryParse(textBoxConNode04Sensor0PermittedMin.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0PermittedMin.Dispose();
                textBoxConNode04Sensor0PermittedMin = null;
                labelConNode04Sensor0PermittedMin.Visible = true;
            }
            if (labelConNode04Sensor0PermittedMin != null)
            {
                labelConNode04Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            }
            //単位
            if (comboBoxConNode04Sensor0Unit != null)
            {
                // The unit combo box is only disposed here, and nothing is read from it. The label
                // then shows whatever Unit the record already holds.
                comboBoxConNode04Sensor0Unit.Dispose();
                labelConNode04Sensor0Unit.Visible = true;
            }
            if (labelConNode04Sensor0Unit != null)
            {
                labelConNode04Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            }
            //パーセント
            if (textBoxConNode04Sensor0Percent != null)
            {
                // Percent is a float, so float.TryParse is used. Text that fails to parse leaves
                // the stored Percent unchanged.
                float WF = 0;
                if (float.TryParse(textBoxConNode04Sensor0Percent.Text, out WF))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.Percent = WF;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0Percent.Dispose();
                textBoxConNode04Sensor0Percent = null;
            }
            if (labelConNode04Sensor0Percent != null)
            {
                labelConNode04Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor0.Percent);
            }
            //ADC A値
            if (textBoxConNode04Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode04Sensor0ADCA.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.ADCA = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0ADCA.Dispose();
                textBoxConNode04Sensor0ADCA = null;
            }
            if (labelConNode04Sensor0ADCA != null)
            {
                // ADCA is shown with eight decimals, so 0.0012 appears as "0.00120000". ADCB below
                // uses six decimals.
                labelConNode04Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor0.ADCA);
            }
            //ADC B値
            if (textBoxConNode04Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode04Sensor0ADCB.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.ADCB = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0ADCB.Dispose();
                textBoxConNode04Sensor0ADCB = null;
            }
            if (labelConNode04Sensor0ADCB != null)
            {
                labelConNode04Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor0.ADCB);
            }
            //補正係数Ａ
            if (textBoxConNode04Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode04Sensor0CoefA.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.CoefA = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0CoefA.Dispose();
                textBoxConNode04Sensor0CoefA = null;
            }
            if (labelConNode04Sensor0CoefA != null)
            {
                labelConNode04Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor0.CoefA);
            }
            //補正係数Ｂ
            if (textBoxConNode04Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode04Sensor0CoefB.Text, out WD))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.CoefB = WD;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0CoefB.Dispose();
                textBoxConNode04Sensor0CoefB = null;
            }
            if (labelConNode04Sensor0CoefB != null)
            {
                labelConNode04Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor0.CoefB);
            }
            //前回校正日
            if (labelConNode04Sensor0LastCalibrated != null)
            {
                // There is no edit box for this field; the label is only refreshed. Year, month
                // and day are passed as three separate arguments to the format string.
                labelConNode04Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Year,
                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Month,
                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Day);
            }
            //電圧高
            if (textBoxConNode04Sensor0VoltageMax != null)
            {
                // The voltages are floats. A parse failure keeps the old value, but ParamChanged
                // is still set.
                float WF = 0;
                if (float.TryParse(textBoxConNode04Sensor0VoltageMax.Text, out WF))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax = WF;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0VoltageMax.Dispose();
                textBoxConNode04Sensor0VoltageMax = null;
            }
            if (labelConNode04Sensor0VoltageMax != null)
            {
                // The "0.0" format shows one decimal, so 12 appears as "12.0 V" and 3.3 as "3.3
                // V".
                labelConNode04Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax);
            }
            //電圧低
            if (textBoxConNode04Sensor0VoltageMin != null)
            {
                float WF = 0;
                if (float.TryParse(textBoxConNode04Sensor0VoltageMin.Text, out WF))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin = WF;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0VoltageMin.Dispose();
                textBoxConNode04Sensor0VoltageMin = null;
            }
            if (labelConNode04Sensor0VoltageMin != null)
            {
                labelConNode04Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin);
            }
            //移動平均点数
            if (textBoxConNode04Sensor0AveragePoint != null)
            {
                // int.TryParse rejects text such as "2.5", which leaves AveragePoint unchanged.
                // This label is refreshed only inside this block, not on every click.
                int WI = 0;
                if (int.TryParse(textBoxConNode04Sensor0AveragePoint.Text, out WI))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint = WI;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0AveragePoint.Dispose();
                textBoxConNode04Sensor0AveragePoint = null;
                labelConNode04Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor0.AveragePoint);
            }
            //高重力除外チェック
            if (checkBoxConNode04Sensor0HighElelimation != null)
            {
                // The checkbox state is copied into the record whenever the checkbox exists.
                // Unlike the edit boxes, the checkbox is neither disposed nor nulled, and
                // ParamChanged is not set here.
                PDAT_M1Parameter.Remote[4].Sensor0.HighElelimation = checkBoxConNode04Sensor0HighElelimation.Checked;
            }
            //平均の回数
            if (textBoxConNode04Sensor0AverageCount != null)
            {
                // Same integer handling as AveragePoint, applied to AverageCount.
                int WI = 0;
                if (int.TryParse(textBoxConNode04Sensor0AverageCount.Text, out WI))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.AverageCount = WI;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0AverageCount.Dispose();
                textBoxConNode04Sensor0AverageCount = null;
                labelConNode04Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor0.AverageCount);
            }
            //ADC許容値
            if (textBoxConNode04Sensor0ADCPermit != null)
            {
                // Same integer handling, applied to ADCPermit.
                int WI = 0;
                if (int.TryParse(textBoxConNode04Sensor0ADCPermit.Text, out WI))
                {
                    PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit = WI;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor0ADCPermit.Dispose();
                textBoxConNode04Sensor0ADCPermit = null;
                labelConNode04Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor0.ADCPermit);
            }
        }

        //子機センサ設定_パネルCreat(サブ04－センサ０)
        private void Creat_panelConNode04Sensor0()
        {
            // Any earlier panel is disposed before a new one is built. The design coordinates are
            // multiplied by the window factors; at a factor of 1.5 the panel sits at x 219 with a
            // size of 243 by 477.
            if (panelConNode04Sensor0 != null)
            {
                panelConNode04Sensor0.Dispose();
            }
            panelConNode04Sensor0 = new Panel();
            this.panelConNode04.Controls.Add(this.panelConNode04Sensor0);
            panelConNode04Sensor0.Location = new System.Drawing.Point((int)(146f * MagnifXMainWindow), (int)(0f * MagnifYMainWindow));
            panelConNode04Sensor0.Size = new System.Drawing.Size((int)(162f * MagnifXMainWindow), (int)(318f * MagnifYMainWindow));
            panelConNode04Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // A double-click on the sensor panel runs the same close handler as the node panel. A
            // single click writes back open edits, and hovering completes drops.
            panelConNode04Sensor0.DoubleClick += new EventHandler(this.panelConNode04_DoubleClick);
            panelConNode04Sensor0.Click += new EventHandler(this.panelConNode04Sensor0_Click);
            panelConNode04Sensor0.MouseHover += new EventHandler(this.panelConNode04Sensor0_MouseHover);
        }
        private void panelConNode04Sensor0_MouseHover(object sender, EventArgs e)
        {
            // Each pending-drop flag is handled and then cleared, so a later hover does not repeat
            // the assignment. If several flags are set, they are handled in order: product, node,
            // lot, sensor.
            if (ProductButtonDropped)
            {
                // Every drop onto this panel sets destination index 4; the sensor index is
                // forced to 0 because this panel belongs to sensor 0.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 4;
                // Once the node is assigned, the node-select and node-content panels are disposed.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // A lot drop sets DestinationLot rather than DestinationRemote, and passes it on
                // to the lot assignment.
                PDAT_M1Parameter.DestinationLot = 4;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 4;
                PDAT_M1Parameter.DestinationSensor = 0;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                // Once the sensor is assigned, the sensor-select and sensor-content panels are
                // disposed.
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        //センサパネル１
        private void panelConNode04Sensor0_Click(object sender, EventArgs e)
        {
            // Clicking anywhere on the empty part of the sensor panel commits and closes every
            // open edit control of sensor 0.
            Replace_Remote04Sensor0();
        }

        //有効化チェックボックスCreat
        private void Creat_checkBoxNode04Sensor0Active()
        {
            if (checkBoxNode04Sensor0Active != null)
            {
                checkBoxNode04Sensor0Active.Dispose();
            }
            checkBoxNode04Sensor0Active = new CheckBox();
            panelConNode04Sensor0.Controls.Add(this.checkBoxNode04Sensor0Active);
            checkBoxNode04Sensor0Active.Location = new System.Drawing.Point((int)(4f * MagnifXMainWindow), (int)(2f * MagnifYMainWindow));
            checkBoxNode04Sensor0Active.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            checkBoxNode04Sensor0Active.AutoSize = true;
            checkBoxNode04Sensor0Active.Text = NameConNodeSensor0Active;
            // Checked is set from the stored Active flag before the handler is attached. Click is
            // raised only by user clicks, so setting Checked here does not run the handler.
            checkBoxNode04Sensor0Active.Checked = PDAT_M1Parameter.Remote[4].Sensor0.Active;

            checkBoxNode04Sensor0Active.Click += new EventHandler(this.checkBoxNode04Sensor0Active_Click);
        }

        //有効化チェックボックスClick
        private void checkBoxNode04Sensor0Active_Click(object sender, EventArgs e)
        {
            // When Click fires, a CheckBox has already toggled Checked. Checked therefore holds
            // the new state the user chose.
            if (checkBoxNode04Sensor0Active.Checked)
            {
                //サブ04_センサ１設定　パネル初期化
                Init_panelConNode04Sensor0();
            }
            else
            {
                Dispose_panelCondNode04Sensor0();
            }
            // Active is written after the panel is built or disposed. Init_panelConNode04Sensor0
            // and Dispose_panelCondNode04Sensor0 still see the previous Active value.
            PDAT_M1Parameter.Remote[4].Sensor0.Active = checkBoxNode04Sensor0Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        //ラベルCreat（サブ04センサ１名称）
        private void Creat_labelConNode04Sensor0Kind()
        {
            if (labelConNode04Sensor0Kind != null)
            {
                labelConNode04Sensor0Kind.Dispose();
            }
            labelConNode04Sensor0Kind = new Label();
            panelConNode04Sensor0.Controls.Add(this.labelConNode04Sensor0Kind);
            // The label sits where the kind combo box will later be placed, so clicking it swaps
            // one control for the other in the same spot.
            labelConNode04Sensor0Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode04Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode04Sensor0Kind.AutoSize = true;
            labelConNode04Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            labelConNode04Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            labelConNode04Sensor0Kind.Click += new EventHandler(this.labelConNode04Sensor0Kind_Click);
            labelConNode04Sensor0Kind.Visible = true;
        }

        //ラベルClick（サブ04センサ１名称）コンボボックスに切替え
        private void labelConNode04Sensor0Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden, not disposed. Replace_Remote04Sensor0 later makes it visible
            // again with the stored kind name.
            labelConNode04Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode04Sensor0Kind();
        }

        //コンボボックスCreat（サブ04センサ１名称）
        private void Creat_conboBoxlabelConNode04Sensor0Kind()
        {
            if (conboBoxlabelConNode04Sensor0Kind != null)
            {
                conboBoxlabelConNode04Sensor0Kind.Dispose();
            }
            conboBoxlabelConNode04Sensor0Kind = new ComboBox();
            panelConNode04Sensor0.Controls.Add(this.conboBoxlabelConNode04Sensor0Kind);
            conboBoxlabelConNode04Sensor0Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode04Sensor0Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode04Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);


            // SelectionChangeCommitted is raised only by a user's choice. Filling the items and
            // setting Text below therefore do not trigger the handler.
            conboBoxlabelConNode04Sensor0Kind.SelectionChangeCommitted += new EventHandler(this.conboBoxlabelConNode04Sensor0Kind_SelectionChangeCommitted);
            conboBoxlabelConNode04Sensor0Kind.Items.Clear();
            // Text shows the current kind name, but no SelectedIndex is set. The list opens with
            // no item selected.
            conboBoxlabelConNode04Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            // The items are added in a fixed order, so a selected index is the item's position in
            // this list, from 0 for the first to 15 for the last.
            conboBoxlabelConNode04Sensor0Kind.Items.Add("K型熱電対");            //0
            conboBoxlabelConNode04Sensor0Kind.Items.Add("圧力センサ");           //1
            conboBoxlabelConNode04Sensor0Kind.Items.Add("湿度センサ");           //2
            conboBoxlabelConNode04Sensor0Kind.Items.Add("流量センサ");           //3
            conboBoxlabelConNode04Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode04Sensor0Kind.Items.Add("加速度センサ");          //5*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("角度センサ");           //6* 
            conboBoxlabelConNode04Sensor0Kind.Items.Add("他のセンサ");           //7*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("温度制御機");           //8*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("圧力制御機");           //9*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("湿度制御機");           //10*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("流量制御機");           //11*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("酸素制御機");           //12*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("炭酸ガス制御機");        //13*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("他の制御機");           //14*
            conboBoxlabelConNode04Sensor0Kind.Items.Add("未設定");               //15*
            // BringToFront puts the combo box above other controls at its position on the panel,
            // and Focus lets the user choose right away.
            conboBoxlabelConNode04Sensor0Kind.BringToFront();
            conboBoxlabelConNode04Sensor0Kind.Focus();
        }
    }
}
