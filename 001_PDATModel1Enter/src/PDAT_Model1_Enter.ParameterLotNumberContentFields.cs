/*
 * Builds and tears down the parameter screen, mainly the lot detail panel. In that panel four
 * fields of the selected lot (lot number, product name, effective date and customer ID) each
 * switch between a label and an editor. Clicking a label cuts it to a caption and calls a creator
 * that places a TextBox or DateTimePicker beside it, filled from
 * PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot]. Committing the editor writes back
 * into that same entry, rebuilds the label and disposes the editor; commits of the lot number,
 * product name and customer ID also set PDAT_E1Parameter.ParamChanged. Each Creat_ method below
 * disposes whatever its field already holds before building anew, and positions, sizes and fonts
 * are scaled by MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Model1_Enter;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        //-------------------------------------------------------------------------------------
        //     Init_panelParameter
        private void Creat_labelParameterLotNumberContentLotNumber()
        {
            // ロットナンバー番号　ロットナンバー情報
            if (this.labelParameterLotNumberContentLotNumber != null)
            {
                // Disposing the earlier label also takes it out of the panel's Controls, so a
                // repeated call leaves a single lot-number label rather than a stack of them.
                this.labelParameterLotNumberContentLotNumber.Dispose();
            }
            // The fresh Label gets exactly one Click subscription below, so handlers do not pile
            // up across rebuilds.
            this.labelParameterLotNumberContentLotNumber = new Label();
            // The label goes inside panelParameterLotNumberContent, so
            // Creat_panelParameterLotNumberContent must have run first;
            // Show_panelParameterLotNumberContent keeps that order.
            this.panelParameterLotNumberContent.Controls.Add(this.labelParameterLotNumberContentLotNumber);
            // Row one of the detail panel sits at unscaled (5, 20). With MagnifXEnterWindow and
            // MagnifYEnterWindow both 1.5 it becomes (7, 30), because the int cast truncates 7.5.
            // The other rows keep x 5 and step y by 20, to 40, 60 and 80.
            this.labelParameterLotNumberContentLotNumber.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            // Base size 9 is multiplied by MagnifFontSize, so the text grows with the window.
            this.labelParameterLotNumberContentLotNumber.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // AutoSize lets the width follow the text, which switches between caption plus value
            // and the bare caption when the label is clicked.
            this.labelParameterLotNumberContentLotNumber.AutoSize = true;
            // Reads the PDAT_E1Parameter.LotNumber entry picked by Selected_Lot. That index must
            // be valid here, and the edit handlers below read and write this same entry.
            this.labelParameterLotNumberContentLotNumber.Text = string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber);
            this.labelParameterLotNumberContentLotNumber.Click += new System.EventHandler(this.labelParameterLotNumberContentLotNumber_Click);
        }
        /// <summary>
        /// Enters edit mode for the lot number. The label drops the value and shows only
        /// NamelabelParameterLotNumberContentLotNumber, and a TextBox preloaded with the stored
        /// value opens beside it at x 70. The label keeps its Click subscription, so a second click
        /// rebuilds the box from the stored value and throws away anything typed but not yet
        /// committed.
        /// </summary>
        private void labelParameterLotNumberContentLotNumber_Click(object sender, System.EventArgs e)
        {
            // ロットナンバー番号　ロットナンバークリック時　テキストボックスを生成する
            this.labelParameterLotNumberContentLotNumber.Text = NamelabelParameterLotNumberContentLotNumber;
            Creat_textBoxParameterLotNumberContentLotNumber();
        }
        /// <summary>
        /// Builds the lot-number editor on the label's row (y 20) at x 70, 100 by 20 units. At a
        /// horizontal factor of 1.5 that is x 105 and width 150.
        /// </summary>
        private void Creat_textBoxParameterLotNumberContentLotNumber()
        {
            //ロットナンバー番号　ロットナンバーテキストボックス
            if (this.textBoxParameterLotNumberContentLotNumber != null)
            {
                // Disposes an editor left open by an earlier click, so only one TextBox occupies
                // the row.
                this.textBoxParameterLotNumberContentLotNumber.Dispose();
            }
            this.textBoxParameterLotNumberContentLotNumber = new TextBox();
            this.panelParameterLotNumberContent.Controls.Add(this.textBoxParameterLotNumberContentLotNumber);
            this.textBoxParameterLotNumberContentLotNumber.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentLotNumber.Size = new Size((int)(100 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentLotNumber.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // Starts from the stored lot number, so the user edits the current value rather than
            // retyping it.
            this.textBoxParameterLotNumberContentLotNumber.Text = PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber;
            // Double-clicking the box commits the edit through the handler below.
            this.textBoxParameterLotNumberContentLotNumber.DoubleClick += new System.EventHandler(this.textBoxParameterLotNumberContentLotNumber_DoubleClick);
        }
        /// <summary>
        /// Commits the lot-number edit. Non-empty text replaces the stored LotNumber, and empty
        /// text keeps the old one. Clearing the box and double-clicking therefore brings the label
        /// back to the previous number. In both cases ParamChanged is set to true.
        /// </summary>
        private void textBoxParameterLotNumberContentLotNumber_DoubleClick(object sender, System.EventArgs e)
        {
            //ロットナンバー番号　ロットナンバー変更時　テキストボックスへ入力されなら、値を代入する。
            if (textBoxParameterLotNumberContentLotNumber.Text != "")
            {
                // Written straight into the shared lot entry, so any code reading
                // PDAT_E1Parameter.LotNumber sees the new value from here on.
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber = this.textBoxParameterLotNumberContentLotNumber.Text;
            }
            // Rebuilt from the stored entry, not from the box, so the label shows what was
            // actually kept.
            this.labelParameterLotNumberContentLotNumber.Text = string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber);
            // The box is disposed only after its text has been read and the label updated. This
            // also removes it from the panel, and the next label click builds a new one.
            this.textBoxParameterLotNumberContentLotNumber.Dispose();
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Second row of the detail panel, at unscaled (5, 40). It shows the selected lot's
        /// ProductName after the literal caption 製品名.
        /// </summary>
        private void Creat_labelParameterLotNumberContentProductName()
        {
            // 製品名　製品情報
            if (this.labelParameterLotNumberContentProductName != null)
            {
                // Disposes any earlier instance, so a repeated call leaves one product-name label
                // in the panel.
                this.labelParameterLotNumberContentProductName.Dispose();
            }
            this.labelParameterLotNumberContentProductName = new Label();
            this.panelParameterLotNumberContent.Controls.Add(this.labelParameterLotNumberContentProductName);
            // y 40 is one 20-unit step below the lot-number row, and the editor built later uses
            // the same y.
            this.labelParameterLotNumberContentProductName.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
            this.labelParameterLotNumberContentProductName.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelParameterLotNumberContentProductName.AutoSize = true;
            // Uses the same Selected_Lot entry as the other rows, so the index must be valid when
            // this runs.
            this.labelParameterLotNumberContentProductName.Text = string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName);
            this.labelParameterLotNumberContentProductName.Click += new System.EventHandler(this.labelParameterLotNumberContentProductName_Click);
        }
        /// <summary>
        /// Enters edit mode for the product name. The label is cut to the literal 製品名 instead of a
        /// Name constant, and a TextBox holding the current name opens beside it.
        /// </summary>
        private void labelParameterLotNumberContentProductName_Click(object sender, System.EventArgs e)
        {
            // 製品名　製品情報クリック時、テキストボックスの生成
            this.labelParameterLotNumberContentProductName.Text = "製品名";
            Creat_textBoxParameterLotNumberContentProductName();
        }
        /// <summary>
        /// Builds the product-name editor at unscaled x 70, y 40, 100 by 20 units, the same size as
        /// the lot-number box.
        /// </summary>
        private void Creat_textBoxParameterLotNumberContentProductName()
        {
            // 製品名　製品テキストボックス
            if (this.textBoxParameterLotNumberContentProductName != null)
            {
                // Disposes an editor left from an earlier click; text typed into it but not
                // committed is lost.
                this.textBoxParameterLotNumberContentProductName.Dispose();
            }
            this.textBoxParameterLotNumberContentProductName = new TextBox();
            this.panelParameterLotNumberContent.Controls.Add(this.textBoxParameterLotNumberContentProductName);
            this.textBoxParameterLotNumberContentProductName.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentProductName.Size = new Size((int)(100 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentProductName.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // Preloaded with the stored ProductName, so the edit begins from the current value.
            this.textBoxParameterLotNumberContentProductName.Text = PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName;
            // This row commits on MouseDoubleClick rather than DoubleClick, so the handler takes
            // MouseEventArgs; its body does not read them.
            this.textBoxParameterLotNumberContentProductName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxParameterLotNumberContentProductName_MouseDoubleClick);
        }
        /// <summary>
        /// Commits the product-name edit. The guard tests for null, and TextBox.Text returns an
        /// empty string rather than null, so the branch runs for any content and an empty box
        /// stores an empty name. The label is then rebuilt and ParamChanged set, and only after
        /// that is the box disposed.
        /// </summary>
        private void textBoxParameterLotNumberContentProductName_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 製品名　製品情報の入力時の処理
            if (this.textBoxParameterLotNumberContentProductName.Text != null)
            {
                // Stored in the shared lot entry before the next line reads it back for the label.
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName = this.textBoxParameterLotNumberContentProductName.Text;
            }
            // Uses the same format as Creat_labelParameterLotNumberContentProductName, so the row
            // looks as it did before editing, with the new value.
            this.labelParameterLotNumberContentProductName.Text = string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName);
            PDAT_E1Parameter.ParamChanged = true;
            // Removes the editor, leaving the label as the only control on the row.
            this.textBoxParameterLotNumberContentProductName.Dispose();
        }
        /// <summary>
        /// Third row, at unscaled (5, 60). It shows EffectiveDate as year, month and day, joined by
        /// 年, 月 and 日.
        /// </summary>
        private void Creat_labelParameterLotNumberContentEffectiveDate()
        {
            // 有効日　情報
            if (this.labelParameterLotNumberContentEffectiveDate != null)
            {
                this.labelParameterLotNumberContentEffectiveDate.Dispose();
            }
            this.labelParameterLotNumberContentEffectiveDate = new Label();
            this.panelParameterLotNumberContent.Controls.Add(this.labelParameterLotNumberContentEffectiveDate);
            this.labelParameterLotNumberContentEffectiveDate.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            this.labelParameterLotNumberContentEffectiveDate.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelParameterLotNumberContentEffectiveDate.AutoSize = true;
            // Year, Month and Day are plain integers, so month 3 prints as 3 rather than 03, and
            // the time part of EffectiveDate is not shown.
            this.labelParameterLotNumberContentEffectiveDate.Text = string.Format("有効日 {0}年{1}月{2}日",
                                                                                  PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Year,
                                                                                  PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Month,
                                                                                  PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Day);
            this.labelParameterLotNumberContentEffectiveDate.Click += new System.EventHandler(this.labelParameterLotNumberContentEffectiveDate_Click);
        }
        /// <summary>
        /// Enters edit mode for the date. The label shows only
        /// NamelabelParameterLotNumberContentEffectiveDate, and a DateTimePicker set to the stored
        /// date opens beside it.
        /// </summary>
        private void labelParameterLotNumberContentEffectiveDate_Click(object sender, System.EventArgs e)
        {
            // 有効日　情報クリック時、デイトピッカーの表示
            this.labelParameterLotNumberContentEffectiveDate.Text = NamelabelParameterLotNumberContentEffectiveDate;
            Creat_dateTimePickerParameterLotNumberContentEffectiveDate();
        }
        /// <summary>
        /// Builds the date editor at unscaled x 70, y 60. It is 120 units wide, wider than the
        /// 100-unit lot-number and product-name boxes.
        /// </summary>
        private void Creat_dateTimePickerParameterLotNumberContentEffectiveDate()
        {
            //有効日　デイトピッカー
            if (this.dateTimePickerParameterLotNumberContentEffectiveDate != null)
            {
                // Disposes a picker left from an earlier click, so only one sits on the row.
                this.dateTimePickerParameterLotNumberContentEffectiveDate.Dispose();
            }
            this.dateTimePickerParameterLotNumberContentEffectiveDate = new DateTimePicker();
            this.panelParameterLotNumberContent.Controls.Add(this.dateTimePickerParameterLotNumberContentEffectiveDate);
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Size = new Size((int)(120 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            // Setting Value throws ArgumentOutOfRangeException if the stored date lies outside the
            // picker's MinDate to MaxDate range, so EffectiveDate must hold a date within it.
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Value = PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate;
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Show();
            // Subscribed only after Value has been assigned, so preloading the stored date does
            // not fire the commit handler and close the picker straight away.
            this.dateTimePickerParameterLotNumberContentEffectiveDate.ValueChanged += new System.EventHandler(this.dateTimePickerParameterLotNumberContentEffectiveDate_ValueChanged);
        }
        /// <summary>
        /// Commits on the first change of the picker's value, then disposes the picker. One label
        /// click therefore allows one date change; a further change needs another click on the
        /// label.
        /// </summary>
        private void dateTimePickerParameterLotNumberContentEffectiveDate_ValueChanged(object sender, System.EventArgs e)
        {
            // 有効日　情報が入力された時　labelParameterLotNumberContentEffectiveDateの表示を更新
            PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate = this.dateTimePickerParameterLotNumberContentEffectiveDate.Value;
            // Rebuilt with the same format as Creat_labelParameterLotNumberContentEffectiveDate,
            // read back from the stored entry.
            this.labelParameterLotNumberContentEffectiveDate.Text = string.Format("有効日 {0}年{1}月{2}日",
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Year,
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Month,
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Day);
            // Disposing the sender inside its own ValueChanged handler ends the edit, and a new
            // picker is built only by the next label click.
            this.dateTimePickerParameterLotNumberContentEffectiveDate.Dispose();
        }
        /// <summary>
        /// Fourth row, at unscaled (5, 80). Its text comes from the format string
        /// FormatlabelParameterLotNumberContentCustomerID with CustomerID as its only argument.
        /// </summary>
        private void Creat_labelParameterLotNumberContentCustomerID()
        {
            //顧客ID　情報
            if (this.labelParameterLotNumberContentCustomerID != null)
            {
                // Disposes any earlier instance, so a repeated call leaves one customer-ID label.
                this.labelParameterLotNumberContentCustomerID.Dispose();
            }
            this.labelParameterLotNumberContentCustomerID = new Label();
            this.panelParameterLotNumberContent.Controls.Add(this.labelParameterLotNumberContentCustomerID);
            this.labelParameterLotNumberContentCustomerID.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.labelParameterLotNumberContentCustomerID.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelParameterLotNumberContentCustomerID.AutoSize = true;
            // The commit handler reuses this format string, so the row reads the same before and
            // after editing, apart from the value.
            this.labelParameterLotNumberContentCustomerID.Text = string.Format(FormatlabelParameterLotNumberContentCustomerID, PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID);
            this.labelParameterLotNumberContentCustomerID.Click += new System.EventHandler(this.labelParameterLotNumberContentCustomerID_Click);
        }
        /// <summary>
        /// Enters edit mode for the customer ID. The label switches to
        /// NamelabelParameterLotNumberContentCustomerID, and a TextBox holding the stored value
        /// opens beside it.
        /// </summary>
        private void labelParameterLotNumberContentCustomerID_Click(object sender, System.EventArgs e)
        {
            // 顧客ID 情報クリック時
            this.labelParameterLotNumberContentCustomerID.Text = NamelabelParameterLotNumberContentCustomerID;
            Creat_textBoxParameterLotNumberContentCustomerID();
        }
        /// <summary>
        /// Builds the customer-ID editor at unscaled x 70, y 80, 120 units wide like the date
        /// picker.
        /// </summary>
        private void Creat_textBoxParameterLotNumberContentCustomerID()
        {
            //顧客ID　テキストボックス
            if (this.textBoxParameterLotNumberContentCustomerID != null)
            {
                // Disposes an editor left from an earlier click, discarding any uncommitted text.
                this.textBoxParameterLotNumberContentCustomerID.Dispose();
            }
            this.textBoxParameterLotNumberContentCustomerID = new TextBox();
            this.panelParameterLotNumberContent.Controls.Add(this.textBoxParameterLotNumberContentCustomerID);
            this.textBoxParameterLotNumberContentCustomerID.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentCustomerID.Size = new Size((int)(120 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxParameterLotNumberContentCustomerID.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.textBoxParameterLotNumberContentCustomerID.Text = PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID;
            // Commits on MouseDoubleClick, as the product-name row does.
            this.textBoxParameterLotNumberContentCustomerID.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxParameterLotNumberContentCustomerID_MouseDoubleClick);
        }
        /// <summary>
        /// Commits the customer-ID edit with the lot number's empty-text rule: an empty box keeps
        /// the stored ID. The label is still rebuilt and ParamChanged still set before the box is
        /// disposed.
        /// </summary>
        private void textBoxParameterLotNumberContentCustomerID_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 顧客ID情報
            if (this.textBoxParameterLotNumberContentCustomerID.Text != "")
            {
                // Only non-empty text reaches the shared lot entry.
                PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID = this.textBoxParameterLotNumberContentCustomerID.Text;
            }
            // Rebuilt from the stored CustomerID, so the label shows the kept value even when the
            // box was empty.
            this.labelParameterLotNumberContentCustomerID.Text = string.Format(FormatlabelParameterLotNumberContentCustomerID, PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID);
            PDAT_E1Parameter.ParamChanged = true;
            this.textBoxParameterLotNumberContentCustomerID.Dispose();
        }
        // パラメータ画面
        private void Init_panelParameter()
        {
            //パラメータ画面の枠
            Creat_panelParameter();
            // After the outer frame, the screen is built in groups: measurement, alarm, base unit,
            // automatic lot number and manual lot number. In each group the panel creator runs
            // before its title and contents, matching the order Dispose_panelParameter releases
            // them.
            Creat_labelParameterTitle();
            //計測条件
            Creat_panelParameterMeasure();
            Creat_labelParameterMeasureTitle();
            Creat_checkBoxParameterMeasureMessageTipDisp();
            Creat_checkBoxParameterMeasureDoAverage();
            Creat_checkBoxParameterMeasureMeasureTimeoutEnable();
            Creat_checkBoxParameterMeasureSustainPreviousValue();
            Creat_checkBoxParameterMeasureDoubleRegistration();
            Creat_checkBoxParameterMeasureStreightToMeasure();
            Creat_checkBoxParameterMeasurePresetSensorValue();
            Creat_buttonParameterMeasureSetStandard();
            Creat_buttonParameterMeasureSetDailyWork();
            Creat_buttonParameterMeasureSetInstall();
            Creat_checkBoxParameterMasterMode();
            //警報条件
            Creat_panelParameterAlarm();
            Creat_labelParameterAlarmTitle();
            Creat_checkBoxParameterAlarmDoAlarm();
            Creat_checkBoxParameterAlarmLargeAlarm();
            Creat_checkBoxParameterAlarmNodeAlarm();
            Creat_checkBoxParameterAlarmStartAlarm();
            Creat_checkBoxParameterAlarmMaintAlarm();
            Creat_buttonParameterAlarmSetStandard();
            Creat_buttonParameterAlarmSetDailyWork();
            Creat_buttonParameterAlarmSetInstall();
            //親機情報
            Creat_panelParameterBase();
            // Base-unit group: fourteen label creators follow the title, and
            // Dispose_panelParameter disposes label fields of the same names in the same sequence.
            Creat_labelParameterBaseTitle();
            Creat_labelParameterBaseBaseMACAddress();
            Creat_labelParameterBaseBaseName();
            Creat_labelParameterBaseCurrentChannel();
            Creat_labelParameterBaseDeviceMode();
            Creat_labelParameterBaseProtocolMode();
            Creat_labelParameterBaseSerialRate();
            Creat_labelParameterBaseCurrentPANID();
            Creat_labelParameterBaseInitialChannel();
            Creat_labelParameterBaseBaseTXPower();
            Creat_labelParameterBaseInitialPANID();
            Creat_labelParameterBaseLink_Status();
            Creat_labelParameterBaseSerialParam();
            Creat_labelParameterBaseHardwareVesion();
            Creat_labelParameterBaseFirmwareVersion();
            //自動　ロット番号生成
            Creat_panelParameterAutoLotNumber();
            Creat_labelParameterAutoLotNumberTitle();
            Creat_labelParameterLotHeader();
            Creat_labelParameterLotToday();
            Creat_labelParameterLotYearDigits();
            Creat_labelParameterLotMonthDigits();
            Creat_checkBoxParameterLotHiphone();
            Creat_labelParameterLotRenban();
            Creat_buttonParameterLotAutoCreat();
            Creat_labelParameterLotProduct();
            Creat_labelParameterTitleLotNumber();
            Creat_labelParameterCustomerID();
            Creat_labelParameterEffectiveDate();
            //下段生成
            Creat_labelParameterAutoLotNumberDisp();
            /*
             * 手動　ロット番号生成画面入力
             */
            Init_panelParameterLotNumber();
        }
        // ロット番号
        private void Init_panelParameterLotNumber()
        {
            // ロット番号入力画面
            Creat_panelParameterLotNumber();
            // Builds the manual lot-number screen: the outer panel and its caption, then
            // twenty-four numbered panels, 00 to 23.
            Creat_labelParameterLotNumber();
            // ロット番号入力
            Creat_panelParameterLotNumber00();
            Creat_panelParameterLotNumber01();
            Creat_panelParameterLotNumber02();
            Creat_panelParameterLotNumber03();
            Creat_panelParameterLotNumber04();
            Creat_panelParameterLotNumber05();
            Creat_panelParameterLotNumber06();
            Creat_panelParameterLotNumber07();
            Creat_panelParameterLotNumber08();
            Creat_panelParameterLotNumber09();
            Creat_panelParameterLotNumber10();
            Creat_panelParameterLotNumber11();
            Creat_panelParameterLotNumber12();
            Creat_panelParameterLotNumber13();
            Creat_panelParameterLotNumber14();
            Creat_panelParameterLotNumber15();
            Creat_panelParameterLotNumber16();
            Creat_panelParameterLotNumber17();
            Creat_panelParameterLotNumber18();
            Creat_panelParameterLotNumber19();
            Creat_panelParameterLotNumber20();
            Creat_panelParameterLotNumber21();
            Creat_panelParameterLotNumber22();
            Creat_panelParameterLotNumber23();

        }
        // ロット番号情報表示時
        private void Show_panelParameterLotNumberContent()
        {
            // Shows the detail of the selected lot. The content panel is created first because
            // each of the four row creators adds its label to panelParameterLotNumberContent. The
            // rows appear top to bottom at unscaled y 20, 40, 60 and 80. No editor is built here;
            // the label click handlers build them.
            Creat_panelParameterLotNumberContent();
            Creat_labelParameterLotNumberContentLotNumber();
            Creat_labelParameterLotNumberContentProductName();
            Creat_labelParameterLotNumberContentEffectiveDate();
            Creat_labelParameterLotNumberContentCustomerID();
        }
        // ロット番号入力画面Dispose
        private void Dispose_panelParameterLotNumber()
        {
            // Disposes the manual lot-number screen. Each field is checked for null, so the method
            // can run before the screen was ever built. The fields keep their references after
            // disposal, so later calls find them non-null and call Dispose on controls that are
            // already disposed.
            if (panelParameterLotNumber != null)
            {
                // Disposing the outer panel first also disposes any controls it contains, since a
                // WinForms control disposes its children. The calls that follow dispose each field
                // directly, whichever parent holds it.
                panelParameterLotNumber.Dispose();
            }
            // ロット番号入力画面
            if (labelParameterLotNumber != null)
            {
                labelParameterLotNumber.Dispose();
            }

            // The numbered panels are released in the order Init_panelParameterLotNumber creates
            // them, 00 through 23.
            if (panelParameterLotNumber00 != null)
            {
                panelParameterLotNumber00.Dispose();
            }
            if (panelParameterLotNumber01 != null)
            {
                panelParameterLotNumber01.Dispose();
            }
            if (panelParameterLotNumber02 != null)
            {
                panelParameterLotNumber02.Dispose();
            }
            if (panelParameterLotNumber03 != null)
            {
                panelParameterLotNumber03.Dispose();
            }
            if (panelParameterLotNumber04 != null)
            {
                panelParameterLotNumber04.Dispose();
            }
            if (panelParameterLotNumber05 != null)
            {
                panelParameterLotNumber05.Dispose();
            }
            if (panelParameterLotNumber06 != null)
            {
                panelParameterLotNumber06.Dispose();
            }
            if (panelParameterLotNumber07 != null)
            {
                panelParameterLotNumber07.Dispose();
            }
            if (panelParameterLotNumber08 != null)
            {
                panelParameterLotNumber08.Dispose();
            }
            if (panelParameterLotNumber09 != null)
            {
                panelParameterLotNumber09.Dispose();
            }
            if (panelParameterLotNumber10 != null)
            {
                panelParameterLotNumber10.Dispose();
            }
            if (panelParameterLotNumber11 != null)
            {
                panelParameterLotNumber11.Dispose();
            }
            if (panelParameterLotNumber12 != null)
            {
                panelParameterLotNumber12.Dispose();
            }
            if (panelParameterLotNumber13 != null)
            {
                panelParameterLotNumber13.Dispose();
            }
            if (panelParameterLotNumber14 != null)
            {
                panelParameterLotNumber14.Dispose();
            }
            if (panelParameterLotNumber15 != null)
            {
                panelParameterLotNumber15.Dispose();
            }
            if (panelParameterLotNumber16 != null)
            {
                panelParameterLotNumber16.Dispose();
            }
            if (panelParameterLotNumber17 != null)
            {
                panelParameterLotNumber17.Dispose();
            }
            if (panelParameterLotNumber18 != null)
            {
                panelParameterLotNumber18.Dispose();
            }
            if (panelParameterLotNumber19 != null)
            {
                panelParameterLotNumber19.Dispose();
            }
            if (panelParameterLotNumber20 != null)
            {
                panelParameterLotNumber20.Dispose();
            }
            if (panelParameterLotNumber21 != null)
            {
                panelParameterLotNumber21.Dispose();
            }
            if (panelParameterLotNumber22 != null)
            {
                panelParameterLotNumber22.Dispose();
            }
            if (panelParameterLotNumber23 != null)
            {
                panelParameterLotNumber23.Dispose();
            }
        }
        // ロット番号情報表示画面 Dispose
        private void Dispose_panelParameterLotNumberContent()
        {
            // Disposes the lot detail panel, its labels and any editors opened from them. Editors
            // never opened leave their fields null and are skipped.
            if (panelParameterLotNumberContent != null)
            {
                panelParameterLotNumberContent.Dispose();
            }
            if (labelParameterLotNumberContentLotNumber != null)
            {
                labelParameterLotNumberContentLotNumber.Dispose();
            }
            if (checkBoxParameterLotHiphone != null)
            {
                checkBoxParameterLotHiphone.Dispose();
            }
            if (labelParameterLotNumberContentProductName != null)
            {
                labelParameterLotNumberContentProductName.Dispose();
            }
            if (labelParameterLotNumberContentEffectiveDate != null)
            {
                labelParameterLotNumberContentEffectiveDate.Dispose();
            }
            if (labelParameterLotNumberContentCustomerID != null)
            {
                labelParameterLotNumberContentCustomerID.Dispose();
            }

            // Editors still open are disposed here without their commit handlers running, so text
            // that was typed but not double-clicked is discarded.
            if (textBoxParameterLotNumberContentLotNumber != null)
            {
                textBoxParameterLotNumberContentLotNumber.Dispose();
            }
            if (textBoxParameterLotNumberContentProductName != null)
            {
                textBoxParameterLotNumberContentProductName.Dispose();
            }
            if (dateTimePickerParameterLotNumberContentEffectiveDate != null)
            {
                dateTimePickerParameterLotNumberContentEffectiveDate.Dispose();
            }
            if (textBoxParameterLotNumberContentCustomerID != null)
            {
                textBoxParameterLotNumberContentCustomerID.Dispose();
            }

        }
        // パラメータ画面 Dispose
        private void Dispose_panelParameter()
        {
            // Tears down the parameter screen group by group in the order Init_panelParameter
            // builds it. It then hands the manual lot-number screen, which Init_panelParameter
            // also builds last, to Dispose_panelParameterLotNumber.
            if (panelParameter != null)
            {
                panelParameter.Dispose();
            }
            if (labelParameterTitle != null)
            {
                labelParameterTitle.Dispose();
            }
            //計測条件
            if (panelParameterMeasure != null)
            {
                panelParameterMeasure.Dispose();
            }
            if (labelParameterMeasureTitle != null)
            {
                labelParameterMeasureTitle.Dispose();
            }
            if (checkBoxParameterMeasureMessageTipDisp != null)
            {
                checkBoxParameterMeasureMessageTipDisp.Dispose();
            }
            if (checkBoxParameterMeasureDoAverage != null)
            {
                checkBoxParameterMeasureDoAverage.Dispose();
            }
            if (checkBoxParameterMeasureMeasureTimeoutEnable != null)
            {
                checkBoxParameterMeasureMeasureTimeoutEnable.Dispose();
            }
            if (checkBoxParameterMeasureSustainPreviousValue != null)
            {
                checkBoxParameterMeasureSustainPreviousValue.Dispose();
            }
            if (checkBoxParameterMeasureDoubleRegistration != null)
            {
                checkBoxParameterMeasureDoubleRegistration.Dispose();
            }
            if (checkBoxParameterMeasureStreightToMeasure != null)
            {
                checkBoxParameterMeasureStreightToMeasure.Dispose();
            }
            if (checkBoxParameterMeasurePresetSensorValue != null)
            {
                checkBoxParameterMeasurePresetSensorValue.Dispose();
            }
            if (checkBoxParameterMasterMode != null)
            {
                checkBoxParameterMasterMode.Dispose();
            }
            if (buttonParameterMeasureSetStandard != null)
            {
                buttonParameterMeasureSetStandard.Dispose();
            }
            if (buttonParameterMeasureSetDailyWork != null)
            {
                buttonParameterMeasureSetDailyWork.Dispose();
            }
            if (buttonParameterMeasureSetInstall != null)
            {
                buttonParameterMeasureSetInstall.Dispose();
            }
            // 警報条件
            if (panelParameterAlarm != null)
            {
                panelParameterAlarm.Dispose();
            }
            if (labelParameterAlarmTitle != null)
            {
                labelParameterAlarmTitle.Dispose();
            }
            if (checkBoxParameterAlarmDoAlarm != null)
            {
                checkBoxParameterAlarmDoAlarm.Dispose();
            }
            if (checkBoxParameterAlarmLargeAlarm != null)
            {
                checkBoxParameterAlarmLargeAlarm.Dispose();
            }
            if (checkBoxParameterAlarmNodeAlarm != null)
            {
                checkBoxParameterAlarmNodeAlarm.Dispose();
            }
            if (checkBoxParameterAlarmStartAlarm != null)
            {
                checkBoxParameterAlarmStartAlarm.Dispose();
            }
            if (checkBoxParameterAlarmMaintAlarm != null)
            {
                checkBoxParameterAlarmMaintAlarm.Dispose();
            }
            if (textBoxParameterAlarmMaintAlarmLength != null)
            {
                textBoxParameterAlarmMaintAlarmLength.Dispose();
            }
            if (buttonParameterAlarmSetStandard != null)
            {
                buttonParameterAlarmSetStandard.Dispose();
            }
            if (buttonParameterAlarmSetDailyWork != null)
            {
                buttonParameterAlarmSetDailyWork.Dispose();
            }
            if (buttonParameterAlarmSetInstall != null)
            {
                buttonParameterAlarmSetInstall.Dispose();
            }
            // 親機
            if (panelParameterBase != null)
            {
                panelParameterBase.Dispose();
            }
            if (labelParameterBaseTitle != null)
            {
                labelParameterBaseTitle.Dispose();
            }
            if (labelParameterBaseBaseMACAddress != null)
            {
                labelParameterBaseBaseMACAddress.Dispose();
            }
            if (labelParameterBaseBaseName != null)
            {
                labelParameterBaseBaseName.Dispose();
            }
            if (labelParameterBaseCurrentChannel != null)
            {
                labelParameterBaseCurrentChannel.Dispose();
            }
            if (labelParameterBaseDeviceMode != null)
            {
                labelParameterBaseDeviceMode.Dispose();
            }
            if (labelParameterBaseProtocolMode != null)
            {
                labelParameterBaseProtocolMode.Dispose();
            }
            if (labelParameterBaseSerialRate != null)
            {
                labelParameterBaseSerialRate.Dispose();
            }
            if (labelParameterBaseCurrentPANID != null)
            {
                labelParameterBaseCurrentPANID.Dispose();
            }
            if (labelParameterBaseInitialChannel != null)
            {
                labelParameterBaseInitialChannel.Dispose();
            }
            if (labelParameterBaseBaseTXPower != null)
            {
                labelParameterBaseBaseTXPower.Dispose();
            }
            if (labelParameterBaseInitialPANID != null)
            {
                labelParameterBaseInitialPANID.Dispose();
            }
            if (labelParameterBaseLink_Status != null)
            {
                labelParameterBaseLink_Status.Dispose();
            }
            if (labelParameterBaseSerialParam != null)
            {
                labelParameterBaseSerialParam.Dispose();
            }
            if (labelParameterBaseHardwareVesion != null)
            {
                labelParameterBaseHardwareVesion.Dispose();
            }
            if (labelParameterBaseFirmwareVersion != null)
            {
                labelParameterBaseFirmwareVersion.Dispose();
            }
            if (buttonParameterBaseGetBase != null)
            {
                buttonParameterBaseGetBase.Dispose();
            }
            // ロット番号
            if (panelParameterAutoLotNumber != null)
            {
                panelParameterAutoLotNumber.Dispose();
            }
            if (labelParameterAutoLotNumberTitle != null)
            {
                labelParameterAutoLotNumberTitle.Dispose();
            }
            if (textBoxParameterLotHeader != null)
            {
                textBoxParameterLotHeader.Dispose();
            }
            if (comboBoxParameterLotYearDigits != null)
            {
                comboBoxParameterLotYearDigits.Dispose();
            }
            if (comboBoxParameterLotMonthDigits != null)
            {
                comboBoxParameterLotMonthDigits.Dispose();
            }
            if (textBoxParameterLotRenban != null)
            {
                textBoxParameterLotRenban.Dispose();
            }
            if (buttonParameterLotAutoCreat != null)
            {
                buttonParameterLotAutoCreat.Dispose();
            }
            // labelParameterAutoLotNumberDisp is the lower display row that Init_panelParameter
            // creates just before the manual lot-number screen.
            if (labelParameterAutoLotNumberDisp != null)
            {
                labelParameterAutoLotNumberDisp.Dispose();
            }
            // ロットナンバーパネル dispose
            Dispose_panelParameterLotNumber();
        }
        /// <summary>
        /// Builds the alarm panel on the form itself rather than inside the parameter panel, at
        /// unscaled (643, 22), 643 by 358. At a factor of 1.5 on both axes it sits at (964, 33) and
        /// measures 964 by 537, with the int casts dropping the halves.
        /// </summary>
        private void Creat_panelExternalAlarm()
        {
            // 警告画面
            if (panelExternalAlarm != null)
            {
                // Disposing an earlier panel also disposes any controls added to it, including a
                // title from Creat_labelExternalAlarm.
                panelExternalAlarm.Dispose();
            }
            panelExternalAlarm = new Panel();
            this.Controls.Add(panelExternalAlarm);
            panelExternalAlarm.Location = new Point((int)(643 * MagnifXEnterWindow), (int)(22 * MagnifYEnterWindow));
            panelExternalAlarm.Size = new Size((int)(643 * MagnifXEnterWindow), (int)(358 * MagnifYEnterWindow));
            panelExternalAlarm.BorderStyle = BorderStyle.Fixed3D;
            // Color.FromName looks up the known color LightYellow by name.
            panelExternalAlarm.BackColor = Color.FromName("LightYellow");
            panelExternalAlarm.MouseDoubleClick += new MouseEventHandler(this.panelExternalAlarm_MouseDoubleClick);
            panelExternalAlarm.MouseUp += new MouseEventHandler(this.panelExternalAlarm_MouseUp);
            panelExternalAlarm.MouseMove += new MouseEventHandler(this.panelExternalAlarm_MouseMove);
            panelExternalAlarm.MouseDown += new MouseEventHandler(this.panelExternalAlarm_MouseDown);
        }
        private void panelExternalAlarm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelExternalAlarm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelExternalAlarm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelExternalAlarm_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Puts the alarm title inside panelExternalAlarm at unscaled (10, 10), so
        /// Creat_panelExternalAlarm must run first. Its font has base size 11, against 9 for the
        /// lot detail rows.
        /// </summary>
        private void Creat_labelExternalAlarm()
        {
            // 警報画面 タイトル
            if (labelExternalAlarm != null)
            {
                labelExternalAlarm.Dispose();
            }
            labelExternalAlarm = new Label();
            // If the panel is rebuilt later, disposing the old panel disposes this label with it,
            // so this method must be called again after Creat_panelExternalAlarm.
            this.panelExternalAlarm.Controls.Add(labelExternalAlarm);
            labelExternalAlarm.Location = new Point((int)(10 * MagnifXEnterWindow), (int)(10 * MagnifYEnterWindow));
            labelExternalAlarm.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            labelExternalAlarm.AutoSize = true;
            labelExternalAlarm.Text = NamelabelExternalAlarm;
        }
    }
}
