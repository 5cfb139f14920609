/*
 * Builds and removes, at run time, three groups of controls on the measurement form: labels
 * showing the selected sensor's settings, a sensor selection panel with a title and sixteen
 * buttons, and a draggable parameter panel with five frequency radio buttons. Each Creat_ method
 * disposes the control still held in its field, creates a new one, adds it to its parent, and
 * scales its design position by MagnifXMainWindow and MagnifYMainWindow and its font by
 * MagnifFontSize. Parents must exist before their children, and the Show_ and Init_ methods create
 * them in that order. A radio button click records a channel in SelectedChannel and sets
 * ParamChanged, which a double-click on the parameter panel checks before offering to save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(最小値)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorDisplayMin()
		{
			// The previous label is disposed first, so calling this again, for example after
			// SelectedSensor changes, replaces the label instead of stacking a second one on the
			// panel. On the first call the field is null and nothing is disposed.
			if (labelRemoteSensorContent_SensorDisplayMin != null) labelRemoteSensorContent_SensorDisplayMin.Dispose();
			labelRemoteSensorContent_SensorDisplayMin = new System.Windows.Forms.Label();
			// The label is added to panelRemoteSensorContent, so that panel must already exist;
			// Show_panelRemoteSensorContent creates it before any label.
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorDisplayMin);
			// All sensor labels share x = 5 and step down by 15 design units, from y = 50 here to
			// y = 215 for the voltage minimum. With MagnifYMainWindow at 1.5 this y becomes 75,
			// and the next label's 65 becomes 97 because the cast to int truncates 97.5.
			labelRemoteSensorContent_SensorDisplayMin.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
			// The font size is 8 scaled by MagnifFontSize, so a factor of 1.25 gives 10 points.
			// AutoSize then fits the label to its text, which is why no Size is set.
			labelRemoteSensorContent_SensorDisplayMin.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorDisplayMin.AutoSize = true;
			// The format string is the label name followed by the text that EnumFormat_SensorKind
			// returns for the sensor's Kind, with DisplayMin as {0} and Unit as {1}. A placeholder
			// index above 1 in that combined string makes String.Format throw FormatException.
			// Every value is read from Sensor at index SelectedSensor, which must be a valid
			// index.
			labelRemoteSensorContent_SensorDisplayMin.Text = String.Format(NamelabelRemoteSensorContent_SensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Kind, 0), PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].DisplayMin, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Unit);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(許容最大)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorPermittedMax()
		{
			if (labelRemoteSensorContent_SensorPermittedMax != null) labelRemoteSensorContent_SensorPermittedMax.Dispose();
			labelRemoteSensorContent_SensorPermittedMax = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorPermittedMax);
			labelRemoteSensorContent_SensorPermittedMax.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorPermittedMax.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorPermittedMax.AutoSize = true;
			// This is the same layout as the display minimum, one 15-unit row lower, with
			// PermittedMax as {0} and Unit as {1} in the kind-dependent format.
			labelRemoteSensorContent_SensorPermittedMax.Text = String.Format(NamelabelRemoteSensorContent_SensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Kind, 0), PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].PermittedMax, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Unit);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(許容最小)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorPermittedMin()
		{
			if (labelRemoteSensorContent_SensorPermittedMin != null) labelRemoteSensorContent_SensorPermittedMin.Dispose();
			labelRemoteSensorContent_SensorPermittedMin = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorPermittedMin);
			labelRemoteSensorContent_SensorPermittedMin.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorPermittedMin.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorPermittedMin.AutoSize = true;
			// PermittedMin fills {0}. The kind part of the format comes from the same
			// EnumFormat_SensorKind call with 0 as its second argument, as in the two labels
			// above.
			labelRemoteSensorContent_SensorPermittedMin.Text = String.Format(NamelabelRemoteSensorContent_SensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Kind, 0), PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].PermittedMin, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Unit);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(ｾﾝｻ単位)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorUnit()
		{
			if (labelRemoteSensorContent_SensorUnit != null) labelRemoteSensorContent_SensorUnit.Dispose();
			labelRemoteSensorContent_SensorUnit = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorUnit);
			labelRemoteSensorContent_SensorUnit.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(95f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorUnit.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorUnit.AutoSize = true;
			// Unlike its neighbours, this label uses a fixed format, so it shows only the unit
			// string after the prefix; a Unit of kPa would show 単位 kPa.
			labelRemoteSensorContent_SensorUnit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Unit);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(％化)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorPercent()
		{
			if (labelRemoteSensorContent_SensorPercent != null) labelRemoteSensorContent_SensorPercent.Dispose();
			labelRemoteSensorContent_SensorPercent = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorPercent);
			labelRemoteSensorContent_SensorPercent.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorPercent.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorPercent.AutoSize = true;
			// From here on, each label takes its format string from its own Formatlabel field and
			// fills it with one value of the selected sensor, except the calibration date, which
			// passes three.
			labelRemoteSensorContent_SensorPercent.Text = String.Format(FormatlabelRemoteSensorContent_SensorPercent, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Percent);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(AD変換値A)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorADCA()
		{
			if (labelRemoteSensorContent_SensorADCA != null) labelRemoteSensorContent_SensorADCA.Dispose();
			labelRemoteSensorContent_SensorADCA = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorADCA);
			labelRemoteSensorContent_SensorADCA.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorADCA.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorADCA.AutoSize = true;
			labelRemoteSensorContent_SensorADCA.Text = String.Format(FormatlabelRemoteSensorContent_SensorADCA, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].ADCA);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(AD変換値B)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorADCB()
		{
			if (labelRemoteSensorContent_SensorADCB != null) labelRemoteSensorContent_SensorADCB.Dispose();
			labelRemoteSensorContent_SensorADCB = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorADCB);
			labelRemoteSensorContent_SensorADCB.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorADCB.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorADCB.AutoSize = true;
			labelRemoteSensorContent_SensorADCB.Text = String.Format(FormatlabelRemoteSensorContent_SensorADCB, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].ADCB);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(補正係数A)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorCoefA()
		{
			if (labelRemoteSensorContent_SensorCoefA != null) labelRemoteSensorContent_SensorCoefA.Dispose();
			labelRemoteSensorContent_SensorCoefA = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorCoefA);
			labelRemoteSensorContent_SensorCoefA.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(155f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorCoefA.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorCoefA.AutoSize = true;
			// The correction coefficients are only formatted for display; nothing in these methods
			// computes with CoefA or CoefB.
			labelRemoteSensorContent_SensorCoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].CoefA);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(補正係数B)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorCoefB()
		{
			if (labelRemoteSensorContent_SensorCoefB != null) labelRemoteSensorContent_SensorCoefB.Dispose();
			labelRemoteSensorContent_SensorCoefB = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorCoefB);
			labelRemoteSensorContent_SensorCoefB.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorCoefB.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorCoefB.AutoSize = true;
			labelRemoteSensorContent_SensorCoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].CoefB);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(最終校正日)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorLastCalibrated()
		{
			if (labelRemoteSensorContent_SensorLastCalibrated != null) labelRemoteSensorContent_SensorLastCalibrated.Dispose();
			labelRemoteSensorContent_SensorLastCalibrated = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorLastCalibrated);
			labelRemoteSensorContent_SensorLastCalibrated.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(185f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorLastCalibrated.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorLastCalibrated.AutoSize = true;
			// The calibration date is passed as three integers, Year as {0}, Month as {1} and Day
			// as {2}, so the format string alone decides their order and padding. For example,
			// {1:00} renders month 3 as 03.
			labelRemoteSensorContent_SensorLastCalibrated.Text = String.Format(FormatlabelRemoteSensorContent_SensorLastCalibrated, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].LastCalibrated.Year, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].LastCalibrated.Month, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].LastCalibrated.Day);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(電圧Max)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorVoltageMax()
		{
			if (labelRemoteSensorContent_SensorVoltageMax != null) labelRemoteSensorContent_SensorVoltageMax.Dispose();
			labelRemoteSensorContent_SensorVoltageMax = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorVoltageMax);
			labelRemoteSensorContent_SensorVoltageMax.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorVoltageMax.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorVoltageMax.AutoSize = true;
			labelRemoteSensorContent_SensorVoltageMax.Text = String.Format(FormatlabelRemoteSensorContent_SensorVoltageMax, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].VoltageMax);
		}

		/// <summary>
		/// 計測ﾃﾞｨｽﾌﾟﾚｰ ｾﾝｻ表示(電圧Min)作成
		/// </summary>
		private void Creat_labelRemoteSensorContent_SensorVoltageMin()
		{
			if (labelRemoteSensorContent_SensorVoltageMin != null) labelRemoteSensorContent_SensorVoltageMin.Dispose();
			labelRemoteSensorContent_SensorVoltageMin = new System.Windows.Forms.Label();
			this.panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorVoltageMin);
			labelRemoteSensorContent_SensorVoltageMin.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(215f * MagnifYMainWindow));
			labelRemoteSensorContent_SensorVoltageMin.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			labelRemoteSensorContent_SensorVoltageMin.AutoSize = true;
			// The voltage minimum, at design y = 215, is the last row of the label column, fifteen
			// design units below the voltage maximum.
			labelRemoteSensorContent_SensorVoltageMin.Text = String.Format(FormatlabelRemoteSensorContent_SensorVoltageMin, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].VoltageMin);
		}

		/// <summary>
		/// ｴｱｾﾝｻ選択画面の表示
		/// </summary>
		private void Init_panelRemoteSensorSelect()
		{
			//ｾﾝｻﾎﾞﾀﾝのﾄﾞﾛｯﾌﾟ済ﾌﾗｸﾞをｸﾘｱ
			SensorButtonDropped = false;

			//ｾﾝｻﾎﾞﾀﾝの移動中ﾌﾗｸﾞをｸﾘｱ
			buttonSensorMoving = false;


			// The two flags above are cleared before anything is built, so a drop or move left
			// from an earlier showing cannot carry over to the new buttons. The panel is created
			// first, then the title, then the buttons in index order.
			Creat_panelRemoteSensorSelect();
			Creat_labelRemoteSensorSelectTitle();

			// All sixteen buttons are built here, and Dispose_panelRemoteSensorSelect disposes the
			// same sixteen without null checks, so the two lists must stay in step when a button
			// is added or removed.
			Creat_buttonRemoteSensorSelect00();
			Creat_buttonRemoteSensorSelect01();
			Creat_buttonRemoteSensorSelect02();
			Creat_buttonRemoteSensorSelect03();
			Creat_buttonRemoteSensorSelect04();
			Creat_buttonRemoteSensorSelect05();
			Creat_buttonRemoteSensorSelect06();
			Creat_buttonRemoteSensorSelect07();
			Creat_buttonRemoteSensorSelect08();
			Creat_buttonRemoteSensorSelect09();
			Creat_buttonRemoteSensorSelect10();
			Creat_buttonRemoteSensorSelect11();
			Creat_buttonRemoteSensorSelect12();
			Creat_buttonRemoteSensorSelect13();
			Creat_buttonRemoteSensorSelect14();
			Creat_buttonRemoteSensorSelect15();
		}

		/// <summary>
		/// ｴｱｾﾝｻ選択画面の抹消
		/// </summary>
		private void Dispose_panelRemoteSensorSelect()
		{
			// Only the panel field is tested. When it is set, the title and all sixteen button
			// fields must also hold controls, which Init_panelRemoteSensorSelect guarantees. The
			// field is not set to null afterwards, so this test stays true after the first build.
			if (panelRemoteSensorSelect != null)
			{
				labelRemoteSensorSelectTitle.Dispose();

				buttonRemoteSensorSelect00.Dispose();
				buttonRemoteSensorSelect01.Dispose();
				buttonRemoteSensorSelect02.Dispose();
				buttonRemoteSensorSelect03.Dispose();
				buttonRemoteSensorSelect04.Dispose();
				buttonRemoteSensorSelect05.Dispose();
				buttonRemoteSensorSelect06.Dispose();
				buttonRemoteSensorSelect07.Dispose();
				buttonRemoteSensorSelect08.Dispose();
				buttonRemoteSensorSelect09.Dispose();
				buttonRemoteSensorSelect10.Dispose();
				buttonRemoteSensorSelect11.Dispose();
				buttonRemoteSensorSelect12.Dispose();
				buttonRemoteSensorSelect13.Dispose();
				buttonRemoteSensorSelect14.Dispose();
				buttonRemoteSensorSelect15.Dispose();

				panelRemoteSensorSelect.Dispose();
			}
			//ｾﾝｻﾎﾞﾀﾝのﾄﾞﾛｯﾌﾟ済ﾌﾗｸﾞをｸﾘｱ
			SensorButtonDropped = false;

			//移転先を未定に変更
			PDAT_M1Parameter.DestinationRemote = -1;
			// Both destination indices return to -1 whether or not the panel existed, so after
			// this call no move target from the closed selection remains set.
			PDAT_M1Parameter.DestinationSensor = -1;
		}

		/// <summary>
		/// ｴｱｾﾝｻ情報表示画面の表示
		/// </summary>
		private void Show_panelRemoteSensorContent()
		{
			// The content panel is created first because every label method adds its label to
			// panelRemoteSensorContent. The labels follow in top-to-bottom order, but each one
			// sets its own position, so the call order does not change the layout.
			Creat_panelRemoteSensorContent();
			Creat_labelRemoteSensorContent_SensorKind();
			Creat_labelRemoteSensorContent_SensorInfo();
			Creat_labelRemoteSensorContent_SensorDisplayMax();
			Creat_labelRemoteSensorContent_SensorDisplayMin();
			Creat_labelRemoteSensorContent_SensorPermittedMax();
			Creat_labelRemoteSensorContent_SensorPermittedMin();
			Creat_labelRemoteSensorContent_SensorUnit();
			Creat_labelRemoteSensorContent_SensorPercent();
			Creat_labelRemoteSensorContent_SensorADCA();
			Creat_labelRemoteSensorContent_SensorADCB();
			Creat_labelRemoteSensorContent_SensorCoefA();
			Creat_labelRemoteSensorContent_SensorCoefB();
			Creat_labelRemoteSensorContent_SensorLastCalibrated();
			Creat_labelRemoteSensorContent_SensorVoltageMax();
			Creat_labelRemoteSensorContent_SensorVoltageMin();
		}

		/// <summary>
		/// ｴｱｾﾝｻ情報表示画面の抹消
		/// </summary>
		private void Dispose_panelRemoteSensorContent()
		{
			// The panel is disposed before its labels. Disposing a Windows Forms control also
			// disposes the controls it contains, so the label calls that follow reach labels
			// already disposed with it. The fields keep their references, so the null checks only
			// skip labels that were never created.
			if (panelRemoteSensorContent != null) panelRemoteSensorContent.Dispose();
			if (labelRemoteSensorContent_SensorKind != null) labelRemoteSensorContent_SensorKind.Dispose();
			if (labelRemoteSensorContent_SensorInfo != null) labelRemoteSensorContent_SensorInfo.Dispose();
			if (labelRemoteSensorContent_SensorDisplayMax != null) labelRemoteSensorContent_SensorDisplayMax.Dispose();
			if (labelRemoteSensorContent_SensorDisplayMin != null) labelRemoteSensorContent_SensorDisplayMin.Dispose();
			if (labelRemoteSensorContent_SensorPermittedMax != null) labelRemoteSensorContent_SensorPermittedMax.Dispose();
			if (labelRemoteSensorContent_SensorPermittedMin != null) labelRemoteSensorContent_SensorPermittedMin.Dispose();
			if (labelRemoteSensorContent_SensorUnit != null) labelRemoteSensorContent_SensorUnit.Dispose();
			if (labelRemoteSensorContent_SensorPercent != null) labelRemoteSensorContent_SensorPercent.Dispose();
			if (labelRemoteSensorContent_SensorADCA != null) labelRemoteSensorContent_SensorADCA.Dispose();
			if (labelRemoteSensorContent_SensorADCB != null) labelRemoteSensorContent_SensorADCB.Dispose();
			if (labelRemoteSensorContent_SensorCoefA != null) labelRemoteSensorContent_SensorCoefA.Dispose();
			if (labelRemoteSensorContent_SensorCoefB != null) labelRemoteSensorContent_SensorCoefB.Dispose();
			if (labelRemoteSensorContent_SensorLastCalibrated != null) labelRemoteSensorContent_SensorLastCalibrated.Dispose();
			if (labelRemoteSensorContent_SensorVoltageMax != null) labelRemoteSensorContent_SensorVoltageMax.Dispose();
			if (labelRemoteSensorContent_SensorVoltageMin != null) labelRemoteSensorContent_SensorVoltageMin.Dispose();
		}

		/// <summary>
		/// パラメータ設定ﾊﾟﾈﾙの作成
		/// </summary>
		private void Creat_panelParameter()
		{
			//既存のﾊﾟﾈﾙがあれば抹消
			if (panelParameter != null) panelParameter.Dispose();
			
			//ﾊﾟﾈﾙを作成
			panelParameter = new System.Windows.Forms.Panel();
			
			//ﾊﾟﾈﾙの初期化
			panelParameter.Location = new System.Drawing.Point((int)(200f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
			// The design size is 700 by 560 at design position (200, 60), so with both factors at
			// 1.0 the panel covers x 200 to 900 and y 60 to 620 of the form.
			panelParameter.Size = new System.Drawing.Size((int)(700f * MagnifXMainWindow), (int)(560f * MagnifYMainWindow));

			//ﾌｫｰﾑへ貼り付け
			Controls.Add(panelParameter);
			
			//枠線と背景色
			panelParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// BringToFront keeps the new panel above the controls already on the form, since it is
			// added after them.
			panelParameter.BackColor = Color.FromName("LightPink");

			//ﾊﾟﾈﾙを最前面に
			panelParameter.BringToFront();

			//ｲﾍﾞﾝﾄの登録
			panelParameter.DoubleClick += new EventHandler(this.panelParameter_DoubleClick);
			// The three mouse handlers drag the panel through the shared fields panelMoving,
			// HoldPosX and HoldPosY. Each call creates a new panel, so the handlers are attached
			// once per panel and are not duplicated.
			panelParameter.MouseDown += new MouseEventHandler(this.panelParameter_MouseDown);
			panelParameter.MouseMove += new MouseEventHandler(this.panelParameter_MouseMove);
			panelParameter.MouseUp += new MouseEventHandler(this.panelParameter_MouseUp);
		}

		/// <summary>
		/// パラメータ設定ﾊﾟﾈﾙのﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ処理
		/// </summary>
		private void panelParameter_DoubleClick(Object sender, EventArgs e)
		{
			//設定が変更されているなら保存画面の表示
			if (PDAT_M1Parameter.ParamChanged)
			{
				// The prompt appears only when ParamChanged is set, for example after a frequency
				// radio button click. Answering No skips the writes, but the panel is still
				// disposed below, and nothing in this method clears ParamChanged.
				if (MessageBox.Show(MessageParameterSave, CaptionParameterSave, MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					//ﾌｧｲﾙを保存
					PDAT_M1FileSystem.MeasureSetting_File(false);
					// The three setting files are written in order, each with false as the
					// argument. Nothing here catches exceptions, so if one write throws, the later
					// writes and the panel disposal do not run.
					PDAT_M1FileSystem.RadioSetting_File(false);
					PDAT_M1FileSystem.AlarmSetting_File(false);
				}
			}
			//ﾊﾟﾈﾙ抹消
			Dispose_panelParameter();
		}

		/// <summary>
		/// パラメータ設定ﾊﾟﾈﾙのﾏｳｽﾀﾞｳﾝｲﾍﾞﾝﾄ処理
		/// </summary>
		private void panelParameter_MouseDown(Object sender, MouseEventArgs e)
		{
			//移動フラグをオン
			panelMoving = true;
			
			//押下座標を記憶
			HoldPosX = e.X;
			// e.X and e.Y are relative to the control that raised the event. MouseMove shifts
			// panelParameter by the cursor's offset from this point. For a press at (40, 10) and a
			// move reported at (46, 13), the panel moves 6 right and 3 down, after which the
			// cursor is again at (40, 10) inside it.
			HoldPosY = e.Y;
		}

		/// <summary>
		/// パラメータ設定ﾊﾟﾈﾙのﾏｳｽﾑｰﾌﾞｲﾍﾞﾝﾄ処理
		/// </summary>
		private void panelParameter_MouseMove(Object sender, MouseEventArgs e)
		{
			//移動中なら
			if (panelMoving)
			{
				//移動
				panelParameter.Location = new Point(panelParameter.Location.X + e.X - HoldPosX, panelParameter.Location.Y + e.Y - HoldPosY);
			}
		}

		/// <summary>
		/// パラメータ設定ﾊﾟﾈﾙのﾏｳｽｱｯﾌﾟｲﾍﾞﾝﾄ処理
		/// </summary>
		private void panelParameter_MouseUp(Object sender, MouseEventArgs e)
		{
			//移動フラグをオフ
			panelMoving = false;
		}

		/// <summary>
		/// パラメータ設定ﾎﾟｯﾌﾟｱｯﾌﾟ ('周波数'表示) 作成
		/// </summary>
		private void Creat_panelParameterFrequency()
		{
			//既存のﾊﾟﾈﾙがあれば抹消
			if (panelParameterFrequency != null) panelParameterFrequency.Dispose();

			//ﾊﾟﾈﾙを作成
			panelParameterFrequency = new Panel();
			// The frequency panel is placed inside panelParameter, so Creat_panelParameter must
			// run first, and disposing panelParameter also disposes this panel.
			panelParameter.Controls.Add(panelParameterFrequency);

			//親ﾊﾟﾈﾙ上での座標
			panelParameterFrequency.Location = new System.Drawing.Point((int)(1f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
			// At 349 design units wide it fills about half of the 700-unit parameter panel. It
			// starts 1 unit in from the parent's left edge and 25 units down, below the parent's
			// top area.
			panelParameterFrequency.Size = new System.Drawing.Size((int)(349f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
			panelParameterFrequency.BorderStyle = BorderStyle.Fixed3D;

			//ﾊﾟﾈﾙを最前面に
			panelParameterFrequency.BringToFront();

			//ｲﾍﾞﾝﾄの登録
			panelParameterFrequency.DoubleClick   += new System.EventHandler(this.panelParameter_DoubleClick);
			// Events raised here carry coordinates relative to this child panel. The handlers use
			// only the difference between the press and move positions, and this panel moves with
			// its parent, so dragging here moves the whole parameter panel with this panel inside
			// it.
			panelParameterFrequency.MouseUp       += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseUp);
			panelParameterFrequency.MouseMove     += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseMove);
			panelParameterFrequency.MouseDown     += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseDown);
		}

		/// <summary>
		///  パラメータ設定ﾎﾟｯﾌﾟｱｯﾌﾟ ('周波数'表示) タイトルの作成
		/// </summary>
		private void Creat_labelParameterFrequencyTitle()
		{
			//既存のﾗﾍﾞﾙがあれば抹消
			if (labelParameterFrequencyTitle != null) labelParameterFrequencyTitle.Dispose();

			//ﾗﾍﾞﾙを作成
			labelParameterFrequencyTitle = new System.Windows.Forms.Label();
			// The title goes into panelParameterFrequency, so Creat_panelParameterFrequency must
			// run before this method.
			panelParameterFrequency.Controls.Add(labelParameterFrequencyTitle);

			//親ﾊﾟﾈﾙ上での座標
			labelParameterFrequencyTitle.Location = new System.Drawing.Point((int)(10f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));

			//ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			labelParameterFrequencyTitle.Font = new Font(BasicFontName, (10 * MagnifFontSize), FontStyle.Bold);
			// The title is bold, at a base size of 10, two points above the radio buttons below
			// it.
			labelParameterFrequencyTitle.AutoSize = true;
			labelParameterFrequencyTitle.Text = NamelabelParameterFrequencyTitle;
		}

		/// <summary>
		/// 周波数2405MHz作成
		/// </summary>
		private void Creat_radioButtonParameterFrequency2405()
		{
			//既存のｺﾝﾄﾛｰﾙがあれば抹消
			if (radioButtonParameterFrequency2405 != null) radioButtonParameterFrequency2405.Dispose();
			
			//基本コントロールを作成
			radioButtonParameterFrequency2405 = new System.Windows.Forms.RadioButton();
			// All five radio buttons are added to the same panelParameterFrequency, which makes
			// them one exclusive group: checking one unchecks the others.
			panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2405);
			
			//親ﾊﾟﾈﾙ上での座標、ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			radioButtonParameterFrequency2405.Location = new System.Drawing.Point((int)(15f * MagnifXMainWindow), (int)(30f * MagnifYMainWindow));
			// The buttons sit on a grid with columns at design x = 15, 125 and 235 and rows at y =
			// 30 and 50: 2405, 2410 and 2415 on the first row, and 2420 and 2425 on the second.
			radioButtonParameterFrequency2405.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			radioButtonParameterFrequency2405.AutoSize = true;
			radioButtonParameterFrequency2405.Text = "周波数2405MHz";
			// The initial state comes from the stored RadioSetting.CurrentChannel, not from
			// SelectedChannel. Labels and channels advance together: CHANNEL11 is 2405 MHz, and
			// each channel adds 5 MHz, so CHANNEL15 is 2425 MHz. If the stored channel is none of
			// these five, no button starts checked.
			radioButtonParameterFrequency2405.Checked = ((PDAT_M1Parameter.RadioSetting.CurrentChannel == LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL11) ? true : false);

			//ｸﾘｯｸｲﾍﾞﾝﾄの登録
			radioButtonParameterFrequency2405.Click += new System.EventHandler(this.radioButtonParameterFrequency2405_Click);
		}

		/// <summary>
		/// 周波数2405MHzクリック
		/// </summary>
		private void radioButtonParameterFrequency2405_Click(System.Object sender, EventArgs e)
		{
			//周波数を変更
			if (radioButtonParameterFrequency2405.Checked)
			{
				// The click only records the choice in SelectedChannel.
				// RadioSetting.CurrentChannel, which sets the initial check, is not changed by
				// this handler.
				SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL11;
			}

			//ﾊﾟﾗﾒｰﾀ値が変更されたか
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 周波数2410MHz作成
		/// </summary>
		private void Creat_radioButtonParameterFrequency2410()
		{
			//既存のｺﾝﾄﾛｰﾙがあれば抹消
			if (radioButtonParameterFrequency2410 != null) radioButtonParameterFrequency2410.Dispose();
			
			//基本コントロールを作成
			radioButtonParameterFrequency2410 = new System.Windows.Forms.RadioButton();
			panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2410);
			
			//親ﾊﾟﾈﾙ上での座標、ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			radioButtonParameterFrequency2410.Location = new System.Drawing.Point((int)(125f * MagnifXMainWindow), (int)(30f * MagnifYMainWindow));
			radioButtonParameterFrequency2410.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			radioButtonParameterFrequency2410.AutoSize = true;
			radioButtonParameterFrequency2410.Text = "周波数2410MHz";
			// CHANNEL12 pairs with 2410 MHz, 5 MHz above the CHANNEL11 button to its left.
			radioButtonParameterFrequency2410.Checked = ((PDAT_M1Parameter.RadioSetting.CurrentChannel == LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL12) ? true : false);

			//ｸﾘｯｸｲﾍﾞﾝﾄの登録
			radioButtonParameterFrequency2410.Click += new System.EventHandler(this.radioButtonParameterFrequency2410_Click);
		}

		/// <summary>
		/// 周波数2410MHzクリック
		/// </summary>
		private void radioButtonParameterFrequency2410_Click(System.Object sender, EventArgs e)
		{
			//周波数を変更
			if (radioButtonParameterFrequency2410.Checked)
			{
				// ParamChanged is set after the Checked test, not inside it, so clicking a button
				// that was already checked is enough to make the double-click save prompt appear.
				SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL12;
			}

			//ﾊﾟﾗﾒｰﾀ値が変更されたか
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 周波数2415MHz作成
		/// </summary>
		private void Creat_radioButtonParameterFrequency2415()
		{
			//既存のｺﾝﾄﾛｰﾙがあれば抹消
			if (radioButtonParameterFrequency2415 != null) radioButtonParameterFrequency2415.Dispose();
			
			//基本コントロールを作成
			radioButtonParameterFrequency2415 = new System.Windows.Forms.RadioButton();
			panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2415);
			
			//親ﾊﾟﾈﾙ上での座標、ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			radioButtonParameterFrequency2415.Location = new System.Drawing.Point((int)(235f * MagnifXMainWindow), (int)(30f * MagnifYMainWindow));
			radioButtonParameterFrequency2415.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			radioButtonParameterFrequency2415.AutoSize = true;
			radioButtonParameterFrequency2415.Text = "周波数2415MHz";
			// This is the third column of the first row, at design x = 235, and it is checked when
			// the stored channel is CHANNEL13.
			radioButtonParameterFrequency2415.Checked = ((PDAT_M1Parameter.RadioSetting.CurrentChannel == LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL13) ? true : false);

			//ｸﾘｯｸｲﾍﾞﾝﾄの登録
			radioButtonParameterFrequency2415.Click += new System.EventHandler(this.radioButtonParameterFrequency2415_Click);
		}

		/// <summary>
		/// 周波数2415MHzクリック
		/// </summary>
		private void radioButtonParameterFrequency2415_Click(System.Object sender, EventArgs e)
		{
			//周波数を変更
			if (radioButtonParameterFrequency2415.Checked)
			{
				// The Checked test guards only the write to SelectedChannel; ParamChanged is set
				// on every click, as in the other handlers.
				SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL13;
			}

			//ﾊﾟﾗﾒｰﾀ値が変更されたか
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 周波数2420MHz作成
		/// </summary>
		private void Creat_radioButtonParameterFrequency2420()
		{
			//既存のｺﾝﾄﾛｰﾙがあれば抹消
			if (radioButtonParameterFrequency2420 != null) radioButtonParameterFrequency2420.Dispose();
			
			//基本コントロールを作成
			radioButtonParameterFrequency2420 = new System.Windows.Forms.RadioButton();
			panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2420);
			
			//親ﾊﾟﾈﾙ上での座標、ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			radioButtonParameterFrequency2420.Location = new System.Drawing.Point((int)(15f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
			radioButtonParameterFrequency2420.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			radioButtonParameterFrequency2420.AutoSize = true;
			radioButtonParameterFrequency2420.Text = "周波数2420MHz";
			// The second row starts at design y = 50, directly under the 2405 MHz button, with
			// CHANNEL14 mapped to 2420 MHz.
			radioButtonParameterFrequency2420.Checked = ((PDAT_M1Parameter.RadioSetting.CurrentChannel == LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL14) ? true : false);

			//ｸﾘｯｸｲﾍﾞﾝﾄの登録
			radioButtonParameterFrequency2420.Click += new System.EventHandler(this.radioButtonParameterFrequency2420_Click);
		}

		/// <summary>
		/// 周波数2420MHzクリック
		/// </summary>
		private void radioButtonParameterFrequency2420_Click(System.Object sender, EventArgs e)
		{
			//周波数を変更
			if (radioButtonParameterFrequency2420.Checked)
			{
				SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL14;
			}

			//ﾊﾟﾗﾒｰﾀ値が変更されたか
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 周波数2425MHz作成
		/// </summary>
		private void Creat_radioButtonParameterFrequency2425()
		{
			//既存のｺﾝﾄﾛｰﾙがあれば抹消
			if (radioButtonParameterFrequency2425 != null) radioButtonParameterFrequency2425.Dispose();
			
			//基本コントロールを作成
			radioButtonParameterFrequency2425 = new System.Windows.Forms.RadioButton();
			panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2425);
			
			//親ﾊﾟﾈﾙ上での座標、ﾌｫﾝﾄ(ｻｲｽﾞ･ｽﾀｲﾙ)、文字列
			radioButtonParameterFrequency2425.Location = new System.Drawing.Point((int)(125f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
			radioButtonParameterFrequency2425.Font = new Font(BasicFontName, (8 * MagnifFontSize));
			radioButtonParameterFrequency2425.AutoSize = true;
			radioButtonParameterFrequency2425.Text = "周波数2425MHz";
			// This is the last of the five buttons, CHANNEL15 at 2425 MHz; a channel outside 11 to
			// 15 has no button in this group.
			radioButtonParameterFrequency2425.Checked = ((PDAT_M1Parameter.RadioSetting.CurrentChannel == LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL15) ? true : false);

			//ｸﾘｯｸｲﾍﾞﾝﾄの登録
			radioButtonParameterFrequency2425.Click += new System.EventHandler(this.radioButtonParameterFrequency2425_Click);
		}

		/// <summary>
		/// 周波数2425MHzクリック
		/// </summary>
		private void radioButtonParameterFrequency2425_Click(System.Object sender, EventArgs e)
		{
			//周波数を変更
			if (radioButtonParameterFrequency2425.Checked)
			{
				// Every handler writes the same SelectedChannel field, so the most recent click
				// decides the value.
				SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CHANNEL15;
			}

			//ﾊﾟﾗﾒｰﾀ値が変更されたか
			PDAT_M1Parameter.ParamChanged = true;
		}
	}
}
