/*
 * Builds and tears down the controls of node 01's settings panel, and builds the header strip of
 * the ADC coefficient settings panel with its remote selector, value labels and buttons. Each
 * Creat_ method disposes any previous instance of its control, makes a new one and adds it to a
 * parent panel, at positions and sizes scaled by MagnifXMainWindow and MagnifYMainWindow. The
 * stored values come from PDAT_M1Parameter.Remote[SelectedADCRemote]. Edits are held in the three
 * working sets ADCCoefSetSensor0 to ADCCoefSetSensor2, each with a Validated flag. Double-clicking
 * the header copies validated sets into the selected remote after the user confirms, then closes
 * the coefficient panel. The header panel must exist before any of its child controls are created.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        #region Consolidate Node Panel Sensor0
        //==================================================
        // 中継機設定画面センサ０情報
        //--------------------------------------------------
        private void Init_panelConNode01Sensor0()
        {
            // Sensor 0's labels are built only while its Active checkbox is ticked, so an inactive
            // sensor leaves its panel empty. The checkbox must already exist when this runs, since
            // it is read without a null check.
            if (checkBoxNode01Sensor0Active.Checked == false) return;
            // The label and checkbox creators run in this fixed order, one per displayed field of
            // the sensor, ending with the checkbox.
            Creat_labelConNode01Sensor0Kind();
            Creat_labelConNode01Sensor0Info();
            Creat_labelConNode01Sensor0Location();
            Creat_labelConNode01Sensor0MaxMin();
            Creat_labelConNode01Sensor0MaxValue();
            Creat_labelConNode01Sensor0MinValue();
            Creat_labelConNode01Sensor0DisplayMax();
            Creat_labelConNode01Sensor0DisplayMin();
            Creat_labelConNode01Sensor0PermittedMax();
            Creat_labelConNode01Sensor0PermittedMin();
            Creat_labelConNode01Sensor0Unit();
            Creat_labelConNode01Sensor0Percent();
            Creat_labelConNode01Sensor0ADCA();
            Creat_labelConNode01Sensor0ADCB();
            Creat_labelConNode01Sensor0CoefA();
            Creat_labelConNode01Sensor0CoefB();
            Creat_labelConNode01Sensor0LastCalibrated();
            Creat_labelConNode01Sensor0VoltageMax();
            Creat_labelConNode01Sensor0VoltageMin();
            Creat_labelConNode01Sensor0AveragePoint();
            Creat_labelConNode01Sensor0AverageCount();
            Creat_labelConNode01Sensor0ADCPermit();
            Creat_checkBoxConNode01Sensor0HighElelimation();
        }
        #endregion

        #region Consolidate Node Panel Sensor1
        //==================================================
        // 中継機設定画面センサ１情報
        //--------------------------------------------------
        private void Init_panelConNode01Sensor1()
        {
            // Same rule as sensor 0: an unticked Active checkbox means none of sensor 1's labels
            // are created.
            if (checkBoxNode01Sensor1Active.Checked == false) return;
            Creat_labelConNode01Sensor1Kind();
            Creat_labelConNode01Sensor1Info();
            Creat_labelConNode01Sensor1Location();
            Creat_labelConNode01Sensor1MaxMin();
            Creat_labelConNode01Sensor1MaxValue();
            Creat_labelConNode01Sensor1MinValue();
            Creat_labelConNode01Sensor1DisplayMax();
            Creat_labelConNode01Sensor1DisplayMin();
            Creat_labelConNode01Sensor1PermittedMax();
            Creat_labelConNode01Sensor1PermittedMin();
            Creat_labelConNode01Sensor1Unit();
            Creat_labelConNode01Sensor1Percent();
            Creat_labelConNode01Sensor1ADCA();
            Creat_labelConNode01Sensor1ADCB();
            Creat_labelConNode01Sensor1CoefA();
            Creat_labelConNode01Sensor1CoefB();
            Creat_labelConNode01Sensor1LastCalibrated();
            Creat_labelConNode01Sensor1VoltageMax();
            Creat_labelConNode01Sensor1VoltageMin();
            Creat_labelConNode01Sensor1AveragePoint();
            Creat_labelConNode01Sensor1AverageCount();
            Creat_labelConNode01Sensor1ADCPermit();
            Creat_checkBoxConNode01Sensor1HighElelimation();
        }
        #endregion

        #region Consolidate Node Panel Sensor2
        //==================================================
        // 中継機設定画面センサ２情報
        //--------------------------------------------------
        private void Init_panelConNode01Sensor2()
        {
            // Same rule as sensor 0: an unticked Active checkbox means none of sensor 2's labels
            // are created.
            if (checkBoxNode01Sensor2Active.Checked == false) return;

            Creat_labelConNode01Sensor2Kind();
            Creat_labelConNode01Sensor2Info();
            Creat_labelConNode01Sensor2Location();
            Creat_labelConNode01Sensor2MaxMin();
            Creat_labelConNode01Sensor2MaxValue();
            Creat_labelConNode01Sensor2MinValue();
            Creat_labelConNode01Sensor2DisplayMax();
            Creat_labelConNode01Sensor2DisplayMin();
            Creat_labelConNode01Sensor2PermittedMax();
            Creat_labelConNode01Sensor2PermittedMin();
            Creat_labelConNode01Sensor2Unit();
            Creat_labelConNode01Sensor2Percent();
            Creat_labelConNode01Sensor2ADCA();
            Creat_labelConNode01Sensor2ADCB();
            Creat_labelConNode01Sensor2CoefA();
            Creat_labelConNode01Sensor2CoefB();
            Creat_labelConNode01Sensor2LastCalibrated();
            Creat_labelConNode01Sensor2VoltageMax();
            Creat_labelConNode01Sensor2VoltageMin();
            Creat_labelConNode01Sensor2AveragePoint();
            Creat_labelConNode01Sensor2AverageCount();
            Creat_labelConNode01Sensor2ADCPermit();
            Creat_checkBoxConNode01Sensor2HighElelimation();
        }
        #endregion

        #region Dispose Condense Node Panel Main
        //==================================================
        // 中継機設定表画面情報コントロール消去コマンド
        //--------------------------------------------------
        private void Dispose_panelConNode01Main()
        {
            // Each control is tested for null before Dispose, so this can run even when the main
            // part of the node panel was never built, or only partly built.
            if(labelConNode01NetworkAddress != null) labelConNode01NetworkAddress.Dispose();
            if(labelConNode01MacAddress != null) labelConNode01MacAddress.Dispose();
            if(labelConNode01RemoteName != null) labelConNode01RemoteName.Dispose();
            if(labelConNode01RemoteSite != null) labelConNode01RemoteSite.Dispose();

            // Lot number and remote site have both a label and a text box here, so both kinds are
            // released.
            if(labelConNode01LotNumber != null) labelConNode01LotNumber.Dispose();
            if (textBoxConNode01LotNumber != null) textBoxConNode01LotNumber.Dispose();
            if (textBoxConNode01RemoteSite != null) textBoxConNode01RemoteSite.Dispose();
            if(labelConNode01ProductName != null) labelConNode01ProductName.Dispose();
            
            if(labelConNode01Method != null) labelConNode01Method.Dispose();
            if(labelConNode01DataStatus != null) labelConNode01DataStatus.Dispose();
            if(labelConNode01Sampling != null) labelConNode01Sampling.Dispose();

            // The sampling period can be held in both combo boxes and text boxes, and all four are
            // released whichever ones were created.
            if(comboBoxBoxConNode01SamplingMinute != null) comboBoxBoxConNode01SamplingMinute.Dispose();
            if(comboBoxBoxConNode01SamplingSecond != null) comboBoxBoxConNode01SamplingSecond.Dispose();
            if (textBoxConNode01SamplingMinute != null) textBoxConNode01SamplingMinute.Dispose();
            if (textBoxConNode01SamplingSecond != null) textBoxConNode01SamplingSecond.Dispose();
            
            if(labelConNode01InternalTemp != null) labelConNode01InternalTemp.Dispose();
            if(labelConNode01Voltage != null) labelConNode01Voltage.Dispose();
            if(labelConNode01Last_LQI != null) labelConNode01Last_LQI.Dispose();
            if(labelConNode01ADCBatt != null) labelConNode01ADCBatt.Dispose();
            // The three assigned-sensor labels are released the same way, one per sensor slot 0 to
            // 2.
            if(labelConNode01AssignedSensor0 != null) labelConNode01AssignedSensor0.Dispose();
            if(labelConNode01AssignedSensor1 != null) labelConNode01AssignedSensor1.Dispose();
            if(labelConNode01AssignedSensor2 != null) labelConNode01AssignedSensor2.Dispose();
        }
        #endregion

        #region Dispose Condense Node Panel
        //==================================================
        // 中継機設定表画面情報コントロール消去コマンド
        //--------------------------------------------------
        private void Dispose_panelConNode01()
        {
            // Intercepts the new Valua of Console Node
            Replace_Remote01Sensor0();
            // The Replace calls and the Calcul_Rect(1) call run before any Dispose in this method.
            // Whatever they read from the node panel and its controls is therefore still alive;
            // moving a Dispose above them would give them disposed controls.
            Replace_Remote01Sensor1();
            Replace_Remote01Sensor2();
            Replace_Remote01MainPortion();

            // Store Rectangle Pos.
            Calcul_Rect(1);
            
            // ConstNode Parameter Panel Main
            if (panelConNode01 != null) panelConNode01.Dispose();
            // The main part's individual controls are then released through their own null-checked
            // disposals.
            Dispose_panelConNode01Main();

            // ConstNode Parameter Panel Sensor
            Dispose_panelCondNode01Sensor0();
            // For sensor 0, its detail controls are released through
            // Dispose_panelCondNode01Sensor0 before its Active checkbox and its panel.
            if (checkBoxNode01Sensor0Active != null) checkBoxNode01Sensor0Active.Dispose();
            if (panelConNode01Sensor0 != null) panelConNode01Sensor0.Dispose();

            if (panelConNode01Sensor1 != null) panelConNode01Sensor1.Dispose();
            if (checkBoxNode01Sensor1Active != null) checkBoxNode01Sensor1Active.Dispose();
            if (panelConNode01Sensor1 != null) panelConNode01Sensor1.Dispose();

            if (panelConNode01Sensor2 != null) panelConNode01Sensor2.Dispose();
            if (checkBoxNode01Sensor2Active != null) checkBoxNode01Sensor2Active.Dispose();
            if (panelConNode01Sensor2 != null) panelConNode01Sensor2.Dispose();
        }
        #endregion

        #region ADC Coef Panel Set Remote Info
        //==================================================
        // ADC Set Com. Main Title
        // Button, Text Box ...
        //--------------------------------------------------
        private void Creat_PanelADCCOefSetRemoteInfo()
        {
            // Disposing the previous header panel before making a new one keeps repeated calls
            // from stacking duplicate panels, each with its own mouse handlers, inside
            // PanelADCCoefSet.
            if (PanelADCCOefSetRemoteInfo != null) PanelADCCOefSetRemoteInfo.Dispose();
            PanelADCCOefSetRemoteInfo = new Panel();
            // The panel is added to PanelADCCoefSet, so its location is relative to that parent,
            // and PanelADCCoefSet must already exist.
            PanelADCCoefSet.Controls.Add(PanelADCCOefSetRemoteInfo);
            // Positions are design units multiplied by the window magnification and truncated to
            // int. The origin stays (0,0) whatever the factors are.
            PanelADCCOefSetRemoteInfo.Location = new Point(
                (int)(0 * MagnifXMainWindow),
                (int)(0 * MagnifYMainWindow));
            // With MagnifXMainWindow 1.2 and MagnifYMainWindow 1.5, the 1000 by 190 design size
            // becomes 1200 by 285 pixels.
            PanelADCCOefSetRemoteInfo.Size = new Size(
                (int)(1000 * MagnifXMainWindow),
                (int)(190 * MagnifYMainWindow));
            PanelADCCOefSetRemoteInfo.BorderStyle = BorderStyle.Fixed3D;
            PanelADCCOefSetRemoteInfo.BackColor = Color.FromName("White");
            PanelADCCOefSetRemoteInfo.BringToFront();
            // The header doubles as a drag handle for the whole coefficient panel and as its close
            // gesture. The handlers hang on this new panel instance only, so each rebuild
            // subscribes them once.
            PanelADCCOefSetRemoteInfo.MouseDown += new MouseEventHandler(PanelADCCOefSetRemoteInfo_MouseDown);
            PanelADCCOefSetRemoteInfo.MouseMove += new MouseEventHandler(PanelADCCOefSetRemoteInfo_MouseMove);
            PanelADCCOefSetRemoteInfo.MouseUp += new MouseEventHandler(PanelADCCOefSetRemoteInfo_MouseUp);
            PanelADCCOefSetRemoteInfo.DoubleClick += new EventHandler(PanelADCCOefSetRemoteInfo_DoubleClick);
        }

        /// <summary>
        /// Starts a drag by setting the shared panelMoving flag and remembering the press point in
        /// the header's own coordinates.
        /// </summary>
        private void PanelADCCOefSetRemoteInfo_MouseDown(Object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelADCCOefSetRemoteInfo_MouseMove(Object sender, MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                // Moves the parent panel, not the header, by how far the cursor has moved from the
                // held point. Example: parent at (100,200), press at (50,20), cursor now at
                // (58,25), so the parent goes to (108,205). The header rides along, which brings
                // the cursor back near (50,20) relative to it, so each move adds only the new
                // increment.
                PanelADCCoefSet.Location = new System.Drawing.Point(PanelADCCoefSet.Location.X + e.X - HoldPosX,
                                                                PanelADCCoefSet.Location.Y + e.Y - HoldPosY);
            }
        }

        private void PanelADCCOefSetRemoteInfo_MouseUp(Object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag; later mouse moves leave the panel where it is.
            panelMoving = false;
        }

        /// <summary>
        /// Copies one working coefficient set's ADCA and ADCB into the selected remote's matching
        /// sensor. SensorNumber 0, 1 or 2 picks the sensor; any other number does nothing.
        /// </summary>
        private void Replace_ADCCoefSet(Int32 SensorNumber)
        {
            switch (SensorNumber)
            {
                case 0:
                    {
                        // Both conditions are needed: the remote's sensor must be active and the
                        // working set must be Validated. Otherwise the stored ADCA and ADCB stay
                        // unchanged.
                        if (PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.Active == true)
                        {
                            if (PDAT_M1Parameter.ADCCoefSetSensor0.Validated == true)
                            {
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCA
                                 = PDAT_M1Parameter.ADCCoefSetSensor0.ADCA;
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCB 
                                 = PDAT_M1Parameter.ADCCoefSetSensor0.ADCB;
                            }
                        }
                        break;
                    }
                case 1:
                    {
                        if (PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.Active == true)
                        {
                            if (PDAT_M1Parameter.ADCCoefSetSensor1.Validated == true)
                            {
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCA
                                 = PDAT_M1Parameter.ADCCoefSetSensor1.ADCA;
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCB
                                 = PDAT_M1Parameter.ADCCoefSetSensor1.ADCB;
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        if (PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.Active == true)
                        {
                            if (PDAT_M1Parameter.ADCCoefSetSensor2.Validated == true)
                            {
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCA
                                 = PDAT_M1Parameter.ADCCoefSetSensor2.ADCA;
                                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCB
                                 = PDAT_M1Parameter.ADCCoefSetSensor2.ADCB;
                            }
                        }
                        break;
                    }
                // Sensor numbers outside 0 to 2 fall through here without touching any remote.
                default:
                    break;
            }
        }

        /// <summary>
        /// Double-clicking the header closes the coefficient panel, and may first save the
        /// validated coefficients.
        /// </summary>
        private void PanelADCCOefSetRemoteInfo_DoubleClick(Object sender, EventArgs e)
        {
            // The save question is asked only when at least one of the three working sets is
            // Validated. With none validated, the panel just closes.
            if ((PDAT_M1Parameter.ADCCoefSetSensor0.Validated == true) || (PDAT_M1Parameter.ADCCoefSetSensor1.Validated == true) ||
                (PDAT_M1Parameter.ADCCoefSetSensor2.Validated == true))
            {
                if (MessageBox.Show(MessageParameterSave, CaptionParameterSave,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // All three sensor numbers are offered to Replace_ADCCoefSet, which skips any
                    // sensor that is inactive or not validated. One "Yes" therefore commits every
                    // validated set at once.
                    for (Int32 i = 0; i < 3; i++)
                    {
                        Replace_ADCCoefSet(i);
                    }
                }
            }
            // The panel is disposed whatever the answer was, so "No" throws away the unsaved
            // working values.
            Dispose_PanelADCCoefSet();
        }
        #endregion

        #region ADC Coef Label Remote Info
        //==================================================
        // ADC Set Com. Main Title
        //--------------------------------------------------
        private void Creat_LabelADCCoefRemoteInfo()
        {
            // Same dispose-then-create pattern as the other header controls, with this label
            // placed at the top left of the header.
            if (LabelADCCoefRemoteInfo != null) LabelADCCoefRemoteInfo.Dispose();
            LabelADCCoefRemoteInfo = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteInfo);

            LabelADCCoefRemoteInfo.Location = new Point(
                (int)(10 * MagnifXMainWindow),
                (int)(10 * MagnifYMainWindow));
            // The title uses a fixed size of 18, not multiplied by MagnifFontSize, so it keeps
            // that size while the other header fonts scale.
            LabelADCCoefRemoteInfo.Font = new System.Drawing.Font(BasicFontName,
                                                                   18,
                                                                   System.Drawing.FontStyle.Bold);
            LabelADCCoefRemoteInfo.AutoSize = true;
            LabelADCCoefRemoteInfo.Text = "変換係数設定";
        }
        #endregion

        #region ADC Coef Label Com. Remote Select
        //==================================================
        // ADC Set Com. Label
        //--------------------------------------------------
        private void Creat_LabelADCCoefRemoteSelect()
        {
            if (LabelADCCoefRemoteSelect != null) LabelADCCoefRemoteSelect.Dispose();
            LabelADCCoefRemoteSelect = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteSelect);

            // At design scale this label starts at x 680, left of the combo box at x 800 on the
            // same row.
            LabelADCCoefRemoteSelect.Location = new Point(
                (int)(680 * MagnifXMainWindow),
                (int)(10 * MagnifYMainWindow));
            LabelADCCoefRemoteSelect.Font = new System.Drawing.Font(BasicFontName,
                                                                    12 * MagnifFontSize);
            LabelADCCoefRemoteSelect.AutoSize = true;
            LabelADCCoefRemoteSelect.Text = "測定子機選択";
        }

        /// <summary>
        /// Adds exactly one item per remote index from 0 to Max_Remote - 1, so an item's index
        /// always equals its remote's index. The selection handler and the initial Text rely on
        /// this when they use indexes directly.
        /// </summary>
        private void Load_ComboBoxADCCoefRemoteSelect()
        {
            // Clearing first keeps a reload from appending a second copy of the list.
            ComboBoxADCCoefRemoteSelect.Items.Clear();

            for ( Int32 i = 0; i < PDAT_C1Constant.Max_Remote; i ++ )
            {
                if (PDAT_M1Parameter.Remote[i].Active == true)
                {
                    ComboBoxADCCoefRemoteSelect.Items.Add(PDAT_M1Parameter.Remote[i].RemoteName);
                }
                else
                {
                    // An inactive remote still gets a placeholder entry, which keeps the indexes
                    // aligned with the remote array.
                    ComboBoxADCCoefRemoteSelect.Items.Add(NameComboBoxADCCoefRemoteSelect);
                }
            }
        }

        /// <summary>
        /// Creates the remote selector, fills it, hooks its handler and shows the currently
        /// selected remote.
        /// </summary>
        private void Creat_ComboBoxADCCoefRemoteSelect()
        {
            if (ComboBoxADCCoefRemoteSelect != null) ComboBoxADCCoefRemoteSelect.Dispose();
            ComboBoxADCCoefRemoteSelect = new ComboBox();
            PanelADCCOefSetRemoteInfo.Controls.Add(ComboBoxADCCoefRemoteSelect);

            ComboBoxADCCoefRemoteSelect.Location = new Point(
                (int)(800 * MagnifXMainWindow),
                (int)(10 * MagnifYMainWindow));
            ComboBoxADCCoefRemoteSelect.Size = new Size(
                (int)(140 * MagnifXMainWindow),
                (int)(40 * MagnifYMainWindow));
            ComboBoxADCCoefRemoteSelect.Font = new System.Drawing.Font(BasicFontName,
                                                                   10 * MagnifFontSize);

            // The list must be filled before the Items lookup on the last line of this method.
            Load_ComboBoxADCCoefRemoteSelect();

            // SelectionChangeCommitted is raised only by a user's choice, so setting Text on the
            // next line does not run the handler.
            ComboBoxADCCoefRemoteSelect.SelectionChangeCommitted += new EventHandler(ComboBoxADCCoefRemoteSelect_SelectionChangeCommitted);
            // SelectedADCRemote must lie between 0 and Max_Remote - 1 here; otherwise the Items
            // lookup throws.
            ComboBoxADCCoefRemoteSelect.Text = ComboBoxADCCoefRemoteSelect.Items[PDAT_M1Parameter.SelectedADCRemote].ToString();
        }

        /// <summary>
        /// Switching to an active remote makes it the selected one and resets all three working
        /// coefficient sets and their displays. Choosing an inactive entry puts the previous
        /// remote's name back in the box.
        /// </summary>
        private void ComboBoxADCCoefRemoteSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only indexes below 16 are acted on; a higher index changes nothing.
            if (ComboBoxADCCoefRemoteSelect.SelectedIndex < 16)
            {
                if(PDAT_M1Parameter.Remote[ComboBoxADCCoefRemoteSelect.SelectedIndex].Active == true)
                {
                    // The new index must be stored before Display_PanelADCCOefSetRemoteInfo, which
                    // reads the remote through SelectedADCRemote.
                    PDAT_M1Parameter.SelectedADCRemote = ComboBoxADCCoefRemoteSelect.SelectedIndex;
                    Display_PanelADCCOefSetRemoteInfo();
                    // Each sensor's working set is replaced with a fresh one, so values edited for
                    // the previous remote cannot be saved into the new one.
                    PDAT_M1Parameter.ADCCoefSetSensor0 = PDAT_M1Parameter.Init_ADCCoefSetSensor();
                    PDAT_M1Parameter.ADCCoefSetSensor1 = PDAT_M1Parameter.Init_ADCCoefSetSensor();
                    PDAT_M1Parameter.ADCCoefSetSensor2 = PDAT_M1Parameter.Init_ADCCoefSetSensor();
                    // The sensor panels are redrawn after the reset so they show the fresh sets.
                    Display_PanelADCCoefSetSensor0();
                    Display_PanelADCCoefSetSensor1();
                    Display_PanelADCCoefSetSensor2();
                    // Six measurement rows per sensor are switched to the valid state and cleared,
                    // for all three sensors.
                    for (Int32 i = 0; i < 6; i++)
                    {
                        Validate_LabelADCCoefSensor0Measure(i, true);
                        Clear_LabelADCCoefSensor0Measure(i);
                        Validate_LabelADCCoefSensor1Measure(i, true);
                        Clear_LabelADCCoefSensor1Measure(i);
                        Validate_LabelADCCoefSensor2Measure(i, true);
                        Clear_LabelADCCoefSensor2Measure(i);
                    }
                    // Validated is forced to false for all three sets, whatever
                    // Init_ADCCoefSetSensor returned. A double-click right after switching
                    // therefore closes without asking to save.
                    PDAT_M1Parameter.ADCCoefSetSensor0.Validated = false;
                    PDAT_M1Parameter.ADCCoefSetSensor1.Validated = false;
                    PDAT_M1Parameter.ADCCoefSetSensor2.Validated = false;
                    // The current-read button is hidden after each switch to an active remote.
                    ButtonADCCoefDispCurRead.Visible = false;
                }
                else
                {
                    // The rejected choice is undone by showing the name of the remote that is
                    // still selected, which leaves SelectedADCRemote unchanged.
                    ComboBoxADCCoefRemoteSelect.Text = ComboBoxADCCoefRemoteSelect.Items[PDAT_M1Parameter.SelectedADCRemote].ToString();
                }
            }
        }

        /// <summary>
        /// Fills the header labels from the stored remote record, not from the working sets. The
        /// labels must already exist, since they are used without null checks.
        /// </summary>
        private void Display_PanelADCCOefSetRemoteInfo()
        {
            LabelADCCoefRemoteName.Text = string.Format(FormatlabelADCCoefRemoteName,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].RemoteName);
            LabelADCCoefRemoteSite.Text = string.Format(FormatLabelADCCoefRemoteSite,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].RemoteSite);
            LabelADCCoefRemote0ADCA.Text = string.Format(FormatLabelADCCoefRemoteADCA,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCA);
            LabelADCCoefRemote0ADCB.Text = string.Format(FormatLabelADCCoefRemoteADCB,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCB);
            LabelADCCoefRemote1ADCA.Text = string.Format(FormatLabelADCCoefRemoteADCA,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCA);
            LabelADCCoefRemote1ADCB.Text = string.Format(FormatLabelADCCoefRemoteADCB,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCB);
            LabelADCCoefRemote2ADCA.Text = string.Format(FormatLabelADCCoefRemoteADCA,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCA);
            LabelADCCoefRemote2ADCB.Text = string.Format(FormatLabelADCCoefRemoteADCB,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCB);
        }

        /// <summary>
        /// The name label gets no text here; Display_PanelADCCOefSetRemoteInfo fills it in.
        /// </summary>
        private void Creat_LabelADCCoefRemoteName()
        {
            if (LabelADCCoefRemoteName != null) LabelADCCoefRemoteName.Dispose();
            LabelADCCoefRemoteName = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteName);
            LabelADCCoefRemoteName.Location = new System.Drawing.Point(
                (int)(10 * MagnifXMainWindow),
                (int)(40 * MagnifYMainWindow));
            LabelADCCoefRemoteName.Font = new System.Drawing.Font(BasicFontName,
                                                                   12 * MagnifFontSize);
            LabelADCCoefRemoteName.AutoSize = true;
        }

        private void Creat_LabelADCCoefRemoteSite()
        {
            if (LabelADCCoefRemoteSite != null) LabelADCCoefRemoteSite.Dispose();
            LabelADCCoefRemoteSite = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteSite);
            // The site label sits one row below the name, at y 70 against y 40, and likewise gets
            // its text from the display method.
            LabelADCCoefRemoteSite.Location = new System.Drawing.Point(
                (int)(10 * MagnifXMainWindow),
                (int)(70 * MagnifYMainWindow));
            LabelADCCoefRemoteSite.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemoteSite.AutoSize = true;
        }

        /// <summary>
        /// Heading of the first sensor column. The format takes 1 for sensor 0, so headings count
        /// from one while indexes count from zero.
        /// </summary>
        private void Creat_LabelADCCoefRemoteSensor0()
        {
            if (LabelADCCoefRemoteSensor0 != null) LabelADCCoefRemoteSensor0.Dispose();
            LabelADCCoefRemoteSensor0 = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteSensor0);
            // Sensor columns start at x 30, 363 and 696, about 333 units apart inside the
            // 1000-unit header. The rows sit at y 105 for the heading, 130 for ADCA and 155 for
            // ADCB.
            LabelADCCoefRemoteSensor0.Location = new System.Drawing.Point(
                (int)(30 * MagnifXMainWindow),
                (int)(105 * MagnifYMainWindow));
            LabelADCCoefRemoteSensor0.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize,
                                                                   System.Drawing.FontStyle.Bold);
            LabelADCCoefRemoteSensor0.AutoSize = true;
            LabelADCCoefRemoteSensor0.Text = string.Format(FormatLabelADCCoefRemoteSensor, 1);
        }

        /// <summary>
        /// The ADCA value label for sensor 0 is left blank until the display method formats the
        /// stored value into it.
        /// </summary>
        private void Creat_LabelADCCoefRemote0ADCA()
        {
            if (LabelADCCoefRemote0ADCA != null) LabelADCCoefRemote0ADCA.Dispose();
            LabelADCCoefRemote0ADCA = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote0ADCA);
            LabelADCCoefRemote0ADCA.Location = new System.Drawing.Point(
                (int)(30 * MagnifXMainWindow),
                (int)(130 * MagnifYMainWindow));
            LabelADCCoefRemote0ADCA.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote0ADCA.AutoSize = true;
        }

        /// <summary>
        /// ADCB for sensor 0 goes on the third row of the first column and is filled by the display
        /// method.
        /// </summary>
        private void Creat_LabelADCCoefRemote0ADCB()
        {
            if (LabelADCCoefRemote0ADCB != null) LabelADCCoefRemote0ADCB.Dispose();
            LabelADCCoefRemote0ADCB = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote0ADCB);
            LabelADCCoefRemote0ADCB.Location = new System.Drawing.Point(
                (int)(30 * MagnifXMainWindow),
                (int)(155 * MagnifYMainWindow));
            LabelADCCoefRemote0ADCB.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote0ADCB.AutoSize = true;
        }

        /// <summary>
        /// Second column heading, sensor 1 shown as 2, at x 363.
        /// </summary>
        private void Creat_LabelADCCoefRemoteSensor1()
        {
            if (LabelADCCoefRemoteSensor1 != null) LabelADCCoefRemoteSensor1.Dispose();
            LabelADCCoefRemoteSensor1 = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteSensor1);
            LabelADCCoefRemoteSensor1.Location = new System.Drawing.Point(
                (int)(363 * MagnifXMainWindow),
                (int)(105 * MagnifYMainWindow));
            LabelADCCoefRemoteSensor1.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize,
                                                                   System.Drawing.FontStyle.Bold);
            LabelADCCoefRemoteSensor1.AutoSize = true;
            LabelADCCoefRemoteSensor1.Text = string.Format(FormatLabelADCCoefRemoteSensor, 2);
        }

        private void Creat_LabelADCCoefRemote1ADCA()
        {
            if (LabelADCCoefRemote1ADCA != null) LabelADCCoefRemote1ADCA.Dispose();
            LabelADCCoefRemote1ADCA = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote1ADCA);
            LabelADCCoefRemote1ADCA.Location = new System.Drawing.Point(
                (int)(363 * MagnifXMainWindow),
                (int)(130 * MagnifYMainWindow));
            LabelADCCoefRemote1ADCA.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote1ADCA.AutoSize = true;

        }

        private void Creat_LabelADCCoefRemote1ADCB()
        {
            if (LabelADCCoefRemote1ADCB != null) LabelADCCoefRemote1ADCB.Dispose();
            LabelADCCoefRemote1ADCB = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote1ADCB);
            LabelADCCoefRemote1ADCB.Location = new System.Drawing.Point(
                (int)(363 * MagnifXMainWindow),
                (int)(155 * MagnifYMainWindow));
            LabelADCCoefRemote1ADCB.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote1ADCB.AutoSize = true;
        }

        /// <summary>
        /// Third column heading, sensor 2 shown as 3, at x 696; its labels end inside the 1000-unit
        /// width.
        /// </summary>
        private void Creat_LabelADCCoefRemoteSensor2()
        {
            if (LabelADCCoefRemoteSensor2 != null) LabelADCCoefRemoteSensor2.Dispose();
            LabelADCCoefRemoteSensor2 = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemoteSensor2);
            LabelADCCoefRemoteSensor2.Location = new System.Drawing.Point(
                (int)(696 * MagnifXMainWindow),
                (int)(105 * MagnifYMainWindow));
            LabelADCCoefRemoteSensor2.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize,
                                                                   System.Drawing.FontStyle.Bold);
            LabelADCCoefRemoteSensor2.AutoSize = true;
            LabelADCCoefRemoteSensor2.Text = string.Format(FormatLabelADCCoefRemoteSensor, 3);
        }

        private void Creat_LabelADCCoefRemote2ADCA()
        {
            if (LabelADCCoefRemote2ADCA != null) LabelADCCoefRemote2ADCA.Dispose();
            LabelADCCoefRemote2ADCA = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote2ADCA);
            LabelADCCoefRemote2ADCA.Location = new System.Drawing.Point(
                (int)(696 * MagnifXMainWindow),
                (int)(130 * MagnifYMainWindow));
            LabelADCCoefRemote2ADCA.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote2ADCA.AutoSize = true;

        }

        private void Creat_LabelADCCoefRemote2ADCB()
        {
            if (LabelADCCoefRemote2ADCB != null) LabelADCCoefRemote2ADCB.Dispose();
            LabelADCCoefRemote2ADCB = new Label();
            PanelADCCOefSetRemoteInfo.Controls.Add(LabelADCCoefRemote2ADCB);
            LabelADCCoefRemote2ADCB.Location = new System.Drawing.Point(
                (int)(696 * MagnifXMainWindow),
                (int)(155 * MagnifYMainWindow));
            LabelADCCoefRemote2ADCB.Font = new System.Drawing.Font(BasicFontName,
                                                                   11 * MagnifFontSize);
            LabelADCCoefRemote2ADCB.AutoSize = true;
        }
        #endregion

        #region ADC Coef Button Remote Info
        //==================================================
        // ADC Set Com. Updated Readind Data Button
        //--------------------------------------------------
        private void Creat_ButtonADCCoefDispCurRead()
        {
            // Creates the current-read button on the upper right of the header, below the remote
            // selector row.
            if (ButtonADCCoefDispCurRead != null) ButtonADCCoefDispCurRead.Dispose();
            ButtonADCCoefDispCurRead = new Button();
            PanelADCCOefSetRemoteInfo.Controls.Add(ButtonADCCoefDispCurRead);
            ButtonADCCoefDispCurRead.Location = new Point(
                (int)(680 * MagnifXMainWindow),
                (int)(45 * MagnifYMainWindow));
            ButtonADCCoefDispCurRead.Size = new System.Drawing.Size(
                (int)(100 * MagnifXMainWindow),
                (int)(30 * MagnifYMainWindow));
            ButtonADCCoefDispCurRead.Font = new System.Drawing.Font(BasicFontName,
                                                                    11 * MagnifFontSize);
            // BringToFront keeps the button above any sibling controls that overlap it.
            ButtonADCCoefDispCurRead.BringToFront();
            ButtonADCCoefDispCurRead.Text = NameButtonADCCoefDispCurRead;

            // The button is created visible, and switching to an active remote hides it again.
            ButtonADCCoefDispCurRead.Click += new EventHandler(ButtonADCCoefDispCurRead_Click);
        }

        /// <summary>
        /// Reloads the three sensors' values, then refreshes the header labels from the stored
        /// remote record. The display step runs last so it shows the result of the reloads.
        /// </summary>
        private void ButtonADCCoefDispCurRead_Click(object sender, EventArgs e)
        {
            Reload_ADCCoefSensor0();
            Reload_ADCCoefSensor1();
            Reload_ADCCoefSensor2();
            Display_PanelADCCOefSetRemoteInfo();
        }
        //==================================================
        // ADC Set Com. Old Data Reading Button
        //--------------------------------------------------
        private void Creat_ButtonADCCoefLoadOldRead()
        {
            // The old-data button follows the same dispose-then-create pattern.
            if (ButtonADCCoefLoadOldRead != null) ButtonADCCoefLoadOldRead.Dispose();
            ButtonADCCoefLoadOldRead = new Button();
            PanelADCCOefSetRemoteInfo.Controls.Add(ButtonADCCoefLoadOldRead);
            // At design scale the current-read button spans x 680 to 780, so this button starts 10
            // units to its right and ends at x 865.
            ButtonADCCoefLoadOldRead.Location = new Point(
                (int)(790 * MagnifXMainWindow),
                (int)(45 * MagnifYMainWindow));
            ButtonADCCoefLoadOldRead.Size = new System.Drawing.Size(
                (int)(75 * MagnifXMainWindow),
                (int)(30 * MagnifYMainWindow));
            ButtonADCCoefLoadOldRead.Font = new System.Drawing.Font(BasicFontName,
                                                                    11 * MagnifFontSize);
            ButtonADCCoefLoadOldRead.BringToFront();
            ButtonADCCoefLoadOldRead.Text = NameButtonADCCoefLoadOldRead;

            ButtonADCCoefLoadOldRead.Click += new EventHandler(ButtonADCCoefLoadOldRead_Click);
        }
        #endregion
    }
}
