/*
 * Lays out and runs the Sensor 1 reading rows of the ADC coefficient panel on
 * PanelADCCoefSetSensor1. Each row's label, text box, combo box and measure button is built by a
 * Creat_ method, placed from fixed offsets and scaled by the window magnification. A measure click
 * runs a blocking loop that calls ADCCoef_Measurement once per Sampling period until
 * GeneralMeasureNum readings are taken or ProcessAvort is set, pumping messages with
 * Application.DoEvents meanwhile. The readings go into
 * PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox, where the DoAverage_ routines turn them
 * into AverageValue and Done, and the combo box lists them. The click handlers share
 * ADCCoefMeasureOnGoing, SelectedMeasureBox and ProcessAvort, and label clicks hand their row to
 * Validate_LabelADCCoefSensor1Measure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GalnoDor
{
// Method of Form to Measure
public partial class PDAT_Model1_Measure : Form
{

//	Form for Creation of ADCCoefSetSensor 



//	Form for Measure in Sensor 1
	private	System.Windows.Forms.Label			LabelADCCoefSensor1Measure1;
	private	System.Windows.Forms.Label			LabelADCCoefSensor1Measure2;
	private	System.Windows.Forms.Label			LabelADCCoefSensor1Measure3;

	// the Button Evrnt is put here. 
// Button for Measurement
	//	Sensor 1 Sensor Reading Measure #0
	private void ButtonADCCoefSensor1Measure0_Click(object sender, EventArgs e)
	{
		// The sampling loop below pumps messages with Application.DoEvents, so further clicks can
		// arrive while it runs; this test turns them away when ADCCoefMeasureOnGoing is set.
		if (ADCCoefMeasureOnGoing) return;
		// Clears any abort left from an earlier run; a leftover true would stop the loop after its
		// first pass and leave Done false.
		PDAT_M1Parameter.ProcessAvort = false;
		// SelectedMeasureBox is the box index every later line of this handler reads and writes,
		// so it must be set before the progress display and the loop.
		PDAT_M1Parameter.SelectedMeasureBox = (int)MeasurementItemAndOrder.SensorReading1;
		Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);
		// The first sample is due one Sampling period after the click, with Sampling taken as
		// milliseconds; for example, a Sampling of 500 makes it due 0.5 s after the click.
		DateTime DTimePrevious = DateTime.Now;
		DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
	// The limit is read once, so changing GeneralMeasureNum during a run does not change how many
	// samples this run takes.
	int	LimitMeasuredNumber = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
		// Restarting the count at 0 makes the new readings overwrite the slots from index 0
		// upward.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
		// As a do-while, the body runs at least once, so one sample is taken even when the limit
		// is 0 or below. The loop ends when the count reaches the limit or ProcessAvort turns
		// true, and the flag is only checked after a sample.
		do
		{
			// One progress step per sample taken.
			ProgressBarMeasureOnGoing.PerformStep();
			// Waits for the deadline in 100 ms sleeps, so a sample can start up to about 100 ms
			// late. DoEvents keeps the form painting and lets an abort be raised.
			while(DTimePrevious.CompareTo(DateTime.Now) > 0)
			{
				Application.DoEvents();
				Thread.Sleep(0x64);
			}
			// The current count doubles as the slot index for this reading, so samples fill
			// ReadingValue in order 0, 1, 2 and so on.
			ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote,
				(int)ADCConnectionNumber.Connection1, (int)MeasurementItemAndOrder.SensorReading1, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
			// The count is raised only after the call, so it equals the number of slots filled
			// when the loop condition is checked.
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
			// The next deadline is added to the previous deadline, not to now, so samples keep a
			// fixed rate. With Sampling 500, deadlines fall at 500, 1000 and 1500 ms even if a
			// measurement takes 200 ms; after an overrun the wait is skipped until the schedule
			// catches up.
			DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
		}while((PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < LimitMeasuredNumber) && (!PDAT_M1Parameter.ProcessAvort));
		// Done is true only when the loop ended by reaching the limit, not by abort.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
		// The colour is chosen from Done before the averaging call, which sets the same Done and
		// colour again.
		ButtonADCCoefSensor1Measure0.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
		// Averaging runs after the loop so it sees the final MeasuredNumber and the abort state.
		DoAverage_ADCCoefRemoteSensor1Measure0();
		// Rebuilds the list from the box as strings, one entry per reading taken in this run.
		ComboBoxADCCoefSensor1Measure0.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; Index++)
		{
			ComboBoxADCCoefSensor1Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[Index].ToString());
		}
		// Shows the average as the combo text, which does not select any single reading.
		ComboBoxADCCoefSensor1Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
		// Removes the progress display opened by Place_ADCCoefMeasureOnGoing at the start of the
		// handler.
		Hide_ADCCoefMeasureOnGoing();
	}
	//	Sensor 1 Sensor Reading Measure #1
	private	void Creat_LabelADCCoefSensor1Measure1()
	{
	int	LeftPosition;
	int	TopPosition;

		// The old label is disposed before a new one is made, so this method can run more than
		// once without leaving a stale control on the panel.
		if(LabelADCCoefSensor1Measure1 != null)
		{
			LabelADCCoefSensor1Measure1.Dispose();
		}
		LabelADCCoefSensor1Measure1 = new System.Windows.Forms.Label();
		PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure1);
		// The horizontal position is the design value times the X magnification, truncated to int;
		// for example, a left of 20 with a magnification of 1.5 gives 30.
		LeftPosition = (int)((float)ADCCOEF_SENSORS_LEFT * MagnifXMainWindow);
		// The row is picked by the enum value of SensorReading2 times the row height, added to the
		// top offset and then scaled. For example, a top of 10, an enum value of 2, a height of 30
		// and a Y magnification of 1.5 give (10 + 60) * 1.5 = 105.
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading2 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		LabelADCCoefSensor1Measure1.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		// Font size 11 is scaled by MagnifFontSize so the text grows with the window.
		LabelADCCoefSensor1Measure1.Font = new System.Drawing.Font(BasicFontName, (float)11 * MagnifFontSize);
		LabelADCCoefSensor1Measure1.AutoSize = true;
		// The shown number is one above the row index: this row 1 label shows 2.
		LabelADCCoefSensor1Measure1.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 2);
		// A single click and a double click reach different handlers, which pass different flags
		// to Validate_LabelADCCoefSensor1Measure.
		LabelADCCoefSensor1Measure1.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure1_MouseClick);
		LabelADCCoefSensor1Measure1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure1_MouseDoubleClick);
	}
	//	Label Evrnt
	private void LabelADCCoefSensor1Measure1_MouseClick(object sender, MouseEventArgs e)
	{
		// Only the left button acts and calls Validate_LabelADCCoefSensor1Measure for row 1 with
		// true; a right click falls through.
		switch (e.Button)
		{
			case MouseButtons.Left:
				Validate_LabelADCCoefSensor1Measure(1, true);
                break;
			case MouseButtons.Right:
                break;
		}
	}
	/// <summary>
	/// Windows Forms raises MouseClick on the first click of a double click, so Validate(1, true)
	/// has already run when this handler calls it with false.
	/// </summary>
	private void LabelADCCoefSensor1Measure1_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left:
				Validate_LabelADCCoefSensor1Measure(1, false);
				// A left double click marks the box Done without any measurement, confirming the
				// point by hand.
				PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = true;
                break;
			case MouseButtons.Right:
                break;
		}
	}

	//	Sensor 1 Sensor Reading Measure #1
	private	void Creat_TextBoxADCCoefSensor1Measure1()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// As with the label, a previous text box is disposed before it is recreated.
		if(TextBoxADCCoefSensor1Measure1 != null)
		{
			TextBoxADCCoefSensor1Measure1.Dispose();
		}
		TextBoxADCCoefSensor1Measure1 = new System.Windows.Forms.TextBox();
		PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure1);
		// The text box sits at the ADCCOEF_SENSORS_LIMIT_PH1_PLUS offset from the row's left edge,
		// on the same scaled row line as the label.
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PH1_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading2 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_H_SIZE * (float)MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		TextBoxADCCoefSensor1Measure1.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		TextBoxADCCoefSensor1Measure1.Size = new System.Drawing.Size(WidthSize, HightSize);
		TextBoxADCCoefSensor1Measure1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		TextBoxADCCoefSensor1Measure1.Click += new System.EventHandler(TextBoxADCCoefSensor1Measure1_Click);
	}
	//	TextBox Evrnt
	private void TextBoxADCCoefSensor1Measure1_Click(object sender, EventArgs e)
	{
		// Clicking the text box is the step that enables the row's measure button.
		ButtonADCCoefSensor1Measure1.Enabled = true;
	}

// Button for Measurement
	//	Remote : DoAverage ADCCoefManualFrame Sensor1 Sensor Reading #1
	private void DoAverage_ADCCoefRemoteSensor1Measure1()
	{
		// The sum is kept as uint and the readings are cast to uint before adding.
		uint	SensingValue = 0;

		// The combo is emptied first so it lists only the readings of box 1 counted by
		// MeasuredNumber.
		ComboBoxADCCoefSensor1Measure1.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].MeasuredNumber; Index++)
		{
			SensingValue += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].ReadingValue[Index];
			// Readings are added here as their raw values, not as strings.
			ComboBoxADCCoefSensor1Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].ReadingValue[Index]);
		}
		// With no readings this block is skipped, which avoids a divide by zero and leaves
		// AverageValue, Done and the label as they were.
		if(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].MeasuredNumber > 0)
		{
			// Integer division truncates: readings 100, 101 and 103 sum to 304, and 304 / 3 gives
			// 101.
			SensingValue /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].MeasuredNumber;
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].AverageValue = (int)SensingValue;
			ComboBoxADCCoefSensor1Measure1.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].AverageValue);
			// Whenever at least one reading exists, Done is set here from the abort flag, so an
			// aborted run leaves the point open.
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = !PDAT_M1Parameter.ProcessAvort;
			// The label is revalidated with the abort flag as its second argument, the same call a
			// single click on the label makes with true.
			Validate_LabelADCCoefSensor1Measure(1, PDAT_M1Parameter.ProcessAvort);
		}
	}
	//	Sensor 1 Sensor Reading Measure #1
	private	void Creat_ComboBoxADCCoefSensor1Measure1()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// A previous combo box is disposed before it is recreated.
		if(ComboBoxADCCoefSensor1Measure1 != null)
		{
			ComboBoxADCCoefSensor1Measure1.Dispose();
		}
		ComboBoxADCCoefSensor1Measure1 = new System.Windows.Forms.ComboBox();
		PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure1);
		// The combo box sits at the ADCCOEF_SENSORS_LIMIT_PV_PLUS offset, with its own width but
		// the text box height.
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PV_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading2 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_COMBO_BOX_H_SIZE * (float)MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ComboBoxADCCoefSensor1Measure1.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ComboBoxADCCoefSensor1Measure1.Size = new System.Drawing.Size(WidthSize, HightSize);
		// Picking an entry can replace the row's average with one single reading.
		ComboBoxADCCoefSensor1Measure1.SelectedIndexChanged += new System.EventHandler(ComboBoxADCCoefSensor1Measure1_SelectedIndexChanged);
	}
	//	ComboBox Evrnt
	private void ComboBoxADCCoefSensor1Measure1_SelectedIndexChanged(object sender, EventArgs e)
	{
	int	SensingValue = 0;

		// The selected entry is parsed as an int; if parsing fails, AverageValue keeps its value.
		if(int.TryParse(ComboBoxADCCoefSensor1Measure1.Items[ComboBoxADCCoefSensor1Measure1.SelectedIndex].ToString(), out SensingValue))
		{
			// The chosen reading overwrites the average of the box given by SensorReading2 and
			// leaves Done unchanged. For example, with readings 100, 101 and 103 the average is
			// 101; picking 103 sets AverageValue to 103.
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[(int)MeasurementItemAndOrder.SensorReading2].AverageValue = SensingValue;
		}
	}

	//	Sensor 1 Sensor Reading Measure #1 Button
	private	void Creat_ButtonADCCoefSensor1Measure1()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// A previous button is disposed before it is recreated.
		if(ButtonADCCoefSensor1Measure1 != null)
		{
			ButtonADCCoefSensor1Measure1.Dispose();
		}
		ButtonADCCoefSensor1Measure1 = new System.Windows.Forms.Button();
		PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure1);
		// The button sits at the ADCCOEF_SENSORS_LIMIT_E_MINUS offset, with the shared button
		// width and the text box height.
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_E_MINUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading2 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_BUTTON_H_SIZE * MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ButtonADCCoefSensor1Measure1.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ButtonADCCoefSensor1Measure1.Size = new System.Drawing.Size(WidthSize, HightSize);
		ButtonADCCoefSensor1Measure1.Text = NameButtonADCCoefSensorMeasure;
		// The click starts a sampling run for the SensorReading2 box.
		ButtonADCCoefSensor1Measure1.Click += new System.EventHandler(ButtonADCCoefSensor1Measure1_Click);
	}
	//	Button Evrnt
	private void ButtonADCCoefSensor1Measure1_Click(object sender, EventArgs e)
	{
		// Follows the same run as the row 0 handler, but for SensorReading2; the same re-entry
		// guard applies because DoEvents runs inside the loop.
		if (ADCCoefMeasureOnGoing) return;
		PDAT_M1Parameter.ProcessAvort = false;
		PDAT_M1Parameter.SelectedMeasureBox = (int)MeasurementItemAndOrder.SensorReading2;
		Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);
		DateTime DTimePrevious = DateTime.Now;
		DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
	int	LimitMeasuredNumber = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
		// The count for this box is restarted, so the readings of any earlier run are overwritten
		// from slot 0.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
		do
		{
			ProgressBarMeasureOnGoing.PerformStep();
			// Busy-waits in 100 ms steps until the scheduled time, processing UI messages in
			// between.
			while(DTimePrevious.CompareTo(DateTime.Now) > 0)
			{
				Application.DoEvents();
				Thread.Sleep(0x64);
			}
			ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote,
				(int)ADCConnectionNumber.Connection1, (int)MeasurementItemAndOrder.SensorReading2, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
			// Incrementing after the call keeps the slot index of the next reading equal to the
			// number already stored.
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
			// The fixed-rate schedule adds Sampling to the last deadline, not to the current time.
			DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
		}while((PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < LimitMeasuredNumber) && (!PDAT_M1Parameter.ProcessAvort));
		// Done is true only when the run was not aborted. The averaging routine called just below
		// keeps that value.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
		// The button turns LightGreen after a complete run and Transparent after an aborted one.
		ButtonADCCoefSensor1Measure1.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
		// Averaging reads MeasuredNumber and ProcessAvort as left by the loop, so it must follow
		// it.
		DoAverage_ADCCoefRemoteSensor1Measure1();
		// The list is rebuilt as strings after averaging filled it with raw values.
		ComboBoxADCCoefSensor1Measure1.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; Index++)
		{
			ComboBoxADCCoefSensor1Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[Index].ToString());
		}
		ComboBoxADCCoefSensor1Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
		// Closes the progress display for this run.
		Hide_ADCCoefMeasureOnGoing();
	}


	//	Sensor 1 Sensor Reading Measure #2
	private	void Creat_LabelADCCoefSensor1Measure2()
	{
	int	LeftPosition;
	int	TopPosition;

		// Disposes any earlier row 2 label before making a new one.
		if(LabelADCCoefSensor1Measure2 != null)
		{
			LabelADCCoefSensor1Measure2.Dispose();
		}
		LabelADCCoefSensor1Measure2 = new System.Windows.Forms.Label();
		PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure2);
		LeftPosition = (int)((float)ADCCOEF_SENSORS_LEFT * MagnifXMainWindow);
		// Row 2 is placed on the line of SensorReading3.
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading3 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		LabelADCCoefSensor1Measure2.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		LabelADCCoefSensor1Measure2.Font = new System.Drawing.Font(BasicFontName, (float)11 * MagnifFontSize);
		LabelADCCoefSensor1Measure2.AutoSize = true;
		// The shown number is 3, one above the row index.
		LabelADCCoefSensor1Measure2.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 3);
		LabelADCCoefSensor1Measure2.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure2_MouseClick);
		LabelADCCoefSensor1Measure2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure2_MouseDoubleClick);
	}
	//	Label Evrnt
	private void LabelADCCoefSensor1Measure2_MouseClick(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left:
				// A left click validates row 2 with true; a right click is ignored.
				Validate_LabelADCCoefSensor1Measure(2, true);
                break;
			case MouseButtons.Right:
                break;
		}
	}
	private void LabelADCCoefSensor1Measure2_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left:
				// A left double click validates row 2 with false, then marks box 2 Done without
				// measuring.
				Validate_LabelADCCoefSensor1Measure(2, false);
				PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = true;
                break;
			case MouseButtons.Right:
                break;
		}
	}

	//	Sensor 1 Sensor Reading Measure #2
	private	void Creat_TextBoxADCCoefSensor1Measure2()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 2 text box before making a new one.
		if(TextBoxADCCoefSensor1Measure2 != null)
		{
			TextBoxADCCoefSensor1Measure2.Dispose();
		}
		TextBoxADCCoefSensor1Measure2 = new System.Windows.Forms.TextBox();
		PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure2);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PH1_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading3 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_H_SIZE * MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		TextBoxADCCoefSensor1Measure2.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		TextBoxADCCoefSensor1Measure2.Size = new System.Drawing.Size(WidthSize, HightSize);
		TextBoxADCCoefSensor1Measure2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		TextBoxADCCoefSensor1Measure2.Click += new System.EventHandler(TextBoxADCCoefSensor1Measure2_Click);
	}
	//	TextBox Evrnt
	private void TextBoxADCCoefSensor1Measure2_Click(object sender, EventArgs e)
	{
		// Clicking the row 2 text box enables the row 2 measure button.
		ButtonADCCoefSensor1Measure2.Enabled = true;
	}

// Button for Measurement
	//	Remote : DoAverage ADCCoefManualFrame Sensor1 Sensor Reading #2
	private void DoAverage_ADCCoefRemoteSensor1Measure2()
	{
		// Same averaging as row 1, applied to box 2.
		uint	SensingValue = 0;

		ComboBoxADCCoefSensor1Measure2.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].MeasuredNumber; Index++)
		{
			SensingValue += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].ReadingValue[Index];
			ComboBoxADCCoefSensor1Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].ReadingValue[Index]);
		}
		// With zero readings the average and Done for box 2 keep their earlier values.
		if(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].MeasuredNumber > 0)
		{
			// Truncating integer mean; for example, 7 readings summing to 710 give 101.
			SensingValue /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].MeasuredNumber;
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].AverageValue = (int)SensingValue;
			ComboBoxADCCoefSensor1Measure2.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].AverageValue);
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = !PDAT_M1Parameter.ProcessAvort;
			// The label state follows the abort flag of the run just ended.
			Validate_LabelADCCoefSensor1Measure(2, PDAT_M1Parameter.ProcessAvort);
		}
	}
	//	Sensor 1 Sensor Reading Measure #2
	private	void Creat_ComboBoxADCCoefSensor1Measure2()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 2 combo box before making a new one.
		if(ComboBoxADCCoefSensor1Measure2 != null)
		{
			ComboBoxADCCoefSensor1Measure2.Dispose();
		}
		ComboBoxADCCoefSensor1Measure2 = new System.Windows.Forms.ComboBox();
		PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure2);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PV_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading3 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_COMBO_BOX_H_SIZE * (float)MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ComboBoxADCCoefSensor1Measure2.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ComboBoxADCCoefSensor1Measure2.Size = new System.Drawing.Size(WidthSize, HightSize);
		ComboBoxADCCoefSensor1Measure2.SelectedIndexChanged += new System.EventHandler(ComboBoxADCCoefSensor1Measure2_SelectedIndexChanged);
	}
	//	ComboBox Evrnt
	private void ComboBoxADCCoefSensor1Measure2_SelectedIndexChanged(object sender, EventArgs e)
	{
	int	SensingValue = 0;

		// A successful parse writes the chosen reading to the SensorReading3 box as its average; a
		// failed parse changes nothing.
		if(int.TryParse(ComboBoxADCCoefSensor1Measure2.Items[ComboBoxADCCoefSensor1Measure2.SelectedIndex].ToString(), out SensingValue))
		{
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[(int)MeasurementItemAndOrder.SensorReading3].AverageValue = SensingValue;
		}
	}

	//	Sensor 1 Sensor Reading Measure #2 Button
	private	void Creat_ButtonADCCoefSensor1Measure2()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 2 button before making a new one.
		if(ButtonADCCoefSensor1Measure2 != null)
		{
			ButtonADCCoefSensor1Measure2.Dispose();
		}
		ButtonADCCoefSensor1Measure2 = new System.Windows.Forms.Button();
		PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure2);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_E_MINUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading3 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_BUTTON_H_SIZE * MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ButtonADCCoefSensor1Measure2.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ButtonADCCoefSensor1Measure2.Size = new System.Drawing.Size(WidthSize, HightSize);
		ButtonADCCoefSensor1Measure2.Text = NameButtonADCCoefSensorMeasure;
		ButtonADCCoefSensor1Measure2.Click += new System.EventHandler(ButtonADCCoefSensor1Measure2_Click);
	}
	//	Button Evrnt
	private void ButtonADCCoefSensor1Measure2_Click(object sender, EventArgs e)
	{
		// Runs the sampling loop for SensorReading3 under the same guard, abort reset and schedule
		// as the other rows.
		if (ADCCoefMeasureOnGoing) return;
		PDAT_M1Parameter.ProcessAvort = false;
		PDAT_M1Parameter.SelectedMeasureBox = (int)MeasurementItemAndOrder.SensorReading3;
		Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);
		DateTime DTimePrevious = DateTime.Now;
		DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
	int	LimitMeasuredNumber = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
		// Restarts the count so the readings fill from slot 0.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
		do
		{
			ProgressBarMeasureOnGoing.PerformStep();
			// Waits for the deadline while keeping the form responsive, sleeping 100 ms per check.
			while(DTimePrevious.CompareTo(DateTime.Now) > 0)
			{
				Application.DoEvents();
				Thread.Sleep(0x64);
			}
			ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote,
				(int)ADCConnectionNumber.Connection1, (int)MeasurementItemAndOrder.SensorReading3, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
			// The next deadline comes from the previous one, keeping a fixed sampling rate.
			DTimePrevious = DTimePrevious.AddMilliseconds((double)PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
		}while((PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < LimitMeasuredNumber) && (!PDAT_M1Parameter.ProcessAvort));
		// Done is set from the abort flag before the colour is chosen, so the colour matches the
		// outcome of this run.
		PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
		ButtonADCCoefSensor1Measure2.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
		// Averaging fills AverageValue for box 2 from the readings just taken.
		DoAverage_ADCCoefRemoteSensor1Measure2();
		// The list is rebuilt as strings for display.
		ComboBoxADCCoefSensor1Measure2.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; Index++)
		{
			ComboBoxADCCoefSensor1Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[Index].ToString());
		}
		ComboBoxADCCoefSensor1Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
		// Closes the progress display.
		Hide_ADCCoefMeasureOnGoing();
	}

	//	Sensor 1 Sensor Reading Measure #3
	private	void Creat_LabelADCCoefSensor1Measure3()
	{
	int	LeftPosition;
	int	TopPosition;

		// Disposes any earlier row 3 label before making a new one.
		if(LabelADCCoefSensor1Measure3 != null)
		{
			LabelADCCoefSensor1Measure3.Dispose();
		}
		LabelADCCoefSensor1Measure3 = new System.Windows.Forms.Label();
		PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure3);
		LeftPosition = (int)((float)ADCCOEF_SENSORS_LEFT * MagnifXMainWindow);
		// Row 3 is placed on the line of SensorReading4.
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading4 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		LabelADCCoefSensor1Measure3.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		LabelADCCoefSensor1Measure3.Font = new System.Drawing.Font(BasicFontName, (float)11 * MagnifFontSize);
		LabelADCCoefSensor1Measure3.AutoSize = true;
		// The shown number is 4, one above the row index.
		LabelADCCoefSensor1Measure3.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 4);
		LabelADCCoefSensor1Measure3.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure3_MouseClick);
		LabelADCCoefSensor1Measure3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure3_MouseDoubleClick);
	}
	//	Label Evrnt
	private void LabelADCCoefSensor1Measure3_MouseClick(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left:
				// A left click validates row 3 with true.
				Validate_LabelADCCoefSensor1Measure(3, true);
                break;
			case MouseButtons.Right:
                break;
		}
	}
	private void LabelADCCoefSensor1Measure3_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left:
				// A double click confirms row 3 by hand: it validates with false and sets box 3
				// Done.
				Validate_LabelADCCoefSensor1Measure(3, false);
				PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = true;
                break;
			case MouseButtons.Right:
                break;
		}
	}

	//	Sensor 1 Sensor Reading Measure #3
	private	void Creat_TextBoxADCCoefSensor1Measure3()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 3 text box before making a new one.
		if(TextBoxADCCoefSensor1Measure3 != null)
		{
			TextBoxADCCoefSensor1Measure3.Dispose();
		}
		TextBoxADCCoefSensor1Measure3 = new System.Windows.Forms.TextBox();
		PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure3);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PH1_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading4 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_H_SIZE * MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		TextBoxADCCoefSensor1Measure3.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		TextBoxADCCoefSensor1Measure3.Size = new System.Drawing.Size(WidthSize, HightSize);
		TextBoxADCCoefSensor1Measure3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		TextBoxADCCoefSensor1Measure3.Click += new System.EventHandler(TextBoxADCCoefSensor1Measure3_Click);
	}
	//	TextBox Evrnt
	private void TextBoxADCCoefSensor1Measure3_Click(object sender, EventArgs e)
	{
		// Clicking the row 3 text box enables the row 3 measure button.
		ButtonADCCoefSensor1Measure3.Enabled = true;
	}

// Button for Measurement
	//	Remote : DoAverage ADCCoefManualFrame Sensor1 Sensor Reading #3
	private void DoAverage_ADCCoefRemoteSensor1Measure3()
	{
		// Same averaging as the other rows, applied to box 3.
		uint	SensingValue = 0;

		ComboBoxADCCoefSensor1Measure3.Items.Clear();
		for(int Index=0; Index < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].MeasuredNumber; Index++)
		{
			SensingValue += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].ReadingValue[Index];
			ComboBoxADCCoefSensor1Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].ReadingValue[Index]);
		}
		// This block is skipped when box 3 holds no readings.
		if(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].MeasuredNumber > 0)
		{
			// Truncating integer mean over MeasuredNumber readings.
			SensingValue /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].MeasuredNumber;
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].AverageValue = (int)SensingValue;
			ComboBoxADCCoefSensor1Measure3.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].AverageValue);
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = !PDAT_M1Parameter.ProcessAvort;
			// Revalidates the row 3 label with the abort flag.
			Validate_LabelADCCoefSensor1Measure(3, PDAT_M1Parameter.ProcessAvort);
		}
	}
	//	Sensor 1 Sensor Reading Measure #3
	private	void Creat_ComboBoxADCCoefSensor1Measure3()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 3 combo box before making a new one.
		if(ComboBoxADCCoefSensor1Measure3 != null)
		{
			ComboBoxADCCoefSensor1Measure3.Dispose();
		}
		ComboBoxADCCoefSensor1Measure3 = new System.Windows.Forms.ComboBox();
		PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure3);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_PV_PLUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading4 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_COMBO_BOX_H_SIZE * (float)MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ComboBoxADCCoefSensor1Measure3.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ComboBoxADCCoefSensor1Measure3.Size = new System.Drawing.Size(WidthSize, HightSize);
		ComboBoxADCCoefSensor1Measure3.SelectedIndexChanged += new System.EventHandler(ComboBoxADCCoefSensor1Measure3_SelectedIndexChanged);
	}
	//	ComboBox Evrnt
	private void ComboBoxADCCoefSensor1Measure3_SelectedIndexChanged(object sender, EventArgs e)
	{
	int	SensingValue = 0;

		// A successful parse writes the selected reading to the SensorReading4 box as its average.
		if(int.TryParse(ComboBoxADCCoefSensor1Measure3.Items[ComboBoxADCCoefSensor1Measure3.SelectedIndex].ToString(), out SensingValue))
		{
			PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[(int)MeasurementItemAndOrder.SensorReading4].AverageValue = SensingValue;
		}
	}

	//	Sensor 1 Sensor Reading Measure #3 Button
	private	void Creat_ButtonADCCoefSensor1Measure3()
	{
	int	LeftPosition;
	int	TopPosition;
	int	WidthSize;
	int	HightSize;

		// Disposes any earlier row 3 button before making a new one.
		if(ButtonADCCoefSensor1Measure3 != null)
		{
			ButtonADCCoefSensor1Measure3.Dispose();
		}
		ButtonADCCoefSensor1Measure3 = new System.Windows.Forms.Button();
		PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure3);
		LeftPosition = (int)((float)(ADCCOEF_SENSORS_LEFT + ADCCOEF_SENSORS_LIMIT_E_MINUS) * MagnifXMainWindow);
		TopPosition = (int)((float)(ADCCOEF_SENSORS_TOP + (int)MeasurementItemAndOrder.SensorReading4 * ADCCOEF_SENSORS_HIGHT) * MagnifYMainWindow);
		WidthSize = (int)((float)ADCCOEF_SENSORS_BUTTON_H_SIZE * MagnifXMainWindow);
		HightSize = (int)((float)ADCCOEF_SENSORS_TEXT_BOX_V_SIZE * MagnifYMainWindow);
		ButtonADCCoefSensor1Measure3.Location = new System.Drawing.Point(LeftPosition, TopPosition);
		ButtonADCCoefSensor1Measure3.Size = new System.Drawing.Size(WidthSize, HightSize);
		ButtonADCCoefSensor1Measure3.Text = NameButtonADCCoefSensorMeasure;
		// Connects the row 3 button to its click handler, which starts that row's sampling run.
		ButtonADCCoefSensor1Measure3.Click += new System.EventHandler(ButtonADCCoefSensor1Measure3_Click);
	}
} // class PDAT_Model1_Measure 
} // namespace GalnoDor
