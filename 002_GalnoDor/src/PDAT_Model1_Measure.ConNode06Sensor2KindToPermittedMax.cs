#region "@File Description@"

//>Name         : PDAT_Model1_Measure.cs< 
//>Function     : RFEM240 MainWindow of Measure tab
//>Start Date   : 2013/11/14
//>Last Update  : 2013/12/23

#region "Note"
// Customized for ConNode No.6.
#endregion

#endregion

using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor {
	
	#region "Class"
	
	/// <summary>
	/// ER-AV1-1ch 計測画面
	/// </summary>
	public partial class PDAT_Model1_Measure : Form {
	
		#region "Measure|ConNode(06)Sensor-2"

		#region "Measure|ConNode(06)Sensor-2|SensorKind"

		/// <summary>
		/// SensorKindのcomboBoxの生成(ConNode06)
		/// </summary>
		private void Creat_conboBoxlabelConNode06Sensor2Kind() {
			// Builds the controls on panelConNode06Sensor2 that show and edit Sensor2 of
			// PDAT_M1Parameter.Remote[6], and handles their events. Each editable value is a label
			// that, when clicked, is hidden behind a text box created at the same scaled position.
			// A left double-click writes the text back into Remote[6].Sensor2, a right click or
			// right double-click drops it, and the label is then refilled from the model and shown
			// again. The kind combo box works in a similar way, but a committed choice may rebuild
			// the whole Sensor2 record through NeedToBeModifiedRemote06Sensor2, which rewrites
			// every label. Every handler reads and writes Remote[6].Sensor2 and sets
			// PDAT_M1Parameter.ParamChanged to flag an edit, while positions and sizes are
			// multiplied by MagnifXMainWindow and MagnifYMainWindow and fonts by MagnifFontSize.
			if ( conboBoxlabelConNode06Sensor2Kind != null ) {
				// Any earlier instance is disposed first, so repeated calls leave one live combo
				// box in the field. The empty else branch means nothing extra is needed on the
				// first call.
				conboBoxlabelConNode06Sensor2Kind.Dispose();
			} else {
				;
			}
			// The box is added to the panel before it is positioned, so Location is measured from
			// panelConNode06Sensor2 and not from the form.
			conboBoxlabelConNode06Sensor2Kind = new ComboBox();
			panelConNode06Sensor2.Controls.Add( conboBoxlabelConNode06Sensor2Kind );
			// Design coordinates are scaled and then truncated by the int cast. With
			// MagnifXMainWindow and MagnifYMainWindow both 1.5, X becomes 80 × 1.5 = 120 and Y
			// becomes 3 × 1.5 = 4.5, cut to 4.
			conboBoxlabelConNode06Sensor2Kind.Location = new Point( ( int )( 80f * MagnifXMainWindow ), ( int )( 3f * MagnifYMainWindow ) );
			conboBoxlabelConNode06Sensor2Kind.Size = new Size( ( int )( 80f * MagnifXMainWindow ), ( int )( 20f * MagnifYMainWindow ) );
			conboBoxlabelConNode06Sensor2Kind.Font = new Font( BasicFontName, 9f * MagnifFontSize );
			// Only SelectionChangeCommitted is hooked, so the handler runs when the user commits a
			// choice and not when Text or SelectedIndex are set from code.
			conboBoxlabelConNode06Sensor2Kind.SelectionChangeCommitted +=
				new EventHandler( conboBoxlabelConNode06Sensor2Kind_SelectionChangeCommitted );
			conboBoxlabelConNode06Sensor2Kind.Items.Clear();
			// Text is set to the name of the stored kind before any item exists, so the box opens
			// showing that name instead of an empty selection.
			conboBoxlabelConNode06Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind
			);
			// The sixteen entries below are fixed. The handler converts the chosen entry's text,
			// not its index, back to a kind with EnumType_SensorType, so the wording of each entry
			// is what matters.
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "K型熱電対" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "圧力センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "湿度センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "流量センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "電流センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "加速度センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "角度センサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "他のセンサ" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "温度制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "圧力制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "湿度制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "流量制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "酸素制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "炭酸ガス制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "他の制御機" );
			conboBoxlabelConNode06Sensor2Kind.Items.Add( "未設定" );
			// This brings the box to the front of the panel's z-order so that no sibling control
			// covers it.
			conboBoxlabelConNode06Sensor2Kind.BringToFront();
		}

		/// <summary>
		/// ConNode06Sensor-2に関する全てのパラメータをまとめて修正する
		/// </summary>
		private void NeedToBeModifiedRemote06Sensor2() {
			// This replaces the whole Sensor2 record with the one EnumData_SensorKind returns for
			// the current Kind. Kind must therefore already hold the new value when this runs, and
			// both callers assign it first. Info, Location, range and calibration values typed
			// earlier are replaced by what that record carries.
			PDAT_M1Parameter.Remote[ 6 ].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind
			);
			// Each label below is rewritten straight from the new record, so each one must already
			// have been created by its Creat_ method. This method creates none of them.
			labelConNode06Sensor2Info.Text = String.Format(
				FormatlabelConNodeSensorInfo,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo
			);
			labelConNode06Sensor2Location.Text = String.Format(
				FormatlabelConNodeSensorLocation,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation
			);
			// The format string comes from EnumFormat_SensorKind for the kind, with 0 as the
			// second argument. The value is argument 0 and Unit is argument 1, and the same
			// pattern repeats for DisplayMin, PermittedMax and PermittedMin.
			labelConNode06Sensor2DisplayMax.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMax,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2DisplayMin.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2PermittedMax.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.PermittedMax,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2PermittedMin.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.PermittedMin,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2Unit.Text = String.Format(
				"単位 {0}",
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2Percent.Text = String.Format(
				FormatlabelConNodeSensorPercent,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Percent
			);
			// This uses a fixed eight-decimal format, so an ADCA of 0.0012 shows as 0.00120000.
			// ADCB below uses six decimals.
			labelConNode06Sensor2ADCA.Text = String.Format(
				"ADCA値     {0:0.00000000}",
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.ADCA
			);
			labelConNode06Sensor2ADCB.Text = String.Format(
				"ADCB値     {0:0.000000}",
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.ADCB
			);
			labelConNode06Sensor2CoefA.Text = String.Format(
				FormatlabelRemoteSensorContent_SensorCoefA,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.CoefA
			);
			labelConNode06Sensor2CoefB.Text = String.Format(
				FormatlabelRemoteSensorContent_SensorCoefB,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.CoefB
			);
			// Year, Month and Day are passed as three separate arguments, so
			// FormatlabelConNodeSensorLastCalibrated places them itself instead of applying a date
			// format.
			labelConNode06Sensor2LastCalibrated.Text = String.Format(
				FormatlabelConNodeSensorLastCalibrated,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.LastCalibrated.Year,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.LastCalibrated.Month,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.LastCalibrated.Day
			);
			// This shows one decimal place, so a VoltageMax of 4.96 shows as 5.0 V.
			labelConNode06Sensor2VoltageMax.Text = String.Format(
				"電圧高  {0:0.0} V",
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.VoltageMax
			);
			labelConNode06Sensor2VoltageMin.Text = String.Format(
				"電圧低  {0:0.0} V",
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.VoltageMin
			);
		}

		/// <summary>
		/// ConNode06Sensor-2のSensorKind変更処理
		/// </summary>
		private void conboBoxlabelConNode06Sensor2Kind_SelectionChangeCommitted(
			object sender,
			EventArgs e
		) {
			// The chosen entry's text is read through sender and written back to the box's Text,
			// so the box shows the pick while the dialogs below are open.
			String Kind = ( ( ComboBox )sender ).Items[ ( ( ComboBox )sender ).SelectedIndex ].ToString();
			( ( ComboBox )sender ).Text = Kind;
			// This converts the display name back to a kind. From here on the handler compares
			// kinds, never names.
			PDAT_C1Constant.SensorKind_Type TemporaryKind = PDAT_C1Constant.EnumType_SensorType( Kind );
			// There are three outcomes. A kind different from AssignedSensor.Sensor2 is applied
			// only after the user confirms a warning. The assigned kind, when it differs from the
			// stored Kind, is applied at once. The assigned kind, when it already equals the
			// stored Kind, only prompts about reloading the record. For example, if the assigned
			// kind is A and the stored Kind is B, choosing A takes the second path and sets Kind
			// to A without asking.
			if ( TemporaryKind != PDAT_M1Parameter.Remote[ 6 ].AssignedSensor.Sensor2 ) {
				// 入力された値が持つべき値でない場合の警告
				if ( MessageBox.Show(
					String.Format( MessageConNodelabelConNodeSensorKind, Kind ),
					CaptionConNodelabelConNodeSensorKind,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning
				) == DialogResult.Yes ) {
					// 強制的に書き換え
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind = TemporaryKind;
					// The kind is written before this notice and before
					// NeedToBeModifiedRemote06Sensor2, which rebuilds the record from that kind.
					// Swapping those steps would rebuild the record from the old kind.
					MessageBox.Show(
						MessageConNodelabelConNodeSensorKindDoChange,
						CaptionConNodelabelConNodeSensorKindChange,
						MessageBoxButtons.OK
					);
					NeedToBeModifiedRemote06Sensor2();
					// If the user answers No, neither Kind nor the record changes, and only the
					// shared steps after the outer if run.
					PDAT_M1Parameter.ParamChanged = true;
				} else {
					;
				}
			} else {
				// 入力された値が持つべき値である場合の処理
				if ( PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind != TemporaryKind ) {
					// 修正の指示
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind = TemporaryKind;
					// This follows the same order as the forced path: assign Kind, tell the user,
					// then rebuild the record and labels.
					MessageBox.Show(
						MessageConNodelabelConNodeSensorKindDoChange,
						CaptionConNodelabelConNodeSensorKindChange,
						MessageBoxButtons.OK
					);
					NeedToBeModifiedRemote06Sensor2();
					PDAT_M1Parameter.ParamChanged = true;
				} else if ( MessageBox.Show(
					MessageConNodelabelConNodeSensorKindChange,
					CaptionConNodelabelConNodeSensorKindChange,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Information
				) == DialogResult.Yes ) {
					// Kind is unchanged on this path, so confirming only rebuilds Sensor2 from the
					// same kind and resets its fields to that record's values.
					NeedToBeModifiedRemote06Sensor2();
					PDAT_M1Parameter.ParamChanged = true;
				} else {
					;
				}
			}
			// These steps run on every path, including a declined change, so the kind label
			// matches the stored Kind afterwards.
			labelConNode06Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind
			);
			labelConNode06Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind
			);
			// The combo box is discarded after each commit, so choosing a kind again needs
			// Creat_conboBoxlabelConNode06Sensor2Kind to build a fresh one.
			conboBoxlabelConNode06Sensor2Kind.Dispose();
			labelConNode06Sensor2Kind.Visible = true;
			// ParamChanged is set here on every path, so it is true after any committed selection.
			PDAT_M1Parameter.ParamChanged = true;
		}

		#endregion

		#region "Measure|ConNode(06)Sensor-2|Info"

		/// <summary>
		/// SensorInfoの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2Info() {
			// This uses the same recreate pattern as the combo box: an existing label is disposed
			// before a new one takes the field.
			if ( labelConNode06Sensor2Info != null ) {
				labelConNode06Sensor2Info.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2Info = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2Info );
			// The label sits on the row at design Y 23. The edit text box uses the same point, so
			// it covers this label exactly.
			labelConNode06Sensor2Info.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 23f * MagnifYMainWindow ) );
			labelConNode06Sensor2Info.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			// AutoSize lets the label grow to fit the formatted text. Unlike the text box, it has
			// no fixed Size.
			labelConNode06Sensor2Info.AutoSize = true;
			labelConNode06Sensor2Info.Text = String.Format(
				FormatlabelConNodeSensorInfo,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo
			);
			// Clicking the label is the only way into editing the sensor info.
			labelConNode06Sensor2Info.Click += new EventHandler( labelConNode06Sensor2Info_Click );
		}

		/// <summary>
		/// SensorInfoのClick処理(ConNode06)
		/// </summary>
		private void labelConNode06Sensor2Info_Click(
			object sender,
			EventArgs e
		) {
			// The editor is created before the label is hidden. Once hidden, the label can't be
			// clicked again until a handler below shows it.
			Creat_textBoxConNode06Sensor2Info();
			labelConNode06Sensor2Info.Visible = false;
		}

		/// <summary>
		/// SensorInfo用TextBoxの生成(ConNode06)
		/// </summary>
		private void Creat_textBoxConNode06Sensor2Info() {
			// Any text box still held from an earlier edit is disposed here, so only one info
			// editor exists at a time.
			if ( textBoxConNode06Sensor2Info != null ) {
				textBoxConNode06Sensor2Info.Dispose();
			} else {
				;
			}
			textBoxConNode06Sensor2Info = new TextBox();
			panelConNode06Sensor2.Controls.Add( textBoxConNode06Sensor2Info );
			textBoxConNode06Sensor2Info.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 23f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2Info.Size = new Size( ( int )( 150f * MagnifXMainWindow ), ( int )( 20f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2Info.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			// The editor starts from the stored SensorInfo, not from the label, whose text is the
			// formatted form.
			textBoxConNode06Sensor2Info.Text = PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo;
			textBoxConNode06Sensor2Info.BringToFront();
			// Focus comes after BringToFront, so typing goes straight into the visible editor.
			textBoxConNode06Sensor2Info.Focus();
			// Only these two mouse handlers are attached here, so a click or double-click is what
			// ends the edit.
			textBoxConNode06Sensor2Info.MouseClick += new MouseEventHandler( textBoxConNode06Sensor2Info_MouseClick );
			textBoxConNode06Sensor2Info.MouseDoubleClick += new MouseEventHandler( textBoxConNode06Sensor2Info_MouseDoubleClick );
		}

		/// <summary>
		/// SensorInfo用TextBoxのMouseClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2Info_MouseClick(
			object sender,
			MouseEventArgs e
		) {
			// Single clicks never write the text. A left click only marks parameters as changed,
			// and a right click cancels the edit.
			switch ( e.Button ) {
				case MouseButtons.Left :
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right :
					// Cancelling refreshes the label from the unchanged stored SensorInfo, so
					// anything typed is lost.
					labelConNode06Sensor2Info.Text = String.Format(
						FormatlabelConNodeSensorInfo,
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo
					);
					labelConNode06Sensor2Info.Visible = true;
					textBoxConNode06Sensor2Info.Dispose();
					// Nulling the field after Dispose lets Creat_textBoxConNode06Sensor2Info skip
					// its dispose step next time.
					textBoxConNode06Sensor2Info = null;
					break;
				default :
					break;
			}
		}

		/// <summary>
		/// SensorInfo用TextBoxのMouseDoubleClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2Info_MouseDoubleClick(
			object sender,
			MouseEventArgs e
		) {
			switch ( e.Button ) {
				case MouseButtons.Left :
					// An empty box counts as no input, so SensorInfo keeps its old value. The box
					// is still closed and ParamChanged is still set.
					if ( textBoxConNode06Sensor2Info.Text != "" ) {
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo = textBoxConNode06Sensor2Info.Text;
					} else {
						;
					}
					textBoxConNode06Sensor2Info.Dispose();
					textBoxConNode06Sensor2Info = null;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				// A right double-click discards the typed text without setting ParamChanged.
				case MouseButtons.Right :
					textBoxConNode06Sensor2Info.Dispose();
					textBoxConNode06Sensor2Info = null;
					break;
				default :
					break;
			}
			// The label is refreshed from the model for every button. After a left double-click it
			// shows the new text, and after a right one it shows the old text.
			labelConNode06Sensor2Info.Text = String.Format(
				FormatlabelConNodeSensorInfo,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorInfo
			);
			labelConNode06Sensor2Info.Visible = true;
		}

		#endregion

		#region "Measure|ConNode(06)Sensor-2|Location"

		/// <summary>
		/// SensorLocationの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2Location() {
			// The Location row follows the Info row's recreate, click-to-edit and mouse-ending
			// pattern, one row lower at design Y 42.
			if ( labelConNode06Sensor2Location != null ) {
				labelConNode06Sensor2Location.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2Location = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2Location );
			labelConNode06Sensor2Location.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 42f * MagnifYMainWindow ) );
			labelConNode06Sensor2Location.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2Location.AutoSize = true;
			labelConNode06Sensor2Location.Text = String.Format(
				FormatlabelConNodeSensorLocation,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation
			);
			labelConNode06Sensor2Location.Click += new EventHandler( labelConNode06Sensor2Location_Click );
		}

		/// <summary>
		/// SensorLocationのClick処理(ConNode06)
		/// </summary>
		private void labelConNode06Sensor2Location_Click(
			object sender,
			EventArgs e
		) {
			// As with Info, the editor is built first and the label hidden after it.
			Creat_textBoxConNode06Sensor2Location();
			labelConNode06Sensor2Location.Visible = false;
		}

		/// <summary>
		/// SensorLocation用TextBoxの生成(ConNode06)
		/// </summary>
		private void Creat_textBoxConNode06Sensor2Location() {
			if ( textBoxConNode06Sensor2Location != null ) {
				textBoxConNode06Sensor2Location.Dispose();
			} else {
				;
			}
			textBoxConNode06Sensor2Location = new TextBox();
			panelConNode06Sensor2.Controls.Add( textBoxConNode06Sensor2Location );
			textBoxConNode06Sensor2Location.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 42f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2Location.Size = new Size( ( int )( 150f * MagnifXMainWindow ), ( int )( 42f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2Location.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			// The editor is seeded from the stored SensorLocation, not from the formatted label
			// text.
			textBoxConNode06Sensor2Location.Text = PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation;
			textBoxConNode06Sensor2Location.BringToFront();
			textBoxConNode06Sensor2Location.Focus();
			textBoxConNode06Sensor2Location.MouseClick += new MouseEventHandler( textBoxConNode06Sensor2Location_MouseClick );
			textBoxConNode06Sensor2Location.MouseDoubleClick += new MouseEventHandler( textBoxConNode06Sensor2Location_MouseDoubleClick );
		}

		/// <summary>
		/// SensorLocation用TextBoxのMouseClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2Location_MouseClick(
			object sender,
			MouseEventArgs e
		) {
			switch ( e.Button ) {
				// A left click only marks parameters as changed, and a right click cancels without
				// writing.
				case MouseButtons.Left :
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right :
					labelConNode06Sensor2Location.Text = String.Format(
						FormatlabelConNodeSensorLocation,
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation
					);
					labelConNode06Sensor2Location.Visible = true;
					textBoxConNode06Sensor2Location.Dispose();
					textBoxConNode06Sensor2Location = null;
					break;
				default :
					break;
			}
		}

		/// <summary>
		/// SensorLocation用TextBoxのMouseDoubleClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2Location_MouseDoubleClick(
			object sender,
			MouseEventArgs e
		) {
			switch ( e.Button ) {
				case MouseButtons.Left :
					// The same empty-text rule as SensorInfo applies: an empty box leaves
					// SensorLocation unchanged.
					if ( textBoxConNode06Sensor2Location.Text != "" ) {
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation = textBoxConNode06Sensor2Location.Text;
					} else {
						;
					}
					textBoxConNode06Sensor2Location.Dispose();
					textBoxConNode06Sensor2Location = null;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right :
					textBoxConNode06Sensor2Location.Dispose();
					textBoxConNode06Sensor2Location = null;
					break;
				default :
					break;
			}
			// As with Info, the label is refilled from the model after every double-click,
			// whatever was written.
			labelConNode06Sensor2Location.Text = String.Format(
				FormatlabelConNodeSensorLocation,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.SensorLocation
			);
			labelConNode06Sensor2Location.Visible = true;
		}

		#endregion

		#region "Measure|ConNode(06)Sensor-2|DisplayMax/DisplayMin"

		/// <summary>
		/// SebsorMaxMinの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2MaxMin() {
			// The caption labels of the range block have fixed text and no Click handler, so they
			// are never edited.
			if ( labelConNode06Sensor2MaxMin != null ) {
				labelConNode06Sensor2MaxMin.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2MaxMin = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2MaxMin );
			// The range block is laid out on a grid. The caption sits at design (50, 60), and row
			// names sit at X 2 with Y 80 for the max row and Y 100 for the min row. Display values
			// sit at X 44 and the permitted max at X 100.
			labelConNode06Sensor2MaxMin.Location = new Point( ( int )( 50f * MagnifXMainWindow ), ( int )( 60f * MagnifYMainWindow ) );
			labelConNode06Sensor2MaxMin.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2MaxMin.AutoSize = true;
			labelConNode06Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}

		/// <summary>
		/// SebsorMaxValueの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2MaxValue() {
			if ( labelConNode06Sensor2MaxValue != null ) {
				labelConNode06Sensor2MaxValue.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2MaxValue = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2MaxValue );
			labelConNode06Sensor2MaxValue.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 80f * MagnifYMainWindow ) );
			labelConNode06Sensor2MaxValue.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2MaxValue.AutoSize = true;
			labelConNode06Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}

		/// <summary>
		/// SebsorMinValueの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2MinValue() {
			if ( labelConNode06Sensor2MinValue != null ) {
				labelConNode06Sensor2MinValue.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2MinValue = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2MinValue );
			labelConNode06Sensor2MinValue.Location = new Point( ( int )( 2f * MagnifXMainWindow ), ( int )( 100f * MagnifYMainWindow ) );
			labelConNode06Sensor2MinValue.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2MinValue.AutoSize = true;
			labelConNode06Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
		}

		/// <summary>
		/// SensorDisplayMaxの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2DisplayMax() {
			if ( labelConNode06Sensor2DisplayMax != null ) {
				labelConNode06Sensor2DisplayMax.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2DisplayMax = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2DisplayMax );
			labelConNode06Sensor2DisplayMax.Location = new Point( ( int )( 44f * MagnifXMainWindow ), ( int )( 80f * MagnifYMainWindow ) );
			labelConNode06Sensor2DisplayMax.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2DisplayMax.AutoSize = true;
			// The label uses the same kind-based format as NeedToBeModifiedRemote06Sensor2, so
			// both produce identical text for the same record.
			labelConNode06Sensor2DisplayMax.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMax,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2DisplayMax.Click += new EventHandler( labelConNode06Sensor2DisplayMax_Click );
		}

		/// <summary>
		/// SensorDisplayMaxのClick処理(ConNode06)
		/// </summary>
		private void labelConNode06Sensor2DisplayMax_Click(
			object sender,
			EventArgs e
		) {
			// The editor replaces the label in place; the label stays hidden until the
			// double-click handler shows it.
			Creat_textBoxConNode06Sensor2DisplayMax();
			labelConNode06Sensor2DisplayMax.Visible = false;
		}

		/// <summary>
		/// SensorDisplayMax用TextBoxの生成(ConNode06)
		/// </summary>
		private void Creat_textBoxConNode06Sensor2DisplayMax() {
			if ( textBoxConNode06Sensor2DisplayMax != null ) {
				textBoxConNode06Sensor2DisplayMax.Dispose();
			} else {
				;
			}
			textBoxConNode06Sensor2DisplayMax = new TextBox();
			panelConNode06Sensor2.Controls.Add( textBoxConNode06Sensor2DisplayMax );
			textBoxConNode06Sensor2DisplayMax.Location = new Point( ( int )( 44f * MagnifXMainWindow ), ( int )( 80f * MagnifYMainWindow ) );
			// The editor is 90 design units wide from X 44, so at scale 1 it reaches X 134. It
			// lies over the permitted-max label at X 100 while it is in front.
			textBoxConNode06Sensor2DisplayMax.Size = new Size( ( int )( 90f * MagnifXMainWindow ), ( int )( 20f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2DisplayMax.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			textBoxConNode06Sensor2DisplayMax.BringToFront();
			textBoxConNode06Sensor2DisplayMax.Focus();
			// The number is turned into text with double.ToString under the current culture, which
			// double.TryParse in the double-click handler also uses, so the decimal separator
			// shown is the one the parser expects.
			textBoxConNode06Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMax.ToString();
			textBoxConNode06Sensor2DisplayMax.MouseClick += new MouseEventHandler( textBoxConNode06Sensor2DisplayMax_MouseClick );
			textBoxConNode06Sensor2DisplayMax.MouseDoubleClick +=
				new MouseEventHandler( textBoxConNode06Sensor2DisplayMax_MouseDoubleClick );
		}

		/// <summary>
		/// SensorDisplayMax用TextBoxのMouseDoubleClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2DisplayMax_MouseDoubleClick(
			object sender,
			MouseEventArgs e
		) {
			switch ( e.Button ) {
				case MouseButtons.Left :
					double TemporaryValue = 0.0;
					#region "入力文字検査"
					// TryParse decides whether the stored value changes. "12.5" stores 12.5, while
					// "abc" or an empty box fails and leaves DisplayMax at its previous value.
					// ParamChanged is set in both cases.
					if ( double.TryParse( textBoxConNode06Sensor2DisplayMax.Text, out TemporaryValue ) ) {
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMax =
							TemporaryValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					#endregion
					break;
				case MouseButtons.Right :
					break;
				default :
					break;
			}
			// The label is refreshed for every button, so a right or middle double-click closes
			// the editor without writing anything.
			labelConNode06Sensor2DisplayMax.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMax,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2DisplayMax.Visible = true;
			// Unlike the Info and Location editors, this one is disposed outside the switch, so
			// any double-click ends the edit.
			textBoxConNode06Sensor2DisplayMax.Dispose();
			textBoxConNode06Sensor2DisplayMax = null;
		}

		/// <summary>
		/// SensorDisplayMax用TextBoxのMouseClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2DisplayMax_MouseClick(
			object sender,
			MouseEventArgs e
		) {
			// Single clicks never close this editor. A right click does nothing here, so
			// cancelling takes a right double-click.
			switch ( e.Button ) {
				case MouseButtons.Left :
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right :
					break;
				default :
					break;
			}
		}

		/// <summary>
		/// SensorDisplayMinの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2DisplayMin() {
			if ( labelConNode06Sensor2DisplayMin != null ) {
				labelConNode06Sensor2DisplayMin.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2DisplayMin = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2DisplayMin );
			labelConNode06Sensor2DisplayMin.Location = new Point( ( int )( 44f * MagnifXMainWindow ), ( int )( 100f * MagnifYMainWindow ) );
			labelConNode06Sensor2DisplayMin.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2DisplayMin.AutoSize = true;
			// DisplayMin uses the same format pattern as DisplayMax, with its own value as
			// argument 0 and Unit as argument 1.
			labelConNode06Sensor2DisplayMin.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
				0 ),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2DisplayMin.Click += new EventHandler( labelConNode06Sensor2DisplayMin_Click );
		}

		/// <summary>
		/// SensorDisplayMinのClick処理(ConNode06)
		/// </summary>
		private void labelConNode06Sensor2DisplayMin_Click(
			object sender,
			EventArgs e
		) {
			Creat_textBoxConNode06Sensor2DisplayMin();
			labelConNode06Sensor2DisplayMin.Visible = false;
		}

		/// <summary>
		/// SensorDisplayMin用TextBoxの生成(ConNode06)
		/// </summary>
		private void Creat_textBoxConNode06Sensor2DisplayMin() {
			if ( textBoxConNode06Sensor2DisplayMin != null ) {
				textBoxConNode06Sensor2DisplayMin.Dispose();
			} else {
				;
			}
			textBoxConNode06Sensor2DisplayMin = new TextBox();
			panelConNode06Sensor2.Controls.Add( textBoxConNode06Sensor2DisplayMin );
			textBoxConNode06Sensor2DisplayMin.Location = new Point( ( int )( 44f * MagnifXMainWindow ), ( int )( 100f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2DisplayMin.Size = new Size( ( int )( 90f * MagnifXMainWindow ), ( int )( 20f * MagnifYMainWindow ) );
			textBoxConNode06Sensor2DisplayMin.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			textBoxConNode06Sensor2DisplayMin.BringToFront();
			textBoxConNode06Sensor2DisplayMin.Focus();
			// As with DisplayMax, the value is shown with the current culture's ToString, which
			// matches the parser used when committing.
			textBoxConNode06Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin.ToString();
			textBoxConNode06Sensor2DisplayMin.MouseClick += new MouseEventHandler( textBoxConNode06Sensor2DisplayMin_MouseClick );
			textBoxConNode06Sensor2DisplayMin.MouseDoubleClick +=
				new MouseEventHandler( textBoxConNode06Sensor2DisplayMin_MouseDoubleClick );
		}

		/// <summary>
		/// SensorDisplayMin用TextBoxのMouseDoubleClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2DisplayMin_MouseDoubleClick(
			object sender,
			MouseEventArgs e
		) {
			switch ( e.Button ) {
				case MouseButtons.Left :
					double TemporaryValue = 0.0;
					#region "入力文字検査"
					// The same parse rule as DisplayMax applies here: text that fails to parse
					// leaves DisplayMin as it was.
					if ( double.TryParse( textBoxConNode06Sensor2DisplayMin.Text, out TemporaryValue ) ) {
						PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin =
							TemporaryValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					#endregion
					break;
				case MouseButtons.Right :
					break;
				default :
					break;
			}
			labelConNode06Sensor2DisplayMin.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2DisplayMin.Visible = true;
			// The editor is disposed after every double-click, whichever button was used, and the
			// field is cleared for the next Creat_ call.
			textBoxConNode06Sensor2DisplayMin.Dispose();
			textBoxConNode06Sensor2DisplayMin = null;
		}

		/// <summary>
		/// SensorDisplayMin用TextBoxのMouseClick処理(ConNode06)
		/// </summary>
		private void textBoxConNode06Sensor2DisplayMin_MouseClick(
			object sender,
			MouseEventArgs e
		) {
			// As with DisplayMax, a single left click only flags a change, and a right click
			// leaves the editor open.
			switch ( e.Button ) {
				case MouseButtons.Left :
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right :
					break;
				default :
					break;
			}
		}

		/// <summary>
		/// SensorPermittedMaxの生成(ConNode06)
		/// </summary>
		private void Creat_labelConNode06Sensor2PermittedMax() {
			if ( labelConNode06Sensor2PermittedMax != null ) {
				labelConNode06Sensor2PermittedMax.Dispose();
			} else {
				;
			}
			labelConNode06Sensor2PermittedMax = new Label();
			panelConNode06Sensor2.Controls.Add( labelConNode06Sensor2PermittedMax );
			// PermittedMax shares the max row at design Y 80 but sits further right at X 100,
			// beside DisplayMax.
			labelConNode06Sensor2PermittedMax.Location = new Point( ( int )( 100f * MagnifXMainWindow ), ( int )( 80f * MagnifYMainWindow ) );
			labelConNode06Sensor2PermittedMax.Font = new Font( BasicFontName, 8f * MagnifFontSize );
			labelConNode06Sensor2PermittedMax.AutoSize = true;
			// It is formatted with the same kind-based format string as the display range, with
			// the value as argument 0 and Unit as argument 1.
			labelConNode06Sensor2PermittedMax.Text = String.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
					PDAT_M1Parameter.Remote[ 6 ].Sensor2.Kind,
					0
				),
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.PermittedMax,
				PDAT_M1Parameter.Remote[ 6 ].Sensor2.Unit
			);
			labelConNode06Sensor2PermittedMax.Click += new EventHandler( labelConNode06Sensor2PermittedMax_Click );
		}

		/// <summary>
		/// SensorPermittedMaxのClick処理(ConNode06)
		/// </summary>
		private void labelConNode06Sensor2PermittedMax_Click(
			object sender,
			EventArgs e
		) {
			// The PermittedMax editor is created first, and then the label is hidden so that only
			// the editor shows at that spot.
			Creat_textBoxConNode06Sensor2PermittedMax();
			labelConNode06Sensor2PermittedMax.Visible = false;
		}
		#endregion

		#endregion

	}
	#endregion
}
