/*
 * Builds and tears down a screen for discovering or reviewing up to 20 network nodes, and drives
 * the main-window panel for node 7 (mode cycling, sensor labels, limit lines and the measurement
 * graph). Init_panelNewNetworkHeader stops the timer and builds the creation panel with its
 * buttons and 20 node panels. SearchNewNetwork fills those panels, and the cancel path ends in
 * Dispose_panelNewNetworkCreation, which disposes them and restarts the timer. For node 7, the
 * selected sensor index (DispSensor) in the shared PDAT_M1Parameter state chooses which sensor's
 * limits, labels and data series every label and drawing method uses. All drawing goes through
 * short-lived Graphics objects from CreateGraphics, cleared to LightGray before a full redraw.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


using PDAT_C1Constant = PDAT_Common_Model1.PDAT_C1Constant;

namespace GalnoDor
{
    /********************************************************
     * 
     * 新規ネットワークを作成するメソッドの集合
     * 
     *********************************************************/

    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /********************************************************
         * 
         * 新規ネットワーク作成画面構築メソッド(中止ボタン)
         * 
         *********************************************************/
        private void Creat_buttonNewNetworkCancel()
        {
            // Disposes any cancel button left from an earlier build of the screen, so that
            // rebuilding does not leave a second live button with its own Click subscription.
            if (buttonNewNetworkCancel != null) buttonNewNetworkCancel.Dispose();
            //******** 中止ボタン構築 *********
            buttonNewNetworkCancel = new System.Windows.Forms.Button();
            // The button is added to panelNewNetworkCreation, so that panel must already exist;
            // Init_panelNewNetworkHeader builds the panel before calling this method.
            this.panelNewNetworkCreation.Controls.Add(this.buttonNewNetworkCancel);
            // Position and size are design values multiplied by the window magnification; for
            // example, with MagnifXMainWindow 1.5 the X of 670 becomes 1005 and the width of 80
            // becomes 120, truncated to int by the casts.
            buttonNewNetworkCancel.Location = new System.Drawing.Point((int)(670 * MagnifXMainWindow),
                                                                    (int)(564 * MagnifYMainWindow));
            buttonNewNetworkCancel.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            // The point size scales with MagnifFontSize, so a factor of 1.2 turns the 9-point bold
            // font into 10.8 points.
            buttonNewNetworkCancel.Font = new System.Drawing.Font(BasicFontName, (9.0F * MagnifFontSize), System.Drawing.FontStyle.Bold);
            buttonNewNetworkCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonNewNetworkCancel.FlatAppearance.BorderSize = 3;
            buttonNewNetworkCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            buttonNewNetworkCancel.Text = "中止";
            // Clicking runs buttonNewNetworkCancel_Click, which abandons the build and removes the
            // whole creation screen.
            buttonNewNetworkCancel.Click +=
                new System.EventHandler(buttonNewNetworkCancel_Click);
        }
        /********************************************************
         * 
         * 新規ネットワーク作成画面ダイアログ応答メソッド(中止ボタン)
         * 
         *********************************************************/
        private void buttonNewNetworkCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Clears the build request before the screen is torn down, so code that reads
            // NewNetworktoBuild afterwards sees that no new network is to be built.
            PDAT_M1Parameter.NewNetworktoBuild = false;
            //新規ネットワーク作成パネルを破棄する
            Dispose_panelNewNetworkCreation();
        }
        // 新規ネットワークを探索する
        private void SearchNewNetwork()
        {
            // The count of 20 matches the node panels panelNewNetworkNode00 to
            // panelNewNetworkNode19, which are shown by index 0 to 19.
            const UInt16 TotalNode = 20;
            // Counts how many indices NetworkFormation reported as found; only the discovery
            // branch changes it.
            int FoundNode = 0;
            //SlaveはMasterからの登録が無ければ稼働しないので省略
            if (PDAT_M1Parameter.NewNetworkCurrent)
            {
                // In this branch no discovery is run. All 20 panels are shown, but node content is
                // drawn only where Node[i].Exist is set, so empty slots stay as blank visible
                // panels.
                PDAT_M1Parameter.NewNetworkDone = true; //探索済み
                //稼働中のネットワークを表示する
                for (int i = 0; i < TotalNode; i++)
                {
                    Show_panelNewNetworkNode(i, true);
                    // Content is drawn only for nodes already marked as existing in the shared
                    // parameter state.
                    if (PDAT_M1Parameter.Node[i].Exist)
                    {
                        Show_panelNewNetworkNodeContent(i);
                    }
                }
            }
            else
            {
                // Discovery branch: each of the 20 indices is probed with NetworkFormation, and
                // its panel is shown and drawn whether or not the probe succeeded. Panel content
                // therefore reflects what NetworkFormation left in the shared state for every
                // slot.
                PDAT_M1Parameter.NewNetworkDone = false;
                //新規にネットワークを探索して表示する
                for (int i = 0; i < TotalNode; i++)
                {
                    //探索する
                    if (NetworkFormation(i)) FoundNode++;
                    //パネルを見せる
                    Show_panelNewNetworkNode(i, true);
                    //パネルの表示物を作成する
                    Show_panelNewNetworkNodeContent(i);
                }

                //Masterが見つかった場合
                if (FoundNode > 0)
                {
                    // The Done button is revealed only when at least one node was found, so a
                    // search that finds nothing offers only retry or cancel.
                    buttonNewNetworkDone.Visible = true; //再構築ボタンを解放
                }

                // Retry and Cancel are revealed after every discovery pass, including one that
                // found no nodes.
                buttonNewNetworkAgain.Visible = true;   //再探査ボタンを解放
                buttonNewNetworkCancel.Visible = true;   //キャンセルボタンを解放
            }

            //新規ネットワーク作成完了フラグを立てる
            PDAT_M1Parameter.NewNetworkDone = true;
        }




        /********************************************************
         * 
         * 新規ネットワーク作成画面構築メソッド(New Version 20230113)
         * 
         *********************************************************/
        private void Init_panelNewNetworkHeader()
        {
            // The timer is stopped while the creation screen is up;
            // Dispose_panelNewNetworkCreation starts it again when the screen is removed.
            timer.Stop();
            // Switches the main menu strip into the network-creation mode; the teardown path
            // switches it back to FreeOperation.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.NewNetworkCreation);

            //Header
            Creat_panelNewNetworkCreation();
            // The title and radio buttons are created after the panel, since controls created here
            // are placed on panelNewNetworkCreation.
            Creat_labelNewNetworkTitle();
            Creat_radioButtonNewNetworkNewConfig();
            Creat_radioButtonNewNetworkOldConfig();

            //Footer
            Creat_buttonNewNetworkDone();
            // Both footer buttons are created before any search runs, because SearchNewNetwork
            // only toggles their Visible property.
            Creat_buttonNewNetworkAgain();
            Creat_buttonNewNetworkCancel();

            // All 20 node panels must exist before SearchNewNetwork, Show_panelNewNetworkNode or
            // Show_panelNewNetworkNodeContent touch them by index.
            Creat_panelNewNetworkNode00();
            Creat_panelNewNetworkNode01();
            Creat_panelNewNetworkNode02();
            Creat_panelNewNetworkNode03();
            Creat_panelNewNetworkNode04();
            Creat_panelNewNetworkNode05();
            Creat_panelNewNetworkNode06();
            Creat_panelNewNetworkNode07();
            Creat_panelNewNetworkNode08();
            Creat_panelNewNetworkNode09();

            Creat_panelNewNetworkNode10();
            Creat_panelNewNetworkNode11();
            Creat_panelNewNetworkNode12();
            Creat_panelNewNetworkNode13();
            Creat_panelNewNetworkNode14();
            Creat_panelNewNetworkNode15();
            Creat_panelNewNetworkNode16();
            Creat_panelNewNetworkNode17();
            Creat_panelNewNetworkNode18();
            Creat_panelNewNetworkNode19();

        }

        /********************************************************
         * 
         * ネットワーク作成画面Node表示切替(New Version 20230113)
         * 
         *********************************************************/
        private void Show_panelNewNetworkNode(int PanelNumber, bool Show)
        {
            // Maps an index of 0 to 19 onto its panel field. Any other value falls through to
            // default and changes nothing, so an out-of-range index is ignored without an
            // exception.
            switch (PanelNumber)
            {
                case 0:
                    panelNewNetworkNode00.Visible = Show;
                    break;
                case 1:
                    panelNewNetworkNode01.Visible = Show;
                    break;
                case 2:
                    panelNewNetworkNode02.Visible = Show;
                    break;
                case 3:
                    panelNewNetworkNode03.Visible = Show;
                    break;
                case 4:
                    panelNewNetworkNode04.Visible = Show;
                    break;
                case 5:
                    panelNewNetworkNode05.Visible = Show;
                    break;
                case 6:
                    panelNewNetworkNode06.Visible = Show;
                    break;
                case 7:
                    panelNewNetworkNode07.Visible = Show;
                    break;
                case 8:
                    panelNewNetworkNode08.Visible = Show;
                    break;
                case 9:
                    panelNewNetworkNode09.Visible = Show;
                    break;
                case 10:
                    panelNewNetworkNode10.Visible = Show;
                    break;
                case 11:
                    panelNewNetworkNode11.Visible = Show;
                    break;
                case 12:
                    panelNewNetworkNode12.Visible = Show;
                    break;
                case 13:
                    panelNewNetworkNode13.Visible = Show;
                    break;
                case 14:
                    panelNewNetworkNode14.Visible = Show;
                    break;
                case 15:
                    panelNewNetworkNode15.Visible = Show;
                    break;
                case 16:
                    panelNewNetworkNode16.Visible = Show;
                    break;
                case 17:
                    panelNewNetworkNode17.Visible = Show;
                    break;
                case 18:
                    panelNewNetworkNode18.Visible = Show;
                    break;
                case 19:
                    panelNewNetworkNode19.Visible = Show;
                    break;
                // Indices outside 0 to 19 are ignored.
                default:
                    break;
            }

        }
        /********************************************************
         * 
         * ネットワーク作成画面リセット(New Version 20230113)
         * 
         *********************************************************/
        private void Reset_panelNewNetworkNodeBackColor()
        {
            // Sets all 20 node panels to the off colour in one call, regardless of their
            // visibility or whether a node exists.
            panelNewNetworkNode00.BackColor = ColorOffColor;
            panelNewNetworkNode01.BackColor = ColorOffColor;
            panelNewNetworkNode02.BackColor = ColorOffColor;
            panelNewNetworkNode03.BackColor = ColorOffColor;
            panelNewNetworkNode04.BackColor = ColorOffColor;
            panelNewNetworkNode05.BackColor = ColorOffColor;
            panelNewNetworkNode06.BackColor = ColorOffColor;
            panelNewNetworkNode07.BackColor = ColorOffColor;
            panelNewNetworkNode08.BackColor = ColorOffColor;
            panelNewNetworkNode09.BackColor = ColorOffColor;
            panelNewNetworkNode10.BackColor = ColorOffColor;
            panelNewNetworkNode11.BackColor = ColorOffColor;
            panelNewNetworkNode12.BackColor = ColorOffColor;
            panelNewNetworkNode13.BackColor = ColorOffColor;
            panelNewNetworkNode14.BackColor = ColorOffColor;
            panelNewNetworkNode15.BackColor = ColorOffColor;
            panelNewNetworkNode16.BackColor = ColorOffColor;
            panelNewNetworkNode17.BackColor = ColorOffColor;
            panelNewNetworkNode18.BackColor = ColorOffColor;
            panelNewNetworkNode19.BackColor = ColorOffColor;
        }

        /********************************************************
         * 
         * ネットワーク作成画面Nodeの画像化補助関数　Evet→Graphics(New Version 20230113)
         * 
         *********************************************************/
        private void Show_panelNewNetworkNodeContent(int Number)
        {
            Graphics g;
            // The same index scheme as Show_panelNewNetworkNode: 0 to 19 picks a panel and its
            // matching Draw method, and anything else draws nothing.
            switch (Number)
            {
                case 0:
                    {
                        // Draws straight onto the panel's current surface with a scale argument of
                        // 8.0F. A later repaint of the panel does not replay this drawing through
                        // this method, so it must be called again to refresh the content.
                        g = panelNewNetworkNode00.CreateGraphics();
                        Draw_panelNewNetworkNode00(g, 8.0F);
                        // Each Graphics object is disposed as soon as its Draw call returns, so no
                        // device context is kept between calls.
                        g.Dispose();
                        break;
                    }
                case 1:
                    {
                        g = panelNewNetworkNode01.CreateGraphics();
                        Draw_panelNewNetworkNode01(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 2:
                    {
                        g = panelNewNetworkNode02.CreateGraphics();
                        Draw_panelNewNetworkNode02(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 3:
                    {
                        g = panelNewNetworkNode03.CreateGraphics();
                        Draw_panelNewNetworkNode03(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 4:
                    {
                        g = panelNewNetworkNode04.CreateGraphics();
                        Draw_panelNewNetworkNode04(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 5:
                    {
                        g = panelNewNetworkNode05.CreateGraphics();
                        Draw_panelNewNetworkNode05(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 6:
                    {
                        g = panelNewNetworkNode06.CreateGraphics();
                        Draw_panelNewNetworkNode06(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 7:
                    {
                        g = panelNewNetworkNode07.CreateGraphics();
                        Draw_panelNewNetworkNode07(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 8:
                    {
                        g = panelNewNetworkNode08.CreateGraphics();
                        Draw_panelNewNetworkNode08(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 9:
                    {
                        g = panelNewNetworkNode09.CreateGraphics();
                        Draw_panelNewNetworkNode09(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                case 10:
                    {
                        g = panelNewNetworkNode10.CreateGraphics();
                        Draw_panelNewNetworkNode10(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 11:
                    {
                        g = panelNewNetworkNode11.CreateGraphics();
                        Draw_panelNewNetworkNode11(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                case 12:
                    {
                        g = panelNewNetworkNode12.CreateGraphics();
                        Draw_panelNewNetworkNode12(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                case 13:
                    {
                        g = panelNewNetworkNode13.CreateGraphics();
                        Draw_panelNewNetworkNode13(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 14:
                    {
                        g = panelNewNetworkNode14.CreateGraphics();
                        Draw_panelNewNetworkNode14(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 15:
                    {
                        g = panelNewNetworkNode15.CreateGraphics();
                        Draw_panelNewNetworkNode15(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                case 16:
                    {
                        g = panelNewNetworkNode16.CreateGraphics();
                        Draw_panelNewNetworkNode16(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 17:
                    {
                        g = panelNewNetworkNode17.CreateGraphics();
                        Draw_panelNewNetworkNode17(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                case 18:
                    {
                        g = panelNewNetworkNode18.CreateGraphics();
                        Draw_panelNewNetworkNode18(g, 8.0F);
                        g.Dispose();
                        break;
                    }
                case 19:
                    {
                        g = panelNewNetworkNode19.CreateGraphics();
                        Draw_panelNewNetworkNode19(g, 8.0F);
                        g.Dispose();
                        break;
                    }

                // Indices outside 0 to 19 draw nothing.
                default:
                    //何もしない
                    break;
            }
        }
        /********************************************************
         * 
         * ネットワーク作成画面リセット(New Version 20230113)
         * 
         *********************************************************/
        private void Dispose_panelNewNetworkCreation()
        {
            // Each control is disposed only if its field is set, so this can run even when a build
            // never created some controls. The fields keep their references after Dispose.
            if (panelNewNetworkCreation != null) panelNewNetworkCreation.Dispose();
            if (labelNewNetworkTitle != null) labelNewNetworkTitle.Dispose();
            if (radioButtonNewNetworkNewConfig != null) radioButtonNewNetworkNewConfig.Dispose();
            if (radioButtonNewNetworkOldConfig != null) radioButtonNewNetworkOldConfig.Dispose();
            if (buttonNewNetworkDone != null) buttonNewNetworkDone.Dispose();
            if (buttonNewNetworkAgain != null) buttonNewNetworkAgain.Dispose();
            if (buttonNewNetworkCancel != null) buttonNewNetworkCancel.Dispose();

            // The 20 node panels are released separately by Dispose_panelNewNetworkNode.
            Dispose_panelNewNetworkNode();

            // Restores the menu strip to free operation, undoing the mode set in
            // Init_panelNewNetworkHeader.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
            // Restarts the timer that Init_panelNewNetworkHeader stopped, so periodic processing
            // resumes only after the creation screen is gone.
            timer.Start();
        }

        /// <summary>
        /// Disposes each of the 20 node panels that has been created, checking for null per field.
        /// </summary>
        private void Dispose_panelNewNetworkNode()
        {
            //パネル解放
            if (panelNewNetworkNode00 != null) panelNewNetworkNode00.Dispose();
            if (panelNewNetworkNode01 != null) panelNewNetworkNode01.Dispose();
            if (panelNewNetworkNode02 != null) panelNewNetworkNode02.Dispose();
            if (panelNewNetworkNode03 != null) panelNewNetworkNode03.Dispose();
            if (panelNewNetworkNode04 != null) panelNewNetworkNode04.Dispose();
            if (panelNewNetworkNode05 != null) panelNewNetworkNode05.Dispose();
            if (panelNewNetworkNode06 != null) panelNewNetworkNode06.Dispose();
            if (panelNewNetworkNode07 != null) panelNewNetworkNode07.Dispose();
            if (panelNewNetworkNode08 != null) panelNewNetworkNode08.Dispose();
            if (panelNewNetworkNode09 != null) panelNewNetworkNode09.Dispose();

            if (panelNewNetworkNode10 != null) panelNewNetworkNode10.Dispose();
            if (panelNewNetworkNode11 != null) panelNewNetworkNode11.Dispose();
            if (panelNewNetworkNode12 != null) panelNewNetworkNode12.Dispose();
            if (panelNewNetworkNode13 != null) panelNewNetworkNode13.Dispose();
            if (panelNewNetworkNode14 != null) panelNewNetworkNode14.Dispose();
            if (panelNewNetworkNode15 != null) panelNewNetworkNode15.Dispose();
            if (panelNewNetworkNode16 != null) panelNewNetworkNode16.Dispose();
            if (panelNewNetworkNode17 != null) panelNewNetworkNode17.Dispose();
            if (panelNewNetworkNode18 != null) panelNewNetworkNode18.Dispose();
            if (panelNewNetworkNode19 != null) panelNewNetworkNode19.Dispose();
        }

        /********************************************************
         * 
         * メイン画面の機能選択
         *  Measure.Form
         * 
         *********************************************************/
        private void Select_panelNode07()
        {
            // The current display mode of node 7's main panel picks the next one in a fixed cycle
            // of Main, Graph, Data, Param, then back to Main. Each press advances by exactly one
            // step and updates the select button's caption and colour to match the new mode.
            PDAT_M1Constant.MainDisplay_Type Type = PDAT_M1Parameter.MainDisplay[PDAT_M1Constant.PANEL_NODE7];
            switch (Type)
            {
                // Main to Graph: hides both control groups, shows the sensor graph box, recomputes
                // node 7's scaling rectangle and redraws the graph from sample 0 to the remote's
                // CurrentPosition.
                case PDAT_M1Constant.MainDisplay_Type.Main:
                    PDAT_M1Parameter.MainDisplay[PDAT_M1Constant.PANEL_NODE7] = PDAT_M1Constant.MainDisplay_Type.Graph;
                    buttonSelect07.Text = NameNodebuttonSelectGraph;
                    buttonSelect07.BackColor = Color.FromName("Yellow");
                    Show_panelNode07Main(false, false);
                    Show_GraphBoxNode07Sensor();
                    // Calcul_Rect(7) runs before drawing, because the graph methods scale points
                    // with Rect[7].SX and SY.
                    Calcul_Rect(7);
                    Show_GraphMainRemote07(0, PDAT_M1Parameter.Remote[7].CurrentPosition);
                    break;
                // Graph to Data: removes the graph and shows the left-hand controls. The rich text
                // box is filled with String_Data for node 7 and brought to the front so it covers
                // the panel area.
                case PDAT_M1Constant.MainDisplay_Type.Graph:
                    PDAT_M1Parameter.MainDisplay[PDAT_M1Constant.PANEL_NODE7] = PDAT_M1Constant.MainDisplay_Type.Data;
                    buttonSelect07.Text = NameNodebuttonSelectData;
                    buttonSelect07.BackColor = Color.FromName("LightGray");
                    // The graph box is erased before the text view is shown.
                    Erase_GraphBoxNode07Sensor();
                    Show_panelNode07Main(true, false);
                    richTextBoxNode07.Text = String_Data(PDAT_M1Constant.PANEL_NODE7);
                    richTextBoxNode07.Visible = true;
                    richTextBoxNode07.BringToFront();
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Data:
                    // Data to Param: the text box stays visible and is refilled by String_Stat,
                    // using the sensor currently selected by DispSensor.
                    PDAT_M1Parameter.MainDisplay[PDAT_M1Constant.PANEL_NODE7] = PDAT_M1Constant.MainDisplay_Type.Param;
                    buttonSelect07.Text = NameNodebuttonSelectParam;
                    buttonSelect07.BackColor = Color.FromName(ColorDispParam);
                    richTextBoxNode07.Text = String_Stat(PDAT_M1Constant.PANEL_NODE7,
                                                        PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].DispSensor);    //計測パラメータ表示
                    break;
                // Param to Main: hides the text box and shows both control groups again, which
                // brings the limit labels and graph box back.
                case PDAT_M1Constant.MainDisplay_Type.Param:
                    PDAT_M1Parameter.MainDisplay[PDAT_M1Constant.PANEL_NODE7] = PDAT_M1Constant.MainDisplay_Type.Main;
                    buttonSelect07.Text = NameNodebuttonSelectMain;
                    buttonSelect07.BackColor = Color.FromName("LightGreen");
                    richTextBoxNode07.Visible = false;
                    Show_panelNode07Main(true, true);
                    break;
                // A mode value outside the four cases leaves the state and button unchanged.
                default:
                    break;
            }
            // Keeps the select button above the rich text box and graph so it can still be clicked
            // in every mode.
            buttonSelect07.BringToFront();
        }
        /********************************************************
         * 
         * メイン画面の表示切替(ボタンセレクトを抜く)
         *  
         * 
         *********************************************************/

        private void Show_panelNode07Main(bool Left, bool Right)
        {
            // Left toggles node 7's identity labels, test button, sensor buttons and unit labels;
            // Right toggles the limit and axis labels and the graph box.
            buttonTest07.Visible = Left;
            labelMAC07.Visible = Left;
            labelNodeSite07.Visible = Left;
            labelNodeLotNumber07.Visible = Left;
            labelProductName07.Visible = Left;
            buttonR07S0.Visible = Left;
            buttonR07S1.Visible = Left;
            buttonR07S2.Visible = Left;
            labelUnitR07S0.Visible = Left;
            labelUnitR07S1.Visible = Left;
            labelUnitR07S2.Visible = Left;
            // The limit labels, axis labels and graph box follow Right.
            labelPermitMax07.Visible = Right;
            labelPermitMin07.Visible = Right;
            labelYDispMax07.Visible = Right;
            labelYDispMin07.Visible = Right;
            labelXDispMax07.Visible = Right;
            labelXDispMin07.Visible = Right;
            GraphBoxNode07.Visible = Right;

            // The panel background is restored from the remote's PanelBackColor only when the left
            // group is shown; hiding it leaves the colour as it was.
            if(Left) panelNode07.BackColor = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].PanelBackColor;
        }
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示
         *  
         *********************************************************/
        private void Display_Remote07SensorLavel()
        {
            // DispSensor picks which of the three sensors of remote 7 provides the limit and axis
            // label values.
            switch (PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].DispSensor)
            {
                // For sensor 0, each label is formatted with the pattern returned by
                // EnumFormat_SensorKind for the sensor's Kind, taking the value and its Unit as
                // arguments. The permit labels add fixed Japanese text in front of that pattern.
                case 0:
                    labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelYDispMax07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    break;
                // Same layout as case 0, using Sensor1's limits, display range and unit.
                case 1:
                    labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelYDispMax07.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    break;
                // Same layout as case 0, using Sensor2's limits, display range and unit.
                case 2:
                    labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelYDispMax07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax,
                                                        PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind
                                                        (PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                        PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin,
                                                        PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    break;
                // A DispSensor outside 0 to 2 leaves all four labels with their previous text.
                default:
                    break;
            }
        }
        /********************************************************
         * 
         * メイン画面の表示切替３(モードセレクトを抜く)
         *  NetNumberの指定追記(リモートを指定するために20211009)
         * 
         *********************************************************/
        private void Display_Remote07()
        {
                                        //リモートのMACアドレス
            labelMAC07.Text = string.Format("MAC  {0}",
                                            PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[7].MacAddress));

            // Name, site and product name come from the PANEL_NODE7 entry of Remote, each placed
            // into its own format string.
            labelNodeName07.Text = string.Format(FormatlabelConNodeRemoteName,
                                                PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].RemoteName);
            labelNodeSite07.Text = string.Format(FormatlabelConNodeRemoteSite,
                                                PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].RemoteSite);
            labelProductName07.Text = string.Format(FormatlabelConNodeProductName,
                                                    PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].ProductName);

            // Limit and axis labels are filled for the currently selected sensor.
            Display_Remote07SensorLavel();

            buttonR07S0.Text = NameNodebuttonSensor;
            // Each sensor button is enabled only when that sensor is marked Active, so inactive
            // sensors cannot be selected for display.
            buttonR07S0.Enabled = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor0.Active;
            buttonR07S1.Text = NameNodebuttonSensor;
            buttonR07S1.Enabled = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor1.Active;
            buttonR07S2.Text = NameNodebuttonSensor;
            buttonR07S2.Enabled = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor2.Active;
            //単位表示
            labelUnitR07S0.Text = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor0.Unit;
            // The unit labels are set for all three sensors, whatever sensor is selected.
            labelUnitR07S1.Text = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor1.Unit;
            labelUnitR07S2.Text = PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor2.Unit;
        }

        private void buttonSelect07_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only when MessageTipDisp is set in the measurement settings.
            if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp) toolTipMain.Show("機能選択", buttonSelect07);
        }

        private void buttonSelect07_Click(object sender, EventArgs e)
        {
            // Each click advances the panel by one display mode.
            Select_panelNode07();
        }

        private void buttonTest07_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) toolTipMain.Show("照合試験", buttonTest07);
        }

        private void buttonTest07_Click(object sender, EventArgs e)
        {
            // The status-strip progress bar is set to count from 0 to 10, one step per blink.
            toolStripProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = 10;
            toolStripProgressBarMain.Visible = true;

            // The button is disabled during the loop, so a second press cannot start another run.
            buttonTest07.Enabled = false;
            // Calls Blink_Remote(7) ten times with 200 ms sleeps, so the handler returns only
            // after about 2 seconds. The bar moves to i+1 after each pause and reaches its Maximum
            // of 10 on the last pass.
            for (int i = 0; i < 10; i++)
            {
                Blink_Remote(7);
                System.Threading.Thread.Sleep(200);
                toolStripProgressBarMain.Value = i + 1;
            }

            // Re-enables the button and hides the bar once all ten blinks are done.
            buttonTest07.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }

        /********************************************************
         * 
         * メインウインドウのグラフ表示メソッド
         * 
         *  
         *********************************************************/
        private void Draw_LimitLineMainRemote07(Graphics g)
        {
            // Value and ValueLow hold the upper and lower permitted limits measured from the
            // bottom of the display range (DisplayMin). Both stay 0 when DispSensor is outside 0
            // to 2.
            double Value = 0d;
            double ValueLow = 0d;
            // The selected sensor decides which limits are used.
            switch (PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].DispSensor)
            {
                case 0:
                    Value = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin;
                    ValueLow = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin;
                    break;
                case 1:
                    Value = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin;
                    ValueLow = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin;
                    break;
                case 2:
                    Value = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin;
                    ValueLow = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin;
                    break;
                default:
                    break;
            }

            // Screen Y runs downward from a baseline of 270 design units, so a larger value is
            // drawn higher. For example, with MagnifYMainWindow 1, SY 2, PermittedMax 80 and
            // DisplayMin 20: Value is 60 and Y = 270 - 120 = 150.
            int Y = (int)(270.0F * MagnifYMainWindow) -
                                        (int)((int)(Value * PDAT_M1Parameter.Rect[7].SY));
            // The upper limit is drawn in red across the full 460-unit design width of the graph.
            Pen pen = new Pen(Color.FromName("Red"));
            g.DrawLine(pen, (0.0F * MagnifXMainWindow), Y,(460.0F * MagnifXMainWindow), Y);

            // The lower limit uses the same baseline and scale; a PermittedMin equal to DisplayMin
            // falls on Y = 270 times the magnification.
            Y = (int)(270.0F * MagnifYMainWindow) - 
                                        (int)((int)(ValueLow * PDAT_M1Parameter.Rect[7].SY));//20210329「＋１」はずした

            //Pen sets in Measurement Constant 20210416
            pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            // The lower-limit colour comes from ColorNodeGraphBoxNodeLowLimit, not a fixed name.
            g.DrawLine(pen, (0.0F * MagnifXMainWindow), Y,
                            (460.0F * MagnifXMainWindow), Y);

        }
        /********************************************************
         * 
         * メインウインドウのグラフ表示メソッド２
         * 
         *  
         *********************************************************/
        private void Show_LimitLineMainRemote07(bool Clear)
        {
            // Draws only the limit lines. Clear decides whether earlier drawing in the graph box
            // is wiped first or the lines are laid over it.
            Graphics g = GraphBoxNode07.CreateGraphics();
            if (Clear) g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote07(g);
            g.Dispose();
        }
        /********************************************************
         * 
         * メインウインドウのグラフ表示メソッド３
         * 
         *  
         *********************************************************/
        private void Show_GraphMainRemote07(int Start, int Stop)
        {
            // A full redraw: the box is cleared to LightGray, the limit lines are drawn, then the
            // data trace is drawn on top of them.
            Graphics g = GraphBoxNode07.CreateGraphics();
            g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote07(g);
            Draw_GraphMainRemote07(g, Start, Stop);
            g.Dispose();
        }
        /********************************************************
         * 
         * メインウインドウのグラフ表示メソッド４
         * 
         *  
         *********************************************************/
        private void Draw_GraphMainRemote07(Graphics g, int Start, int Stop)
        {
            // Drawing happens only when Start is in 0 to 2046 and below Stop. Otherwise nothing is
            // drawn, so calls with an empty or reversed range are harmless. For Stop below 2048,
            // Start < Stop gives at least the two points DrawLines needs.
            if ((Start >= 0) && (Start < 2048 - 1) &&
               (Start < Stop))
            {
                double Value = 0d;
                // Both indices are reduced modulo the 2048-sample buffer size.
                Start = (Start % 2048);
                Stop = (Stop % 2048);

                // Each case reads the CalculatedData series that matches the selected sensor and
                // offsets it by that sensor's DisplayMin.
                switch (PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].DispSensor)
                {
                    case 0:		// Delta pressure の時
                        {
                            //Pen sets in Mesurement Constant 20210416
                            Pen pen = new Pen(Color.FromName(ColorNodeGraph0));

                            // One point per sample from Start to Stop inclusive; Start 0 and Stop
                            // 3 give four points.
                            Point[] points = new Point[Stop - Start + 1];
                            for (int i = Start; i <= Stop; i++)
                            {
                                // The sample is measured from DisplayMin, so a value equal to
                                // DisplayMin lands on the baseline.
                                Value = PDAT_M1Parameter.Data[PDAT_M1Constant.PANEL_NODE7].CalculatedData0[i]
                                            - PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor0.DisplayMin;
                                double x;
                                // X is the sample index times the horizontal scale SX. Because it
                                // uses the absolute index i, a trace starting at Start begins at
                                // Start*SX, not at the left edge.
                                x = i * PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SX;
                                points[i - (int)Start].X = (int)x;
                                // Y follows the same rule as the limit lines: baseline 270 times
                                // MagnifYMainWindow minus SY times the offset value, truncated to
                                // int.
                                x = (PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SY * Value);
                                points[i - (int)Start].Y = (int)(270.0F * MagnifYMainWindow) - (int)x;
                            }
                            // The points are joined as one polyline in the sensor 0 pen colour.
                            g.DrawLines(pen, points);
                        }
                        break;
                    // Sensor 1 is plotted the same way from CalculatedData1 with a fixed Green
                    // pen.
                    case 1:		// Delta temperature の時
                        {
                            Pen pen = new Pen(Color.FromName("Green"));
                            Point[] points = new Point[Stop - Start + 1];
                            for (int i = Start; i <= Stop; i++)
                            {
                                Value = PDAT_M1Parameter.Data[PDAT_M1Constant.PANEL_NODE7].CalculatedData1[i]
                                            - PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor1.DisplayMin;
                                double x;
                                x = i * PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SX;
                                points[i - (int)Start].X = (int)x;
                                x = (PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SY * Value);
                                points[i - (int)Start].Y = (int)(270.0F * MagnifYMainWindow) - (int)x;
                            }
                            g.DrawLines(pen, points);
                        }
                        break;
                    // Sensor 2 is plotted the same way from CalculatedData2, with its pen colour
                    // from ColorNodeGraph2.
                    case 2:		// Tilt angle の時
                        {
                            //Pen sets in Mesurement Constant 20210416
                            Pen pen = new Pen(Color.FromName(ColorNodeGraph2));

                            Point[] points = new Point[Stop - Start + 1];
                            for (int i = Start; i <= Stop; i++)
                            {
                                Value = PDAT_M1Parameter.Data[PDAT_M1Constant.PANEL_NODE7].CalculatedData2[i]
                                            - PDAT_M1Parameter.Remote[PDAT_M1Constant.PANEL_NODE7].Sensor2.DisplayMin;
                                double x;
                                x = i * PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SX;
                                points[i - (int)Start].X = (int)x;
                                x = (PDAT_M1Parameter.Rect[PDAT_M1Constant.PANEL_NODE7].SY * Value);
                                points[i - (int)Start].Y = (int)(270.0F * MagnifYMainWindow) - (int)x;
                            }
                            g.DrawLines(pen, points);
                        }
                        break;
                    // A DispSensor outside 0 to 2 draws no trace.
                    default:
                        break;
                }
            }
        }
        /********************************************************
         * 
         * 計測値取得ボタンの色塗りをオンのセンサー箇所のみに適用
         * 
         *  
         *********************************************************/
        private void TurnOn_SensorButtonPanel07(int OnNumber)
        {
            // Highlights only the button whose index matches OnNumber and whitens the other two; a
            // value outside 0 to 2 leaves all three white.
            if (OnNumber == 0)
            {
                buttonR07S0.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR07S0.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR07S1.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR07S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR07S2.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR07S2.BackColor = Color.FromName("White");
            }
        }
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示 20210416
         * 
         *  
         *********************************************************/
        private void buttonR07S0_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only when MessageTipDisp is enabled.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) toolTipMain.Show("第１センサー値", buttonR07S0);

        } 
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示４ 20210416
         * 
         *  
         *********************************************************/
        private void buttonR07S0_Click(object sender, EventArgs e)
        {
            // Chooses sensor 0 for remote 7 and makes node 7 the selected remote for the calls
            // that follow.
            PDAT_M1Parameter.Remote[7].DispSensor = 0;
            PDAT_M1Parameter.SelectedRemote = PDAT_M1Constant.PANEL_NODE7;
            // Updates the button highlight, then the limit and axis labels, from the new
            // DispSensor.
            TurnOn_SensorButtonPanel07(PDAT_M1Parameter.Remote[7].DispSensor);
            Display_Remote07SensorLavel();
            // Recomputes the scaling rectangle for the selected remote, so later drawing uses the
            // chosen sensor's display range.
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示４ 20210416
         * 
         *  
         *********************************************************/
        private void buttonR07S1_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only when MessageTipDisp is enabled.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) toolTipMain.Show("第２センサー値", buttonR07S1);
        }
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示４ 20210416
         * 
         *  
         *********************************************************/
        private void buttonR07S1_Click(object sender, EventArgs e)
        {
            // Same sequence as the sensor 0 handler, with sensor 1 selected.
            PDAT_M1Parameter.Remote[7].DispSensor = 1;
            PDAT_M1Parameter.SelectedRemote = PDAT_M1Constant.PANEL_NODE7;
            TurnOn_SensorButtonPanel07(PDAT_M1Parameter.Remote[7].DispSensor);
            Display_Remote07SensorLavel();
            // The rectangle is recomputed after the labels, for node 7 as the selected remote.
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote); 
        }
        /********************************************************
         * 
         * メイン表示のリモート計測値の文字表示４ 20210416
         * 
         *  
         *********************************************************/
        private void buttonR07S2_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only when MessageTipDisp is enabled.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) toolTipMain.Show("第３センサー値", buttonR07S2);
        }
    }
}
