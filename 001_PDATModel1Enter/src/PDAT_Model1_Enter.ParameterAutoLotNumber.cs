/*
 * Builds the automatic lot-number settings panel and generates lot numbers from those settings.
 * Each Creat_ method disposes any earlier instance of its control, creates a new one on
 * panelParameterAutoLotNumber or panelParameterLotNumber, and scales its position, size and font
 * by MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize. The settings are held in
 * ParameterAutoLot. Clicking a setting label relabels or hides it and opens a temporary combo box,
 * text box or date picker; that editor's commit event writes ParameterAutoLot, refreshes the label
 * and disposes the editor. Hovering the generate button previews the number in a hidden title
 * label. Clicking it fills 24 consecutive entries of PDAT_E1Parameter.LotNumber, using
 * String_LotDisplayYear and String_LotDisplayMonth for the date part and counting up from the
 * digits of Renban.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;                // シリアル化やファイル処理のために必要
using System.Runtime.Serialization; //  シリアル化 に必要なライブラリ
using System.Runtime.Serialization.Formatters.Binary;   //  バイナリーシリアル化のために必要


namespace PDAT_Model1_Enter
{
//  =============================================
// ParameterLot : ロット番号 を操作する処理
//  =============================================
	public partial class PDAT_Model1_Enter
	{
		//  ---------------------------------------------
		//  処理パネルの製品ロット関係のコントロールを作る
		//  -------------------------        -----------
		//  年 ：現在の西暦年へ設定
		private void Creat_DateTimePickerParameterLotToday()
		{
			// Disposing the earlier picker first means a repeat call replaces the control rather
			// than stacking a second one on the panel; every Creat_ method here opens with the
			// same dispose-then-create step, so each can be called again.
			if( DateTimePickerParameterLotToday != null ) DateTimePickerParameterLotToday.Dispose() ;
        	DateTimePickerParameterLotToday = new System.Windows.Forms.DateTimePicker() ;
        	panelParameterAutoLotNumber.Controls.Add( DateTimePickerParameterLotToday ) ;
        	// Positions and sizes are design units multiplied by the window magnification factors
        	// and truncated to int, e.g. 50 units at a factor of 1.5 gives x = 75 pixels.
        	DateTimePickerParameterLotToday.Location = new System.Drawing.Point( (int)( 50F * MagnifXEnterWindow), (int)( 65 * MagnifYEnterWindow) );
        	DateTimePickerParameterLotToday.Size = new System.Drawing.Size( (int)(100F * MagnifXEnterWindow), (int)( 20 * MagnifYEnterWindow) );
        	DateTimePickerParameterLotToday.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	// Value is loaded before ValueChanged is hooked, so this initial assignment does not
        	// run the commit handler.
        	DateTimePickerParameterLotToday.Value = ParameterAutoLot.Today ;
        	DateTimePickerParameterLotToday.ValueChanged += new System.EventHandler(DateTimePickerParameterLotToday_ValueChanged);
  		}

        /// <summary>
        /// Commits the first change made in the picker: the value becomes ParameterAutoLot.Today,
        /// which String_LotDisplayYear and String_LotDisplayMonth read for both the preview and the
        /// generated numbers, and labelParameterLotToday is refilled with its year, month and day.
        /// </summary>
        private void DateTimePickerParameterLotToday_ValueChanged(object sender, System.EventArgs e)
        {
			ParameterAutoLot.Today  = DateTimePickerParameterLotToday.Value ;
			labelParameterLotToday.Text = string.Format( FormatlabelParameterLotToday
				                                       , ParameterAutoLot.Today.Year , ParameterAutoLot.Today.Month , ParameterAutoLot.Today.Day ) ;
	 	 	// The picker disposes itself inside its own handler, so a further change needs
	 	 	// Creat_DateTimePickerParameterLotToday to run again; the field keeps pointing at the
	 	 	// disposed control until that next call replaces it.
	 	 	DateTimePickerParameterLotToday.Dispose() ;
        }

		//  -------------------------
		//  年表示桁 ：4桁、2桁、年なし
		private void Creat_labelParameterLotYearDigits()
		{
			if(labelParameterLotYearDigits != null ) labelParameterLotYearDigits.Dispose() ;
        	labelParameterLotYearDigits = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterLotYearDigits ) ;
        	labelParameterLotYearDigits.Location = new System.Drawing.Point( (int)( 10 * MagnifXEnterWindow), (int)( 90 * MagnifYEnterWindow) );
        	labelParameterLotYearDigits.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterLotYearDigits.AutoSize = true ;
        	// The label shows the display name of the stored year setting, passed through the
        	// FormatlabelParameterLotYearDigits pattern.
        	labelParameterLotYearDigits.Text = string.Format( FormatlabelParameterLotYearDigits
                 , PDAT_E1Constant.EnumName_LotYearDisply( ParameterAutoLot.LotYearDisplay ) ) ;
        	labelParameterLotYearDigits.Click += new System.EventHandler(labelParameterLotYearDigits_Click);

		}

        /// <summary>
        /// Swaps the label to the plain caption NamelabelParameterLotYearDigits while the combo box
        /// is open beside it; the formatted text returns only when a choice is committed.
        /// </summary>
        private void labelParameterLotYearDigits_Click(object sender, System.EventArgs e)
        {
        	labelParameterLotYearDigits.Text = NamelabelParameterLotYearDigits ; 
			Creat_comboBoxParameterLotYearDigits() ;
        }

		//  --------------------------------
		//  comboBox を使って、年表示桁を設定させる
		private void Creat_comboBoxParameterLotYearDigits()
		{
			if(comboBoxParameterLotYearDigits != null ) comboBoxParameterLotYearDigits.Dispose() ;
        	comboBoxParameterLotYearDigits = new System.Windows.Forms.ComboBox() ;
        	panelParameterAutoLotNumber.Controls.Add( comboBoxParameterLotYearDigits ) ;
        	comboBoxParameterLotYearDigits.Location = new System.Drawing.Point( (int)( 60 * MagnifXEnterWindow), (int)( 90 * MagnifYEnterWindow) );
        	comboBoxParameterLotYearDigits.Size = new System.Drawing.Size( (int)( 120 * MagnifXEnterWindow), (int)( 90 * MagnifYEnterWindow) );
        	comboBoxParameterLotYearDigits.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	// The order of the three Add calls fixes SelectedIndex 0, 1 and 2 for the four-digit,
        	// two-digit and no-year choices.
        	comboBoxParameterLotYearDigits.Items.Clear() ;
        	comboBoxParameterLotYearDigits.Items.Add("4桁年標記") ;
        	comboBoxParameterLotYearDigits.Items.Add("2桁年標記") ;
        	comboBoxParameterLotYearDigits.Items.Add("年標記しない") ;
        	// Pre-fills the combo text with the current setting's display name so the editor opens
        	// showing what is stored.
        	comboBoxParameterLotYearDigits.Text = PDAT_E1Constant.EnumName_LotYearDisply( ParameterAutoLot.LotYearDisplay) ;
        	comboBoxParameterLotYearDigits.SelectionChangeCommitted += new System.EventHandler(comboBoxParameterLotYearDigits_SelectionChangeCommitted);
		}

        /// <summary>
        /// Fires for a choice the user commits from the list. The item text is mapped back to a
        /// LotYearDisply_Type and stored, the label is reformatted, and the combo box is disposed
        /// so only the label remains.
        /// </summary>
        private void comboBoxParameterLotYearDigits_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
    		// The handler reads the item's text rather than its index, so the strings added in
    		// Creat_comboBoxParameterLotYearDigits have to be ones EnumType_LotYearDisply maps.
    		String	WorkLotDispYear  = comboBoxParameterLotYearDigits.Items[ comboBoxParameterLotYearDigits.SelectedIndex ].ToString() ;
    		ParameterAutoLot.LotYearDisplay = PDAT_E1Constant.EnumType_LotYearDisply( WorkLotDispYear ) ;
			labelParameterLotYearDigits.Text = string.Format( FormatlabelParameterLotYearDigits
			                              , PDAT_E1Constant.EnumName_LotYearDisply( ParameterAutoLot.LotYearDisplay ) ) ;
			comboBoxParameterLotYearDigits.Dispose() ;
        }

		//  -------------------------
		//  月表示桁 ：2桁、1桁、月なし
		//  # 1桁表現は、(10⇒A,11⇒B,12⇒C)の書き換え
		private void Creat_labelParameterLotMonthDigits()
		{
			if(labelParameterLotMonthDigits != null ) labelParameterLotMonthDigits.Dispose() ;
        	labelParameterLotMonthDigits = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterLotMonthDigits ) ;
        	labelParameterLotMonthDigits.Location = new System.Drawing.Point( (int)( 10 * MagnifXEnterWindow), (int)( 115 * MagnifYEnterWindow) );
        	labelParameterLotMonthDigits.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterLotMonthDigits.AutoSize = true ;
        	// Shows the display name of the stored month setting through
        	// FormatlabelParameterLotMonthDigits.
        	labelParameterLotMonthDigits.Text = string.Format( FormatlabelParameterLotMonthDigits
            	     , PDAT_E1Constant.EnumName_LotMonthDispaly( ParameterAutoLot.LotMonthDisplay ) ) ;
        	labelParameterLotMonthDigits.Click += new System.EventHandler(labelParameterLotMonthDigits_Click);

		}

        /// <summary>
        /// Uses the same open-editor flow as the year label, applied to the month setting.
        /// </summary>
        private void labelParameterLotMonthDigits_Click(object sender, System.EventArgs e)
        {
        	labelParameterLotMonthDigits.Text = NamelabelParameterLotMonthDigits ; 
			Creat_comboBoxParameterLotMonthDigits() ;
        }

		//  --------------------------------
		//  comboBox を使って、月表示桁を設定させる
		private void Creat_comboBoxParameterLotMonthDigits()
		{
			if(comboBoxParameterLotMonthDigits != null ) comboBoxParameterLotMonthDigits.Dispose() ;
        	comboBoxParameterLotMonthDigits = new System.Windows.Forms.ComboBox() ;
        	panelParameterAutoLotNumber.Controls.Add( comboBoxParameterLotMonthDigits ) ;
        	comboBoxParameterLotMonthDigits.Location = new System.Drawing.Point( (int)( 60 * MagnifXEnterWindow), (int)( 115 * MagnifYEnterWindow) );
        	comboBoxParameterLotMonthDigits.Size = new System.Drawing.Size( (int)( 120 * MagnifXEnterWindow), (int)( 20 * MagnifYEnterWindow) );
        	comboBoxParameterLotMonthDigits.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	comboBoxParameterLotMonthDigits.Items.Clear() ;
        	// The three month choices take indexes 0, 1 and 2. The one-digit choice writes months
        	// 1 to 9 as one digit and 10, 11, 12 as A, B, C, as String_LotDisplayMonth does.
        	comboBoxParameterLotMonthDigits.Items.Add("2桁(00⇒12)表記") ;
        	comboBoxParameterLotMonthDigits.Items.Add("1桁(0⇒C)表記") ;
        	comboBoxParameterLotMonthDigits.Items.Add("月表記しない") ;
        	comboBoxParameterLotMonthDigits.Text = PDAT_E1Constant.EnumName_LotMonthDispaly( ParameterAutoLot.LotMonthDisplay) ;
        	comboBoxParameterLotMonthDigits.SelectionChangeCommitted += new System.EventHandler(comboBoxParameterLotMonthDigits_SelectionChangeCommitted);
		}

        /// <summary>
        /// Commits the month choice. The item text goes through EnumType_LotMonthDisplay into
        /// ParameterAutoLot.LotMonthDisplay, the label is reformatted, and the combo box is
        /// disposed.
        /// </summary>
        private void comboBoxParameterLotMonthDigits_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
    		String	WorkLotDispMonth  = comboBoxParameterLotMonthDigits.Items[ comboBoxParameterLotMonthDigits.SelectedIndex ].ToString() ;
    		ParameterAutoLot.LotMonthDisplay = PDAT_E1Constant.EnumType_LotMonthDisplay( WorkLotDispMonth ) ;
			labelParameterLotMonthDigits.Text = string.Format( FormatlabelParameterLotMonthDigits
			                               , PDAT_E1Constant.EnumName_LotMonthDispaly( ParameterAutoLot.LotMonthDisplay ) ) ;
			comboBoxParameterLotMonthDigits.Dispose() ;
        }

		//  -------------------------
		//  yyyymm と 連番 の中に ハイフン を入れるか
		private void Creat_checkBoxParameterLotHiphone()
		{
			if(checkBoxParameterLotHiphone != null ) checkBoxParameterLotHiphone.Dispose() ;
        	checkBoxParameterLotHiphone = new System.Windows.Forms.CheckBox() ;
        	panelParameterAutoLotNumber.Controls.Add( checkBoxParameterLotHiphone ) ;
        	checkBoxParameterLotHiphone.Location = new System.Drawing.Point( (int)( 12 * MagnifXEnterWindow), (int)( 140 * MagnifYEnterWindow) );
        	checkBoxParameterLotHiphone.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	checkBoxParameterLotHiphone.AutoSize = true ;
        	checkBoxParameterLotHiphone.Text = NamecheckBoxParameterLotHiphone ;
        	// The check state is loaded before CheckedChanged is hooked, so this assignment writes
        	// nothing back.
        	checkBoxParameterLotHiphone.Checked = ParameterAutoLot.Hiphone ;
        	checkBoxParameterLotHiphone.CheckedChanged += new System.EventHandler(checkBoxParameterLotHiphone_CheckedChanged);
		}

        /// <summary>
        /// Unlike the label-and-editor settings, the checkbox stays on the panel. Every toggle goes
        /// straight to ParameterAutoLot.Hiphone, which decides whether a "-" separates the date
        /// part from the serial in both the preview and Make_LotNumberChain.
        /// </summary>
        private void checkBoxParameterLotHiphone_CheckedChanged(object sender, System.EventArgs e)
        {
    		ParameterAutoLot.Hiphone = checkBoxParameterLotHiphone.Checked ;
        }

		//  -------------------------
		//  末尾の連番部分
		private void Creat_labelParameterLotRenban()
		{
			if(labelParameterLotRenban != null ) labelParameterLotRenban.Dispose() ;
        	labelParameterLotRenban = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterLotRenban ) ;
        	labelParameterLotRenban.Location = new System.Drawing.Point( (int)( 10 * MagnifXEnterWindow), (int)( 165 * MagnifYEnterWindow) );
        	labelParameterLotRenban.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterLotRenban.AutoSize = true ;
        	// Renban is held as a string and may contain non-digit characters; only its digits are
        	// used when numbers are generated.
        	labelParameterLotRenban.Text = string.Format( FormatlabelParameterLotRenban
        	               , ParameterAutoLot.Renban ) ;
        	labelParameterLotRenban.Click += new System.EventHandler(labelParameterLotRenban_Click);

		}

        /// <summary>
        /// Swaps the label to its caption and opens a text box pre-filled with the current Renban.
        /// </summary>
        private void labelParameterLotRenban_Click(object sender, System.EventArgs e)
        {
        	labelParameterLotRenban.Text = NamelabelParameterLotRenban ; 
			Creat_textBoxParameterLotRenban() ;
        }

		//  --------------------------------
		//  textBox を使って、連番を設定させる
		private void Creat_textBoxParameterLotRenban()
		{
			if(textBoxParameterLotRenban != null ) textBoxParameterLotRenban.Dispose() ;
        	textBoxParameterLotRenban = new System.Windows.Forms.TextBox() ;
        	panelParameterAutoLotNumber.Controls.Add( textBoxParameterLotRenban ) ;
        	textBoxParameterLotRenban.Location = new System.Drawing.Point( (int)( 70 * MagnifXEnterWindow), (int)( 165 * MagnifYEnterWindow) );
        	textBoxParameterLotRenban.Size = new System.Drawing.Size( (int)( 120 * MagnifXEnterWindow), (int)( 165 * MagnifYEnterWindow) );
        	textBoxParameterLotRenban.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	textBoxParameterLotRenban.Text	= ParameterAutoLot.Renban ;
        	// The edit is committed by double-clicking the text box, not by pressing Enter or
        	// leaving the field.
        	textBoxParameterLotRenban.DoubleClick += new System.EventHandler(textBoxParameterLotRenban_DoubleClick);
		}

        private void textBoxParameterLotRenban_DoubleClick(object sender, System.EventArgs e)
        {
			// An empty box keeps the previous Renban, so the serial can be changed but not cleared
			// here. Any other text, including letters, is stored as typed and is reduced to digits
			// only when Make_LotNumberChain runs.
			if( textBoxParameterLotRenban.Text != "" ) ParameterAutoLot.Renban = textBoxParameterLotRenban.Text ;
			labelParameterLotRenban.Text	= string.Format( FormatlabelParameterLotRenban, ParameterAutoLot.Renban ) ;
			textBoxParameterLotRenban.Dispose() ;
        }


		//  -------------------------
		//  製品ロット番号タイトル

		private void Creat_labelParameterTitleLotNumber()
		{
			if(labelParameterTitleLotNumber != null ) labelParameterTitleLotNumber.Dispose() ;
        	labelParameterTitleLotNumber = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterTitleLotNumber ) ;
        	labelParameterTitleLotNumber.Location = new System.Drawing.Point( (int)( 130 * MagnifXEnterWindow), (int)( 205 * MagnifYEnterWindow) );
        	labelParameterTitleLotNumber.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterTitleLotNumber.AutoSize = true ;
        	labelParameterTitleLotNumber.Text = NamelabelParameterTitleLotNumber ;
        	// Starts hidden. The generate button's MouseHover fills it with a preview, and
        	// MouseLeave hides it again.
        	labelParameterTitleLotNumber.Visible = false ;
		}


		//  -------------------------
		//  製品名
		private void Creat_labelParameterLotProduct()
		{
			if(labelParameterLotProduct != null ) labelParameterLotProduct.Dispose() ;
        	labelParameterLotProduct = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterLotProduct ) ;
        	labelParameterLotProduct.Location = new System.Drawing.Point( (int)( 170 * MagnifXEnterWindow), (int)( 30 * MagnifYEnterWindow) );
        	labelParameterLotProduct.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterLotProduct.AutoSize = true ;
        	labelParameterLotProduct.Text = string.Format( FormatlabelParameterLotProduct
        	               , ParameterAutoLot.ProductName ) ;
        	labelParameterLotProduct.Click += new System.EventHandler(labelParameterProduct_Click);

		}

        /// <summary>
        /// The text box is created before the label text changes; both happen in one handler, so
        /// the order has no visible effect.
        /// </summary>
        private void labelParameterProduct_Click(object sender, System.EventArgs e)
        {
			Creat_textBoxParameterProduct() ;

        	labelParameterLotProduct.Text = "製品名" ; 
        }

		//  --------------------------------
		//  textBox を使って、製品名を設定させる
		private void Creat_textBoxParameterProduct()
		{
			if(textBoxParameterLotProduct != null ) textBoxParameterLotProduct.Dispose() ;
        	textBoxParameterLotProduct = new System.Windows.Forms.TextBox() ;
        	panelParameterAutoLotNumber.Controls.Add( textBoxParameterLotProduct ) ;
        	textBoxParameterLotProduct.Location = new System.Drawing.Point( (int)( 220 * MagnifXEnterWindow), (int)( 30 * MagnifYEnterWindow) );
        	textBoxParameterLotProduct.Size = new System.Drawing.Size( (int)( 80 * MagnifXEnterWindow), (int)( 30 * MagnifYEnterWindow) );
        	textBoxParameterLotProduct.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	textBoxParameterLotProduct.Text	= ParameterAutoLot.ProductName ;
        	textBoxParameterLotProduct.DoubleClick += new System.EventHandler(textBoxParameterLotProduct_DoubleClick);
		}

        /// <summary>
        /// Same commit rule as the serial: a double-click stores non-empty text as ProductName,
        /// refreshes the label and disposes the box, and an empty box keeps the old name. The
        /// stored name is copied into every generated lot entry.
        /// </summary>
        private void textBoxParameterLotProduct_DoubleClick(object sender, System.EventArgs e)
        {
			if( textBoxParameterLotProduct.Text != "" ) ParameterAutoLot.ProductName = textBoxParameterLotProduct.Text ;
			labelParameterLotProduct.Text	= string.Format( FormatlabelParameterLotProduct , ParameterAutoLot.ProductName ) ;
			textBoxParameterLotProduct.Dispose() ;
        }

		//  -------------------------
		//  お客様記入欄
		private void Creat_labelParameterCustomerID()
		{
			if(labelParameterCustomerID != null ) labelParameterCustomerID.Dispose() ;
        	labelParameterCustomerID = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterCustomerID ) ;
        	labelParameterCustomerID.Location = new System.Drawing.Point( (int)( 170 * MagnifXEnterWindow), (int)( 50 * MagnifYEnterWindow) );
        	labelParameterCustomerID.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
           	labelParameterCustomerID.AutoSize = true ;
        	labelParameterCustomerID.Text = string.Format( FormatlabelParameterCustomerID
        	               , ParameterAutoLot.CustomerID ) ;
        	labelParameterCustomerID.Click += new System.EventHandler(labelParameterCustomerID_Click);

		}

        private void labelParameterCustomerID_Click(object sender, System.EventArgs e)
        {
			Creat_textBoxParameterCustomerID() ;

        	labelParameterCustomerID.Text = NamelabelParameterCustomerID ; 
        }

		//  --------------------------------
		//  お客様記入欄
		private void Creat_textBoxParameterCustomerID()
		{
			if(textBoxParameterCustomerID != null ) textBoxParameterCustomerID.Dispose() ;
        	textBoxParameterCustomerID = new System.Windows.Forms.TextBox() ;
        	panelParameterAutoLotNumber.Controls.Add( textBoxParameterCustomerID ) ;
        	textBoxParameterCustomerID.Location = new System.Drawing.Point( (int)( 220 * MagnifXEnterWindow), (int)( 50 * MagnifYEnterWindow) );
        	textBoxParameterCustomerID.Size = new System.Drawing.Size( (int)( 75 * MagnifXEnterWindow), (int)( 20 * MagnifYEnterWindow) );
        	textBoxParameterCustomerID.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	textBoxParameterCustomerID.Text	= ParameterAutoLot.CustomerID ;
        	textBoxParameterCustomerID.DoubleClick += new System.EventHandler(textBoxParameterCustomerID_DoubleClick);
		}

        /// <summary>
        /// Follows the product-name rule: non-empty text replaces CustomerID, an empty box keeps
        /// it, and the value is copied into each of the 24 generated entries.
        /// </summary>
        private void textBoxParameterCustomerID_DoubleClick(object sender, System.EventArgs e)
        {
			if( textBoxParameterCustomerID.Text != "" ) ParameterAutoLot.CustomerID = textBoxParameterCustomerID.Text ;
			labelParameterCustomerID.Text	= string.Format( FormatlabelParameterCustomerID , ParameterAutoLot.CustomerID ) ;
			textBoxParameterCustomerID.Dispose() ;
        }

		//  -------------------------
		//  有効期限
		private void Creat_labelParameterEffectiveDate()
		{
			if(labelParameterEffectiveDate != null ) labelParameterEffectiveDate.Dispose() ;
        	labelParameterEffectiveDate = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterEffectiveDate ) ;
        	labelParameterEffectiveDate.Location = new System.Drawing.Point( (int)( 170 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow) );
        	// Uses an 8-point base font, smaller than the 9-point labels around it.
        	labelParameterEffectiveDate.Font = new System.Drawing.Font( BasicFontName, 8F * MagnifFontSize) ;
           	labelParameterEffectiveDate.AutoSize = true ;
        	labelParameterEffectiveDate.Text = string.Format( FormatlabelParameterEffectiveDate
        	               , ParameterAutoLot.EffectiveDate.Year              , ParameterAutoLot.EffectiveDate.Month , ParameterAutoLot.EffectiveDate.Day ) ;
        	labelParameterEffectiveDate.Click += new System.EventHandler(labelParameterEffectiveDate_Click);

		}

        /// <summary>
        /// The label is hidden instead of relabelled because the picker is created at the same
        /// scaled position (170, 70), so the two would overlap.
        /// </summary>
        private void labelParameterEffectiveDate_Click(object sender, System.EventArgs e)
        {
			Creat_datePickerParameterDate() ;
			labelParameterEffectiveDate.Visible = false ;
        }

		//  --------------------------------
		//  dateTimePicker を使って、有効期限を設定させる
		//  --------------------------------

		private void Creat_datePickerParameterDate()
		{
			if(DateTimePickerParameterDate != null ) DateTimePickerParameterDate.Dispose() ;
        	DateTimePickerParameterDate = new System.Windows.Forms.DateTimePicker() ;
        	panelParameterAutoLotNumber.Controls.Add( DateTimePickerParameterDate ) ;
        	DateTimePickerParameterDate.Location = new System.Drawing.Point( (int)( 170 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow) );
        	DateTimePickerParameterDate.Size = new System.Drawing.Size( (int)(100 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow) );
        	DateTimePickerParameterDate.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
        	// Loading Value before hooking ValueChanged keeps this initial value from committing
        	// immediately.
        	DateTimePickerParameterDate.Value = ParameterAutoLot.EffectiveDate ;
        	DateTimePickerParameterDate.ValueChanged += new System.EventHandler(DateTimePickerParameterDate_ValueChanged);
  		}

        /// <summary>
        /// The first change commits: the date becomes ParameterAutoLot.EffectiveDate, the picker is
        /// disposed, and the label is shown again with the new year, month and day.
        /// </summary>
        private void DateTimePickerParameterDate_ValueChanged(object sender, System.EventArgs e)
        {
			ParameterAutoLot.EffectiveDate  = DateTimePickerParameterDate.Value ;
	 	 	DateTimePickerParameterDate.Dispose() ;
			// Restoring visibility undoes the hide done in labelParameterEffectiveDate_Click;
			// without it the date label would stay hidden after an edit.
			labelParameterEffectiveDate.Visible = true ;
			labelParameterEffectiveDate.Text = string.Format( FormatlabelParameterEffectiveDate
				                                       , ParameterAutoLot.EffectiveDate.Year , ParameterAutoLot.EffectiveDate.Month , ParameterAutoLot.EffectiveDate.Day ) ;
            }



		//  -------------------------
		//  ロット番号自動生成ボタン

		private void Creat_buttonParameterLotAutoCreat()
		{
			if(buttonParameterLotAutoCreat != null ) buttonParameterLotAutoCreat.Dispose() ;
        	buttonParameterLotAutoCreat = new System.Windows.Forms.Button() ;
        	panelParameterAutoLotNumber.Controls.Add( buttonParameterLotAutoCreat ) ;
        	buttonParameterLotAutoCreat.Location = new System.Drawing.Point( (int)( 40 * MagnifXEnterWindow), (int)( 200 * MagnifYEnterWindow) );
        	buttonParameterLotAutoCreat.Size = new System.Drawing.Size( (int)( 75 * MagnifXEnterWindow), (int)( 30 * MagnifYEnterWindow) );
        	buttonParameterLotAutoCreat.Font = new System.Drawing.Font( BasicFontName, 9F * MagnifFontSize) ;
			// The flat style and 2-pixel red border set this button apart from the other controls
			// on the panel.
			buttonParameterLotAutoCreat.FlatStyle = System.Windows.Forms.FlatStyle.Flat ;
			buttonParameterLotAutoCreat.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red") ;
			buttonParameterLotAutoCreat.FlatAppearance.BorderSize = 2 ;
        	buttonParameterLotAutoCreat.Text = NamebuttonParameterLotAutoCreat ;
        	buttonParameterLotAutoCreat.Click += new System.EventHandler(buttonParameterLotAutoCreat_Click);
        	// MouseHover and MouseLeave show and hide the preview in labelParameterTitleLotNumber,
        	// while Click does the actual generation.
        	buttonParameterLotAutoCreat.MouseLeave += new System.EventHandler(buttonParameterLotAutoCreat_MouseLeave);
        	buttonParameterLotAutoCreat.MouseHover += new System.EventHandler(buttonParameterLotAutoCreat_MouseHover);
		}

        /// <summary>
        /// Builds the preview from the caption, LotHeader, year part, month part, an optional "-"
        /// and Renban as stored. Letters in Renban therefore appear here even though generation
        /// keeps only its digits, and only the starting serial is shown, not the range of 24.
        /// </summary>
        private void buttonParameterLotAutoCreat_MouseHover(object sender, System.EventArgs e)
        {
			string	TitleLotNumber = NamelabelParameterTitleLotNumber + ParameterAutoLot.LotHeader ;
			TitleLotNumber = TitleLotNumber + String_LotDisplayYear( ParameterAutoLot.LotYearDisplay , ParameterAutoLot.Today ) ;
			TitleLotNumber = TitleLotNumber + String_LotDisplayMonth( ParameterAutoLot.LotMonthDisplay , ParameterAutoLot.Today ) ;
			if( ParameterAutoLot.Hiphone     ) TitleLotNumber = TitleLotNumber + "-" ;
			TitleLotNumber = TitleLotNumber + ParameterAutoLot.Renban ;
			labelParameterTitleLotNumber.Text = TitleLotNumber ;
			labelParameterTitleLotNumber.Visible = true ;
        }

        private void buttonParameterLotAutoCreat_MouseLeave(object sender, System.EventArgs e)
        {
			labelParameterTitleLotNumber.Visible = false ;
        }

        /// <summary>
        /// Calls Replace_panelParameterAutoLot, writes the 24 lot entries, and only then clears
        /// RecoverOldLotNumber, so the flag is cleared after the new entries exist.
        /// </summary>
        private void buttonParameterLotAutoCreat_Click(object sender, System.EventArgs e)
        {
			Replace_panelParameterAutoLot() ;
			Make_LotNumberChain() ;
			RecoverOldLotNumber = false ;
        }

		//  ----------------

		//  String_LotDisplayYear : LotYearDisply_Type から 表示する年関係の文字列を作成する
		private string String_LotDisplayYear( PDAT_E1Constant.LotYearDisply_Type LotYearDisplay , System.DateTime Target )
		{
			// The year is always formatted to four digits first. Digit4, and any value without a
			// case below, returns it unchanged.
			String	RetYearString = string.Format( "{0:0000}", Target.Year ) ;

			switch( LotYearDisplay )
			{
				case	PDAT_E1Constant.LotYearDisply_Type.Digit2   :	//  2桁
					// Remove(0, 2) drops the first two digits, e.g. year 2031 gives "2031" and
					// then "31".
					RetYearString = RetYearString.Remove( 0 , 2 ) ;
					break ;
				case	PDAT_E1Constant.LotYearDisply_Type.Digit0   :	//  表示しない場合
					// Digit0 omits the year, so the date part starts with the month.
					RetYearString = "" ;
					break ;
			}

			return RetYearString ;
		}

		//  String_LotDisplayMonth : LotMonthDispaly_Type から 表示する月関係の文字列を作成する
		private string String_LotDisplayMonth( PDAT_E1Constant.LotMonthDispaly_Type LotMonthDisplay , System.DateTime Target )
		{
			// Starts empty, so Digit0, or any value without a case, omits the month.
			String	RetMonthString = "" ;

			switch( LotMonthDisplay )
			{
				case	PDAT_E1Constant.LotMonthDispaly_Type.Digit2   :	//  2桁
					// "{0:00}" pads months 1 to 9 with a leading zero: month 3 gives "03", and
					// month 12 stays "12".
					RetMonthString = string.Format( "{0:00}", Target.Month ) ;
					break ;
				case	PDAT_E1Constant.LotMonthDispaly_Type.Digit1   :	//  1桁  AA1A の形式
					// Keeps the month to one character: 1 to 9 print as their digit through
					// "{0:0}", and 10, 11 and 12 become A, B and C, e.g. month 11 gives "B".
					switch( Target.Month )
					{
						case	10	:	
							RetMonthString = "A" ;
							break ;
						case	11	:	
							RetMonthString = "B" ;
							break ;
						case	12	:	
							RetMonthString = "C" ;
							break ;
						default		:	
							RetMonthString = string.Format( "{0:0}", Target.Month ) ;
							break ;
					}
					break ;
			}

			return RetMonthString ;
		}


		/// <summary>
		/// Writes the 24 lot entries. Each number is a fixed prefix followed by a serial counted up
		/// from the digits of Renban, zero-padded to as many places as Renban has digits. This
		/// method does not advance Renban past the generated range.
		/// </summary>
		private void Make_LotNumberChain()
		{
			// The prefix is built from the same pieces, in the same order, as the hover preview,
			// so the two differ only in the serial.
			string	StringLotNumber = ParameterAutoLot.LotHeader ;
			StringLotNumber = StringLotNumber + String_LotDisplayYear( ParameterAutoLot.LotYearDisplay , ParameterAutoLot.Today ) ;
			StringLotNumber = StringLotNumber + String_LotDisplayMonth( ParameterAutoLot.LotMonthDisplay , ParameterAutoLot.Today ) ;
			if( ParameterAutoLot.Hiphone     ) StringLotNumber = StringLotNumber + "-" ;

			int	WorkRenban = 0 ;
			int	WorkRenbanNum = 0 ;
			string	StringRenbanNum = "" ;
			string	WorkRenbanNum2 = "" ;
			// Keeps only the characters of Renban that Char.IsNumber accepts. Each one adds a
			// digit to WorkRenbanNum2 and a "0" to the StringRenbanNum mask, e.g. "A-007" gives
			// digits "007" and mask "000".
			for( int RenbanCnt = 0 ; RenbanCnt < ParameterAutoLot.Renban.Length ; RenbanCnt++ )
			{
				if( Char.IsNumber( ParameterAutoLot.Renban , RenbanCnt ) )
				{
		 			StringRenbanNum = StringRenbanNum + "0" ;
					WorkRenbanNum2 = WorkRenbanNum2 + ParameterAutoLot.Renban[ RenbanCnt ] ;
				}
			}

			// When the digits parse as an int, counting starts from that value and Renban is
			// rewritten to digits only, so its letters and separators are lost. When parsing
			// fails, for example with no digits or a value above int.MaxValue, WorkRenban stays 0
			// and Renban keeps its old text.
			if( int.TryParse( WorkRenbanNum2, out WorkRenbanNum) )
			{
				WorkRenban = WorkRenbanNum ;
				ParameterAutoLot.Renban = WorkRenbanNum2 ;
				labelParameterLotRenban.Text	= string.Format( FormatlabelParameterLotRenban, ParameterAutoLot.Renban ) ;
				// The title label is made visible here and is hidden again by the button's
				// MouseLeave.
				labelParameterTitleLotNumber.Visible = true ;
			}

			// Always overwrites exactly indexes 0 to 23 of PDAT_E1Parameter.LotNumber, with
			// serials WorkRenban through WorkRenban + 23.
			for( int Cnt = 0 ; Cnt < 24 ; ++Cnt )
			{
				// The prefix is placed in the format string ahead of the zero-padded placeholder.
				// Prefix "P31B-", mask "0000" and start 99 give "P31B-0099" through "P31B-0122". A
				// serial wider than the mask prints in full, so mask "00" starting at 98 gives 98,
				// 99 and then 100.
				PDAT_E1Parameter.LotNumber[Cnt].LotNumber = string.Format( StringLotNumber + "{0:" + StringRenbanNum + "}" , WorkRenban + Cnt ) ;
				// Every entry is marked Assigned and receives the panel's current effective date,
				// product name and customer ID, so the 24 entries differ only in their serial.
				PDAT_E1Parameter.LotNumber[Cnt].Assigned = true ;
				PDAT_E1Parameter.LotNumber[Cnt].EffectiveDate = ParameterAutoLot.EffectiveDate ;
				PDAT_E1Parameter.LotNumber[Cnt].ProductName = ParameterAutoLot.ProductName ;
				PDAT_E1Parameter.LotNumber[Cnt].CustomerID = ParameterAutoLot.CustomerID ;

				// Each entry's display is refreshed as soon as that entry is written.
				ReDisp_LotNumber( Cnt ) ;
			}

		}




		//  -----------------------------
		//  パラメータパネル上の情報表示 ラベル
		//
		private void Creat_labelParameterAutoLotNumberDisp()
		{
			if(labelParameterAutoLotNumberDisp != null ) labelParameterAutoLotNumberDisp.Dispose() ;
        	labelParameterAutoLotNumberDisp = new System.Windows.Forms.Label() ;
        	panelParameterAutoLotNumber.Controls.Add( labelParameterAutoLotNumberDisp ) ;
        	labelParameterAutoLotNumberDisp.Location = new System.Drawing.Point( (int)( 150 * MagnifXEnterWindow), (int)( 10 * MagnifYEnterWindow) );
        	labelParameterAutoLotNumberDisp.Font = new System.Drawing.Font( BasicFontName, 8F * MagnifFontSize) ;
           	labelParameterAutoLotNumberDisp.AutoSize = true ;
        	labelParameterAutoLotNumberDisp.Text = NamelabelParameterAutoLotNumberDisp ;
        	labelParameterAutoLotNumberDisp.Click += new System.EventHandler(labelParameterAutoLotNumberDisp_Click);
        	// The label is created hidden; clicking it clears its text and hides it again.
        	labelParameterAutoLotNumberDisp.Visible = false ;
	}

        //  -------------------------
        //  クリックして隠す
        private void labelParameterAutoLotNumberDisp_Click(object sender, System.EventArgs e)
        {
			// The text is cleared as well as hidden, so the old message is not kept on the
			// control.
			labelParameterAutoLotNumberDisp.Text	= "" ;
			labelParameterAutoLotNumberDisp.Visible = false ;
  		}


		//  -------------------------
		//  パラメータパネル
		//   panelParameterの上にあります
		//                製品ロット番号▼
		//
		private void Creat_panelParameterLotNumber()
		{
			// Disposing the old panel also disposes the controls inside it, such as
			// labelParameterLotNumber and panelParameterLotNumber00, so those must be created
			// again after this runs.
			if(panelParameterLotNumber != null ) panelParameterLotNumber.Dispose() ;
        	panelParameterLotNumber = new System.Windows.Forms.Panel() ;
        	panelParameter.Controls.Add( panelParameterLotNumber ) ;
        	panelParameterLotNumber.Location = new System.Drawing.Point( (int)(   0 * MagnifXEnterWindow), (int)( 280 * MagnifYEnterWindow) );
        	// The panel sits 280 units down inside panelParameter and measures 1286 by 488 units
        	// before scaling.
        	panelParameterLotNumber.Size = new System.Drawing.Size( (int)( 1286 * MagnifXEnterWindow), (int)( 488 * MagnifYEnterWindow) );
        	// The back color is looked up by name through Color.FromName from the
        	// BackColorpanelParameterLotNumber string.
        	panelParameterLotNumber.BackColor = Color.FromName( BackColorpanelParameterLotNumber ) ;
        	panelParameterLotNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
        	panelParameterLotNumber.MouseClick += new MouseEventHandler(panelParameterLotNumber_MouseClick);

		}

        private void panelParameterLotNumber_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


		//  -----------------------------
		//  製品ロット入力の表示ラベル　左上端
		//
		private void Creat_labelParameterLotNumber()
		{
			if(labelParameterLotNumber != null ) labelParameterLotNumber.Dispose() ;
        	labelParameterLotNumber = new System.Windows.Forms.Label() ;
        	// The label is added to panelParameterLotNumber, so Creat_panelParameterLotNumber must
        	// run first; otherwise this line uses a null or disposed panel.
        	panelParameterLotNumber.Controls.Add( labelParameterLotNumber ) ;
        	labelParameterLotNumber.Location = new System.Drawing.Point( (int)( 5 * MagnifXEnterWindow), (int)( 3 * MagnifYEnterWindow) );
        	labelParameterLotNumber.Font = new System.Drawing.Font( BasicFontName, 10F * MagnifFontSize , System.Drawing.FontStyle.Bold ) ;
           	labelParameterLotNumber.AutoSize = true ;
        	labelParameterLotNumber.Text = NamelabelParameterLotNumber ;
		}

		//  -----------------------------
		//  ロット生成データの表示：生成データ番号 0 にあたる行の表示用パネル
		//
		private void Creat_panelParameterLotNumber00()
		{
			// Holds entry 0 of the generated lot data, placed at the top left of
			// panelParameterLotNumber, below the bold heading label.
			if(panelParameterLotNumber00 != null ) panelParameterLotNumber00.Dispose() ;
        	panelParameterLotNumber00 = new System.Windows.Forms.Panel() ;
        	panelParameterLotNumber.Controls.Add( panelParameterLotNumber00 ) ;
        	panelParameterLotNumber00.Location = new System.Drawing.Point( (int)( 1 * MagnifXEnterWindow), (int)( 25 * MagnifYEnterWindow) );
        	panelParameterLotNumber00.Size = new System.Drawing.Size( (int)( 214 * MagnifXEnterWindow), (int)( 92 * MagnifYEnterWindow) );
        	panelParameterLotNumber00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
        	// A light-yellow background marks entry 0 as holding a generated lot number; an
        	// unassigned entry gets a transparent background.
        	panelParameterLotNumber00.BackColor = (PDAT_E1Parameter.LotNumber[0].Assigned ? 
        																Color.FromName("LightYellow") : Color.FromName("Transparent") ) ;
        	// Draws once immediately through a Graphics from CreateGraphics, which is disposed
        	// right after because the caller owns it. That drawing is lost when the panel
        	// repaints, so the Paint handler hooked below redraws it.
        	System.Drawing.Graphics	graphics = panelParameterLotNumber00.CreateGraphics() ;
        	Draw_panelParameterLotNumber00( graphics) ;
			graphics.Dispose() ;

			panelParameterLotNumber00.MouseClick += new MouseEventHandler(panelParameterLotNumber00_MouseClick);
			panelParameterLotNumber00.Paint += new PaintEventHandler(panelParameterLotNumber00_Paint);

		}


	}
}
