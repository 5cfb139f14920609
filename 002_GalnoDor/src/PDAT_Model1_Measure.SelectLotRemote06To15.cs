/*
 * Builds, refreshes and tears down the lot-selection panel of the measurement form from lot and
 * remote data in PDAT_M1Parameter. Each Creat_checkBoxSelectLotRemoteNN places one checkbox for
 * remote NN on panelLotNumberSelect, taking its caption and enabled state from
 * PDAT_M1Parameter.Remote[NN]. Replace_LotNumber copies the selected lot into one remote and
 * refreshes that remote's labels, and ReDisp_checkBox rewrites all sixteen checkbox captions.
 * panelLotNumberSelect must exist before the checkboxes are created, and the checkboxes before
 * ReDisp_checkBox runs. Dispose_panelLotNumberSelect releases everything and switches the menu
 * from lot-selection mode back to free operation.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;
using PDAT_Common_Model1;
using GalnoDor.Properties;

#endregion

namespace GalnoDor {
    public partial class PDAT_Model1_Measure : Form {
        #region 『PDAT_MeasureView1』からの移植（4）
        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote06() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote06 != null) {
                // Disposing the old checkbox also removes it from its parent's Controls
                // collection, so calling this method again replaces the box instead of stacking a
                // second one on the panel.
                checkBoxSelectLotRemote06.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote06 = new CheckBox();

            // panelLotNumberSelect must already exist. The box is added to it before being
            // positioned, so Location is measured from the panel's client area, not the form's.
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote06);
            // The remote checkboxes form one column at x = 5, with y growing by 32 design units
            // per remote: 06 at 282, 07 at 314, up to 15 at 570. Both values are scaled by the
            // window magnification and truncated by the int cast, so with MagnifYMainWindow = 1.25
            // the y is 282 × 1.25 = 352.5, which becomes 352.
            checkBoxSelectLotRemote06.Location = new Point((int)(5f * MagnifXMainWindow), (int)(282f * MagnifYMainWindow));
            // The font scales from a base of 8 points by MagnifFontSize, so a factor of 1.5 gives
            // a 12-point font in BasicFontName.
            checkBoxSelectLotRemote06.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // AutoSize lets the box widen to fit the formatted caption, so a long lot number or
            // product name enlarges the box rather than being clipped.
            checkBoxSelectLotRemote06.AutoSize = true;
            // An active remote shows its lot number as argument 0 and its product name as argument
            // 1 of FormatcheckBoxSelectLotRemote. An inactive remote shows the fixed
            // NamecheckBoxSelectLotRemote caption. ReDisp_checkBox repeats this same rule when
            // captions are refreshed.
            checkBoxSelectLotRemote06.Text = PDAT_M1Parameter.Remote[6].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[6].LotNumber, PDAT_M1Parameter.Remote[6].ProductName) : NamecheckBoxSelectLotRemote;
            // Enabled follows the same Active flag, so an inactive remote's box shows the plain
            // caption and cannot be toggled by the user.
            checkBoxSelectLotRemote06.Enabled = PDAT_M1Parameter.Remote[6].Active;
            // The handler is attached to the newly created box, so the replacement starts with
            // exactly this one subscription.
            checkBoxSelectLotRemote06.CheckedChanged += new EventHandler(checkBoxSelectLotRemote06_CheckedChanged);
        }

        private void checkBoxSelectLotRemote06_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote07() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote07 != null) {
                // Same replace-on-recreate step as for remote 06, so repeated initialisation
                // leaves one box for remote 07.
                checkBoxSelectLotRemote07.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote07 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote07);
            // One row below remote 06: 314 = 282 + 1 × 32 design units before scaling.
            checkBoxSelectLotRemote07.Location = new Point((int)(5f * MagnifXMainWindow), (int)(314f * MagnifYMainWindow));
            checkBoxSelectLotRemote07.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote07.AutoSize = true;
            // The index read here must match the field's suffix, because ReDisp_checkBox later
            // rewrites this box's caption from Remote[7] as well.
            checkBoxSelectLotRemote07.Text = PDAT_M1Parameter.Remote[7].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[7].LotNumber, PDAT_M1Parameter.Remote[7].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote07.Enabled = PDAT_M1Parameter.Remote[7].Active;
            checkBoxSelectLotRemote07.CheckedChanged += new EventHandler(checkBoxSelectLotRemote07_CheckedChanged);
        }

        private void checkBoxSelectLotRemote07_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote08() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote08 != null) {
                checkBoxSelectLotRemote08.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote08 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote08);
            // Remote 08 row: 346 = 282 + 2 × 32.
            checkBoxSelectLotRemote08.Location = new Point((int)(5f * MagnifXMainWindow), (int)(346f * MagnifYMainWindow));
            checkBoxSelectLotRemote08.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote08.AutoSize = true;
            checkBoxSelectLotRemote08.Text = PDAT_M1Parameter.Remote[8].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[8].LotNumber, PDAT_M1Parameter.Remote[8].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote08.Enabled = PDAT_M1Parameter.Remote[8].Active;
            checkBoxSelectLotRemote08.CheckedChanged += new EventHandler(checkBoxSelectLotRemote08_CheckedChanged);
        }

        private void checkBoxSelectLotRemote08_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote09() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote09 != null) {
                checkBoxSelectLotRemote09.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote09 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote09);
            // Remote 09 row: 378 = 282 + 3 × 32.
            checkBoxSelectLotRemote09.Location = new Point((int)(5f * MagnifXMainWindow), (int)(378f * MagnifYMainWindow));
            checkBoxSelectLotRemote09.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote09.AutoSize = true;
            checkBoxSelectLotRemote09.Text = PDAT_M1Parameter.Remote[9].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[9].LotNumber, PDAT_M1Parameter.Remote[9].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote09.Enabled = PDAT_M1Parameter.Remote[9].Active;
            checkBoxSelectLotRemote09.CheckedChanged += new EventHandler(checkBoxSelectLotRemote09_CheckedChanged);
        }

        private void checkBoxSelectLotRemote09_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote10() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote10 != null) {
                checkBoxSelectLotRemote10.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote10 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote10);
            // Remote 10 row: 410 = 282 + 4 × 32.
            checkBoxSelectLotRemote10.Location = new Point((int)(5f * MagnifXMainWindow), (int)(410f * MagnifYMainWindow));
            checkBoxSelectLotRemote10.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote10.AutoSize = true;
            checkBoxSelectLotRemote10.Text = PDAT_M1Parameter.Remote[10].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[10].LotNumber, PDAT_M1Parameter.Remote[10].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote10.Enabled = PDAT_M1Parameter.Remote[10].Active;
            checkBoxSelectLotRemote10.CheckedChanged += new EventHandler(checkBoxSelectLotRemote10_CheckedChanged);
        }

        private void checkBoxSelectLotRemote10_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote11() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote11 != null) {
                checkBoxSelectLotRemote11.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote11 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote11);
            // Remote 11 row: 442 = 282 + 5 × 32.
            checkBoxSelectLotRemote11.Location = new Point((int)(5f * MagnifXMainWindow), (int)(442f * MagnifYMainWindow));
            checkBoxSelectLotRemote11.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote11.AutoSize = true;
            checkBoxSelectLotRemote11.Text = PDAT_M1Parameter.Remote[11].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[11].LotNumber, PDAT_M1Parameter.Remote[11].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote11.Enabled = PDAT_M1Parameter.Remote[11].Active;
            checkBoxSelectLotRemote11.CheckedChanged += new EventHandler(checkBoxSelectLotRemote11_CheckedChanged);
        }

        private void checkBoxSelectLotRemote11_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote12() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote12 != null) {
                checkBoxSelectLotRemote12.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote12 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote12);
            // Remote 12 row: 474 = 282 + 6 × 32.
            checkBoxSelectLotRemote12.Location = new Point((int)(5f * MagnifXMainWindow), (int)(474f * MagnifYMainWindow));
            checkBoxSelectLotRemote12.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote12.AutoSize = true;
            checkBoxSelectLotRemote12.Text = PDAT_M1Parameter.Remote[12].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[12].LotNumber, PDAT_M1Parameter.Remote[12].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote12.Enabled = PDAT_M1Parameter.Remote[12].Active;
            checkBoxSelectLotRemote12.CheckedChanged += new EventHandler(checkBoxSelectLotRemote12_CheckedChanged);
        }

        private void checkBoxSelectLotRemote12_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote13() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote13 != null) {
                checkBoxSelectLotRemote13.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote13 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote13);
            // Remote 13 row: 506 = 282 + 7 × 32.
            checkBoxSelectLotRemote13.Location = new Point((int)(5f * MagnifXMainWindow), (int)(506f * MagnifYMainWindow));
            checkBoxSelectLotRemote13.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote13.AutoSize = true;
            checkBoxSelectLotRemote13.Text = PDAT_M1Parameter.Remote[13].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[13].LotNumber, PDAT_M1Parameter.Remote[13].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote13.Enabled = PDAT_M1Parameter.Remote[13].Active;
            checkBoxSelectLotRemote13.CheckedChanged += new EventHandler(checkBoxSelectLotRemote13_CheckedChanged);
        }

        private void checkBoxSelectLotRemote13_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote14() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote14 != null) {
                checkBoxSelectLotRemote14.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote14 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote14);
            // Remote 14 row: 538 = 282 + 8 × 32.
            checkBoxSelectLotRemote14.Location = new Point((int)(5f * MagnifXMainWindow), (int)(538f * MagnifYMainWindow));
            checkBoxSelectLotRemote14.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote14.AutoSize = true;
            checkBoxSelectLotRemote14.Text = PDAT_M1Parameter.Remote[14].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[14].LotNumber, PDAT_M1Parameter.Remote[14].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote14.Enabled = PDAT_M1Parameter.Remote[14].Active;
            checkBoxSelectLotRemote14.CheckedChanged += new EventHandler(checkBoxSelectLotRemote14_CheckedChanged);
        }

        private void checkBoxSelectLotRemote14_CheckedChanged(object sender, EventArgs e) {
        }

        // チェックボックスの作成
        private void Creat_checkBoxSelectLotRemote15() {
            // すでに存在している時は、一度破棄
            if (checkBoxSelectLotRemote15 != null) {
                checkBoxSelectLotRemote15.Dispose();
            }

            // チェックボックスを作成
            checkBoxSelectLotRemote15 = new CheckBox();

            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote15);
            // Remote 15 row: 570 = 282 + 9 × 32, the lowest of the boxes placed in this file.
            checkBoxSelectLotRemote15.Location = new Point((int)(5f * MagnifXMainWindow), (int)(570f * MagnifYMainWindow));
            checkBoxSelectLotRemote15.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            checkBoxSelectLotRemote15.AutoSize = true;
            checkBoxSelectLotRemote15.Text = PDAT_M1Parameter.Remote[15].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[15].LotNumber, PDAT_M1Parameter.Remote[15].ProductName) : NamecheckBoxSelectLotRemote;
            // The enabled state is fixed here at creation. ReDisp_checkBox changes only captions,
            // so a later change to Remote[15].Active shows in Enabled only after this method runs
            // again.
            checkBoxSelectLotRemote15.Enabled = PDAT_M1Parameter.Remote[15].Active;
            checkBoxSelectLotRemote15.CheckedChanged += new EventHandler(checkBoxSelectLotRemote15_CheckedChanged);
        }

        private void checkBoxSelectLotRemote15_CheckedChanged(object sender, EventArgs e) {
        }

        // 引数が指す拠点で使っているLotNumberを更新する
        private void Replace_LotNumber(int RemoteNumber) {
            // The remote always takes the lot number of the entry at PDAT_M1Parameter.SelectedLot.
            // Both RemoteNumber and SelectedLot must be in range for their collections. For
            // example, RemoteNumber 2 with SelectedLot 5 copies LotNumber[5].LotNumber into
            // Remote[2].LotNumber.
            PDAT_M1Parameter.Remote[RemoteNumber].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
            // 選択ロットの製品名が空欄になっていたら、交換する必要なし
            if (PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].ProductName != "") {
                // This copy is reached only when the selected lot's product name is not the empty
                // string. Otherwise the remote keeps its previous product name even though its lot
                // number has just changed.
                PDAT_M1Parameter.Remote[RemoteNumber].ProductName = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].ProductName;
            }

            // Labels are refreshed only for remotes 0 to 3. For any other RemoteNumber only the
            // data changes, and the new lot appears in that remote's checkbox caption once
            // ReDisp_checkBox runs.
            switch (RemoteNumber) {
                // 00
                case 0:
                    // Each label has its own null check, so a screen that has built only some of
                    // these labels still gets the existing ones updated and the rest skipped.
                    if (labelNodeLotNumber00 != null) {
                        labelNodeLotNumber00.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelProductName00 != null) {
                        // The product-name label is a fixed prefix joined to the raw name. The
                        // ConNode product label below goes through FormatlabelConNodeProductName
                        // instead, so the two can read differently.
                        labelProductName00.Text = "製品名 " + PDAT_M1Parameter.Remote[RemoteNumber].ProductName;
                    }
                    if (labelConNode00LotNumber != null) {
                        // Each remote has a node label pair and a ConNode label pair. Both pairs
                        // are rewritten from the same Remote entry, so they show the same lot
                        // after this call.
                        labelConNode00LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelConNode00ProductName != null) {
                        labelConNode00ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[RemoteNumber].ProductName);
                    }
                    break;
                // 01
                case 1:
                    if (labelNodeLotNumber01 != null) {
                        labelNodeLotNumber01.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelProductName01 != null) {
                        labelProductName01.Text = "製品名 " + PDAT_M1Parameter.Remote[RemoteNumber].ProductName;
                    }
                    if (labelConNode01LotNumber != null) {
                        labelConNode01LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelConNode01ProductName != null) {
                        labelConNode01ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[RemoteNumber].ProductName);
                    }
                    break;
                // 02
                case 2:
                    if (labelNodeLotNumber02 != null) {
                        labelNodeLotNumber02.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelProductName02 != null) {
                        labelProductName02.Text = "製品名 " + PDAT_M1Parameter.Remote[RemoteNumber].ProductName;
                    }
                    if (labelConNode02LotNumber != null) {
                        labelConNode02LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelConNode02ProductName != null) {
                        labelConNode02ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[RemoteNumber].ProductName);
                    }
                    break;
                // 03
                case 3:
                    if (labelNodeLotNumber03 != null) {
                        labelNodeLotNumber03.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelProductName03 != null) {
                        labelProductName03.Text = "製品名 " + PDAT_M1Parameter.Remote[RemoteNumber].ProductName;
                    }
                    if (labelConNode03LotNumber != null) {
                        labelConNode03LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[RemoteNumber].LotNumber);
                    }
                    if (labelConNode03ProductName != null) {
                        labelConNode03ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[RemoteNumber].ProductName);
                    }
                    break;
                // Remote numbers 4 and above, and negative numbers, arrive here with no label
                // change. The data assignments above have already happened, so a negative number
                // would already have failed at the indexer.
                default:
                    break;
            }
        }

        /// <summary>
        /// Rewrites the captions of all sixteen remote checkboxes from PDAT_M1Parameter.Remote, so
        /// a lot copied by Replace_LotNumber shows up in the boxes. It has no null checks, so
        /// checkBoxSelectLotRemote00 to 15 must all exist first. Enabled is left unchanged.
        /// </summary>
        private void ReDisp_checkBox() {
            // Remotes 00 to 05 use the same active-or-inactive caption rule as the creators for 06
            // to 15.
            checkBoxSelectLotRemote00.Text = PDAT_M1Parameter.Remote[0].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[0].LotNumber, PDAT_M1Parameter.Remote[0].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote01.Text = PDAT_M1Parameter.Remote[1].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[1].LotNumber, PDAT_M1Parameter.Remote[1].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote02.Text = PDAT_M1Parameter.Remote[2].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[2].LotNumber, PDAT_M1Parameter.Remote[2].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote03.Text = PDAT_M1Parameter.Remote[3].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[3].LotNumber, PDAT_M1Parameter.Remote[3].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote04.Text = PDAT_M1Parameter.Remote[4].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[4].LotNumber, PDAT_M1Parameter.Remote[4].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote05.Text = PDAT_M1Parameter.Remote[5].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[5].LotNumber, PDAT_M1Parameter.Remote[5].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote06.Text = PDAT_M1Parameter.Remote[6].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                        PDAT_M1Parameter.Remote[6].LotNumber, PDAT_M1Parameter.Remote[6].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote07.Text = PDAT_M1Parameter.Remote[7].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[7].LotNumber, PDAT_M1Parameter.Remote[7].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote08.Text = PDAT_M1Parameter.Remote[8].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[8].LotNumber, PDAT_M1Parameter.Remote[8].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote09.Text = PDAT_M1Parameter.Remote[9].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[9].LotNumber, PDAT_M1Parameter.Remote[9].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote10.Text = PDAT_M1Parameter.Remote[10].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[10].LotNumber, PDAT_M1Parameter.Remote[10].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote11.Text = PDAT_M1Parameter.Remote[11].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[11].LotNumber, PDAT_M1Parameter.Remote[11].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote12.Text = PDAT_M1Parameter.Remote[12].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[12].LotNumber, PDAT_M1Parameter.Remote[12].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote13.Text = PDAT_M1Parameter.Remote[13].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[13].LotNumber, PDAT_M1Parameter.Remote[13].ProductName) : NamecheckBoxSelectLotRemote;
            checkBoxSelectLotRemote14.Text = PDAT_M1Parameter.Remote[14].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[14].LotNumber, PDAT_M1Parameter.Remote[14].ProductName) : NamecheckBoxSelectLotRemote;
            // Remote 15 is the last index refreshed. Any Remote entry beyond 15 has no checkbox
            // updated here.
            checkBoxSelectLotRemote15.Text = PDAT_M1Parameter.Remote[15].Active ? string.Format(FormatcheckBoxSelectLotRemote,
                PDAT_M1Parameter.Remote[15].LotNumber, PDAT_M1Parameter.Remote[15].ProductName) : NamecheckBoxSelectLotRemote;

        }

        /// <summary>
        /// Creates the sixteen remote checkboxes in index order, 00 through 15, each one added to
        /// panelLotNumberSelect, which must already exist. The creators for 06 to 15 dispose their
        /// earlier box first, so calling this again rebuilds those boxes rather than duplicating
        /// them.
        /// </summary>
        private void Init_checkBoxSelectLotRemote() {
            // チェックボックスの作成
            Creat_checkBoxSelectLotRemote00();
            Creat_checkBoxSelectLotRemote01();
            Creat_checkBoxSelectLotRemote02();
            Creat_checkBoxSelectLotRemote03();
            Creat_checkBoxSelectLotRemote04();
            Creat_checkBoxSelectLotRemote05();
            // From remote 06 on, the boxes take the y positions 282 to 570 in steps of 32 design
            // units.
            Creat_checkBoxSelectLotRemote06();
            Creat_checkBoxSelectLotRemote07();
            Creat_checkBoxSelectLotRemote08();
            Creat_checkBoxSelectLotRemote09();
            Creat_checkBoxSelectLotRemote10();
            Creat_checkBoxSelectLotRemote11();
            Creat_checkBoxSelectLotRemote12();
            Creat_checkBoxSelectLotRemote13();
            Creat_checkBoxSelectLotRemote14();
            Creat_checkBoxSelectLotRemote15();
        }


        // ﾛｯﾄ選択画面の初期化処理（一部、他の場所でも初期化しているので、確認が必要）
        private void Init_panelLotNumberSelect() {
            // メニューストリップ表示ﾓｰﾄﾞ変更
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.SelectLotNumber);
            // 選択ﾌｫｰﾑが開かれた時は、未チェックﾓｰﾄﾞ
            PDAT_M1Parameter.SelectLotChecked = false;
            // ドロップダウン状態から開始
            LotNumberButtonDropped = false;

            /// ﾛｯﾄ番号選択画面/// ボタン、ラベル作成

            // panelLOtNumberSelect設置
            Creat_panelLotNumberSelect();
            // ラベル設置　ﾛｯﾄ選択
            Creat_labelLotNumberSelect();
            // ラジオボタンの設置
            Creat_radioButtonSelectCheckMark();
            Creat_radioButtonSelectbyDrop();
            // ボタン作成
            Creat_buttonSelectLot00();
            // Creates lot buttons 00 to 23, 24 in all, the same set that Dispose_buttonSelectLot
            // releases. This method does not itself call Init_checkBoxSelectLotRemote, so the
            // remote checkboxes are created separately once the panel exists.
            Creat_buttonSelectLot01();
            Creat_buttonSelectLot02();
            Creat_buttonSelectLot03();
            Creat_buttonSelectLot04();
            Creat_buttonSelectLot05();
            Creat_buttonSelectLot06();
            Creat_buttonSelectLot07();
            Creat_buttonSelectLot08();
            Creat_buttonSelectLot09();
            Creat_buttonSelectLot10();
            Creat_buttonSelectLot11();
            Creat_buttonSelectLot12();
            Creat_buttonSelectLot13();
            Creat_buttonSelectLot14();
            Creat_buttonSelectLot15();
            Creat_buttonSelectLot16();
            Creat_buttonSelectLot17();
            Creat_buttonSelectLot18();
            Creat_buttonSelectLot19();
            Creat_buttonSelectLot20();
            Creat_buttonSelectLot21();
            Creat_buttonSelectLot22();
            Creat_buttonSelectLot23();
        }

        // ﾛｯﾄ選択画面buttonｸﾘｱ
        private void Dispose_buttonSelectLot() {
            // ﾛｯﾄ番号選択ﾊﾟﾈﾙ上ControlｸﾘｱbuttonSelectLot00
            if (buttonSelectLot00 != null) {
                // The fields are not reset to null after Dispose, so these checks skip only
                // buttons that were never created. A later call disposes the same objects again,
                // which repeated Control.Dispose calls allow.
                buttonSelectLot00.Dispose();
            }
            // buttonSelectLot01
            if (buttonSelectLot01 != null) {
                buttonSelectLot01.Dispose();
            }
            // buttonSelectLot02
            if (buttonSelectLot02 != null) {
                buttonSelectLot02.Dispose();
            }
            // buttonSelectLot03
            if (buttonSelectLot03 != null) {
                buttonSelectLot03.Dispose();
            }
            // buttonSelectLot04
            if (buttonSelectLot04 != null) {
                buttonSelectLot04.Dispose();
            }
            // buttonSelectLot05
            if (buttonSelectLot05 != null) {
                buttonSelectLot05.Dispose();
            }
            // buttonSelectLot06
            if (buttonSelectLot06 != null) {
                buttonSelectLot06.Dispose();
            }
            // buttonSelectLot07
            if (buttonSelectLot07 != null) {
                buttonSelectLot07.Dispose();
            }
            // buttonSelectLot08
            if (buttonSelectLot08 != null) {
                buttonSelectLot08.Dispose();
            }
            // buttonSelectLot09
            if (buttonSelectLot09 != null) {
                buttonSelectLot09.Dispose();
            }
            // buttonSelectLot10
            if (buttonSelectLot10 != null) {
                buttonSelectLot10.Dispose();
            }
            // buttonSelectLot11
            if (buttonSelectLot11 != null) {
                buttonSelectLot11.Dispose();
            }
            // buttonSelectLot12
            if (buttonSelectLot12 != null) {
                buttonSelectLot12.Dispose();
            }
            // buttonSelectLot13
            if (buttonSelectLot13 != null) {
                buttonSelectLot13.Dispose();
            }
            // buttonSelectLot14
            if (buttonSelectLot14 != null) {
                buttonSelectLot14.Dispose();
            }
            // buttonSelectLot15
            if (buttonSelectLot15 != null) {
                buttonSelectLot15.Dispose();
            }
            // buttonSelectLot16
            if (buttonSelectLot16 != null) {
                buttonSelectLot16.Dispose();
            }
            // buttonSelectLot17
            if (buttonSelectLot17 != null) {
                buttonSelectLot17.Dispose();
            }
            // buttonSelectLot18
            if (buttonSelectLot18 != null) {
                buttonSelectLot18.Dispose();
            }
            // buttonSelectLot19
            if (buttonSelectLot19 != null) {
                buttonSelectLot19.Dispose();
            }
            // buttonSelectLot20
            if (buttonSelectLot20 != null) {
                buttonSelectLot20.Dispose();
            }
            // buttonSelectLot21
            if (buttonSelectLot21 != null) {
                buttonSelectLot21.Dispose();
            }
            // buttonSelectLot22
            if (buttonSelectLot22 != null) {
                buttonSelectLot22.Dispose();
            }
            // buttonSelectLot23
            if (buttonSelectLot23 != null) {
                buttonSelectLot23.Dispose();
            }
        }
        // ﾛｯﾄ計測拠点用checkBox解放
        private void Dispose_checkBoxSlectLotRemote() {
            // The remote checkboxes were added to panelLotNumberSelect. When
            // Dispose_panelLotNumberSelect disposes the panel first, these calls meet boxes that
            // are already disposed along with it.
            if (checkBoxSelectLotRemote00 != null) {
                checkBoxSelectLotRemote00.Dispose();
            }
            if (checkBoxSelectLotRemote01 != null) {
                checkBoxSelectLotRemote01.Dispose();
            }
            if (checkBoxSelectLotRemote02 != null) {
                checkBoxSelectLotRemote02.Dispose();
            }
            if (checkBoxSelectLotRemote03 != null) {
                checkBoxSelectLotRemote03.Dispose();
            }
            if (checkBoxSelectLotRemote04 != null) {
                checkBoxSelectLotRemote04.Dispose();
            }
            if (checkBoxSelectLotRemote05 != null) {
                checkBoxSelectLotRemote05.Dispose();
            }
            if (checkBoxSelectLotRemote06 != null) {
                checkBoxSelectLotRemote06.Dispose();
            }
            if (checkBoxSelectLotRemote07 != null) {
                checkBoxSelectLotRemote07.Dispose();
            }
            if (checkBoxSelectLotRemote08 != null) {
                checkBoxSelectLotRemote08.Dispose();
            }
            if (checkBoxSelectLotRemote09 != null) {
                checkBoxSelectLotRemote09.Dispose();
            }
            if (checkBoxSelectLotRemote10 != null) {
                checkBoxSelectLotRemote10.Dispose();
            }
            if (checkBoxSelectLotRemote11 != null) {
                checkBoxSelectLotRemote11.Dispose();
            }
            if (checkBoxSelectLotRemote12 != null) {
                checkBoxSelectLotRemote12.Dispose();
            }
            if (checkBoxSelectLotRemote13 != null) {
                checkBoxSelectLotRemote13.Dispose();
            }
            if (checkBoxSelectLotRemote14 != null) {
                checkBoxSelectLotRemote14.Dispose();
            }
            if (checkBoxSelectLotRemote15 != null) {
                checkBoxSelectLotRemote15.Dispose();
            }
        }

        /// <summary>
        /// パネルLotNumberContent解放
        /// </summary>
        private void Dispose_panelLotNumberContent() {
            // panelLotNumberContent
            if (panelLotNumberContent != null) {
                // Each control is released under its own null check, so this method works whether
                // the content panel and its four labels were built or not.
                panelLotNumberContent.Dispose();
            }
            // labelLotNumberLotNumber
            if (labelLotNumberLotNumber != null) {
                labelLotNumberLotNumber.Dispose();
            }
            // labelLotNumberProductName
            if (labelLotNumberProductName != null) {
                labelLotNumberProductName.Dispose();
            }
            // labelLotNumberEffectiveDate
            if (labelLotNumberEffectiveDate != null) {
                labelLotNumberEffectiveDate.Dispose();
            }
            // labelLotNumberCustomerID
            if (labelLotNumberCustomerID != null) {
                labelLotNumberCustomerID.Dispose();
            }
        }

        /// <summary>
        /// ロット番号選択-差し替え
        /// </summary>
        private void Dispose_panelLotNumberSelect() {
            // panelLotNumberSelect
            if (panelLotNumberSelect != null) {
                // Disposing panelLotNumberSelect first also disposes every control it contains,
                // including the remote checkboxes. The Dispose_* calls that follow then cover the
                // remaining fields. After that, buttonLotNumberMoving is cleared and the menu
                // returns to FreeOperation, the opposite of the SelectLotNumber mode set by
                // Init_panelLotNumberSelect.
                panelLotNumberSelect.Dispose();
            }
            // labelLotNumberSelect
            if (labelLotNumberSelect != null) {
                labelLotNumberSelect.Dispose();
            }
            // radioButtonSelectCheckMark
            if (radioButtonSelectCheckMark != null) {
                // The two radio buttons are released one by one, matching the two separate
                // creators that Init_panelLotNumberSelect calls.
                radioButtonSelectCheckMark.Dispose();
            }
            // radioButtonSelectbyDrop
            if (radioButtonSelectbyDrop != null) {
                radioButtonSelectbyDrop.Dispose();
            }
            // buttonSelectLot
            Dispose_buttonSelectLot();
            // checkboxSelectLotRemote
            Dispose_checkBoxSlectLotRemote();
            // ロット番号のパネルのdispose
            Dispose_panelLotNumberContent();
            // 手動で判定結果加減
            buttonLotNumberMoving = false;
            // ContextMenuStripを手動状態に戻す
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);

        }

        #endregion
    }
}
