/*
 * Builds and drives the panel that shows and edits the first sensor of remote node 1 inside
 * panelConNode01, reading and writing PDAT_M1Parameter.Remote[1].Sensor1. Each value is shown in a
 * label, and clicking a label swaps in a TextBox or ComboBox at the same spot. An edit is
 * committed either by that editor's own mouse handlers or by Replace_Remote01Sensor1, which runs
 * when the panel is clicked and folds every open editor back into the parameters. Picking a new
 * sensor kind reloads the whole Sensor1 record for that kind and rewrites the labels, and most
 * edits set PDAT_M1Parameter.ParamChanged. A drag of a product, node, lot or sensor button that
 * ends over the panel is finished on hover with target index 1.
 */
using System.Timers;
using System.Media;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Commits every open editor and refreshes the labels. Each field follows one pattern: if
        /// its editor exists, the parsed text is copied into Remote[1].Sensor1 only when parsing
        /// succeeds (or, for text fields, when it is not empty). ParamChanged is then set, the
        /// editor is disposed, its field is nulled and the label is shown again. After that, if the
        /// label exists, it is rewritten from the stored value. A field whose editor is closed is
        /// only redisplayed. Example: DisplayMax is 100 and its box holds "abc"; TryParse fails,
        /// 100 stays, yet ParamChanged is still set and the box closes.
        /// </summary>
        private void Replace_Remote01Sensor1()
        {
            //  Sensor1 Kind
            if (conboBoxlabelConNode01Sensor1Kind != null)
            {
                // The kind combo is closed without reading it. Kind is changed only through its
                // SelectionChangeCommitted handler, so here the hidden kind label is simply shown
                // again.
                conboBoxlabelConNode01Sensor1Kind.Dispose();
                labelConNode01Sensor1Kind.Visible = true;
            }
            if (labelConNode01Sensor1Kind != null)
            {
                // The name is rebuilt from the stored Kind, so it reflects whatever the combo
                // handler last committed.
                labelConNode01Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            }

            //  Sensor1 Info
            if (textBoxConNode01Sensor1Info != null)
            {
                // Empty text keeps the previous SensorInfo; only non-empty text replaces it.
                // ParamChanged is set either way.
                if (textBoxConNode01Sensor1Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo = textBoxConNode01Sensor1Info.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);
                labelConNode01Sensor1Info.Visible = true;
                // Nulling the field after Dispose lets later checks here, and in the Info mouse
                // handlers, tell that no Info editor is open.
                textBoxConNode01Sensor1Info.Dispose();
                textBoxConNode01Sensor1Info = null;
            }

            //  Sensor1 Location
            if (textBoxConNode01Sensor1Location != null)
            {
                // Same rule as Info: an empty box leaves SensorLocation as it was.
                if (textBoxConNode01Sensor1Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation = textBoxConNode01Sensor1Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode01Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation);
                labelConNode01Sensor1Location.Visible = true;
                textBoxConNode01Sensor1Location.Dispose();
                textBoxConNode01Sensor1Location = null;
            }

            //  Sensor1 Info
            if (labelConNode01Sensor1Info != null)
            {
                // This runs even when no editor was open, so whenever the label exists it ends up
                // matching the current SensorInfo.
                labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);
            }

            //  Sensor1 DisplayMax
            if (textBoxConNode01Sensor1DisplayMax != null)
            {
                // The initial 0 never reaches the parameter, because the assignment below runs
                // only when TryParse returns true. double.TryParse uses the current culture: "1,5"
                // gives 1.5 under a comma-decimal culture, but 15 under one where the comma groups
                // thousands.
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1DisplayMax.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1DisplayMax.Dispose();
                textBoxConNode01Sensor1DisplayMax = null;
                labelConNode01Sensor1DisplayMax.Visible = true;
            }
            if (labelConNode01Sensor1DisplayMax != null)
            {
                // The format string is chosen by the sensor kind with second argument 0. The value
                // is passed as argument 0 and Unit as argument 1. DisplayMin and both Permitted
                // limits use the same kind-based format.
                labelConNode01Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            }

            //  Sensor1 DisplayMin
            if (textBoxConNode01Sensor1DisplayMin != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1DisplayMin.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1DisplayMin.Dispose();
                textBoxConNode01Sensor1DisplayMin = null;
                labelConNode01Sensor1DisplayMin.Visible = true;
            }
            if (labelConNode01Sensor1DisplayMin != null)
            {
                labelConNode01Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            }

            //  Sensor1 PermittedMax
            if (textBoxConNode01Sensor1PermittedMax != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1PermittedMax.Text, out DNumber))
                {
                    // Max and Min limits are parsed and stored independently; no comparison
                    // between them is made here.
                    PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1PermittedMax.Dispose();
                textBoxConNode01Sensor1PermittedMax = null;
                labelConNode01Sensor1PermittedMax.Visible = true;
            }
            if (labelConNode01Sensor1PermittedMax != null)
            {
                labelConNode01Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            }

            //  Sensor1 PermittedMin
            if (textBoxConNode01Sensor1PermittedMin != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1PermittedMin.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1PermittedMin.Dispose();
                textBoxConNode01Sensor1PermittedMin = null;
                labelConNode01Sensor1PermittedMin.Visible = true;
            }
            if (labelConNode01Sensor1PermittedMin != null)
            {
                labelConNode01Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            }

            //  Sensor1 Unit
            if (comboBoxConNode01Sensor1Unit != null)
            {
                // The unit combo is disposed here without reading its selection; Unit is only
                // redisplayed from the stored value.
                comboBoxConNode01Sensor1Unit.Dispose();
                labelConNode01Sensor1Unit.Visible = true;
            }
            if (labelConNode01Sensor1Unit != null)
            {
                labelConNode01Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            }

            //  Sensor1 Percent
            if (textBoxConNode01Sensor1Percent != null)
            {
                // Percent is a float field, parsed with float.TryParse. Unlike the DisplayMax
                // block, its label's visibility is not changed in this branch; the label is only
                // rewritten below.
                float Fnumber = 0;  //  ダミー
                if (float.TryParse(textBoxConNode01Sensor1Percent.Text, out Fnumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.Percent = Fnumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1Percent.Dispose();
                textBoxConNode01Sensor1Percent = null;
            }
            if (labelConNode01Sensor1Percent != null)
            {
                labelConNode01Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor1.Percent);
            }

            //  Sensor1 ADCA
            if (textBoxConNode01Sensor1ADCA != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1ADCA.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.ADCA = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1ADCA.Dispose();
                textBoxConNode01Sensor1ADCA = null;
            }
            if (labelConNode01Sensor1ADCA != null)
            {
                // ADCA and ADCB have fixed formats with 8 and 6 decimals. For example, ADCA 0.5
                // shows as 0.50000000, and ADCB 0.5 as 0.500000.
                labelConNode01Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCA);
            }

            //  Sensor1 ADCB
            if (textBoxConNode01Sensor1ADCB != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1ADCB.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.ADCB = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1ADCB.Dispose();
                textBoxConNode01Sensor1ADCB = null;
            }
            if (labelConNode01Sensor1ADCB != null)
            {
                labelConNode01Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCB);
            }

            //  Sensor1 CoefA
            if (textBoxConNode01Sensor1CoefA != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1CoefA.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.CoefA = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1CoefA.Dispose();
                textBoxConNode01Sensor1CoefA = null;
            }
            if (labelConNode01Sensor1CoefA != null)
            {
                // CoefA and CoefB take their layouts from form-level format strings rather than
                // the kind-based ones used for the limits.
                labelConNode01Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor1.CoefA);
            }

            //  Sensor1 CoefB
            if (textBoxConNode01Sensor1CoefB != null)
            {
                double DNumber = 0; //  ダミー    
                if (double.TryParse(textBoxConNode01Sensor1CoefB.Text, out DNumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.CoefB = DNumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1CoefB.Dispose();
                textBoxConNode01Sensor1CoefB = null;
            }
            if (labelConNode01Sensor1CoefB != null)
            {
                labelConNode01Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor1.CoefB);
            }

            //  Sensor1 LastCalibrated
            if (labelConNode01Sensor1LastCalibrated != null)
            {
                // LastCalibrated has no editor here. The label passes Year, Month and Day as
                // format arguments 0, 1 and 2.
                labelConNode01Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                  PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Year,
                                                  PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Month,
                                                  PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Day);
            }

            //  Sensor1 VoltageMax
            if (textBoxConNode01Sensor1VoltageMax != null)
            {
                // VoltageMax and VoltageMin are floats; their labels below round to one decimal,
                // so 12.34 shows as 12.3 V.
                float Fnumber = 0;  //  ダミー
                if (float.TryParse(textBoxConNode01Sensor1VoltageMax.Text, out Fnumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax = Fnumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1VoltageMax.Dispose();
                textBoxConNode01Sensor1VoltageMax = null;
            }
            if (labelConNode01Sensor1VoltageMax != null)
            {
                labelConNode01Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax);
            }

            //  Sensor1 VoltageMin
            if (textBoxConNode01Sensor1VoltageMin != null)
            {
                float Fnumber = 0;  //  ダミー
                if (float.TryParse(textBoxConNode01Sensor1VoltageMin.Text, out Fnumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin = Fnumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1VoltageMin.Dispose();
                textBoxConNode01Sensor1VoltageMin = null;
            }
            if (labelConNode01Sensor1VoltageMin != null)
            {
                labelConNode01Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin);
            }

            //  Sensor1 AveragePoint
            if (textBoxConNode01Sensor1AveragePoint != null)
            {
                // AveragePoint, AverageCount and ADCPermit are integers, so "10.5" or an empty box
                // fails int.TryParse and keeps the old value. Their labels are rewritten only
                // inside these branches, that is, only when an editor was open, and their
                // visibility is left unchanged.
                int Inumber = 0;
                if (int.TryParse(textBoxConNode01Sensor1AveragePoint.Text, out Inumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint = Inumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1AveragePoint.Dispose();
                textBoxConNode01Sensor1AveragePoint = null;
                labelConNode01Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint);
            }

            //  Sensor1 HighElelimation
            if (checkBoxConNode01Sensor1HighElelimation != null)
            {
                // The check state is copied on every call while the checkbox exists. This branch
                // neither sets ParamChanged nor disposes the checkbox, which stays as the editor.
                PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation = checkBoxConNode01Sensor1HighElelimation.Checked;
            }

            //  Sensor1 AverageCount
            if (textBoxConNode01Sensor1AverageCount != null)
            {
                int Inumber = 0;
                if (int.TryParse(textBoxConNode01Sensor1AverageCount.Text, out Inumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.AverageCount = Inumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1AverageCount.Dispose();
                textBoxConNode01Sensor1AverageCount = null;
                labelConNode01Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor1.AverageCount);
            }

            //  Sensor1 ADCPermit
            if (textBoxConNode01Sensor1ADCPermit != null)
            {
                int Inumber = 0;
                if (int.TryParse(textBoxConNode01Sensor1ADCPermit.Text, out Inumber))
                {
                    PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit = Inumber;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode01Sensor1ADCPermit.Dispose();
                textBoxConNode01Sensor1ADCPermit = null;
                labelConNode01Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit);
            }
        }

        /// <summary>
        /// Recreates the sensor panel inside panelConNode01; any earlier instance is disposed
        /// first, so repeated calls do not stack panels. Offsets and sizes are design values scaled
        /// by the window magnification and truncated by the int cast. For example, width 162 at
        /// MagnifXMainWindow 1.25 becomes 202.
        /// </summary>
        private void Creat_panelConNode01Sensor1()
        {
            if (panelConNode01Sensor1 != null)
            {
                panelConNode01Sensor1.Dispose();
            }
            panelConNode01Sensor1 = new System.Windows.Forms.Panel();
            // The panel has to exist in the parent before the other Creat_ methods here run, since
            // they add their controls to panelConNode01Sensor1.
            panelConNode01.Controls.Add(panelConNode01Sensor1);
            panelConNode01Sensor1.Location = new System.Drawing.Point((int)(  308 * MagnifXMainWindow),
                             (int)(0 * MagnifYMainWindow));
            panelConNode01Sensor1.Size = new System.Drawing.Size((int)(  162 * MagnifXMainWindow),
                             (int)(  318 * MagnifYMainWindow));
            panelConNode01Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Double-click goes to the parent node panel's handler. A single click commits open
            // edits, and hover finishes pending drags.
            panelConNode01Sensor1.DoubleClick += new System.EventHandler(this.panelConNode01_DoubleClick);
            panelConNode01Sensor1.Click += new System.EventHandler(this.panelConNode01Sensor1_Click);
            panelConNode01Sensor1.MouseHover += new System.EventHandler(this.panelConNode01Sensor1_MouseHover);
        }
        /// <summary>
        /// Finishes drag-and-drop. A drag sets one of the *ButtonDropped flags, and the next hover
        /// over this panel performs the assignment with destination 1. Each flag is tested on its
        /// own, so if several are set, all of them are handled in this order. Clearing each flag
        /// after use stops later hovers from assigning again.
        /// </summary>
        private void panelConNode01Sensor1_MouseHover(object sender, System.EventArgs e)
        {
            //  ドラッグ&ドロップによるマウスアップの処理
            //  棚卸商品情報
            if (ProductButtonDropped == true)
            {
                // DestinationRemote is set first and then passed to Assign_ProductCondition.
                PDAT_M1Parameter.DestinationRemote = 1;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;    //  ボタンは元々アップ状態
            }
            //  Node 機器
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 1;
                // Assign_RemoteNode takes no argument, so DestinationRemote is set just before the
                // call to hold 1 when it runs.
                Assign_RemoteNode();
                NodeButtonDropped = false;    //  ボタンは元々アップ状態
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            //  ロット情報
            if (LotNumberButtonDropped == true)
            {
                // A lot goes to DestinationLot, not DestinationRemote, so the remote target is
                // left untouched.
                PDAT_M1Parameter.DestinationLot = 1;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;    //  ボタンは元々アップ状態
            }
            //  センサー用   
            if (SensorButtonDropped == true)
            {
                // Both the remote and the sensor slot are set to 1 before Assign_RemoteSensor
                // runs.
                PDAT_M1Parameter.DestinationRemote = 1;
                PDAT_M1Parameter.DestinationSensor = 1;
                Assign_RemoteSensor();
                SensorButtonDropped = false;    //  ボタンは元々アップ状態
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }
        /// <summary>
        /// Clicking the panel background commits every open editor and redraws the values.
        /// </summary>
        private void panelConNode01Sensor1_Click(object sender, System.EventArgs e)
        {
            //  データ表示部の消去と再表示
            Replace_Remote01Sensor1();
        }

        /// <summary>
        /// Recreates the Active checkbox. Checked is seeded from Remote[1].Sensor1.Active, and the
        /// Click handler keeps the two in step afterwards.
        /// </summary>
        private void Creat_checkBoxNode01Sensor1Active()
        {
            if (checkBoxNode01Sensor1Active != null)
            {
                checkBoxNode01Sensor1Active.Dispose();
            }
            checkBoxNode01Sensor1Active = new System.Windows.Forms.CheckBox();
            panelConNode01Sensor1.Controls.Add(checkBoxNode01Sensor1Active);
            checkBoxNode01Sensor1Active.Location = new System.Drawing.Point((int)(  4 * MagnifXMainWindow),
                             (int)(2 * MagnifYMainWindow));
            checkBoxNode01Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode01Sensor1Active.AutoSize = true;
            checkBoxNode01Sensor1Active.Text = NameConNodeSensor1Active;
            checkBoxNode01Sensor1Active.Checked = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            checkBoxNode01Sensor1Active.Click += new System.EventHandler(this.checkBoxNode01Sensor1Active_Click);
        }
        private void checkBoxNode01Sensor1Active_Click(object sender, System.EventArgs e)
        {
            // When Click fires, the CheckBox has already toggled, so Checked is the new state.
            if(checkBoxNode01Sensor1Active.Checked == true)
            {
                // This runs before Active is stored below, so it still sees the previous value in
                // Remote[1].Sensor1.Active.
                Init_panelConNode01Sensor1();
            }
            else
            {
                Dispose_panelCondNode01Sensor1();
            }
            PDAT_M1Parameter.Remote[1].Sensor1.Active = checkBoxNode01Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Recreates the kind label, colored and named by the stored Kind; clicking it opens the
        /// kind combo in its place.
        /// </summary>
        private void Creat_labelConNode01Sensor1Kind()
        {
            if (labelConNode01Sensor1Kind != null)
            {
                labelConNode01Sensor1Kind.Dispose();
            }
            labelConNode01Sensor1Kind = new System.Windows.Forms.Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1Kind);
            labelConNode01Sensor1Kind.Location = new System.Drawing.Point((int)(  80 * MagnifXMainWindow),
                             (int)(3 * MagnifYMainWindow));
            labelConNode01Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode01Sensor1Kind.AutoSize = true;
            labelConNode01Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            labelConNode01Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            labelConNode01Sensor1Kind.Click += new System.EventHandler(this.labelConNode01Sensor1Kind_Click);
            labelConNode01Sensor1Kind.Visible = true;
        }
        private void labelConNode01Sensor1Kind_Click(object sender, System.EventArgs e)
        {
            // The label is hidden first because the combo is created at the same scaled position
            // (80, 3).
            labelConNode01Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode01Sensor1Kind();
        }
        /// <summary>
        /// Builds the kind picker over the hidden label. The item list is cleared and refilled with
        /// sixteen fixed names. Text is set to the current kind's name so the box shows it before
        /// any choice. Only SelectionChangeCommitted is handled, so Kind changes only when the user
        /// picks an item, not when Text is set in code.
        /// </summary>
        private void Creat_conboBoxlabelConNode01Sensor1Kind()
        {
            if (conboBoxlabelConNode01Sensor1Kind != null)
            {
                conboBoxlabelConNode01Sensor1Kind.Dispose();
            }
            conboBoxlabelConNode01Sensor1Kind = new System.Windows.Forms.ComboBox();
            panelConNode01Sensor1.Controls.Add(conboBoxlabelConNode01Sensor1Kind);
            conboBoxlabelConNode01Sensor1Kind.Location = new System.Drawing.Point((int)(  80 * MagnifXMainWindow),
                             (int)(3 * MagnifYMainWindow));
                conboBoxlabelConNode01Sensor1Kind.Size = new System.Drawing.Size((int)(  80 * MagnifXMainWindow),
                                 (int)( 20 * MagnifYMainWindow));
                conboBoxlabelConNode01Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode01Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode01Sensor1Kind_SelectionChangeCommitted);

            conboBoxlabelConNode01Sensor1Kind.Items.Clear();
            conboBoxlabelConNode01Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            // Each item's text is what the commit handler passes to
            // PDAT_C1Constant.EnumType_SensorType, so these strings and that method's names have
            // to stay in step.
            conboBoxlabelConNode01Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode01Sensor1Kind.Items.Add("未設定");
            // BringToFront keeps the combo above the other controls in the sensor panel.
            conboBoxlabelConNode01Sensor1Kind.BringToFront();
        }
        /// <summary>
        /// Replaces the whole Sensor1 record with the one PDAT_C1Parameter.EnumData_SensorKind
        /// returns for the current Kind, then rewrites the value labels from it. Kind must
        /// therefore be set before the call, as the commit handler does. Every label touched here
        /// is used without a null check, so all of them must already exist. Open editors are not
        /// closed, and the AveragePoint, AverageCount and ADCPermit labels are not rewritten.
        /// </summary>
        private void NeedToBeModifiedRemote01Sensor1()
        {
            // Kind is read before the assignment. The record is replaced as a whole, so any Info,
            // Location, limits or coefficients entered earlier give way to the returned values.
            PDAT_M1Parameter.Remote[1].Sensor1 =
            PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);

            //  センサー１の情報
            labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);

            //  センサー１の設置場所
            labelConNode01Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation);

            //  センサー１の表示値上限
            labelConNode01Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                             PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);

            //  センサー１の表示値下限
            labelConNode01Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                             PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);

            //  センサー１の設定値上限
            labelConNode01Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                             PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);

            //  センサー１の設定値下限
            labelConNode01Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                             PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                             PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);

            //  センサー１の単位
            labelConNode01Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor1.Unit);

            //  センサー１の64001送信比率
            labelConNode01Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.Percent);

            //  センサー１のADCAcoef
            labelConNode01Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                                         PDAT_M1Parameter.Remote[1].Sensor1.ADCA);

            //  センサー１のADCBcoef
            labelConNode01Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}",
                                                         PDAT_M1Parameter.Remote[1].Sensor1.ADCB);

            //  センサー１のAcoef
            labelConNode01Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                         PDAT_M1Parameter.Remote[1].Sensor1.CoefA);

            //  センサー１のBcoef
            labelConNode01Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                                         PDAT_M1Parameter.Remote[1].Sensor1.CoefB);

            //  センサー１の最終校正時間
            labelConNode01Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Year,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Month,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Day);

            //  センサー１の電圧高限界値
            labelConNode01Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax);

            //  センサー１の電圧低限界値
            labelConNode01Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin);
        }

        /// <summary>
        /// Resolves the picked name to a SensorKind_Type and then takes one of three paths. If it
        /// differs from AssignedSensor.Sensor1, a warning asks for confirmation, and the kind
        /// changes only on Yes. If it equals AssignedSensor.Sensor1 but not the current Kind, the
        /// kind changes without asking. If it equals both, the user is only asked whether to reload
        /// the record for the unchanged kind. Example: assigned is pressure, current is humidity,
        /// user picks pressure; the second path sets Kind to pressure and reloads.
        /// </summary>
        private void conboBoxlabelConNode01Sensor1Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            //  センサー１の種類変更
            string selectedKindName = conboBoxlabelConNode01Sensor1Kind.Items[conboBoxlabelConNode01Sensor1Kind.SelectedIndex].ToString();
            // Setting Text to the picked name keeps the box showing the choice until it is
            // disposed below.
            conboBoxlabelConNode01Sensor1Kind.Text = selectedKindName;
            PDAT_C1Constant.SensorKind_Type SensorType = PDAT_C1Constant.EnumType_SensorType(selectedKindName);

            if (SensorType != PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor1)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, selectedKindName), CaptionConNodelabelConNodeSensorKind,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Kind is written before NeedToBeModifiedRemote01Sensor1, because that method
                    // loads the record for whatever Kind holds.
                    PDAT_M1Parameter.Remote[1].Sensor1.Kind = SensorType;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote01Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;   //  パラメータポート0に変更転送を促す
                }
            }
            else if (PDAT_M1Parameter.Remote[1].Sensor1.Kind != SensorType)
            {
                // Here the pick matches the assigned sensor type, so the kind is changed without a
                // confirmation dialog.
                PDAT_M1Parameter.Remote[1].Sensor1.Kind = SensorType;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.OK);
                NeedToBeModifiedRemote01Sensor1();
                PDAT_M1Parameter.ParamChanged = true;   //  パラメータポート0に変更転送を促す
            }
            else
            {
                // Nothing differs from the current setup, so the only choice is whether to reload
                // the default record for the same kind.
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    NeedToBeModifiedRemote01Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;   //  パラメータポート0に変更転送を促す
                }
            }

            //  センサ種類
            labelConNode01Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            // The label is refreshed from Kind, not from the picked name, so after a No it still
            // shows the old kind and color.
            labelConNode01Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            // The combo is disposed after every commit, whichever path was taken, and the label is
            // shown again.
            conboBoxlabelConNode01Sensor1Kind.Dispose();
            labelConNode01Sensor1Kind.Visible = true;

            // ParamChanged is set on every path, including when the user answered No above.
            PDAT_M1Parameter.ParamChanged = true;   //  パラメータポート0に変更転送を促す
        }

        /// <summary>
        /// Recreates the Info label at the scaled spot (2, 23); clicking it opens a TextBox there.
        /// </summary>
        private void Creat_labelConNode01Sensor1Info()
        {
            if (labelConNode01Sensor1Info != null)
            {
                labelConNode01Sensor1Info.Dispose();
            }
            labelConNode01Sensor1Info = new System.Windows.Forms.Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1Info);
            labelConNode01Sensor1Info.Location = new System.Drawing.Point((int)(  2 * MagnifXMainWindow),
                             (int)(23 * MagnifYMainWindow));
            labelConNode01Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor1Info.AutoSize = true;
            labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                                                         PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);
            labelConNode01Sensor1Info.Click += new System.EventHandler(this.labelConNode01Sensor1Info_Click);
        }
        private void labelConNode01Sensor1Info_Click(object sender, System.EventArgs e)
        {
            // The TextBox is created before the label is hidden; both sit at the same position.
            Creat_textBoxConNode01Sensor1Info();
            labelConNode01Sensor1Info.Visible = false;
        }

        /// <summary>
        /// Opens the Info editor seeded with the stored SensorInfo and gives it focus so typing
        /// goes straight in. Typed text reaches SensorInfo only on a left double-click or when
        /// Replace_Remote01Sensor1 runs. A right click or right double-click closes the editor
        /// without saving.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1Info()
        {
            if (textBoxConNode01Sensor1Info != null)
            {
                textBoxConNode01Sensor1Info.Dispose();
            }
            textBoxConNode01Sensor1Info = new System.Windows.Forms.TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1Info);
            textBoxConNode01Sensor1Info.Location = new System.Drawing.Point((int)(  2 * MagnifXMainWindow),
                             (int)(23 * MagnifYMainWindow));
            textBoxConNode01Sensor1Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow),
                             (int)(20 * MagnifYMainWindow));
            textBoxConNode01Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode01Sensor1Info.Text = PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo;
            // BringToFront keeps the box above the label it replaces.
            textBoxConNode01Sensor1Info.BringToFront();
            textBoxConNode01Sensor1Info.Focus();
            textBoxConNode01Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor1Info_MouseClick);
            textBoxConNode01Sensor1Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor1Info_MouseDoubleClick);
        }
        private void textBoxConNode01Sensor1Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A single left click marks parameters as changed but does not copy the text. A right
            // click discards the typed text and shows the stored SensorInfo again.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);
                        labelConNode01Sensor1Info.Visible = true;
                        textBoxConNode01Sensor1Info.Dispose();
                        // The field is nulled so that Replace_Remote01Sensor1 sees no open Info
                        // editor and does not save the discarded text.
                        textBoxConNode01Sensor1Info = null;
                        break;
                    }
            }
        }
        private void textBoxConNode01Sensor1Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left double-click saves non-empty text, while an empty box keeps the stored
            // SensorInfo. A right double-click closes without saving. For any other button the
            // switch does nothing, so the label below is still rewritten and shown while the
            // TextBox stays open.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (textBoxConNode01Sensor1Info.Text != "")
                        {
                            PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo = textBoxConNode01Sensor1Info.Text;
                        }
                        textBoxConNode01Sensor1Info.Dispose();
                        textBoxConNode01Sensor1Info = null;
                        PDAT_M1Parameter.ParamChanged = true;   //  パラメータポート0に変更転送を促す
                        break;
                    }
                case MouseButtons.Right:
                    {
                        textBoxConNode01Sensor1Info.Dispose();
                        textBoxConNode01Sensor1Info = null;
                        break;
                    }
            }
            //  センサ状態情報のラベルをその場所に描画
            labelConNode01Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor1.SensorInfo);
            // The label is redrawn from the stored SensorInfo, so it shows the saved text on a
            // save and the old text on a cancel.
            labelConNode01Sensor1Info.Visible = true;
        }
    }
}
