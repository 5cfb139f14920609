/*
 * Builds the controls of the main measurement window (menu items, status strip, context menu, tab
 * control with four pages, tooltip) and probes remote units over the network to fill the shared
 * PDAT_M1Parameter node and remote tables. Each Creat_ method disposes any previous instance of
 * its control before building a new one, so Creat_MainFrame must call them in an order where items
 * exist before they are added and containers exist before items are added to them.
 * Start_Registration clears the registration state. Find_Remote and NetworkFormation each query
 * one network address through the static LPR2430ERAV2 Parameter, Transmitter and Utillities
 * members: a Span 8 read from bank 2, then a Span 16 read from bank 0 for mode and name.
 * Assign_NodeToRemote then packs the existing nodes into the remote table.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using LPR2430ERAV2;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region 初期化

        #region 初期化　共通 新規作成時のみ　値設定を行う

        #region toolStripMenuItemSelectNode

        /// <summary>
        /// toolStripMenuItemSelectNodeを新規作成する　
        /// </summary>
        private void Creat_toolStripMenuItemSelectNode()
        {
            //オブジェクトが存在する場合
            if (toolStripMenuItemSelectNode != null)
            {
                //オブジェクトを空にする
                toolStripMenuItemSelectNode.Dispose();
            }

            //インスタンスを作る
            toolStripMenuItemSelectNode = new ToolStripMenuItem();

            //文字部分
            toolStripMenuItemSelectNode.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            toolStripMenuItemSelectNode.Text = "測定子機選択";

            //クリック時処理先
            toolStripMenuItemSelectNode.Click += new EventHandler(toolStripMenuItemSelectNode_Click);

            //　注意　これがないと動かない
            toolStripMenuItemSelectNode.Visible = PDAT_M1Parameter.StatusManager;
        }

        #endregion

        #region toolStripMenuItemSelectSensor

        /// <summary>
        /// toolStripMenuItemSelectSensorを新規作成する　
        /// </summary>
        private void Creat_toolStripMenuItemSelectSensor()
        {
            //オブジェクトが存在する場合
            if (toolStripMenuItemSelectSensor != null)
            {
                //オブジェクトを空にする
                toolStripMenuItemSelectSensor.Dispose();
            }

            //インスタンスを作る
            toolStripMenuItemSelectSensor = new ToolStripMenuItem();

            //文字部分
            toolStripMenuItemSelectSensor.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            toolStripMenuItemSelectSensor.Text = NametoolStripMenuItemSelectSensor;

            //クリック時処理先
            toolStripMenuItemSelectSensor.Click += new EventHandler(toolStripMenuItemSelectSensor_Click);

            //　注意　これがないと動かない
            toolStripMenuItemSelectSensor.Visible = PDAT_M1Parameter.StatusManager;
        }

        #endregion

        #region toolStripMenuItemADCCoefSet

        /// <summary>
        /// toolStripMenuItemADCCoefSetを新規作成する　
        /// </summary>
        private void Creat_toolStripMenuItemADCCoefSet()
        {
            //オブジェクトが存在する場合
            if (toolStripMenuItemADCCoefSet != null)
            {
                //オブジェクトを空にする
                toolStripMenuItemADCCoefSet.Dispose();
            }

            //インスタンスを作る
            toolStripMenuItemADCCoefSet = new ToolStripMenuItem();

            //文字部分
            toolStripMenuItemADCCoefSet.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            toolStripMenuItemADCCoefSet.Text = "変換係数設定";

            //クリック時処理先
            toolStripMenuItemADCCoefSet.Click += new EventHandler(toolStripMenuItemADCCoefSet_Click);

            //　注意　これがないと動かない
            toolStripMenuItemADCCoefSet.Visible = true;
        }

        #endregion

        #region statusStripPDAT_M1Main

        /// <summary>
        /// statusStripPDAT_M1Main を新規に作るとき、画面上に設置　最初に一回だけ
        /// </summary>
        /// <returns></returns>
        private void Creat_statusStripPDAT_M1Main()
        {
            //オブジェクトが存在する場合は、中の要素を空にする
            if (statusStripPDAT_M1Main != null)
            {
                // Disposing the old strip lets the method be called again without leaving a second
                // strip on the form.
                statusStripPDAT_M1Main.Dispose();
            }

            //インスタンスを作る
            statusStripPDAT_M1Main = new StatusStrip();

            //画面上に張り付ける
            statusStripPDAT_M1Main.Items.Add(toolStripStatusLabelDate);
            // Items appear left to right in the order they are added: date, comment, progress bar,
            // then time.
            statusStripPDAT_M1Main.Items.Add(toolStripStatusLabelComment);
            // The status items must already exist when they are added here, or the strip receives
            // null references.
            statusStripPDAT_M1Main.Items.Add(toolStripProgressBarMain);
            statusStripPDAT_M1Main.Items.Add(toolStripStatusLabelTime);

            //文字部分
            statusStripPDAT_M1Main.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            //背景の色　灰色
            statusStripPDAT_M1Main.BackColor = Color.FromName("LightGray");

            // The strip joins the form's controls only after its items and styling are set.
            this.Controls.Add(statusStripPDAT_M1Main);
        }

        #endregion

        #region  toolStripStatusLabelDate

        /// <summary>
        ///  toolStripStatusLabelDateを新規作成
        /// </summary>
        private void Creat_toolStripStatusLabelDate()
        {
            //オブジェクトが存在する場合
            if (toolStripStatusLabelDate != null)
            {
                //オブジェクトを空にする
                toolStripStatusLabelDate.Dispose();
            }

            //インスタンスを作る
            toolStripStatusLabelDate = new ToolStripStatusLabel();

            //文字部分
            toolStripStatusLabelDate.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            // The year, month and day are passed as separate arguments, so
            // FormattoolStripStatusLabelDate must use placeholders {0}, {1} and {2} in that order.
            toolStripStatusLabelDate.Text = String.Format(FormattoolStripStatusLabelDate, System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);  //　'日付の表記
        }

        #endregion

        #region  toolStripStatusLabelComment

        /// <summary>
        ///  toolStripStatusLabelCommentを新規作成
        /// </summary>
        private void Creat_toolStripStatusLabelComment()
        {
            //オブジェクトが存在する場合
            if (toolStripStatusLabelComment != null)
            {
                //オブジェクトを空にする
                toolStripStatusLabelComment.Dispose();
            }

            //インスタンスを作る
            toolStripStatusLabelComment = new ToolStripStatusLabel();

            // With Spring set, this label takes the width the other three items leave, which
            // pushes the time label to the right edge.
            toolStripStatusLabelComment.Spring = true;         //更新時ラベルが伸長する

            //文字部分
            toolStripStatusLabelComment.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            // The label's text comes from NametoolStripStatusLabelComment rather than a literal
            // string.
            toolStripStatusLabelComment.Text = NametoolStripStatusLabelComment;  //　'コメントの表記
        }

        #endregion

        #region  toolStripProgressBarMain
        /// <summary>
        ///  toolStripProgressBarMainを新規作成
        /// </summary>
        private void Creat_toolStripProgressBarMain()
        {
            //オブジェクトが存在する場合
            if (toolStripProgressBarMain != null)
            {
                //オブジェクトを空にする
                toolStripProgressBarMain.Dispose();
            }

            //インスタンスを作る
            toolStripProgressBarMain = new ToolStripProgressBar();

            // Blocks style shows discrete progress steps; it is set before the bar is first shown.
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;  //　普通ヴァージョン  'にょりにょり伸びていくやつ  BlocksはMarqueeになると動かない 

            // The bar starts hidden, and only the date, comment and time labels show until code
            // elsewhere makes it visible.
            toolStripProgressBarMain.Visible = false;           //プログレスバーを見せない
        }
        #endregion

        #region toolStripStatusLabelTime
        /// <summary>
        ///  toolStripStatusLabelTimeを新規作成
        /// </summary>
        private void Creat_toolStripStatusLabelTime()
        {
            //オブジェクトが存在する場合
            if (toolStripStatusLabelTime != null)
            {
                //オブジェクトを空にする
                toolStripStatusLabelTime.Dispose();
            }

            //インスタンスを作る
            toolStripStatusLabelTime = new ToolStripStatusLabel();

            //文字部分
            toolStripStatusLabelTime.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            // Hour and minute are arguments {0} and {1} of FormattoolStripStatusLabelTime; the
            // label keeps this text until something else writes to it.
            toolStripStatusLabelTime.Text = String.Format(FormattoolStripStatusLabelTime, System.DateTime.Now.Hour, System.DateTime.Now.Minute);  //　'時刻の表記
        }

        #endregion
       
        #region ContexMenuPDAT_M1Main系

        #region ContexMenuPDAT_M1Mainを新規に作るとき、画面上に設置　最初に一回だけ

        /// <summary>
        /// ContexMenuPDAT_M1Mainを新規に作るとき、画面上に設置　
        /// </summary>
        /// <returns></returns>
        private void Creat_ContexMenuPDAT_M1Main()
        {
            //オブジェクトが存在する場合、オブジェクトを削除
            if (ContexMenuPDAT_M1Main != null)
            {
                // Disposing the old strip also releases the menu items it holds, so the
                // Creat_ContextMenu methods must run after this one.
                ContexMenuPDAT_M1Main.Dispose();
            }

            // The new strip starts empty; the four item builders below add to it.
            ContexMenuPDAT_M1Main = new ContextMenuStrip();

            //contextMenu　とフォームの結合
            this.ContextMenuStrip = ContexMenuPDAT_M1Main;   //フォームに対して　ContextMenuを張り付け
        }

        #endregion

        #region ContexMenuPDAT_M1Main系

        #region ContextMenuRegistrationを新規作成する　項目1
        /// <summary>
        /// ContextMenuRegistrationを新規作成する　
        /// </summary>
        private void Creat_ContextMenuRegistration()
        {
            //オブジェクトが存在する場合、オブジェクトを削除
            if (ContextMenuRegistration != null)
            {
                // The old item is disposed before a new one is created and added to the current
                // ContexMenuPDAT_M1Main.
                ContextMenuRegistration.Dispose();
            }

            //インスタンスを作る
            ContextMenuRegistration = new ToolStripMenuItem();

            //メニューに項目を追加する
            ContexMenuPDAT_M1Main.Items.Add(ContextMenuRegistration);

            //文字部分
            ContextMenuRegistration.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            ContextMenuRegistration.Text = NametoolStripMenuItemRegistration;

            //クリック時処理先
            ContextMenuRegistration.Click += new EventHandler(toolStripMenuItemRegistration_Click);
        }
        #endregion

        #region ContextMenuMeasurementを新規作成する　項目2

        /// <summary>
        /// ContextMenuMeasurementを新規作成する
        /// </summary>
        private void Creat_ContextMenuMeasurement()
        {
            //オブジェクトが存在する場合、オブジェクトを削除
            if (ContextMenuMeasurement != null)
            {
                // Same replace pattern as the registration item; this item is added second, so it
                // shows second in the menu.
                ContextMenuMeasurement.Dispose();
            }

            //インスタンスを作る
            ContextMenuMeasurement = new ToolStripMenuItem();

            //メニューに項目を追加する
            ContexMenuPDAT_M1Main.Items.Add(ContextMenuMeasurement);

            //文字部分
            ContextMenuMeasurement.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            ContextMenuMeasurement.Text = NametoolStripMenuItemMeasurement;

            //クリック時処理先
            ContextMenuMeasurement.Click += new EventHandler(toolStripMenuItemMeasurement_Click);
        }
        #endregion

        #region ContextMenuProductChoiceを新規作成する　項目3
        /// <summary>
        /// ContextMenuProductChoiceを新規作成する　
        /// </summary>
        private void Creat_ContextMenuProductChoice()
        {
            //オブジェクトが存在する場合、オブジェクトを削除
            if (ContextMenuProductChoice != null)
            {
                // This item is added third and shows in the menu below the measurement item.
                ContextMenuProductChoice.Dispose();
            }

            //インスタンスを作る
            ContextMenuProductChoice = new ToolStripMenuItem();

            //メニューに項目を追加する
            ContexMenuPDAT_M1Main.Items.Add(ContextMenuProductChoice);

            //文字部分
            ContextMenuProductChoice.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　製品選択
            ContextMenuProductChoice.Text = NametoolStripMenuItemProductChoice;

            //クリック時処理先
            ContextMenuProductChoice.Click += new EventHandler(toolStripMenuItemProductChoice_Click);
        }
        #endregion

        #region ContextMenuParameterを新規作成する　項目4

        /// <summary>
        /// ContextMenuParameterを新規作成する　
        /// </summary>
        private void Creat_ContextMenuParameter()
        {
            //オブジェクトが存在する場合、オブジェクトを削除
            if (ContextMenuParameter != null)
            {
                // This item is added fourth, after the other three items.
                ContextMenuParameter.Dispose();
            }

            //インスタンスを作る
            ContextMenuParameter = new ToolStripMenuItem();

            //メニューに項目を追加する
            ContexMenuPDAT_M1Main.Items.Add(ContextMenuParameter);

            //文字部分
            ContextMenuParameter.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            //表示内容　登録パラメータ
            ContextMenuParameter.Text = NametoolStripMenuItemParameter;

            //クリック時処理先
            ContextMenuParameter.Click += new EventHandler(toolStripMenuItemParameter_Click);
        }
        #endregion




        #endregion

        #endregion


        #region tabControlPDAT_M1Main
        /// <summary>
        /// tabControlPDAT_M1Mainを新規作成する どのプログラムにも共通する
        /// </summary>
        private void Creat_tabControlPDAT_M1Main()
        {
            //オブジェクトが存在する場合、中の項目を空にする
            if (tabControlPDAT_M1Main != null)
            {
                // Disposing the old tab control also removes it from the form's controls, so only
                // the new one stays on the form.
                tabControlPDAT_M1Main.Dispose();
            }

            //インスタンスを作る
            tabControlPDAT_M1Main = new TabControl();

            // The control is added to the form before its position and size are set.
            this.Controls.Add(tabControlPDAT_M1Main);

            // Positions are the design values multiplied by the window scale factors and truncated
            // to int; with MagnifYMainWindow at 1.2 the top edge is (int)(25 × 1.2) = 30.
            tabControlPDAT_M1Main.Location = new System.Drawing.Point((int)(0f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));        //画面左上からの位置
            // The size scales the same way; at MagnifXMainWindow 1.5 the width becomes (int)(1274
            // × 1.5) = 1911.
            tabControlPDAT_M1Main.Size = new System.Drawing.Size((int)(1274f * MagnifXMainWindow), (int)(664f * MagnifYMainWindow));      //画面サイズ

            //文字部分
            tabControlPDAT_M1Main.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            //クリック時処理先
            tabControlPDAT_M1Main.Click += new EventHandler(tabControlPDAT_M1Main_Click);
        }

        #endregion

        #region tabPageMainPage0

        /// <summary>
        /// tabPageMainPage0を新規作成する
        /// </summary>
        private void Creat_tabPageMainPage0()
        {
            //オブジェクトが存在する場合、中の項目を空にする
            if (tabPageMainPage0 != null)
            {
                // Each page follows the same replace pattern; the page must be created after
                // tabControlPDAT_M1Main.
                tabPageMainPage0.Dispose();
            }

            //インスタンスを作る
            tabPageMainPage0 = new TabPage();

            // The order in which pages are added sets the tab order, so Page0 through Page3 are
            // added in sequence.
            tabControlPDAT_M1Main.Controls.Add(tabPageMainPage0);

            // Pages are 4 units narrower and 28 units shorter than the tab control before scaling.
            tabPageMainPage0.Size = new System.Drawing.Size((int)(1270f * MagnifXMainWindow), (int)(636f * MagnifYMainWindow));      //画面サイズ

            //文字部分
            tabPageMainPage0.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The tab caption comes from NametabPageMainPage0.
            tabPageMainPage0.Text = NametabPageMainPage0;          //タブの文字
        }

        #endregion

        #region tabPageMainPage1

        /// <summary>
        /// tabPageMainPage1を新規作成する
        /// </summary>
        private void Creat_tabPageMainPage1()
        {
            //オブジェクトが存在する場合、中の項目を空にする
            if (tabPageMainPage1 != null)
            {
                // Replaces the second page in the same way as Page0.
                tabPageMainPage1.Dispose();
            }

            //インスタンスを作る
            tabPageMainPage1 = new TabPage();

            // Added after Page0, so this page becomes the second tab.
            tabControlPDAT_M1Main.Controls.Add(tabPageMainPage1);

            // Uses the same scaled size as Page0.
            tabPageMainPage1.Size = new System.Drawing.Size((int)(1270f * MagnifXMainWindow), (int)(636f * MagnifYMainWindow));      //画面サイズ

            //文字部分
            tabPageMainPage1.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The tab caption comes from NametabPageMainPage1.
            tabPageMainPage1.Text = NametabPageMainPage1;          //タブの文字
        }

        #endregion

        #region tabPageMainPage2

        /// <summary>
        /// tabPageMainPage2を新規作成する
        /// </summary>
        private void Creat_tabPageMainPage2()
        {
            //オブジェクトが存在する場合、中の項目を空にする
            if (tabPageMainPage2 != null)
            {
                // Replaces the third page in the same way.
                tabPageMainPage2.Dispose();
            }

            //インスタンスを作る
            tabPageMainPage2 = new TabPage();

            // Added third, after Page0 and Page1.
            tabControlPDAT_M1Main.Controls.Add(tabPageMainPage2);

            // Uses the same scaled size as the other pages.
            tabPageMainPage2.Size = new System.Drawing.Size((int)(1270f * MagnifXMainWindow), (int)(636f * MagnifYMainWindow));      //画面サイズ

            //文字部分
            tabPageMainPage2.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The tab caption comes from NametabPageMainPage2.
            tabPageMainPage2.Text = NametabPageMainPage2;          //タブの文字
        }

        #endregion

        #region tabPageMainPage3

        /// <summary>
        /// tabPageMainPage3を新規作成する
        /// </summary>
        private void Creat_tabPageMainPage3()
        {
            //オブジェクトが存在する場合、中の項目を空にする
            if (tabPageMainPage3 != null)
            {
                // Replaces the fourth page in the same way.
                tabPageMainPage3.Dispose();
            }

            //インスタンスを作る
            tabPageMainPage3 = new TabPage();

            // Added last, so this page is the fourth tab.
            tabControlPDAT_M1Main.Controls.Add(tabPageMainPage3);

            // Uses the same scaled size as the other pages.
            tabPageMainPage3.Size = new System.Drawing.Size((int)(1270f * MagnifXMainWindow), (int)(636f * MagnifYMainWindow));      //画面サイズ

            //文字部分
            tabPageMainPage3.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The tab caption comes from NametabPageMainPage3.
            tabPageMainPage3.Text = NametabPageMainPage3;          //タブの文字
        }

        #endregion
        #endregion

        #region toolTipMain

        /// <summary>
        /// toolTipMainを新規作成する
        /// </summary>
        private void Creat_toolTipMain()
        {
            //オブジェクトが存在する場合、オブジェクトを解法
            if (toolTipMain != null)
            {
                // Disposing the old tooltip releases the tips it held; the new instance starts
                // with none.
                toolTipMain.Dispose();
            }

            //インスタンスを作る
            toolTipMain = new ToolTip();
        }

        #endregion
        #endregion

        #region 初期化関連　コードメイン

        #region メインコード
        //メインのフレーム枠を張り付ける
        private void Creat_MainFrame()
        {
            //共通処理
            Creat_toolStripComboBoxComPortSelect();

            // The menu items are built before Creat_menuStripPDAT_M1Main is called below.
            Creat_toolStripMenuItemComPortName();

            Creat_toolStripMenuItemRegistration();
            Creat_toolStripMenuItemMeasurement();
            Creat_toolStripMenuItemProductChoice();
            Creat_toolStripMenuItemParameter();
            Creat_toolStripMenuItemCalibration();
            Creat_toolStripMenuItemNewNetworkCreation();
            Creat_toolStripMenuItemLotNumber();

            // Of the three items built in this file, SelectNode and SelectSensor are visible only
            // while PDAT_M1Parameter.StatusManager is true, and ADCCoefSet is always visible.
            Creat_toolStripMenuItemSelectNode();
            Creat_toolStripMenuItemSelectSensor();
            Creat_toolStripMenuItemADCCoefSet();

            // Runs after every menu item builder above.
            Creat_menuStripPDAT_M1Main();

            // The status items come first because Creat_statusStripPDAT_M1Main adds them to the
            // strip.
            Creat_toolStripStatusLabelDate();
            Creat_toolStripStatusLabelComment();
            Creat_toolStripProgressBarMain();
            Creat_toolStripStatusLabelTime();
            // The strip is built last in this group because it adds the four status items created
            // just before it.
            Creat_statusStripPDAT_M1Main();

            // The context menu container must exist before the four item builders, each of which
            // adds its item to ContexMenuPDAT_M1Main.
            Creat_ContexMenuPDAT_M1Main();
            // The items show in the context menu in call order: registration, measurement, product
            // choice, parameter.
            Creat_ContextMenuRegistration();
            Creat_ContextMenuMeasurement();
            Creat_ContextMenuProductChoice();
            Creat_ContextMenuParameter();

            // The tab control comes before the pages because each page adds itself to
            // tabControlPDAT_M1Main.
            Creat_tabControlPDAT_M1Main();

            // Page order here is the tab order seen on screen.
            Creat_tabPageMainPage0();
            Creat_tabPageMainPage1();
            Creat_tabPageMainPage2();
            Creat_tabPageMainPage3();

            // Built last; nothing earlier in this method uses toolTipMain.
            Creat_toolTipMain();
        }

        #endregion

        #region Init ContexMenuPDAT_M1Main

        /// <summary>
        /// コンテキストメニューを作り直す
        /// </summary>
        private void Init_ContexMenuPDAT_M1Main()
        {
            // Rebuilds only the context menu, in the same order as Creat_MainFrame: container
            // first, then the four items.
            Creat_ContexMenuPDAT_M1Main();
            Creat_ContextMenuRegistration();
            Creat_ContextMenuMeasurement();
            Creat_ContextMenuProductChoice();
            Creat_ContextMenuParameter();
        }
        #endregion

        #region Dispose ContexMenuPDAT_M1Main

        /// <summary>
        /// コンテキストメニューを削除する
        /// </summary>
        private void Dispose_ContexMenuPDAT_M1Main()
        {
            // メニューのオブジェクトが残っている場合は削除
            if (ContextMenuRegistration != null)
            {
                // The four items are disposed before the strip that holds them, and the null
                // checks let this run before the menu was ever built.
                ContextMenuRegistration.Dispose();
            }

            if (ContextMenuMeasurement != null)
            {
                ContextMenuMeasurement.Dispose();
            }

            if (ContextMenuProductChoice != null)
            {
                ContextMenuProductChoice.Dispose();
            }

            if (ContextMenuParameter != null)
            {
                ContextMenuParameter.Dispose();
            }

            // ContexMenuのオブジェクトが残っていたら削除
            if (ContexMenuPDAT_M1Main != null)
            {
                // The strip goes last; the field still points at the disposed object afterwards,
                // and the Creat_ methods replace it on their next run.
                ContexMenuPDAT_M1Main.Dispose();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 子機の登録状況をすべて初期化する
        /// </summary>
        private void Start_Registration()
        {
            // Resets the first PDAT_C1Constant.Max_Remote remote slots; RefIndex is reset in the
            // same loop and shares its index range.
            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                PDAT_M1Parameter.Remote[i].Active = false;
                PDAT_M1Parameter.Remote[i].MeasureStatus = false;
                // A fresh two-byte array holds zero in both bytes, so no earlier address stays in
                // the slot.
                PDAT_M1Parameter.Remote[i].NetworkAddress=new byte[2];
                // A value of -1 marks a remote slot that has no node index; Find_Remote writes a
                // node index here when it matches a MAC address.
                PDAT_M1Parameter.RefIndex[i] = -1;
            }

            // Node entries are reset separately because the node table uses
            // PDAT_C1Constant.Max_Node as its bound.
            for (int i = 0; i < PDAT_C1Constant.Max_Node; i++)
            {
                PDAT_M1Parameter.Node[i].Exist = false;
            }

            // Find_Remote increments this counter on each match and refuses to probe once it
            // reaches 16, so it must be zeroed before a new search.
            LPR2430ERAV2.Parameter.Registered_Remote = 0;

            // The selected remote goes back to slot 0.
            PDAT_M1Parameter.SelectedRemote = 0;
        }

         //ネットワークアドレスのサーチから　親機での系統でEAWM子機が登録されている場合に、それを探す
        /// <summary>
        /// 子機を探す
        /// </summary>
        /// <param name="RemoteNumber">ネットワークアドレス番号</param>
        /// <returns></returns>
        private int Find_Remote(int RemoteNumber)
        {
            // Holds the success of the latest wait for a reply; it is reused for each exchange
            // below.
            bool result = false;
            bool RegisteredRemote = false;
            // Stays -1 unless a MAC match is found, and it is the method's return value.
            int RegisteredRemoteNumber = -1;
            byte[] ReceivedMacAddress = new byte[8];
            string NodeName = "";

            // Probes only node indexes 0–19, and only while fewer than 16 remotes have been
            // matched; otherwise nothing is sent and -1 is returned.
            if (RemoteNumber < 20 && LPR2430ERAV2.Parameter.Registered_Remote < 16)
            {
                // Network addresses start at 1, so node index 0 maps to address 1.
                int Works = RemoteNumber + 1;

                // The low byte goes into NwkAddr[0] and the high byte into NwkAddr[1]; for
                // RemoteNumber 4, Works is 5 and the bytes are {5, 0}.
                LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(Works % 256);
                LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(Works / 256);

                //検索できるように先にネットワークアドレスを書いておく　これ重要
                LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;

                // Dammy_Transmission is sent first only when the DoubleRegistration setting is on;
                // NetworkFormation sends it every time.
                if (PDAT_M1Parameter.MeasureSetting.DoubleRegistration)
                {
                    BaseCommand.Dammy_Transmission(LPR2430ERAV2.Parameter.Sending.NwkAddr[0]);
                }

                //EAWMのMACアドレス取得
                LPR2430ERAV2.Parameter.Sending.Bank = 2;
                // Reads Span 8 registers from bank 2 starting at register 0; the results below are
                // taken from Parameter.Remote.Bank02.
                LPR2430ERAV2.Parameter.Sending.Reg = 0;
                LPR2430ERAV2.Parameter.Sending.Span = 8;
                // Command_GetRemoteRegister returns the command length, which is stored in
                // Send_Buffer_Length for Send_Network_Command to use.
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                // Waits for a reply with arguments 5 and 300, and the result records whether one
                // arrived.
                result = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                // The shared received flag is cleared after each exchange, and every later
                // exchange in this file does the same.
                LPR2430ERAV2.Parameter.received = false;

                // A node counts as present only if a reply arrived, the fourth byte of TxStatus
                // tests as Ann_Success, and Find_byesNull reports the bank 2 MAC bytes as not
                // null.
                if (result && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, Constant.AnnStatus.Ann_Success) && !LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
                {
                    PDAT_M1Parameter.Node[RemoteNumber].Exist = true;
                    PDAT_M1Parameter.Node[RemoteNumber].NetAddress[1] = Parameter.Remote.Bank02.CurrNwkAddress[1];
                    PDAT_M1Parameter.Node[RemoteNumber].NetAddress[0] = Parameter.Remote.Bank02.CurrNwkAddress[0];
                    // Records the MAC from Bank02, while the match below uses Receiving.MacAddr.
                    PDAT_M1Parameter.Node[RemoteNumber].MAC = Parameter.Remote.Bank02.MacAddress;
                    ReceivedMacAddress = Parameter.Receiving.MacAddr;

                    // Scans 16 remote slots and stops at the first one whose stored MAC equals the
                    // received MAC, so later duplicates are never marked.
                    for (int i = 0; i < 16 && !RegisteredRemote; i++)
                    {
                        RegisteredRemote = Utillities.Comp_MAC(ReceivedMacAddress, PDAT_M1Parameter.Remote[i].MacAddress);
                        if (RegisteredRemote)
                        {
                            RegisteredRemoteNumber = i;
                            PDAT_M1Parameter.Remote[i].NetworkAddress=Parameter.Receiving.NwkAddr;
                            PDAT_M1Parameter.Remote[i].Active = true;
                            PDAT_M1Parameter.Remote[i].MeasureStatus = true;
                            // RefIndex links remote slot i back to node index RemoteNumber, the
                            // reverse of the lookup Start_Registration cleared to -1.
                            PDAT_M1Parameter.RefIndex[i] = RemoteNumber;
                            PDAT_M1Parameter.Remote[i].PanelBackColor = ColorOnColor;
                            // Each match counts toward the limit of 16 that the guard at the top
                            // checks.
                            Parameter.Registered_Remote++;
                        }
                    }

                    // NodeModeの取得。　EAWMかEAWDMかEARMか、センサの種類　　28,16
                    LPR2430ERAV2.Parameter.Sending.Bank = 0;
                    // Reads Span 16 registers from bank 0 starting at register 28; bytes 14 and 15
                    // of the reply hold the mode and bytes 0–13 hold the name.
                    LPR2430ERAV2.Parameter.Sending.Reg = 28;
                    LPR2430ERAV2.Parameter.Sending.Span = 16;
                    // The same network address is reused, so this read goes to the unit that
                    // answered the MAC read.
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                    result = Utillities.Received_or_Timeout(5, 300, false);
                    LPR2430ERAV2.Parameter.received = false;

                    // Mode and name are only updated when this second read succeeds; otherwise
                    // Node keeps its earlier values for them.
                    if (result && Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, Constant.AnnStatus.Ann_Success))
                    {
                        byte[] nodeModeValue = new byte[2];

                        // The two mode bytes are placed in reverse order, Val[15] first and then
                        // Val[14], before GetType_NodeMode decodes them.
                        nodeModeValue[0] = Parameter.Receiving.Val[15];
                        nodeModeValue[1] = Parameter.Receiving.Val[14];
                        PDAT_C1Parameter.NodeMode_Type nodeMode = PDAT_C1Parameter.GetType_NodeMode(nodeModeValue);

                        // Hardware, method and the three sensor kinds all come from the one
                        // decoded nodeMode value.
                        PDAT_M1Parameter.Node[RemoteNumber].NodeHardWare = nodeMode.HardWare;
                        PDAT_M1Parameter.Node[RemoteNumber].Method = nodeMode.Method;

                        PDAT_M1Parameter.Node[RemoteNumber].Sensor0.Kind = nodeMode.Sensor0;
                        PDAT_M1Parameter.Node[RemoteNumber].Sensor1.Kind = nodeMode.Sensor1;
                        PDAT_M1Parameter.Node[RemoteNumber].Sensor2.Kind = nodeMode.Sensor2;

                        // The name ends at the first null byte that FindNull finds in Val.
                        int nampos = Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);    // Null文字を探す
                        // Capping at 14 keeps the two mode bytes out of the name; a name with no
                        // null before byte 14 is cut to Val[0..13].
                        if (nampos > 14) nampos = 14;  // 14を突破した場合、強制的に14にしてしまう

                        // Decodes with Shift_JIS; for example, a null at index 6 gives a six-byte
                        // name.
                        NodeName = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, nampos);
                        PDAT_M1Parameter.Node[RemoteNumber].Name = NodeName;

                        // The name is copied to the remote only when the MAC loop found a match,
                        // and 0–15 is the range that loop can produce.
                        if (RegisteredRemoteNumber >= 0 && RegisteredRemoteNumber < 16)
                        {
                            PDAT_M1Parameter.Remote[RegisteredRemoteNumber].RemoteName = NodeName;
                        }
                     } 

                    // This runs whether or not the mode read succeeded, using whatever
                    // NodeHardWare the node entry holds at that moment.
                    if(PDAT_M1Parameter.Node[RemoteNumber].NodeHardWare == PDAT_C1Constant.NodeHardWare_Type.Type0) 
                    {
                        // Type0 units get three single-byte writes to bank 6, at registers 0, 3
                        // and 30, each followed by a wait and a flag reset.
                        LPR2430ERAV2.Parameter.Sending.Bank = 6;
                        LPR2430ERAV2.Parameter.Sending.Reg = 0;
                        LPR2430ERAV2.Parameter.Sending.Span = 1;
                        LPR2430ERAV2.Parameter.Sending.Val[0] = 0x20;  //0b00100000;
                        LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
                        LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                        // The write results are stored in result but not tested; the return value
                        // depends only on the MAC match.
                        result = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                        LPR2430ERAV2.Parameter.received = false;

                        // Second write, to register 3; Sending.Val[0] is overwritten before each
                        // command is built.
                        LPR2430ERAV2.Parameter.Sending.Bank = 6;
                        LPR2430ERAV2.Parameter.Sending.Reg = 3;
                        LPR2430ERAV2.Parameter.Sending.Span = 1;
                        LPR2430ERAV2.Parameter.Sending.Val[0] = 0x04;  //0b00000100;
                        LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
                        LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                        result = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                        LPR2430ERAV2.Parameter.received = false;

                        // Third write, to register 30, with the same byte value as the previous
                        // write.
                        LPR2430ERAV2.Parameter.Sending.Bank = 6;
                        LPR2430ERAV2.Parameter.Sending.Reg = 30;
                        LPR2430ERAV2.Parameter.Sending.Span = 1;
                        LPR2430ERAV2.Parameter.Sending.Val[0] = 0x04;  //0b00000100;
                        LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
                        LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                        result = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                        LPR2430ERAV2.Parameter.received = false;
                    }

                }
            }
            // Returns the matched remote slot, or -1 when the guard failed, no node answered or no
            // stored MAC matched.
            return RegisteredRemoteNumber;
        }


        //待機中の子機の増加に応じて、名前などを上書きしていく
        /// <summary>
        /// 子機の情報を取得する
        /// </summary>
        /// <param name="NodeNumber"></param>
        /// <returns></returns>
        private bool NetworkFormation(int NodeNumber)
        {
            bool result = false;
            bool received = false;

            // The node entry is reset first, so a unit that does not answer leaves a default entry
            // with Exist unset.
            PDAT_M1Parameter.Node[NodeNumber] = PDAT_C1Parameter.Init_SingleNode();

            // Address is NodeNumber + 1, split into low and high bytes; NodeNumber 0 gives {1, 0}.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)((NodeNumber+1) % 256);
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)((NodeNumber+1) / 256);

            //検索できるように先にネットワークアドレスを書いておく　これ重要
            LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
           
            // Unlike Find_Remote, Dammy_Transmission is sent on every call, whatever the
            // DoubleRegistration setting.
            BaseCommand.Dammy_Transmission(LPR2430ERAV2.Parameter.Sending.NwkAddr[0]);

            //EAWMのMACアドレス取得
            LPR2430ERAV2.Parameter.Sending.Bank = 2;
            // Same bank 2, register 0, Span 8 MAC read as in Find_Remote.
            LPR2430ERAV2.Parameter.Sending.Reg = 0;
            LPR2430ERAV2.Parameter.Sending.Span = 8;
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
            received = LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
            // The branch below depends on this wait's result, which replaces the value returned by
            // Send_Network_Command.
            received = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            LPR2430ERAV2.Parameter.received = false;

            // Uses the same three-part test as Find_Remote: a reply, Ann_Success in TxStatus, and
            // a MAC that is not null.
            if (received && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, Constant.AnnStatus.Ann_Success) && !LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
            {
                // Only the node table is filled here; the remote table and Registered_Remote are
                // left untouched.
                PDAT_M1Parameter.Node[NodeNumber].Exist = true;
                PDAT_M1Parameter.Node[NodeNumber].NetAddress[1] = Parameter.Remote.Bank02.CurrNwkAddress[1];
                PDAT_M1Parameter.Node[NodeNumber].NetAddress[0] = Parameter.Remote.Bank02.CurrNwkAddress[0];
                PDAT_M1Parameter.Node[NodeNumber].MAC = Parameter.Remote.Bank02.MacAddress;

                // NodeModeの取得。　EAWMかEAWDMかEARMか、センサの種類　　28,16
                LPR2430ERAV2.Parameter.Sending.Bank = 0;
                // Same bank 0, register 28, Span 16 mode and name read as in Find_Remote.
                LPR2430ERAV2.Parameter.Sending.Reg = 28;
                LPR2430ERAV2.Parameter.Sending.Span = 16;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                received = LPR2430ERAV2.Transmitter.Send_Network_Command();      //まずc1900mで_send_buffer_length長さの送信
                received = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                LPR2430ERAV2.Parameter.received = false;

                // If this read fails, Exist stays true but the method returns false.
                if (received && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, Constant.AnnStatus.Ann_Success))
                {
                    byte[] nodeModeValue = new byte[2];

                    // Mode bytes are taken in reverse order, as in Find_Remote.
                    nodeModeValue[0] = Parameter.Receiving.Val[15];
                    nodeModeValue[1] = Parameter.Receiving.Val[14];

                    PDAT_C1Parameter.NodeMode_Type nodeMode = PDAT_C1Parameter.GetType_NodeMode(nodeModeValue);

                    PDAT_M1Parameter.Node[NodeNumber].Method = nodeMode.Method;

                    PDAT_M1Parameter.Node[NodeNumber].NodeHardWare = nodeMode.HardWare;

                    // Kind is stored first because EnumData_SensorKind takes it as input, and its
                    // result then replaces the whole Sensor0 entry.
                    PDAT_M1Parameter.Node[NodeNumber].Sensor0.Kind = nodeMode.Sensor0;
                    PDAT_M1Parameter.Node[NodeNumber].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[NodeNumber].Sensor0.Kind);

                    PDAT_M1Parameter.Node[NodeNumber].Sensor1.Kind = nodeMode.Sensor1;
                    // Sensor1 is rebuilt from its kind the same way.
                    PDAT_M1Parameter.Node[NodeNumber].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[NodeNumber].Sensor1.Kind);

                    PDAT_M1Parameter.Node[NodeNumber].Sensor2.Kind = nodeMode.Sensor2;
                    // Sensor2 is rebuilt from its kind the same way.
                    PDAT_M1Parameter.Node[NodeNumber].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[NodeNumber].Sensor2.Kind);


                    int nampos = Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);    // Null文字を探す
                    // Caps the name at 14 bytes so it stops before the mode bytes at 14 and 15.
                    if (nampos > 14) nampos = 14;  // 14を突破した場合、強制的に14にしてしまう

                    PDAT_M1Parameter.Node[NodeNumber].Name = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, nampos);
                    // True only after both reads succeeded.
                    result = true;
                }
            }
            // False when no unit answered or when the mode and name read failed.
            return result;

        }

        /// <summary>
        /// 待機中の子機を統合する
        /// </summary>
        /// <returns></returns>
        private int Assign_NodeToRemote()
        {
            int AssignedNodes = 0;

            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                // Every remote slot is reinitialised, so remotes from an earlier assignment do not
                // survive.
                PDAT_M1Parameter.Remote[i] = PDAT_C1Parameter.Init_SingleRemote();
            }

            // Walks node indexes 0–19 in order and stops after 16 assignments; any nodes beyond
            // that stay unassigned.
            for (int i = 0; i < 20 && AssignedNodes < 16; i++)
            {
                // Existing nodes fill remote slots without gaps: if nodes 2, 5 and 9 exist, they
                // go to Remote[0], Remote[1] and Remote[2].
                if (PDAT_M1Parameter.Node[i].Exist)
                {
                    // Assigned and Active are both set, so a packed slot counts as in use.
                    PDAT_M1Parameter.Remote[AssignedNodes].Assigned = true;
                    PDAT_M1Parameter.Remote[AssignedNodes].Active = true;
                    PDAT_M1Parameter.Remote[AssignedNodes].NetworkAddress = PDAT_M1Parameter.Node[i].NetAddress;
                    PDAT_M1Parameter.Remote[AssignedNodes].MacAddress = PDAT_M1Parameter.Node[i].MAC;
                    PDAT_M1Parameter.Remote[AssignedNodes].RemoteName = PDAT_M1Parameter.Node[i].Name;
                    PDAT_M1Parameter.Remote[AssignedNodes].Method = PDAT_M1Parameter.Node[i].Method;
                    // AssignedSensor keeps the sensor kinds, while Sensor0–2 below are rebuilt
                    // from those kinds.
                    PDAT_M1Parameter.Remote[AssignedNodes].AssignedSensor.Sensor0 = PDAT_M1Parameter.Node[i].Sensor0.Kind;
                    PDAT_M1Parameter.Remote[AssignedNodes].AssignedSensor.Sensor1 = PDAT_M1Parameter.Node[i].Sensor1.Kind;
                    PDAT_M1Parameter.Remote[AssignedNodes].AssignedSensor.Sensor2 = PDAT_M1Parameter.Node[i].Sensor2.Kind;

                    // Each sensor entry is initialised and then replaced by the entry
                    // EnumData_SensorKind builds for the node's kind.
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor0 = PDAT_C1Parameter.Init_SingleSensor();
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[i].Sensor0.Kind);
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor1 = PDAT_C1Parameter.Init_SingleSensor();
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[i].Sensor1.Kind);
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor2 = PDAT_C1Parameter.Init_SingleSensor();
                    PDAT_M1Parameter.Remote[AssignedNodes].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Node[i].Sensor2.Kind);

                    // Called with the slot index before it is incremented, so it receives the slot
                    // just filled.
                    Show_ActiveRemote(AssignedNodes);

                    // The counter is both the next free slot and the count of nodes assigned so
                    // far.
                    AssignedNodes++;
                }
            }
            // Returns the number of nodes assigned, from 0 to 16; with no existing nodes it is 0
            // and every remote slot stays at its initial values.
            return AssignedNodes;
        }
        
    }
}
