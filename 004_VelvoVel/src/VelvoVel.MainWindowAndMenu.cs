/*
 * Builds, sizes and tears down the form's analysis screen, and prepares the scales and axis labels
 * for the three sensor graphs of the DispRemote1 display set. Set_AnalysisWindow sizes the form to
 * the screen's working area and then calls ReMagnif_AnalysisWindow, which derives the X, Y and
 * font magnifications from a 1286 × 980 base layout. Creat_MainFrame uses those factors to build
 * three menu items and then the menu strip that holds them, so the factors must be set before the
 * menu is built. Assign_MagnifParams1, Calcul_DispRect1 and the Calcul_MagniRect1x overloads write
 * point ranges and pixel-per-unit scales into the shared PDAT_A1Parameter state. Show_GraphAxis1
 * reads that state back to fill in the axis labels, and the Dispose_ methods release the
 * per-sensor controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {

        // 　一意の子機0に係る変数群の消去
        private void Dispose_GraphSensor0()
        {
            // Each control is checked for null because a sensor's controls may not have been
            // created yet when this runs. The controls inside a sensor's block go first, and the
            // containing panels are disposed after them.
            if (labelGraphSensor0Title != null) labelGraphSensor0Title.Dispose();
            if (GraphSensor0 != null) GraphSensor0.Dispose();
            if (labelGraph0Xmin != null) labelGraph0Xmin.Dispose();
            if (labelGraph0XMax != null) labelGraph0XMax.Dispose();
            if (labelGraph0YMin != null) labelGraph0YMin.Dispose();
            if (labelGraph0YMax != null) labelGraph0YMax.Dispose();
            if (labelGraph0PermittedMax != null) labelGraph0PermittedMax.Dispose();
            if (labelGraph0PermittedMin != null) labelGraph0PermittedMin.Dispose();
            if (richTextGraph0DataBox != null) richTextGraph0DataBox.Dispose();
            if (buttonGraph0OnePointMag != null) buttonGraph0OnePointMag.Dispose();
            if (buttonGraph0TwoPointMag != null) buttonGraph0TwoPointMag.Dispose();
            if (labelSensorKind0 != null) labelSensorKind0.Dispose();
            if (labelSensorInfo0 != null) labelSensorInfo0.Dispose();
            if (labelSensorLocation0 != null) labelSensorLocation0.Dispose();
            if (panelSensorStatistics0 != null) panelSensorStatistics0.Dispose();
            if (labelSensorTotal0 != null) labelSensorTotal0.Dispose();
            if (labelSensorRecordedMax0 != null) labelSensorRecordedMax0.Dispose();
            if (labelSensorRecordedMin0 != null) labelSensorRecordedMin0.Dispose();
            if (labelSensorAverage0 != null) labelSensorAverage0.Dispose();
            if (labelSensorSigma0 != null) labelSensorSigma0.Dispose();
            if (panelSensorCondition0 != null) panelSensorCondition0.Dispose();
            if (buttonGraph0AbnormalList != null) buttonGraph0AbnormalList.Dispose();
            // The outer panel of sensor 0's graph block is released last, after every control it
            // holds.
            if (panelGraphSensor0 != null) panelGraphSensor0.Dispose();
        }
                
        // 　一意の子機1に係る変数群の消去
        private void Dispose_GraphSensor1()
        {
            // Same sequence as sensor 0, applied to the controls whose names carry index 1.
            if (labelGraphSensor1Title != null) labelGraphSensor1Title.Dispose();
            if (GraphSensor1 != null) GraphSensor1.Dispose();
            if (labelGraph1Xmin != null) labelGraph1Xmin.Dispose();
            if (labelGraph1XMax != null) labelGraph1XMax.Dispose();
            if (labelGraph1YMin != null) labelGraph1YMin.Dispose();
            if (labelGraph1YMax != null) labelGraph1YMax.Dispose();
            if (labelGraph1PermittedMax != null) labelGraph1PermittedMax.Dispose();
            if (labelGraph1PermittedMin != null) labelGraph1PermittedMin.Dispose();
            if (richTextGraph1DataBox != null) richTextGraph1DataBox.Dispose();
            if (buttonGraph1OnePointMag != null) buttonGraph1OnePointMag.Dispose();
            if (buttonGraph1TwoPointMag != null) buttonGraph1TwoPointMag.Dispose();
            if (labelSensorKind1 != null) labelSensorKind1.Dispose();
            if (labelSensorInfo1 != null) labelSensorInfo1.Dispose();
            if (labelSensorLocation1 != null) labelSensorLocation1.Dispose();
            if (panelSensorStatistics1 != null) panelSensorStatistics1.Dispose();
            if (labelSensorTotal1 != null) labelSensorTotal1.Dispose();
            if (labelSensorRecordedMax1 != null) labelSensorRecordedMax1.Dispose();
            if (labelSensorRecordedMin1 != null) labelSensorRecordedMin1.Dispose();
            if (labelSensorAverage1 != null) labelSensorAverage1.Dispose();
            if (labelSensorSigma1 != null) labelSensorSigma1.Dispose();
            if (panelSensorCondition1 != null) panelSensorCondition1.Dispose();
            if (buttonGraph1AbnormalList != null) buttonGraph1AbnormalList.Dispose();
            if (panelGraphSensor1 != null) panelGraphSensor1.Dispose();
        }
        
        // 　一意の子機2に係る変数群の消去
        private void Dispose_GraphSensor2()
        {
            // Same sequence as sensor 0, applied to the controls whose names carry index 2.
            if (labelGraphSensor2Title != null) labelGraphSensor2Title.Dispose();
            if (GraphSensor2 != null) GraphSensor2.Dispose();
            if (labelGraph2Xmin != null) labelGraph2Xmin.Dispose();
            if (labelGraph2XMax != null) labelGraph2XMax.Dispose();
            if (labelGraph2YMin != null) labelGraph2YMin.Dispose();
            if (labelGraph2YMax != null) labelGraph2YMax.Dispose();
            if (labelGraph2PermittedMax != null) labelGraph2PermittedMax.Dispose();
            if (labelGraph2PermittedMin != null) labelGraph2PermittedMin.Dispose();
            if (richTextGraph2DataBox != null) richTextGraph2DataBox.Dispose();
            if (buttonGraph2OnePointMag != null) buttonGraph2OnePointMag.Dispose();
            if (buttonGraph2TwoPointMag != null) buttonGraph2TwoPointMag.Dispose();
            if (labelSensorKind2 != null) labelSensorKind2.Dispose();
            if (labelSensorInfo2 != null) labelSensorInfo2.Dispose();
            if (labelSensorLocation2 != null) labelSensorLocation2.Dispose();
            if (panelSensorStatistics2 != null) panelSensorStatistics2.Dispose();
            if (labelSensorTotal2 != null) labelSensorTotal2.Dispose();
            if (labelSensorRecordedMax2 != null) labelSensorRecordedMax2.Dispose();
            if (labelSensorRecordedMin2 != null) labelSensorRecordedMin2.Dispose();
            if (labelSensorAverage2 != null) labelSensorAverage2.Dispose();
            if (labelSensorSigma2 != null) labelSensorSigma2.Dispose();
            if (panelSensorCondition2 != null) panelSensorCondition2.Dispose();
            if (buttonGraph2AbnormalList != null) buttonGraph2AbnormalList.Dispose();
            if (panelGraphSensor2 != null) panelGraphSensor2.Dispose();
        }

        // ３呼機（２呼機＋１呼機）６グラフを印刷するボタン郡の消去
        private void Dispose_Print6GraphButton()
        {

            // Unlike Dispose_AllRemoteDisplay, which only hides panelPrint6Graphs, this disposes
            // the panel and its two radio buttons and print button. They must be created again
            // before they can be used.
            if (panelPrint6Graphs != null) panelPrint6Graphs.Dispose();
            if (radioButtonFirstRemote != null) radioButtonFirstRemote.Dispose();
            if (radioButtonSecondRemote != null) radioButtonSecondRemote.Dispose();
            if (buttonPrint6Graphs != null) buttonPrint6Graphs.Dispose();

        }

        // ブラウンチューブ画面での表示に係る変数群の一括消去
        private void Dispose_AllRemoteDisplay()
        {

            // １呼機表示パネルに係る変数の一括消去
            Dispose_panelRemoteGeneralInfo();            // '１呼機係る変数群の消去
            // The three per-sensor disposals for the first display set follow its general-info
            // panel. The second set below repeats the same pattern through the 10–12 methods.
            Dispose_GraphSensor0();                      // 子機0のグラフ表示に係る変数群の消去
            Dispose_GraphSensor1();                      // 子機1のグラフ表示に係る変数群の消去
            Dispose_GraphSensor2();                      // 子機2のグラフ表示に係る変数群の消去
            // ２呼機表示パネルに係る変数の一括消去
            Dispose_panelRemoteGeneral1Info();           // '２呼機係る変数群の消去
            Dispose_GraphSensor10();                     // 子機0のグラフ表示に係る変数群の消去
            Dispose_GraphSensor11();                     // 子機1のグラフ表示に係る変数群の消去
            Dispose_GraphSensor12();                     // 子機2のグラフ表示に係る変数群の消去

            // The six-graph print panel is only hidden, not disposed, so it can be shown again
            // later. This line has no null check, so the panel must already exist when this method
            // runs.
            panelPrint6Graphs.Visible = false;

        }

        // 　不要になった変数を消去する
        protected override void Dispose(bool disposing)
        {

            // Owned components are released only on an explicit dispose (disposing true), not when
            // called from finalization. A null components container is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base Form disposal runs after the owned components are released, whatever the
            // value of disposing.
            base.Dispose(disposing);

        }

        // 　初期化
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelvoVel));
            this.SuspendLayout(); // ' 一時的にパネルの表示を含めたレイアウト処理を中断させ、いくつかのプロパティを設定していく場合がある。
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VelvoVel";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VelvoVel_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VelvoVel_FormClosed);
            this.Load += new System.EventHandler(this.VelvoVel_Load);
            this.ResumeLayout(false);

            WaitImage = (System.Drawing.Image)(resources.GetObject("PleaseWait"));

        }

        // フォームサイズに応じた解析室ウインドウの拡大率を設定する
        private void ReMagnif_AnalysisWindow()
        {

            // The current outer form size is captured first. The ratios below are measured against
            // it, so it must already reflect any resize.
            SizeXCurrentAnalysisWindow = Size.Width;
            SizeYCurrentAnalysisWindow = Size.Height;

            // 食い違いを早く決定するためＭａｘでなくＭｉｎとする
            MagnifXAnalysisWindow = SizeXCurrentAnalysisWindow / 1286f;
            // Both ratios use a base layout of 1286 × 980. On a 1920 × 1080 working area this
            // gives X ≈ 1.493 and Y ≈ 1.102.
            MagnifYAnalysisWindow = SizeYCurrentAnalysisWindow / 980f;

            // Only the Y factor is clamped to the smaller of the two ratios, and the X factor
            // stays as computed. In the 1920 × 1080 example, Y stays 1.102 and X stays 1.493.
            MagnifYAnalysisWindow = MagnifXAnalysisWindow > MagnifYAnalysisWindow ? MagnifYAnalysisWindow : MagnifXAnalysisWindow;
            // The font factor is the mean of the two axis factors. With X ≈ 1.493 and Y ≈ 1.102 it
            // is ≈ 1.297, so a 9-point menu font becomes about 11.7 points.
            MagnifFontSize = (MagnifXAnalysisWindow + MagnifYAnalysisWindow) / 2f;

        }

        // 　解析画面の設定
        private void Set_AnalysisWindow()
        {

            // 実験するパソコンプロジェクターの画面( 1920 × 1080 or 1280 × 720 )
            SizeXFullScreen = Screen.GetWorkingArea(this).Width;
            // The working area excludes the taskbar, so the form is sized to the usable region
            // rather than to the full monitor.
            SizeYFullScreen = Screen.GetWorkingArea(this).Height;

            // Size is assigned before ReMagnif_AnalysisWindow is called because that method reads
            // Size. If it were called first, the magnifications would be based on the previous
            // form size.
            Size = new Size(SizeXFullScreen, SizeYFullScreen);
            Location = new Point(0, 0);
            // All later layout and font sizes in this file are multiplied by the factors computed
            // here, so this call must precede menu creation.
            ReMagnif_AnalysisWindow();

            Text = AnalysisTitle;
            StartPosition = FormStartPosition.CenterScreen;

        }

        // 　解析画面の作成
        private void Creat_menuStripPDAT_A1Main()
        {

            // Any existing strip is disposed so that repeated calls do not leave an earlier strip
            // alive alongside the new one.
            if (menuStripPDAT_A1Main != null)
            {
                menuStripPDAT_A1Main.Dispose();
            }

            // The strip takes the three menu items from their fields as they stand.
            // Creat_MainFrame therefore builds those items first, or the strip would hold stale or
            // missing items.
            menuStripPDAT_A1Main = new MenuStrip();
            // A new Font is created on every rebuild. Its size is 9 points times MagnifFontSize,
            // so menu text grows with the window.
            menuStripPDAT_A1Main.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemSearchByDate);
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemAbnormalSearch);
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemRemoteSearch);

            menuStripPDAT_A1Main.Location = new System.Drawing.Point(0, 0);
            menuStripPDAT_A1Main.Name = "menuStripPDAT_M1Main";
            // Width and height are the 1270 × 30 base sizes scaled per axis. With X ≈ 1.493 and Y
            // ≈ 1.102 this gives about 1896 × 33 pixels.
            menuStripPDAT_A1Main.Size = new System.Drawing.Size((int)(1270 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            menuStripPDAT_A1Main.BackColor = System.Drawing.Color.FromName("LightGray"); //~ 明るい灰色
            menuStripPDAT_A1Main.TabIndex = 1;
            menuStripPDAT_A1Main.Text = "分析画面";

            // MenuStripのDock プロパティをTopに設定します、
            // 設定しないと、MenuStripの下にタブコントロールが隠れて表示されません
            menuStripPDAT_A1Main.Dock = System.Windows.Forms.DockStyle.Top;
            // The strip is added to the form's own Controls after it is fully configured,
            // including its docking.
            this.Controls.Add(menuStripPDAT_A1Main);

        }

        // 　日付で検索のﾒﾆｭｰの作成
        private void Creat_toolStripMenuItemSearchByDate()
        {

            // Disposing the previous item also drops the Click subscription attached to it, so
            // handlers do not pile up across rebuilds.
            if (toolStripMenuItemSearchByDate != null)
            {
                toolStripMenuItemSearchByDate.Dispose();
            }

            // The item's font is set separately from the strip's font, using the same 9-point ×
            // MagnifFontSize rule.
            toolStripMenuItemSearchByDate = new ToolStripMenuItem();
            toolStripMenuItemSearchByDate.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            toolStripMenuItemSearchByDate.Text = "日付で検索";

            // Clicks are routed to toolStripMenuItemSearchByDate_Click. The handler is attached
            // only to this newly created item.
            toolStripMenuItemSearchByDate.Click += new System.EventHandler(this.toolStripMenuItemSearchByDate_Click);

        }

        // 　異常値で検索のﾒﾆｭｰの作成
        private void Creat_toolStripMenuItemAbnormalSearch()
        {

            // Same rebuild pattern as the date-search item: dispose the old item, create a new one
            // with a scaled font, then attach toolStripMenuItemAbnormalSearch_Click.
            if (toolStripMenuItemAbnormalSearch != null)
            {
                toolStripMenuItemAbnormalSearch.Dispose();
            }

            toolStripMenuItemAbnormalSearch = new ToolStripMenuItem();
            toolStripMenuItemAbnormalSearch.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            toolStripMenuItemAbnormalSearch.Text = "異常値で検索";

            toolStripMenuItemAbnormalSearch.Click += new System.EventHandler(this.toolStripMenuItemAbnormalSearch_Click);

        }

        // 　対象実測子機で検索ﾒﾆｭｰの作成
        private void Creat_toolStripMenuItemRemoteSearch()
        {

            // Same rebuild pattern, ending with toolStripMenuItemRemoteSearch_Click as the click
            // handler.
            if (toolStripMenuItemRemoteSearch != null)
            {
                toolStripMenuItemRemoteSearch.Dispose();
            }

            toolStripMenuItemRemoteSearch = new ToolStripMenuItem();
            toolStripMenuItemRemoteSearch.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            toolStripMenuItemRemoteSearch.Text = "測定子機で検索";

            toolStripMenuItemRemoteSearch.Click += new System.EventHandler(this.toolStripMenuItemRemoteSearch_Click);

        }

        // 　解析用FRAMEの作成
        private void Creat_MainFrame()
        {

            // The three items are created before the strip that adds them, and the strip adds them
            // in this same order from left to right.
            Creat_toolStripMenuItemSearchByDate();
            Creat_toolStripMenuItemAbnormalSearch();
            Creat_toolStripMenuItemRemoteSearch();

            // The strip is built last, once every item it references has been recreated.
            Creat_menuStripPDAT_A1Main();

        }






        // 　ブラウン管に表示する基準点の割当
        private void Assign_MagnifParam10(int SelectedDispRemote)
        {

            // 開始のアドレスが終了のアドレスを上回ってはならない

            PDAT_A1Parameter.PointRange1[0].StartPoint = 0;
            // An active sensor's range covers every stored timestamp index: with 100 entries in
            // MeasuredTime, EndPoint is 99. An inactive sensor gets EndPoint 0, so its range
            // collapses to the single index 0.
            PDAT_A1Parameter.PointRange1[0].EndPoint = PDAT_A1Parameter.DispRemote1.Sensor0.Active == false ? 0 : PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1; //!! 注意；測定数ではない

            // The draw window starts out equal to the full range. Show_GraphAxis1 later reads it
            // back to pick the timestamps for the X-axis labels.
            PDAT_A1Parameter.StartDrawPoint1[0] = PDAT_A1Parameter.PointRange1[0].StartPoint;
            PDAT_A1Parameter.EndDrawPoint1[0] = PDAT_A1Parameter.PointRange1[0].EndPoint;

            // The vertical draw limits are copied from the sensor's configured display limits, not
            // from the recorded data.
            PDAT_A1Parameter.HighestDrawHeight1[0] = PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax;
            PDAT_A1Parameter.LowestDrawHeight1[0] = PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;

        }

        // 　ブラウン管に表示する基準点の割当
        private void Assign_MagnifParam11(int SelectedDispRemote)
        {

            // 開始のアドレスが終了のアドレスを上回ってはならない

            PDAT_A1Parameter.PointRange1[1].StartPoint = 0;
            // Same rule for graph 1: last MeasuredTime index when Sensor1 is active, otherwise 0.
            PDAT_A1Parameter.PointRange1[1].EndPoint = PDAT_A1Parameter.DispRemote1.Sensor1.Active == false ? 0 : PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1; //!! 注意；測定数ではない

            PDAT_A1Parameter.StartDrawPoint1[1] = PDAT_A1Parameter.PointRange1[1].StartPoint;
            PDAT_A1Parameter.EndDrawPoint1[1] = PDAT_A1Parameter.PointRange1[1].EndPoint;

            PDAT_A1Parameter.HighestDrawHeight1[1] = PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax;
            PDAT_A1Parameter.LowestDrawHeight1[1] = PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;

        }

        // 　ブラウン管に表示する基準点の割当
        private void Assign_MagnifParam12(int SelectedDispRemote)
        {

            // 開始のアドレスが終了のアドレスを上回ってはならない

            PDAT_A1Parameter.PointRange1[2].StartPoint = 0;
            // Same rule for graph 2: last MeasuredTime index when Sensor2 is active, otherwise 0.
            PDAT_A1Parameter.PointRange1[2].EndPoint = PDAT_A1Parameter.DispRemote1.Sensor2.Active == false ? 0 : PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1; //!! 注意；測定数ではない

            PDAT_A1Parameter.StartDrawPoint1[2] = PDAT_A1Parameter.PointRange1[2].StartPoint;
            PDAT_A1Parameter.EndDrawPoint1[2] = PDAT_A1Parameter.PointRange1[2].EndPoint;

            PDAT_A1Parameter.HighestDrawHeight1[2] = PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax;
            PDAT_A1Parameter.LowestDrawHeight1[2] = PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;

        }

        // ブラウン管に表示する基準点の割当
        private void Assign_MagnifParams1(int SelectedDispRemote)
        {

            // The three graphs are set independently from their own sensors. All three share
            // MeasuredTime, so the active ones get the same point range.
            Assign_MagnifParam10(SelectedDispRemote);
            Assign_MagnifParam11(SelectedDispRemote);
            Assign_MagnifParam12(SelectedDispRemote);
        }

        // 　ブラウン管に表示に係る拡大率の算定
        private void Calcul_DispRect1()
        {

            // A fresh DispRect_Type replaces the previous one, so no scale from an earlier display
            // set carries over.
            PDAT_A1Parameter.DispRect1 = new PDAT_A1Parameter.DispRect_Type();

            // Horizontal scale is pixels per position: 348 × MagnifX / CurrentPosition. With
            // MagnifX 1.493 and CurrentPosition 100 this is ≈ 5.20 pixels per point. Vertical
            // scale is 350 × MagnifY over the display span: a 573–603 span of 30 with MagnifY
            // 1.102 gives ≈ 12.86 pixels per unit.
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {
                //-----  横

                // 　グラフの横幅は３４８ドット固定なので
                PDAT_A1Parameter.DispRect1.S0X = (348 * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote1.CurrentPosition;

                // 　グラフの高さは３５０ドット固定　減吸時：0=573hPa  defualt=573〜603hPa
                //----- 縦
                PDAT_A1Parameter.DispRect1.S0Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax -
                        PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin);
            }
            else
            {
                //-----  横
                PDAT_A1Parameter.DispRect1.S0X = 1f;
                //-----  縦
                PDAT_A1Parameter.DispRect1.S0Y = 1f;
            }

            // The same two scales are computed for Sensor1. An inactive sensor gets 1 on both axes
            // instead of a computed scale.
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                //-----  横

                // 　グラフの横幅は３４８ドット固定なので
                PDAT_A1Parameter.DispRect1.S1X = (348 * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote1.CurrentPosition;

                // 　グラフの高さは３５０ドット固定　減吸時：0=573hPa  defualt=573〜603hPa
                //----- 縦
                PDAT_A1Parameter.DispRect1.S1Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax -
                        PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin);
            }
            else
            {
                //-----  横
                PDAT_A1Parameter.DispRect1.S1X = 1f;
                //-----  縦
                PDAT_A1Parameter.DispRect1.S1Y = 1f;
            }

            // The same two scales are computed for Sensor2, with the same 1/1 values when it is
            // inactive.
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                //-----  横

                // 　グラフの横幅は３４８ドット固定なので
                PDAT_A1Parameter.DispRect1.S2X = (348 * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote1.CurrentPosition;

                // 　グラフの高さは３５０ドット固定　減吸時：0=573hPa  defualt=573〜603hPa


                //----- 縦
                PDAT_A1Parameter.DispRect1.S2Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax -
                        PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin);
            }
            else
            {
                //-----  横
                PDAT_A1Parameter.DispRect1.S2X = 1f;
                //-----  縦
                PDAT_A1Parameter.DispRect1.S2Y = 1f;
            }
        }

        /// <summary>
        /// Recomputes graph 0's scales for the index window Start..Stop, using the divisor Stop −
        /// Start − 1. For Start 10 and Stop 61 the divisor is 50, so with MagnifX 1.493 the scale
        /// is ≈ 10.39 pixels per point. When the sensor is inactive, the existing DispRect1 values
        /// are left untouched.
        /// </summary>
        private void Calcul_MagniRect10(int Start, int Stop)
        {

            //-----  横
            //------‐横--
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {

                // This divisor differs from Calcul_DispRect1, which divides by CurrentPosition, so
                // the same window can give a different scale here.
                PDAT_A1Parameter.DispRect1.S0X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1); //-1の記憶ナシ

                //----- 縦
                PDAT_A1Parameter.DispRect1.S0Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax -
                        PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin);
            }

        }

        /// <summary>
        /// This overload takes the vertical span from the caller's Low and High instead of the
        /// sensor's display limits. High − Low is computed in integers before the cast, so Low 570
        /// and High 600 give 30 and, with MagnifY 1.102, ≈ 12.86 pixels per unit.
        /// </summary>
        private void Calcul_MagniRect10(int Start, int Stop, int Low, int High)
        {

            //-----  横
            //------‐横--
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {

                PDAT_A1Parameter.DispRect1.S0X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1); //-1の記憶ナシ

                //----- 縦
                PDAT_A1Parameter.DispRect1.S0Y = (350f * MagnifYAnalysisWindow) / (float)(High - Low);
            }

        }

        /// <summary>
        /// Graph 1 version: the horizontal window scale plus the vertical scale from Sensor1's
        /// display limits. Nothing is written when Sensor1 is inactive.
        /// </summary>
        private void Calcul_MagniRect11(int Start, int Stop)
        {


            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                //-----  横
                //------‐横--
                PDAT_A1Parameter.DispRect1.S1X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1);

                //----- 縦
                PDAT_A1Parameter.DispRect1.S1Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax -
                    PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin);
            }

        }

        /// <summary>
        /// Graph 1 version that scales vertically by the caller's High − Low range.
        /// </summary>
        private void Calcul_MagniRect11(int Start, int Stop, int Low, int High)
        {


            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                //-----  横
                //------‐横--
                PDAT_A1Parameter.DispRect1.S1X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1);

                //----- 縦
                PDAT_A1Parameter.DispRect1.S1Y = (350f * MagnifYAnalysisWindow) / (float)(High - Low);

            }
        }

        /// <summary>
        /// Graph 2 version: the horizontal window scale plus the vertical scale from Sensor2's
        /// display limits. Nothing is written when Sensor2 is inactive.
        /// </summary>
        private void Calcul_MagniRect12(int Start, int Stop)
        {

            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                //-----  横
                //------‐横--
                PDAT_A1Parameter.DispRect1.S2X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1);

                //----- 縦
                PDAT_A1Parameter.DispRect1.S2Y = (350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax -
                        PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin);
            }

        }

        /// <summary>
        /// Graph 2 version that scales vertically by the caller's High − Low range.
        /// </summary>
        private void Calcul_MagniRect12(int Start, int Stop, int Low, int High)
        {

            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                //-----  横
                //------‐横--
                PDAT_A1Parameter.DispRect1.S2X = (348 * MagnifXAnalysisWindow) / (Stop - Start - 1);

                //----- 縦
                PDAT_A1Parameter.DispRect1.S2Y = (350f * MagnifYAnalysisWindow) / (float)(High - Low);
            }
        }

        // 　グラフ軸ラベルの表示
        private void Show_GraphAxis1(int GraphNumber)
        {

            // PST and PEND are indexes into MeasuredTime, taken from the draw window that
            // Assign_MagnifParam1x or later zooming set up.
            int PST, PEND;
            string simtext;

            PST = PDAT_A1Parameter.StartDrawPoint1[GraphNumber];
            // The right-hand label uses the index one below EndDrawPoint1. With EndDrawPoint1 at
            // 99, the label shows the time at index 98. If EndDrawPoint1 is 0, PEND becomes −1.
            PEND = PDAT_A1Parameter.EndDrawPoint1[GraphNumber] - 1;

            // Only GraphNumber 0, 1 and 2 are handled. Any other value leaves every label
            // unchanged.
            switch (GraphNumber)
            {

                case 0: // 最上段のグラフ
                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);

                    // The template is a label prefix, then the format returned for the sensor
                    // kind, then " {1}". In string.Format, the limit value fills index 0 and the
                    // unit name fills {1}, so where the value appears depends on the kind format.
                    simtext = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " {1}";
                    labelGraph10PermittedMax.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    simtext = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " {1}";
                    labelGraph10PermittedMin.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    // The Y-axis labels use the same kind format and unit. They show the
                    // configured display limits, which are the same values Assign_MagnifParam1x
                    // copied into the draw heights.
                    labelGraph10YMin.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    labelGraph10YMax.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    // The X-axis labels show month, day, hour and minute of the timestamps at the
                    // start and end of the window. Year and seconds are not shown.
                    labelGraph10Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PST].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Minute);
                    labelGraph10XMax.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Minute);
                    break;

                case 1: // 中段上のグラフ
                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);

                    // Graph 1 builds its labels exactly as graph 0 does, but from Sensor1 and the
                    // labelGraph11 controls.
                    simtext = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
                    labelGraph11PermittedMax.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    simtext = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
                    labelGraph11PermittedMin.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    labelGraph11YMin.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    labelGraph11YMax.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    // Both time labels read the same shared MeasuredTime array as graph 0, so they
                    // match graph 0's whenever the draw windows are equal.
                    labelGraph11Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PST].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Minute);
                    labelGraph11XMax.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Minute);
                    break;

                case 2: // 中段下のグラフ
                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);

                    // Graph 2 builds its labels from Sensor2 into the labelGraph12 controls, in
                    // the same way as the two cases above.
                    simtext = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " {1}";
                    labelGraph12PermittedMax.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    simtext = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " {1}";
                    labelGraph12PermittedMin.Text = string.Format(simtext, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    labelGraph12YMin.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    labelGraph12YMax.Text = string.Format((PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + "{1}"), PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    // Both time labels for graph 2 also come from the shared MeasuredTime array at
                    // indexes PST and PEND.
                    labelGraph12Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PST].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PST].Minute);
                    labelGraph12XMax.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Month, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Day, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Hour, PDAT_A1Parameter.DispData1.MeasuredTime[PEND].Minute);
                    break;
            }

        }
    }

}
