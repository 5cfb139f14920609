/*
 * Builds and runs the abnormal-data search screen: a paged grid of result buttons on
 * panelSearchDateAbnormal and a down button on panelSearchDateAbnormalRange. Find_Offrange walks
 * the days from AbnormalSearchStartDate to AbnormalSearchEndDate. For each day, Assign_SearchDay
 * sets the folder strings in DaySearchParam and LookFor_DataFolder checks the drive, year, month,
 * day and remote levels. Fill_AbnormalRemoteList then counts the records whose status
 * Match_AbnormalKind accepts, and each remote with a hit becomes an AbnormalCand entry. A row
 * button maps its slot to candidate 40 * AbnormalDispPage + slot and opens that remote through
 * Open_AbnormalRemote, with the search date, lists and selection counters all held in
 * PDAT_A1Parameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        //以下サブルーチン

        // ダウンボタンの作成
        private void Creat_buttonSearchDateAbnormalDown()
        {
            // Disposing the old button also takes it out of its parent's Controls, so calling this
            // again leaves a single down button carrying a single Click handler.
            if(buttonSearchDateAbnormalDown != null)
            {
                buttonSearchDateAbnormalDown.Dispose();
            }
            buttonSearchDateAbnormalDown = new System.Windows.Forms.Button();
            // The down button goes on panelSearchDateAbnormalRange, not on the result panel, so
            // that panel must already exist or Controls.Add throws a NullReferenceException.
            panelSearchDateAbnormalRange.Controls.Add(buttonSearchDateAbnormalDown);

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDateAbnormalDown.Location = new System.Drawing.Point((int)(920 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));

            //ボタンのサイズの指定(すべてのボタンにおいて統一）
            buttonSearchDateAbnormalDown.Size = new System.Drawing.Size((int)(70 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDateAbnormalDown.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);

            // ボタンへ表示する文字の入力
            buttonSearchDateAbnormalDown.Text = "↓";

            // ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDateAbnormalDown.Click += new EventHandler(this.buttonSearchDateAbnormalDown_Click);

            //表示をさせない
            buttonSearchDateAbnormalDown.Visible = false;
        }

        //以上


        //【ダウンボタンがクリックされた時の処理】
        private void buttonSearchDateAbnormalDown_Click(object sender, EventArgs e)
        {
            int panelnumber;

            // The page never goes below 0: a click while on page 0 keeps page 0 and only redraws
            // it.
            if (AbnormalDispPage <= 0)      //表示データ0以下になりそうな場合
            {
                AbnormalDispPage = 0;       //表示ページを0に設定する
            }
            else                            //表示データ通常の場合
            {
                AbnormalDispPage = AbnormalDispPage - 1;    //表示ページ数を1減算する
            }

            // Init_panelSearchDateAbnormal runs before the slots are drawn again, so rows from the
            // page just left are emptied first.
            Init_panelSearchDateAbnormal();
            // Each page holds 40 entries; going from page 2 to page 1 passes indexes 40 through 79
            // to Show_panelNetworkNodeNodeContent.
            for (panelnumber = 0; panelnumber < 40; panelnumber++)
            {
                Show_panelNetworkNodeNodeContent(panelnumber + AbnormalDispPage * 40);
            }
        }

        //以上



        //当日以外の日付指定をする処理

        private void Assign_SearchDay()
        {
            // MainFolderName is written again on every call, so each date change also restores the
            // top folder name in DaySearchParam.
            PDAT_A1Parameter.DaySearchParam.MainFolderName = "PDATSystem1";
            // The year, month and day strings are built from the current search date, month and
            // day zero-padded as the writer's folders are: month 3 becomes "03月" and day 7 "07日".
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.AbnormalSearchCurrentDate.Year.ToString() + "年";
            PDAT_A1Parameter.DaySearchParam.AssignedMonth = PDAT_A1Parameter.AbnormalSearchCurrentDate.Month.ToString("00") + "月";
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.AbnormalSearchCurrentDate.Day.ToString("00") + "日";
        }

        //以上




        //データ部分が不足していないか検査する処理

        private PDAT_A1Constant.DataFolderVacant_TYpe LookFor_DataFolder()
        {
            PDAT_A1Constant.DataFolderVacant_TYpe DataFolderVacant = new PDAT_A1Constant.DataFolderVacant_TYpe();

            //データ部分の状態確認をする
            DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.AllExist;     //検索対象となるフォルダが存在することを示す変数に設定する

            //ドライブが0個の場合
            // The lists are read into locals: the shared name arrays keep the fixed sizes that the
            // Find*Canedates methods fill, and a level that cannot be listed (null) counts as empty.
            string[] FolderName = PDAT_A1FileSystem.Get_LogicalDrives();           //論理ドライブ名を取得
            // The drive count is always refreshed; each later level is only read while every level
            // above it has at least one entry.
            PDAT_A1Parameter.FileFolderMax.DriveFolderMax = FolderName.Length;     //論理ドライブ名の総数を取得
            if (PDAT_A1Parameter.FileFolderMax.DriveFolderMax == 0)        //論理ドライブ名の総数がゼロの場合
            {
                // With no drives, the later levels are not read, and their counts in FileFolderMax
                // keep whatever they held from an earlier call.
                DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.NoDrive;      //表示対象とのドライブ数が0であることを示す変数に設定する
            }

            //年のフォルダが0個の場合
            if (DataFolderVacant == PDAT_A1Constant.DataFolderVacant_TYpe.AllExist)     //ドライブ数に異常が無い場合
            {
                // Example: two drives, one year folder and no month folder give NoMonth; the day
                // and remote levels are then not read, so DayFolderMax and RemoteFolderMax keep
                // their older values.
                FolderName = PDAT_A1FileSystem.Get_YearFolderName() ?? new string[0];                 //年フォルダ名をローカル配列FolderNameに取得
                // Every count in FileFolderMax is the Length of the list just fetched into the
                // local; only the levels actually read on this call get a new count.
                PDAT_A1Parameter.FileFolderMax.YearFolderMax = FolderName.Length;       //取得したフォルダの総数を取得
                if (PDAT_A1Parameter.FileFolderMax.YearFolderMax == 0)                                       //年フォルダが0個の場合
                {
                    DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.NoYear;      //表示対象とする年のフォルダの総数が0であることを示す変数に設定する
                }
            }

            //月のフォルダが0個の場合
            if (DataFolderVacant == PDAT_A1Constant.DataFolderVacant_TYpe.AllExist)     //年のフォルダ数に異常が無い場合
            {
                FolderName = PDAT_A1FileSystem.Get_MonthFolderNames() ?? new string[0];                 //月フォルダ名をローカル配列FolderNameに取得
                PDAT_A1Parameter.FileFolderMax.MonthFolderMax = FolderName.Length;    //月フォルダの総数を取得
                if (PDAT_A1Parameter.FileFolderMax.MonthFolderMax == 0)                                      //月フォルダが0個の場合
                {
                    DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.NoMonth;     //表示対象とする月のフォルダの総数が0であることを示す変数に設定する
                }
            }

            //日のフォルダが0個の場合
            if (DataFolderVacant == PDAT_A1Constant.DataFolderVacant_TYpe.AllExist)     //月フォルダ数に異常が無い場合
            {
                FolderName = PDAT_A1FileSystem.Get_DayFolderNames() ?? new string[0];                     //日フォルダ名をローカル配列FolderNameに取得
                PDAT_A1Parameter.FileFolderMax.DayFolderMax = FolderName.Length;       //日フォルダの総数を取得
                if (PDAT_A1Parameter.FileFolderMax.DayFolderMax == 0)                                        //日フォルダが0個の場合
                {
                    DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.NoDay;       //表示対象とする日のフォルダの総数が0であることを示す変数に設定する
                }
            }

            //リモートのフォルダが0個の場合
            if (DataFolderVacant == PDAT_A1Constant.DataFolderVacant_TYpe.AllExist)     //日フォルダに異常が無い場合
            {
                // Reaching this level means drive, year, month and day folders all exist, so an
                // empty remote list here is the only way to get NoRemote.
                FolderName = PDAT_A1FileSystem.Get_MACFolderNames() ?? new string[0];                  //子機MACアドレスフォルダ名をローカル配列FolderNameに取得
                PDAT_A1Parameter.FileFolderMax.RemoteFolderMax = FolderName.Length;  //MACアドレスフォルダの総数を取得
                if (PDAT_A1Parameter.FileFolderMax.RemoteFolderMax == 0)                                     //MACアドレスフォルダが0個の場合
                {
                    DataFolderVacant = PDAT_A1Constant.DataFolderVacant_TYpe.NoRemote;    //表示対象とするMACアドレスのフォルダの総数が0であることを示す変数に設定する
                }
            }

            // The result names the first empty level counted from the drives down, or AllExist
            // when all five levels have entries.
            return DataFolderVacant;
        }

        //以上




        private bool CompareCurrenttoEndDate()
        {
            // The search moves on to the next day; true while that day is not past the end date.
            bool CompareResult = false;

            // The day advances before the comparison, and DaySearchParam is rebuilt for the new
            // day so the next LookFor_DataFolder reads that day's folders.
            PDAT_A1Parameter.AbnormalSearchCurrentDate = PDAT_A1Parameter.AbnormalSearchCurrentDate.AddDays(1);
            Assign_SearchDay();
            // Only the date parts are compared, so a time of day on either value has no effect:
            // when the new day equals the end day the result is true and that day is searched, and
            // the next call returns false with DaySearchParam left on the day after the end.
            CompareResult = PDAT_A1Parameter.AbnormalSearchCurrentDate.Date <= PDAT_A1Parameter.AbnormalSearchEndDate.Date;

            return CompareResult;
        }

        //以上





        //ここから下のサブルーチンは、起動後、現在の日付まで検査する処理に使われる

        //【異常となるデータを検出する処理】
        private void Find_Offrange()
        {
            PDAT_A1Constant.DataFolderVacant_TYpe DataFolderVacant = new PDAT_A1Constant.DataFolderVacant_TYpe();
            bool Judge_Compare = false;
            bool Judge_Vacant = false;
            // Found counts the candidates written so far and is also the index of the next free
            // AbnormalCand entry.
            int Found = 0;

            // A new search starts with no candidates and empty result rows.
            for (int i = 0; i < PDAT_A1Parameter.AbnormalCand.Length; i++) PDAT_A1Parameter.AbnormalCand[i].Valid = false;
            Init_panelSearchDateAbnormal();

            //現在の日付情報をコピーする
            PDAT_A1Parameter.AbnormalSearchCurrentDate = PDAT_A1Parameter.AbnormalSearchStartDate;

            //フォルダ検索の日付を更新する
            Assign_SearchDay();

            //データ探索を開始する
            do
            {
                // As a do loop, the start day is always checked once, even when the start date is
                // already after the end date.
                DataFolderVacant = LookFor_DataFolder();

                // The cases only decide whether the walk stops; for every result the day still
                // advances after the switch.
                switch (DataFolderVacant)
                {
                    //ドライブが0個の場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.NoDrive:
                        // Only NoDrive and NoYear set Judge_Vacant: there is no data at all, so the
                        // search stops. The other results go on with the next day.
                        Judge_Vacant = true;
                        break;

                    //年のフォルダが0個の場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.NoYear:
                        Judge_Vacant = true;
                        break;

                    //データ部分が不足していない場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.AllExist:
                        // Each remote of the day with a record of the chosen kind is a candidate.
                        Fill_AbnormalRemoteList();
                        // Slots are read in list order and writing stops once AbnormalCand is
                        // full; later days are still walked but add nothing. Example: remotes in
                        // slots 0 and 3 found on the first day give candidates 0 and 1, both dated
                        // that day.
                        for (int i = 0; i < 16 && Found < PDAT_A1Parameter.AbnormalCand.Length; i++)
                        {
                            if (!PDAT_A1Parameter.AbnormalRemoteList[i].Found) continue;
                            PDAT_A1Parameter.AbnormalCand[Found].OccuredDate = PDAT_A1Parameter.AbnormalSearchCurrentDate.Date;
                            PDAT_A1Parameter.AbnormalCand[Found].MAC = PDAT_A1Parameter.AbnormalRemoteList[i].MAC;
                            // Found++ moves to the next free entry only after this entry has been
                            // marked valid.
                            PDAT_A1Parameter.AbnormalCand[Found++].Valid = true;
                        }
                        break;

                    //リモートのフォルダが0個の場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.NoRemote:
                        break;

                    //日のフォルダが0個の場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.NoDay:
                        break;

                    //月のフォルダが0個の場合
                    case PDAT_A1Constant.DataFolderVacant_TYpe.NoMonth:
                        break;

                    default:
                        Judge_Compare = CompareCurrenttoEndDate();
                        break;
                }
                // This one call both moves to the next day and decides whether the loop runs
                // again.
                Judge_Compare = CompareCurrenttoEndDate();
            } while ((Judge_Compare == true) && (Judge_Vacant == false));

            // A range without data says so in the first result row.
            if (Found == 0)
            {
                // Row 00, hidden when it was created, is made visible only to carry the
                // AnalysisDataContentNotFound text.
                buttonSearchDate00Abnormal.Text = AnalysisDataContentNotFound;
                buttonSearchDate00Abnormal.Visible = true;
            }

            //年候補を探索する処理
            FindYearCanedates();
        }

        //以上




        // 「検索日付異常」パネルの作成
        private void Creat_panelSearchDateAbnormal()
        {
            //★★★存在するパネルを削除する★★★
            if (panelSearchDateAbnormal != null)
            {
                // Disposing the old panel also disposes the buttons placed on it, so the row
                // buttons must be made again with their Creat_ methods after this call.
                panelSearchDateAbnormal.Dispose();
            }

            //★★★本体へパネルの貼り付け★★★
            panelSearchDateAbnormal = new System.Windows.Forms.Panel();
            // The panel is added to the form itself; its width is scaled but its height stays at
            // 920 pixels whatever the magnification.
            this.Controls.Add(panelSearchDateAbnormal);

            //★★★現在のパネルの配置など★★★

            //パネルをクライアント基準に配置する
            panelSearchDateAbnormal.Location = new System.Drawing.Point(0, (int)(72 * MagnifYAnalysisWindow));  //縦基準位置

            //パネルの大きさを指定する
            panelSearchDateAbnormal.Size = new System.Drawing.Size((int)(1286 * MagnifXAnalysisWindow), 920);   //高さ

            //パネルの枠を設定する
            panelSearchDateAbnormal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //パネル背景色をベージュに指定
            panelSearchDateAbnormal.BackColor = System.Drawing.Color.FromName("Beige");

            //マウスのダブルクリック処理
            panelSearchDateAbnormal.DoubleClick += new EventHandler(this.panelSearchDateAbnormal_DoubleClick);

            //5.1 マウスのクリックを処理する方法

            //パネル上にマウスボタンが押された場合
            panelSearchDateAbnormal.MouseClick += new MouseEventHandler(this.panelSearchDateAbnormal_MouseClick);

            //パネル上でマウスボタンが離された場合
            panelSearchDateAbnormal.MouseUp += new MouseEventHandler(this.panelSearchDateAbnormal_MouseUp);

            //パネル上でマウスが移動された場合
            panelSearchDateAbnormal.MouseMove += new MouseEventHandler(this.panelSearchDateAbnormal_MouseMove);

            //パネル上でマウスボタンが押された場合
            panelSearchDateAbnormal.MouseDown += new MouseEventHandler(this.panelSearchDateAbnormal_MouseDown);
        }

        //以上


        //以下サブルーチン

        //【検索日付異常用パネル】

        //パネル上でマウスボタンが押された場合
        private void panelSearchDateAbnormal_MouseDown(object sender, MouseEventArgs e)
        {
        }

        //パネル上でマウスが移動された場合
        private void panelSearchDateAbnormal_MouseMove(object sender, MouseEventArgs e)
        {
        }

        //パネル上でマウスボタンが離された場合
        private void panelSearchDateAbnormal_MouseUp(object sender, MouseEventArgs e)
        {
        }

        //パネル上でダブルクリックされた場合
        private void panelSearchDateAbnormal_DoubleClick(object sender, EventArgs e)
        {
        }

        //5.2 パネル上にマウスボタンが押された場合
        private void panelSearchDateAbnormal_MouseClick(object sender, MouseEventArgs e)
        {
        }

        //以上


        //【異常となるデータを検出する処理】
        private void LookForAbnormalData(int Number)
        {
            // A result row opens its remote on its day, as the date search opens a remote.
            if (!PDAT_A1Parameter.AbnormalCand[Number].Valid) return;
            // NumberRemoteSelected is reset first, so a result row always starts a fresh selection
            // and Open_AbnormalRemote rebuilds the date search panel.
            PDAT_A1Parameter.NumberRemoteSelected = 0;
            Open_AbnormalRemote(PDAT_A1Parameter.AbnormalCand[Number].OccuredDate, PDAT_A1Parameter.AbnormalCand[Number].MAC);
        }

        // True when a record's status (0x01/0x02 CH1 over/under, 0x04/0x08 CH2, 0x10/0x20 CH3,
        // 0x40 zero reading, 0x80 no reply) is of the chosen abnormal kind.
        private bool Match_AbnormalKind(byte Status)
        {
            // The high nibble of the chosen kind picks a group; the low nibble, when not 0,
            // narrows the over or under group to channel 1, 2 or 3.
            int Kind = (int)PDAT_A1Parameter.SelectedAbnormalKind;
            int Bits;
            switch (Kind & 0xF0)
            {
                // 0x15 joins the three over bits (0x01, 0x04, 0x10) and 0x2A the three under bits
                // (0x02, 0x08, 0x20).
                case 0x10: Bits = 0x15; break;
                case 0x20: Bits = 0x2A; break;
                // The zero-reading and no-reply groups return before the channel mask, so their
                // low nibble has no effect.
                case 0x30: return (Status & 0x40) > 0;
                case 0x40: return (Status & 0x80) > 0;
                // Any other group, 0 included, accepts every status with at least one bit set.
                default: return Status != 0;
            }
            // Example: kind 0x12 gives 0x15 & (0x03 << 2) = 0x15 & 0x0C = 0x04, the CH2 over bit;
            // kind 0x23 gives 0x2A & 0x30 = 0x20, CH3 under. A low nibble of 4 or more shifts the
            // mask past the channel bits, leaving 0, so no status matches.
            if ((Kind & 0x0F) > 0) Bits &= 0x03 << (2 * ((Kind & 0x0F) - 1));
            return (Status & Bits) > 0;
        }

        // Fills AbnormalRemoteList with the remotes of the day in DaySearchParam (at most 16):
        // name, folder and the number of records of the chosen kind.
        private void Fill_AbnormalRemoteList()
        {
            // Only the first 16 remote folders get a slot; a day whose remotes cannot be listed
            // gives an empty list and every slot marked as not existing.
            string[] Remotes = PDAT_A1FileSystem.Get_MACFolderNames() ?? new string[0];
            PDAT_A1Parameter.Init_AbnormalRemoteList();
            for (int i = 0; i < 16; i++)
            {
                // Exist is written for all 16 slots, so slots past the remote count are marked
                // absent whatever the previous day left there.
                PDAT_A1Parameter.AbnormalRemoteList[i].Exist = i < Remotes.Length;
                if (i >= Remotes.Length) continue;
                // AssignedMAC, DispData and Data are set before each load, so every remote of the
                // day is loaded with its own folder name and fresh data buffers.
                PDAT_A1Parameter.DaySearchParam.AssignedMAC = Remotes[i];
                PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData();
                PDAT_A1Parameter.Data = PDAT_A1Parameter.Init_Data();
                // Last is used as the highest record index, so the count runs over Data[0] through
                // Data[Last], and a negative value counts nothing.
                int Last = PDAT_A1FileSystem.Load_Acquired_Data();
                PDAT_A1Parameter.AbnormalRemoteList[i].MAC = Remotes[i];
                // The remote name is taken from AnalyticalRemote[0] after the load for this
                // remote.
                PDAT_A1Parameter.AbnormalRemoteList[i].RemoteName = PDAT_A1Parameter.AnalyticalRemote[0].RemoteName;
                // Each status byte of each record counts on its own: a record with two matching
                // channel statuses adds 2 to Occured.
                for (int m = 0; m <= Last; m++)
                    foreach (byte Status in PDAT_A1Parameter.Data[m].MeasuredStatus)
                        if (Match_AbnormalKind(Status)) PDAT_A1Parameter.AbnormalRemoteList[i].Occured++;
                // Found is true as soon as at least one status of the day matched.
                PDAT_A1Parameter.AbnormalRemoteList[i].Found = PDAT_A1Parameter.AbnormalRemoteList[i].Occured > 0;
            }
        }

        // Shows one remote of one day with the date search's own screens. With two remotes chosen,
        // the day-by-day panel stays for the second pick.
        private void Open_AbnormalRemote(DateTime Day, string MAC)
        {
            // The search date, the folder strings and AssignedMAC are all set before
            // Init_panelSearchDate and Select_2Remotes run, so those screens start with this day
            // and remote in PDAT_A1Parameter.
            PDAT_A1Parameter.AbnormalSearchCurrentDate = Day;
            Assign_SearchDay();
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = MAC;
            // The date search panel is rebuilt on a first pick or in single-remote mode; with
            // ShowTwoRemote on and a remote already picked, the panel is kept for the second one.
            if (PDAT_A1Parameter.NumberRemoteSelected == 0 || !PDAT_A1Parameter.ShowTwoRemote) Init_panelSearchDate();
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData();
            Select_2Remotes();
            // NumberRemoteSelected is read after Select_2Remotes. With two-remote mode on, a count
            // of 1 and the day-by-day panel still alive, that panel comes to the front for the
            // next pick; in every other case the abnormal search screen is disposed.
            if (PDAT_A1Parameter.ShowTwoRemote && PDAT_A1Parameter.NumberRemoteSelected == 1 && panelSearchAnbormalGobyday != null && !panelSearchAnbormalGobyday.IsDisposed)
                panelSearchAnbormalGobyday.BringToFront();
            else
                Dispose_AbnormalSearch();
        }

        // The day-by-day panel on the day of candidate Cand, with that day's remotes.
        private void Show_AbnormalDay(int Cand)
        {
            // The candidate index is stored so Open_AbnormalDayRemote later reuses the same date,
            // and the remote count restarts at 0.
            PDAT_A1Parameter.SelectedAbnormalDate = Cand;
            PDAT_A1Parameter.NumberRemoteSelected = 0;
            PDAT_A1Parameter.AbnormalSearchCurrentDate = PDAT_A1Parameter.AbnormalCand[Cand].OccuredDate;
            // Assign_SearchDay must run before Fill_AbnormalRemoteList, which lists and loads the
            // remotes of the day set in DaySearchParam.
            Assign_SearchDay();
            Fill_AbnormalRemoteList();
            Init_SearchAbnormalGobyday();
            // An invalid candidate still sets the day and fills the list, but the day button shows
            // the not-found text instead of the date, which is otherwise written as yyyy/MM/dd
            // into FormatbuttonSearchAbnormalFoundDay.
            buttonSearchAbnormalFoundDay.Text = PDAT_A1Parameter.AbnormalCand[Cand].Valid ? string.Format(FormatbuttonSearchAbnormalFoundDay, PDAT_A1Parameter.AbnormalCand[Cand].OccuredDate.ToString("yyyy/MM/dd")) : AnalysisDataContentNotFound;
        }

        /// <summary>
        /// Number is a slot in AbnormalRemoteList as filled by Show_AbnormalDay, and the date comes
        /// from the candidate stored in SelectedAbnormalDate. NumberRemoteSelected is not reset
        /// here, so in two-remote mode the second pick keeps the date search panel.
        /// </summary>
        private void Open_AbnormalDayRemote(int Number)
        {
            Open_AbnormalRemote(PDAT_A1Parameter.AbnormalCand[PDAT_A1Parameter.SelectedAbnormalDate].OccuredDate, PDAT_A1Parameter.AbnormalRemoteList[Number].MAC);
        }

        //以上




        //検索日付異常ボタンの作成（00番）

        private void Creat_buttonSearchDate00Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate00Abnormal != null)
            {
                // Disposing removes the old button from the panel, so making the buttons again
                // leaves one row-00 button with one Click handler.
                buttonSearchDate00Abnormal.Dispose();
            }
            // Row buttons form a grid of five columns: before scaling, button n sits at x = 5 +
            // 252 * (n % 5) and y = 5 + 106 * (n / 5), leaving 3 pixels between buttons 249 wide
            // and 103 high. Button 00's click selects candidate 40 * AbnormalDispPage, so 40 on
            // page 1.
            buttonSearchDate00Abnormal = new System.Windows.Forms.Button();
            // panelSearchDateAbnormal must exist first, made by Creat_panelSearchDateAbnormal, or
            // Controls.Add throws a NullReferenceException.
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate00Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate00Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate00Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate00Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate00Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate00Abnormal.Click += new EventHandler(this.buttonSearchDate00Abnormal_Click);

            //表示させない
            buttonSearchDate00Abnormal.Visible = false;
        }

        //【00行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate00Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上




        //検索日付異常ボタンの作成（01番）

        private void Creat_buttonSearchDate01Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate01Abnormal != null)
            {
                buttonSearchDate01Abnormal.Dispose();
            }
            // Button 01 is column 1, row 0, so x = 5 + 252 = 257. Its click stores 40 *
            // AbnormalDispPage + 1, which is 41 on page 1, and LookForAbnormalData does nothing if
            // that candidate is not valid.
            buttonSearchDate01Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate01Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate01Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate01Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate01Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate01Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate01Abnormal.Click += new EventHandler(this.buttonSearchDate01Abnormal_Click);

            //表示させない
            buttonSearchDate01Abnormal.Visible = false;
        }

        //【01行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate01Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 1;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（02番）

        private void Creat_buttonSearchDate02Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate02Abnormal != null)
            {
                buttonSearchDate02Abnormal.Dispose();
            }
            // Button 02 is column 2, row 0, at x 509; on page 0 its click selects candidate 2.
            buttonSearchDate02Abnormal = new System.Windows.Forms.Button();
            // AutoSize lets a row button grow past its 249 x 103 size to fit its text; with the
            // Button default GrowOnly mode it never shrinks below that size.
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate02Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate02Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate02Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate02Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate02Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate02Abnormal.Click += new EventHandler(this.buttonSearchDate02Abnormal_Click);

            //表示させない
            buttonSearchDate02Abnormal.Visible = false;
        }

        //【02行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate02Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 2;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（03番）

        private void Creat_buttonSearchDate03Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate03Abnormal != null)
            {
                buttonSearchDate03Abnormal.Dispose();
            }
            // Button 03 is column 3, row 0, at x 761; on page 2 its click selects candidate 83.
            buttonSearchDate03Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate03Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate03Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate03Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate03Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate03Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate03Abnormal.Click += new EventHandler(this.buttonSearchDate03Abnormal_Click);

            //表示させない
            buttonSearchDate03Abnormal.Visible = false;
        }

        //【03行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate03Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 3;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（04番）

        private void Creat_buttonSearchDate04Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate04Abnormal != null)
            {
                buttonSearchDate04Abnormal.Dispose();
            }
            // Button 04 closes the first row at x 1013, which becomes 1519 at a factor of 1.5; its
            // click selects 40 * AbnormalDispPage + 4.
            buttonSearchDate04Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate04Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate04Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate04Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate04Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate04Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate04Abnormal.Click += new EventHandler(this.buttonSearchDate04Abnormal_Click);

            //表示させない
            buttonSearchDate04Abnormal.Visible = false;
        }

        //【04行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate04Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 4;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（05番）

        private void Creat_buttonSearchDate05Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate05Abnormal != null)
            {
                buttonSearchDate05Abnormal.Dispose();
            }
            // Button 05 opens the second row: column 0 at x 5, and y = 5 + 106 = 111. Its click
            // selects candidate 45 on page 1.
            buttonSearchDate05Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate05Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate05Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(111 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate05Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate05Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate05Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate05Abnormal.Click += new EventHandler(this.buttonSearchDate05Abnormal_Click);

            //表示させない
            buttonSearchDate05Abnormal.Visible = false;
        }

        //【05行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate05Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 5;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（06番）

        private void Creat_buttonSearchDate06Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate06Abnormal != null)
            {
                buttonSearchDate06Abnormal.Dispose();
            }
            // Button 06 is column 1, row 1, at 257, 111; on page 3 its click selects candidate
            // 126.
            buttonSearchDate06Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate06Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate06Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(111 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate06Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate06Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate06Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate06Abnormal.Click += new EventHandler(this.buttonSearchDate06Abnormal_Click);

            //表示させない
            buttonSearchDate06Abnormal.Visible = false;
        }

        //【06行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate06Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 6;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（07番）

        private void Creat_buttonSearchDate07Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate07Abnormal != null)
            {
                buttonSearchDate07Abnormal.Dispose();
            }
            // Button 07 is column 2, row 1, at 509, 111; on page 1 its click selects candidate 47.
            buttonSearchDate07Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate07Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate07Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(111 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate07Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate07Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate07Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate07Abnormal.Click += new EventHandler(this.buttonSearchDate07Abnormal_Click);

            //表示させない
            buttonSearchDate07Abnormal.Visible = false;
        }

        //【07行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate07Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 7;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（08番）

        private void Creat_buttonSearchDate08Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate08Abnormal != null)
            {
                buttonSearchDate08Abnormal.Dispose();
            }
            // Button 08 is column 3, row 1, at 761, 111. Like every row button it starts hidden
            // and is made visible by other code.
            buttonSearchDate08Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate08Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate08Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(111 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate08Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate08Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate08Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate08Abnormal.Click += new EventHandler(this.buttonSearchDate08Abnormal_Click);

            //表示させない
            buttonSearchDate08Abnormal.Visible = false;
        }

        //【08行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate08Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 8;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（09番）

        private void Creat_buttonSearchDate09Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate09Abnormal != null)
            {
                buttonSearchDate09Abnormal.Dispose();
            }
            // Button 09 closes the second row at 1013, 111; on page 0 its click selects candidate
            // 9.
            buttonSearchDate09Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate09Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate09Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(111 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate09Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate09Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate09Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate09Abnormal.Click += new EventHandler(this.buttonSearchDate09Abnormal_Click);

            //表示させない
            buttonSearchDate09Abnormal.Visible = false;
        }

        //【09行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate09Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 9;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（10番）

        private void Creat_buttonSearchDate10Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate10Abnormal != null)
            {
                buttonSearchDate10Abnormal.Dispose();
            }
            // Button 10 opens the third row: x 5 and y = 5 + 2 * 106 = 217. Its click selects
            // candidate 10 on page 0 and 50 on page 1.
            buttonSearchDate10Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate10Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate10Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(217 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate10Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate10Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate10Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate10Abnormal.Click += new EventHandler(this.buttonSearchDate10Abnormal_Click);

            //表示させない
            buttonSearchDate10Abnormal.Visible = false;
        }

        //【10行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate10Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 10;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（11番）

        private void Creat_buttonSearchDate11Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate11Abnormal != null)
            {
                buttonSearchDate11Abnormal.Dispose();
            }
            // Button 11 is column 1, row 2, at 257, 217; on page 2 its click selects candidate 91.
            buttonSearchDate11Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate11Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate11Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(217 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate11Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate11Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate11Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate11Abnormal.Click += new EventHandler(this.buttonSearchDate11Abnormal_Click);

            //表示させない
            buttonSearchDate11Abnormal.Visible = false;
        }

        //【11行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate11Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 11;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（12番）

        private void Creat_buttonSearchDate12Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate12Abnormal != null)
            {
                buttonSearchDate12Abnormal.Dispose();
            }
            // Button 12 is column 2, row 2, at 509, 217; on page 1 its click selects candidate 52.
            buttonSearchDate12Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate12Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate12Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(217 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate12Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate12Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate12Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate12Abnormal.Click += new EventHandler(this.buttonSearchDate12Abnormal_Click);

            //表示させない
            buttonSearchDate12Abnormal.Visible = false;
        }

        //【12行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate12Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 12;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（13番）

        private void Creat_buttonSearchDate13Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate13Abnormal != null)
            {
                buttonSearchDate13Abnormal.Dispose();
            }
            // Button 13 is column 3, row 2, at 761, 217; its click selects 40 * AbnormalDispPage +
            // 13.
            buttonSearchDate13Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate13Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate13Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(217 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate13Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate13Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate13Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate13Abnormal.Click += new EventHandler(this.buttonSearchDate13Abnormal_Click);

            //表示させない
            buttonSearchDate13Abnormal.Visible = false;
        }

        //【13行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate13Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 13;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（14番）

        private void Creat_buttonSearchDate14Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate14Abnormal != null)
            {
                buttonSearchDate14Abnormal.Dispose();
            }
            // Button 14 closes the third row at 1013, 217; on page 1 its click selects candidate
            // 54.
            buttonSearchDate14Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate14Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate14Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(217 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate14Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate14Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate14Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate14Abnormal.Click += new EventHandler(this.buttonSearchDate14Abnormal_Click);

            //表示させない
            buttonSearchDate14Abnormal.Visible = false;
        }

        //【14行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate14Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 14;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（15番）

        private void Creat_buttonSearchDate15Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate15Abnormal != null)
            {
                buttonSearchDate15Abnormal.Dispose();
            }
            // Button 15 opens the fourth row: x 5 and y = 5 + 3 * 106 = 323, which is 403 at a
            // factor of 1.25. Its click selects candidate 15 on page 0.
            buttonSearchDate15Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate15Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate15Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(323 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate15Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate15Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate15Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate15Abnormal.Click += new EventHandler(this.buttonSearchDate15Abnormal_Click);

            //表示させない
            buttonSearchDate15Abnormal.Visible = false;
        }

        //【15行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate15Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 15;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上



        //検索日付異常ボタンの作成（16番）

        private void Creat_buttonSearchDate16Abnormal()
        {
            //既存ボタンの削除
            if (buttonSearchDate16Abnormal != null)
            {
                buttonSearchDate16Abnormal.Dispose();
            }
            // Button 16 is column 1, row 3, at 257, 323; on page 1 its click selects candidate 56,
            // and LookForAbnormalData opens that remote only if the candidate is valid.
            buttonSearchDate16Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate16Abnormal); //パネルの中へボタンを取り付ける

            //ボタンの位置の指定(0,0で指定した位置から)
            buttonSearchDate16Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(323 * MagnifYAnalysisWindow));    //x軸、y軸

            //ボタンの大きさの指定
            buttonSearchDate16Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));

            //文字のフォントの指定（ボタンの大きさに連動）
            buttonSearchDate16Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            //文字を表示したサイズに変更する
            buttonSearchDate16Abnormal.AutoSize = true;

            //ボタンへ取り付ける処理を呼び出す処理
            buttonSearchDate16Abnormal.Click += new EventHandler(this.buttonSearchDate16Abnormal_Click);

            //表示させない
            buttonSearchDate16Abnormal.Visible = false;
        }

        //【16行目用ボタンがクリックされた時の処理】
        private void buttonSearchDate16Abnormal_Click(object sender, EventArgs e)
        {
            //選択した行をメモリへ格納する
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 16;

            //異常となるデータを検出する処理
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

        //以上
    }
}
