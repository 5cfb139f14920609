/*
 * Builds and drives the WinForms controls for two sensor sub-panels of remote node 1 on the
 * measurement-condition screen, keeping each control in step with PDAT_M1Parameter.Remote[1]. For
 * sensor 1 it creates the high-elimination check box and the average-count and ADC-permit labels.
 * Clicking one of those labels opens a scaled text box, and double-clicking the box parses its
 * text, stores it and restores the label. For sensor 2 it creates the panel, its Active check box
 * and its kind label, commits every open editor when the panel is clicked, and completes pending
 * button drops when the mouse hovers over it. Committed or toggled values go into the shared
 * parameter object and, on most paths, set ParamChanged. Controls are recreated by first disposing
 * the previous instance held in the same field.
 */
namespace GalnoDor {
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	public partial class PDAT_Model1_Measure {
		/// <summary>
		/// Creates the sensor 1 high-elimination check box at scaled position (3, 280); with
		/// MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 it lands at (4, 350) after truncation.
		/// Both dependent labels are dereferenced here, so they must already exist. Their creators
		/// hide them, so this method must run after those creators for label visibility to follow
		/// the stored flag.
		/// </summary>
		private void Creat_checkBoxConNode01Sensor1HighElelimation() {
			// Disposing the earlier instance keeps repeated calls from leaving a stale check box
			// on the panel.
			if (checkBoxConNode01Sensor1HighElelimation != null) {checkBoxConNode01Sensor1HighElelimation.Dispose();}

			checkBoxConNode01Sensor1HighElelimation = new CheckBox();
			panelConNode01Sensor1.Controls.Add(checkBoxConNode01Sensor1HighElelimation);
			checkBoxConNode01Sensor1HighElelimation.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
			checkBoxConNode01Sensor1HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
			checkBoxConNode01Sensor1HighElelimation.AutoSize = true;
			checkBoxConNode01Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
			// The initial state is set before the handler is attached at the end, so loading it
			// does not fire CheckedChanged or set ParamChanged.
			checkBoxConNode01Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation;
			labelConNode01Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation;
			labelConNode01Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation;
			checkBoxConNode01Sensor1HighElelimation.CheckedChanged += new System.EventHandler(checkBoxConNode01Sensor1HighElelimation_CheckedChanged);
		}

		/// <summary>
		/// Toggling stores the flag, sets ParamChanged and shows or hides the two dependent labels.
		/// Any open average-count or ADC-permit editor is disposed first without reading its text,
		/// so an uncommitted value is dropped. Nulling the fields makes later null checks treat the
		/// editors as closed.
		/// </summary>
		private void checkBoxConNode01Sensor1HighElelimation_CheckedChanged(object sender, System.EventArgs e) {
			if (textBoxConNode01Sensor1AverageCount != null) {textBoxConNode01Sensor1AverageCount.Dispose(); textBoxConNode01Sensor1AverageCount = null;}
			if (textBoxConNode01Sensor1ADCPermit != null) {textBoxConNode01Sensor1ADCPermit.Dispose(); textBoxConNode01Sensor1ADCPermit = null;}

			PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation = checkBoxConNode01Sensor1HighElelimation.Checked;
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode01Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation;
			labelConNode01Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor1.HighElelimation;
		}

		/// <summary>
		/// Creates the average-count label at scaled (2, 300), showing the stored count through
		/// FormatlabelConNodeSensorAverageCount. It starts hidden; the high-elimination check box
		/// code is what makes it visible.
		/// </summary>
		private void Creat_labelConNode01Sensor1AverageCount() {
			if (labelConNode01Sensor1AverageCount != null) {labelConNode01Sensor1AverageCount.Dispose();}

			labelConNode01Sensor1AverageCount = new Label();
			panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1AverageCount);
			labelConNode01Sensor1AverageCount.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			labelConNode01Sensor1AverageCount.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor1AverageCount.AutoSize = true;
			labelConNode01Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor1.AverageCount);
			labelConNode01Sensor1AverageCount.Visible = false;
			labelConNode01Sensor1AverageCount.Click += new System.EventHandler(labelConNode01Sensor1AverageCount_Click);
		}

		/// <summary>
		/// A click swaps the label to its bare caption and opens an editor beside it that holds the
		/// current count. ParamChanged is set here, when the editor opens, because the double-click
		/// commit for this field does not set it.
		/// </summary>
		private void labelConNode01Sensor1AverageCount_Click(object sender, System.EventArgs e) {
			labelConNode01Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
			Creat_textBoxConNode01Sensor1AverageCount();
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// Opens the average-count editor at scaled (40, 300), 50 by 20 units, on the same row as
		/// the label. Any previous editor is disposed first, so clicking the label twice leaves one
		/// box and discards the earlier box's text.
		/// </summary>
		private void Creat_textBoxConNode01Sensor1AverageCount() {
			if (textBoxConNode01Sensor1AverageCount != null) {textBoxConNode01Sensor1AverageCount.Dispose();}

			textBoxConNode01Sensor1AverageCount = new TextBox();
			panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1AverageCount);
			textBoxConNode01Sensor1AverageCount.Location = new System.Drawing.Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			textBoxConNode01Sensor1AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode01Sensor1AverageCount.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
			// BringToFront keeps the box above the auto-sized label, whose text could run under
			// it; Focus lets typing go straight into the box.
			textBoxConNode01Sensor1AverageCount.BringToFront();
			textBoxConNode01Sensor1AverageCount.Focus();
			// "{0:0}" prints the integer with no decimals, so 16 becomes "16".
			textBoxConNode01Sensor1AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor1.AverageCount);
			textBoxConNode01Sensor1AverageCount.DoubleClick += new System.EventHandler(textBoxConNode01Sensor1AverageCount_DoubleClick);
		}

		/// <summary>
		/// Double-clicking the editor commits it. Text such as "32" sets AverageCount to 32, while
		/// text that does not parse as an int, such as "3.5" or an empty box, leaves the stored
		/// count unchanged. Either way the editor closes and the label again shows the stored
		/// value.
		/// </summary>
		private void textBoxConNode01Sensor1AverageCount_DoubleClick(object sender, System.EventArgs e) {
			int	incoming = 0;
			if (int.TryParse(textBoxConNode01Sensor1AverageCount.Text, out incoming)) {
				PDAT_M1Parameter.Remote[1].Sensor1.AverageCount = incoming;
			}

			// The editor is disposed before the label is refreshed, and its field is set to null so
			// that a later panel click does not commit its text again.
			textBoxConNode01Sensor1AverageCount.Dispose();
			textBoxConNode01Sensor1AverageCount = null;
			labelConNode01Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor1.AverageCount);
		}

		/// <summary>
		/// Creates the ADC-permit label at scaled (70, 300), on the same row as the average-count
		/// label, filled through FormatlabelConNodeSensorADCPermit. It stays hidden until the
		/// high-elimination flag shows it.
		/// </summary>
		private void Creat_labelConNode01Sensor1ADCPermit() {
			if (labelConNode01Sensor1ADCPermit != null) {labelConNode01Sensor1ADCPermit.Dispose();}

			labelConNode01Sensor1ADCPermit = new Label();
			panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1ADCPermit);
			labelConNode01Sensor1ADCPermit.Location = new System.Drawing.Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			labelConNode01Sensor1ADCPermit.Font = new System.Drawing.Font(BasicFontName,8.0f * MagnifFontSize);
			labelConNode01Sensor1ADCPermit.AutoSize = true;
			labelConNode01Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit);
			labelConNode01Sensor1ADCPermit.Visible = false;
			labelConNode01Sensor1ADCPermit.Click += new System.EventHandler(labelConNode01Sensor1ADCPermit_Click);
		}

		/// <summary>
		/// Like the average-count label, a click shows the bare caption and opens the editor.
		/// Unlike it, ParamChanged is not touched here; the double-click commit sets it instead.
		/// </summary>
		private void labelConNode01Sensor1ADCPermit_Click(object sender, System.EventArgs e) {
			labelConNode01Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
			Creat_textBoxConNode01Sensor1ADCPermit();
		}

		/// <summary>
		/// Opens the ADC-permit editor at scaled (135, 300), to the right of its label, replacing
		/// any editor already open.
		/// </summary>
		private void Creat_textBoxConNode01Sensor1ADCPermit() {
			if (textBoxConNode01Sensor1ADCPermit != null) {textBoxConNode01Sensor1ADCPermit.Dispose();}

			textBoxConNode01Sensor1ADCPermit = new TextBox();
			panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1ADCPermit);
			textBoxConNode01Sensor1ADCPermit.Location = new System.Drawing.Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			textBoxConNode01Sensor1ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode01Sensor1ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01Sensor1ADCPermit.BringToFront();
			textBoxConNode01Sensor1ADCPermit.Focus();
			textBoxConNode01Sensor1ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit);
			textBoxConNode01Sensor1ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode01Sensor1ADCPermit_DoubleClick);
		}

		/// <summary>
		/// Parses the text as an int: on success ADCPermit takes the value, and on failure it keeps
		/// the old one. ParamChanged is set in both cases, then the editor is disposed, its field
		/// nulled and the label refreshed from the stored value.
		/// </summary>
		private void textBoxConNode01Sensor1ADCPermit_DoubleClick(object sender, System.EventArgs e) {
			int	incoming = 0;
			if (int.TryParse(textBoxConNode01Sensor1ADCPermit.Text, out incoming)) {
				PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit = incoming;
			}

			PDAT_M1Parameter.ParamChanged = true;
			textBoxConNode01Sensor1ADCPermit.Dispose();
			textBoxConNode01Sensor1ADCPermit = null;
			labelConNode01Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor1.ADCPermit);
		}

		/// <summary>
		/// Disposes every sensor 1 control that exists, labels and editors alike; as children of
		/// panelConNode01Sensor1 they are removed from it on disposal. The fields still hold the
		/// disposed objects afterwards, so a later Creat_ call passes its null check and disposes
		/// that object again before creating a new one.
		/// </summary>
		private void Dispose_panelCondNode01Sensor1() {
			if (labelConNode01Sensor1Kind != null) {labelConNode01Sensor1Kind.Dispose();}
			if (conboBoxlabelConNode01Sensor1Kind != null) {conboBoxlabelConNode01Sensor1Kind.Dispose();}
			if (labelConNode01Sensor1Info != null) {labelConNode01Sensor1Info.Dispose();}
			if (textBoxConNode01Sensor1Info != null) {textBoxConNode01Sensor1Info.Dispose();}
			if (labelConNode01Sensor1Location != null) {labelConNode01Sensor1Location.Dispose();}
			if (textBoxConNode01Sensor1Location != null) {textBoxConNode01Sensor1Location.Dispose();}
			if (labelConNode01Sensor1MaxMin != null) {labelConNode01Sensor1MaxMin.Dispose();}
			if (labelConNode01Sensor1MaxValue != null) {labelConNode01Sensor1MaxValue.Dispose();}
			if (labelConNode01Sensor1MinValue != null) {labelConNode01Sensor1MinValue.Dispose();}
			if (labelConNode01Sensor1DisplayMax != null) {labelConNode01Sensor1DisplayMax.Dispose();}
			if (textBoxConNode01Sensor1DisplayMax != null) {textBoxConNode01Sensor1DisplayMax.Dispose();}
			if (labelConNode01Sensor1DisplayMin != null) {labelConNode01Sensor1DisplayMin.Dispose();}
			if (textBoxConNode01Sensor1DisplayMin != null) {textBoxConNode01Sensor1DisplayMin.Dispose();}
			if (labelConNode01Sensor1PermittedMax != null) {labelConNode01Sensor1PermittedMax.Dispose();}
			if (textBoxConNode01Sensor1PermittedMax != null) {textBoxConNode01Sensor1PermittedMax.Dispose();}
			if (labelConNode01Sensor1PermittedMin != null) {labelConNode01Sensor1PermittedMin.Dispose();}
			if (textBoxConNode01Sensor1PermittedMin != null) {textBoxConNode01Sensor1PermittedMin.Dispose();}
			if (labelConNode01Sensor1Unit != null) {labelConNode01Sensor1Unit.Dispose();}
			if (comboBoxConNode01Sensor1Unit != null) {comboBoxConNode01Sensor1Unit.Dispose();}
			if (labelConNode01Sensor1Percent != null) {labelConNode01Sensor1Percent.Dispose();}
			if (textBoxConNode01Sensor1Percent != null) {textBoxConNode01Sensor1Percent.Dispose();}
			if (labelConNode01Sensor1ADCA != null) {labelConNode01Sensor1ADCA.Dispose();}
			if (textBoxConNode01Sensor1ADCA != null) {textBoxConNode01Sensor1ADCA.Dispose();}
			if (labelConNode01Sensor1ADCB != null) {labelConNode01Sensor1ADCB.Dispose();}
			if (textBoxConNode01Sensor1ADCB != null) {textBoxConNode01Sensor1ADCB.Dispose();}
			if (labelConNode01Sensor1CoefA != null) {labelConNode01Sensor1CoefA.Dispose();}
			if (textBoxConNode01Sensor1CoefA != null) {textBoxConNode01Sensor1CoefA.Dispose();}
			if (labelConNode01Sensor1CoefB != null) {labelConNode01Sensor1CoefB.Dispose();}
			if (textBoxConNode01Sensor1CoefB != null) {textBoxConNode01Sensor1CoefB.Dispose();}
			if (labelConNode01Sensor1LastCalibrated != null) {labelConNode01Sensor1LastCalibrated.Dispose();}
			if (labelConNode01Sensor1VoltageMax != null) {labelConNode01Sensor1VoltageMax.Dispose();}
			if (textBoxConNode01Sensor1VoltageMax != null) {textBoxConNode01Sensor1VoltageMax.Dispose();}
			if (labelConNode01Sensor1VoltageMin != null) {labelConNode01Sensor1VoltageMin.Dispose();}
			if (textBoxConNode01Sensor1VoltageMin != null) {textBoxConNode01Sensor1VoltageMin.Dispose();}
			if (labelConNode01Sensor1AveragePoint != null) {labelConNode01Sensor1AveragePoint.Dispose();}
			if (textBoxConNode01Sensor1AveragePoint != null) {textBoxConNode01Sensor1AveragePoint.Dispose();}
			if (checkBoxConNode01Sensor1HighElelimation != null) {checkBoxConNode01Sensor1HighElelimation.Dispose();}
			if (labelConNode01Sensor1AverageCount != null) {labelConNode01Sensor1AverageCount.Dispose();}
			if (textBoxConNode01Sensor1AverageCount != null) {textBoxConNode01Sensor1AverageCount.Dispose();}
			if (labelConNode01Sensor1ADCPermit != null) {labelConNode01Sensor1ADCPermit.Dispose();}
			if (textBoxConNode01Sensor1ADCPermit != null) {textBoxConNode01Sensor1ADCPermit.Dispose();}
		}
	////
	//	Remote01Sensor2
	////
		//
		//	点を
		//		(1)言葉に置き換え
		//		(2)パラメータ反映して
		//		(3)TextBoxを消す
		//
		private void Replace_Remote01Sensor2() {
			// dic is the shared out target for every double-valued field below. It is read only
			// after a successful TryParse, so a failed parse of one field never carries over
			// another field's value.
			double dic;

			// The kind combo box is closed without reading its selection, and the label shows the
			// Kind already stored in the parameters. A chosen kind therefore appears only if it
			// was stored before this runs.
			if (conboBoxlabelConNode01Sensor2Kind != null) {conboBoxlabelConNode01Sensor2Kind.Dispose();}
			if (labelConNode01Sensor2Kind != null) {labelConNode01Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind); labelConNode01Sensor2Kind.Visible = true;}

			// An empty info box keeps the stored text, so the field cannot be cleared this way,
			// yet ParamChanged is still set because an editor was open.
			if (textBoxConNode01Sensor2Info != null) {
				if (textBoxConNode01Sensor2Info.Text != "") {PDAT_M1Parameter.Remote[1].Sensor2.SensorInfo = textBoxConNode01Sensor2Info.Text;}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode01Sensor2Info.Text = string.Format (FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor2.SensorInfo);
				labelConNode01Sensor2Info.Visible = true;
				textBoxConNode01Sensor2Info.Dispose();
				textBoxConNode01Sensor2Info = null;
			}
			// This refresh runs even when no editor was open, so any click on the panel brings the
			// info label in line with the parameters.
			if (labelConNode01Sensor2Info != null) {labelConNode01Sensor2Info.Text = string.Format (FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[1].Sensor2.SensorInfo);}

			// Same commit rule as info: non-empty text replaces the stored location, but here the
			// label is refreshed only inside the block.
			if (textBoxConNode01Sensor2Location != null) {
				if (textBoxConNode01Sensor2Location.Text != "") {PDAT_M1Parameter.Remote[1].Sensor2.SensorLocation = textBoxConNode01Sensor2Location.Text;}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode01Sensor2Location.Text = string.Format (FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor2.SensorLocation);
				labelConNode01Sensor2Location.Visible = true;
				textBoxConNode01Sensor2Location.Dispose();
				textBoxConNode01Sensor2Location = null;
			}

			// The numeric editors follow one pattern: parse, store only on success, set
			// ParamChanged, dispose and null the box, then show the label again. For example,
			// "120.5" sets DisplayMax to 120.5, while "abc" keeps the old value but still closes
			// the editor.
			if (textBoxConNode01Sensor2DisplayMax != null) {
				if (double.TryParse(textBoxConNode01Sensor2DisplayMax.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.DisplayMax = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2DisplayMax.Dispose();
				textBoxConNode01Sensor2DisplayMax = null;
				labelConNode01Sensor2DisplayMax.Visible = true;
			}
			// The format string is chosen per sensor kind by EnumFormat_SensorKind(kind, 0), then
			// filled with the value as argument 0 and the unit as argument 1. The refresh runs
			// whether or not an editor was open, so a changed kind or unit shows on all four limit
			// labels.
			if (labelConNode01Sensor2DisplayMax != null) {labelConNode01Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor2.Unit);}

			if (textBoxConNode01Sensor2DisplayMin != null) {
				if (double.TryParse(textBoxConNode01Sensor2DisplayMin.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2DisplayMin.Dispose();
				textBoxConNode01Sensor2DisplayMin = null;
				labelConNode01Sensor2DisplayMin.Visible = true;
			}
			if (labelConNode01Sensor2DisplayMin != null) {labelConNode01Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor2.Unit);}

			if (textBoxConNode01Sensor2PermittedMax != null) {
				if (double.TryParse(textBoxConNode01Sensor2PermittedMax.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2PermittedMax.Dispose();
				textBoxConNode01Sensor2PermittedMax = null;
				labelConNode01Sensor2PermittedMax.Visible = true;
			}
			if (labelConNode01Sensor2PermittedMax != null) {labelConNode01Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor2.Unit);}

			if (textBoxConNode01Sensor2PermittedMin != null) {
				if (double.TryParse(textBoxConNode01Sensor2PermittedMin.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2PermittedMin.Dispose();
				textBoxConNode01Sensor2PermittedMin = null;
				labelConNode01Sensor2PermittedMin.Visible = true;
			}
			if (labelConNode01Sensor2PermittedMin != null) {labelConNode01Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor2.Unit);}

			// Like the kind combo box, the unit box is closed without reading its value; the label
			// below shows the stored Unit after a fixed prefix.
			if (comboBoxConNode01Sensor2Unit != null) {
				comboBoxConNode01Sensor2Unit.Dispose();
				labelConNode01Sensor2Unit.Visible = true;
			}
			if (labelConNode01Sensor2Unit != null) {labelConNode01Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor2.Unit);}

			// Percent, VoltageMax and VoltageMin parse as float, and ADCA, ADCB, CoefA and CoefB
			// as double, each with the same keep-on-failure rule.
			if (textBoxConNode01Sensor2Percent != null) {
				float flo = 0.0f;
				if (float.TryParse(textBoxConNode01Sensor2Percent.Text, out flo)) {PDAT_M1Parameter.Remote[1].Sensor2.Percent = flo;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2Percent.Dispose();
				textBoxConNode01Sensor2Percent = null;
			}
			if (labelConNode01Sensor2Percent != null) {labelConNode01Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent,PDAT_M1Parameter.Remote[1].Sensor2.Percent);}

			if (textBoxConNode01Sensor2ADCA != null) {
				if (double.TryParse(textBoxConNode01Sensor2ADCA.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.ADCA = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2ADCA.Dispose();
				textBoxConNode01Sensor2ADCA = null;
			}
			// ADCA is shown with eight decimals and ADCB with six, so 0.1234567891 appears as
			// 0.12345679 for ADCA and as 0.123457 for ADCB.
			if (labelConNode01Sensor2ADCA != null) {labelConNode01Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor2.ADCA);}

			if (textBoxConNode01Sensor2ADCB != null) {
				if (double.TryParse(textBoxConNode01Sensor2ADCB.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.ADCB = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2ADCB.Dispose();
				textBoxConNode01Sensor2ADCB = null;
			}
			if (labelConNode01Sensor2ADCB != null) {labelConNode01Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor2.ADCB);}

			if (textBoxConNode01Sensor2CoefA != null) {
				if (double.TryParse(textBoxConNode01Sensor2CoefA.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.CoefA = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2CoefA.Dispose();
				textBoxConNode01Sensor2CoefA = null;
			}
			if (labelConNode01Sensor2CoefA != null) {labelConNode01Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor2.CoefA);}

			if (textBoxConNode01Sensor2CoefB != null) {
				if (double.TryParse(textBoxConNode01Sensor2CoefB.Text, out dic)) {PDAT_M1Parameter.Remote[1].Sensor2.CoefB = dic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2CoefB.Dispose();
				textBoxConNode01Sensor2CoefB = null;
			}
			if (labelConNode01Sensor2CoefB != null) {labelConNode01Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor2.CoefB);}

			// LastCalibrated has no editor here; its label is only re-rendered from Year, Month
			// and Day, with Month and Day cast to int before formatting.
			if (labelConNode01Sensor2LastCalibrated != null) {labelConNode01Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Year, (int)PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Month, (int)PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Day );}

			if (textBoxConNode01Sensor2VoltageMax != null) {
				float flo = 0.0f;
				if (float.TryParse(textBoxConNode01Sensor2VoltageMax.Text, out flo)) {PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax = flo;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2VoltageMax.Dispose();
				textBoxConNode01Sensor2VoltageMax = null;
			}
			// "{0:0.0}" rounds to one decimal, so a VoltageMax of 4.96 displays as 5.0 V.
			if (labelConNode01Sensor2VoltageMax != null) {labelConNode01Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax);}

			if (textBoxConNode01Sensor2VoltageMin != null) {
				float flo = 0.0f;
				if (float.TryParse(textBoxConNode01Sensor2VoltageMin.Text, out flo)) {PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin = flo;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2VoltageMin.Dispose();
				textBoxConNode01Sensor2VoltageMin = null;
			}
			if (labelConNode01Sensor2VoltageMin != null) {labelConNode01Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin);}

			// Unlike the fields above, AveragePoint, AverageCount and ADCPermit refresh their
			// labels only inside their blocks, so those labels change only when their editor was
			// open.
			if (textBoxConNode01Sensor2AveragePoint != null) {
				int	iic = 0;
				if (int.TryParse(textBoxConNode01Sensor2AveragePoint.Text, out iic)) {PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint = iic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2AveragePoint.Dispose();
				textBoxConNode01Sensor2AveragePoint = null;
				labelConNode01Sensor2AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint);
			}

			// On every panel click where the box exists, the high-elimination flag is copied from
			// it; this branch sets no ParamChanged of its own.
			if (checkBoxConNode01Sensor2HighElelimation != null)	{
				PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation = checkBoxConNode01Sensor2HighElelimation.Checked;
			}

			if (textBoxConNode01Sensor2AverageCount != null) {
				int	iic = 0;
				if (int.TryParse(textBoxConNode01Sensor2AverageCount.Text, out iic)) {PDAT_M1Parameter.Remote[1].Sensor2.AverageCount = iic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2AverageCount.Dispose();
				textBoxConNode01Sensor2AverageCount = null;
				labelConNode01Sensor2AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor2.AverageCount);
			}

			if (textBoxConNode01Sensor2ADCPermit != null) {
				int	iic = 0;
				if (int.TryParse(textBoxConNode01Sensor2ADCPermit.Text, out iic)) {PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit = iic;}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode01Sensor2ADCPermit.Dispose();
				textBoxConNode01Sensor2ADCPermit = null;
				labelConNode01Sensor2ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit);
			}
		}

		/// <summary>
		/// Creates the sensor 2 panel inside panelConNode01 at scaled x 470, 162 by 318 units; at
		/// MagnifXMainWindow 2.0 it sits at x 940 and is 324 wide. Double-clicks reuse the
		/// panelConNode01_DoubleClick handler, a click commits open editors through
		/// Replace_Remote01Sensor2, and a hover completes pending button drops.
		/// </summary>
		private void Creat_panelConNode01Sensor2() {
			if (panelConNode01Sensor2 != null) {panelConNode01Sensor2.Dispose();}

			panelConNode01Sensor2 = new Panel();
			panelConNode01.Controls.Add(panelConNode01Sensor2);
			panelConNode01Sensor2.Location = new System.Drawing.Point((int)(470 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
			panelConNode01Sensor2.Size = new System.Drawing.Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
			panelConNode01Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panelConNode01Sensor2.DoubleClick += new System.EventHandler(panelConNode01_DoubleClick);
			panelConNode01Sensor2.Click += new System.EventHandler(panelConNode01Sensor2_Click);
			panelConNode01Sensor2.MouseHover += new System.EventHandler(panelConNode01Sensor2_MouseHover);
		}

		/// <summary>
		/// Each pending drop flag is handled in turn (product, node, lot, sensor) and then cleared,
		/// so a second hover does nothing until a flag is set again. If several flags are set at
		/// once, all of them are handled on the same hover, each aimed at remote 1.
		/// </summary>
		private void panelConNode01Sensor2_MouseHover(object sender, System.EventArgs e) {
			if (ProductButtonDropped) {
				// The destination is stored in the shared parameters and also passed straight to
				// the assign call.
				PDAT_M1Parameter.DestinationRemote = 1;
				Assign_ProductCondition (PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}

			// Assign_RemoteNode takes no argument; DestinationRemote is set to 1 just before it.
			// Afterwards the node selection and content panels are closed.
			if (NodeButtonDropped) {
				PDAT_M1Parameter.DestinationRemote = 1;
				Assign_RemoteNode ();

				NodeButtonDropped = false;
				Dispose_panelRemoteNodeSelect ();
				Dispose_panelRemoteNodeContent();
			}

			// A lot drop sets DestinationLot rather than DestinationRemote, using 1 for this
			// panel.
			if (LotNumberButtonDropped) {
				PDAT_M1Parameter.DestinationLot = 1;
				Assign_LotNumberCondition (PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}

			// A sensor drop targets remote 1, sensor 2. Both destinations are set before
			// Assign_RemoteSensor, and then the sensor selection and content panels are closed.
			if (SensorButtonDropped) {
				PDAT_M1Parameter.DestinationRemote = 1;

				PDAT_M1Parameter.DestinationSensor = 2;
				Assign_RemoteSensor();
				SensorButtonDropped = false;
				Dispose_panelRemoteSensorSelect ();
				Dispose_panelRemoteSensorContent();
			}
		}

		/// <summary>
		/// A single click on the panel's own area, not on a child control, commits every open
		/// sensor 2 editor.
		/// </summary>
		private void panelConNode01Sensor2_Click(object sender, System.EventArgs e) {
			Replace_Remote01Sensor2();
		}

		/// <summary>
		/// Creates the Active check box at the panel's top left, scaled (4, 2), checked from the
		/// stored Active flag. It listens to Click rather than CheckedChanged, so setting Checked
		/// here does not run the handler.
		/// </summary>
		private void Creat_checkBoxNode01Sensor2Active() {
			if (checkBoxNode01Sensor2Active != null) {checkBoxNode01Sensor2Active.Dispose();}

			checkBoxNode01Sensor2Active = new CheckBox();
			panelConNode01Sensor2.Controls.Add(checkBoxNode01Sensor2Active);
			checkBoxNode01Sensor2Active.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
			checkBoxNode01Sensor2Active.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
			checkBoxNode01Sensor2Active.AutoSize = true;
			checkBoxNode01Sensor2Active.Text = NameConNodeSensor2Active;
			checkBoxNode01Sensor2Active.Checked = PDAT_M1Parameter.Remote[1].Sensor2.Active;
			checkBoxNode01Sensor2Active.Click += new System.EventHandler(checkBoxNode01Sensor2Active_Click);
		}

		/// <summary>
		/// Checking rebuilds the rest of the sensor 2 panel and unchecking disposes its controls.
		/// The Active flag is stored only after that, and then ParamChanged is set.
		/// </summary>
		private void checkBoxNode01Sensor2Active_Click(object sender, System.EventArgs e) {
			if (checkBoxNode01Sensor2Active.Checked){Init_panelConNode01Sensor2();}
				else {Dispose_panelCondNode01Sensor2();}

			PDAT_M1Parameter.Remote[1].Sensor2.Active = checkBoxNode01Sensor2Active.Checked;
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// Creates the kind label at scaled (80, 3), to the right of the Active check box, with a
		/// back color and name chosen from the stored Kind.
		/// </summary>
		private void Creat_labelConNode01Sensor2Kind() {
			if (labelConNode01Sensor2Kind != null) {labelConNode01Sensor2Kind.Dispose();}

			labelConNode01Sensor2Kind = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2Kind);
			labelConNode01Sensor2Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
			labelConNode01Sensor2Kind.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
			labelConNode01Sensor2Kind.AutoSize = true;
			labelConNode01Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind);
			labelConNode01Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind);
			labelConNode01Sensor2Kind.Click += new System.EventHandler(labelConNode01Sensor2Kind_Click);
			labelConNode01Sensor2Kind.Visible = true;
		}

		/// <summary>
		/// A click hides the label and opens the kind combo box in its place;
		/// Replace_Remote01Sensor2 later disposes the combo box and shows the label again.
		/// </summary>
		private void labelConNode01Sensor2Kind_Click(object sender, System.EventArgs e) {
			labelConNode01Sensor2Kind.Visible = false;
			Creat_conboBoxlabelConNode01Sensor2Kind();
		}
	}
}
