/*
 * Builds and runs the ADC coefficient rows for sensor input 2 on PanelADCCoefSetSensor2, measure
 * boxes 1 to 4, using labels, text boxes, combo boxes and buttons placed in a 30-unit row grid
 * scaled by the Magnif factors. Pressing a row's measure button takes a timed series of readings
 * through ADCCoef_Measurement, one per Sampling interval of the selected remote, until
 * GeneralMeasureNum readings are stored or ProcessAvort turns true. The readings in
 * SensorReadingBox[n] are then averaged with integer division and listed in the row's combo box,
 * and choosing an entry there replaces the stored AverageValue. Row labels call
 * Validate_LabelADCCoefSensor2Measure on a left click, and a left double-click also forces the
 * box's Done flag. All run state is shared through PDAT_M1Parameter: SelectedMeasureBox,
 * ProcessAvort, and each box's MeasuredNumber, ReadingValue, AverageValue and Done.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace GalnoDor
{
   public partial class PDAT_Model1_Measure : Form
   {

      // Sensor2

      // Sensor2 Measure1
      private TextBox TextBoxADCCoefSensor2Measure1;
      /// <summary>
      /// Combo box for box 1: after a run it lists each reading and shows the average as its text,
      /// and choosing an entry makes that reading the stored AverageValue.
      /// </summary>
      private ComboBox ComboBoxADCCoefSensor2Measure1;
      /// <summary>
      /// Starts a timed run of readings for box 1; the text box click handler below sets it
      /// enabled.
      /// </summary>
      private Button ButtonADCCoefSensor2Measure1;
      // Sensor2 Measure2
      private Label LabelADCCoefSensor2Measure2;
      private TextBox TextBoxADCCoefSensor2Measure2;
      private ComboBox ComboBoxADCCoefSensor2Measure2;
      private Button ButtonADCCoefSensor2Measure2;
      // Sensor2 Measure3
      private Label LabelADCCoefSensor2Measure3;
      private TextBox TextBoxADCCoefSensor2Measure3;
      private ComboBox ComboBoxADCCoefSensor2Measure3;
      private Button ButtonADCCoefSensor2Measure3;
      // Sensor2 Measure4
      private Label LabelADCCoefSensor2Measure4;


      /// <summary>
      /// Builds the box-1 text box at X 80, Y 140; every position and size is a design value times
      /// MagnifXMainWindow or MagnifYMainWindow, truncated by the Int32 cast, so a width of 75 at a
      /// factor of 1.5 becomes 112 pixels.
      /// </summary>
      private void Creat_TextBoxADCCoefSensor2Measure1()
      {
         // Delete the instance of this control in the case it exists
         if (TextBoxADCCoefSensor2Measure1 != null)
         {
            // Disposing the old instance also takes it off its parent panel, so calling this again
            // leaves one text box with one Click handler instead of stacked copies.
            TextBoxADCCoefSensor2Measure1.Dispose();
         }

         // Creat a control for the current Window
         TextBoxADCCoefSensor2Measure1 = new TextBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure1);
         TextBoxADCCoefSensor2Measure1.Location = new Point((Int32)(80f * MagnifXMainWindow), (Int32)(140f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure1.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure1.BorderStyle = BorderStyle.Fixed3D;

         TextBoxADCCoefSensor2Measure1.Click += new EventHandler(TextBoxADCCoefSensor2Measure1_Click);
      }

      /// <summary>
      /// Sets Enabled on ButtonADCCoefSensor2Measure1, so Creat_ButtonADCCoefSensor2Measure1 must
      /// have run before the text box can be clicked; nothing in this handler turns the button off
      /// again.
      /// </summary>
      private void TextBoxADCCoefSensor2Measure1_Click(object sender, EventArgs e)
      {
         ButtonADCCoefSensor2Measure1.Enabled = true;
      }


      /// <summary>
      /// Recomputes the box-1 average from stored readings: it refills the combo box with each
      /// ReadingValue while summing, then divides by MeasuredNumber with unsigned integer division,
      /// dropping the fraction, so 10, 11, 12 give 33 / 3 = 11 and 10, 11 give 21 / 2 = 10. With
      /// MeasuredNumber 0 both the loop and the division are skipped, leaving AverageValue, Done
      /// and the combo text unchanged.
      /// </summary>
      private void DoAverage_ADCCoefRemoteSensor2Measure1()
      {
         // Each reading is cast to UInt32 before it is added to this running total.
         UInt32 Sum = 0;

         // Initial setting
         ComboBoxADCCoefSensor2Measure1.Items.Clear();
         // Average
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].MeasuredNumber; k++)
         {
            Sum += (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].ReadingValue[k];
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].ReadingValue[k]);
         }
         // Make sure not being zero
         if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].MeasuredNumber > 0)
         {
            Sum /= (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].MeasuredNumber;
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].AverageValue = (Int32)Sum;
            // The combo text shows the average, which need not equal any listed entry.
            ComboBoxADCCoefSensor2Measure1.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].AverageValue);

            // Done stays false after a run stopped early by ProcessAvort, as the click handler
            // just wrote.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = !PDAT_M1Parameter.ProcessAvort;

            // The abort flag itself is passed, so the call gets false after a complete run and
            // true after a stopped one.
            Validate_LabelADCCoefSensor2Measure(1, PDAT_M1Parameter.ProcessAvort);
         }
      }

      /// <summary>
      /// Builds the box-1 combo box at X 160, Y 140, between the text box and the button; it has no
      /// items until a run or DoAverage_ADCCoefRemoteSensor2Measure1 fills it.
      /// </summary>
      private void Creat_ComboBoxADCCoefSensor2Measure1()
      {
         // Delete the instance of this control in the case it exists
         if (ComboBoxADCCoefSensor2Measure1 != null)
         {
            ComboBoxADCCoefSensor2Measure1.Dispose();
         }

         // Creat a control for the current Window
         ComboBoxADCCoefSensor2Measure1 = new ComboBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure1);
         ComboBoxADCCoefSensor2Measure1.Location = new Point((Int32)(160f * MagnifXMainWindow), (Int32)(140f * MagnifYMainWindow));
         ComboBoxADCCoefSensor2Measure1.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));


         ComboBoxADCCoefSensor2Measure1.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure1_SelectedIndexChanged);
      }

      /// <summary>
      /// Lets the user pick one reading as the box-1 value: the chosen entry is turned into text
      /// and parsed, which works both for the Int32 entries DoAverage adds and the string entries
      /// the click handler adds; text that does not parse leaves AverageValue as it was.
      /// </summary>
      private void ComboBoxADCCoefSensor2Measure1_SelectedIndexChanged(object sender, EventArgs e)
      {
         Int32 average;

         if (Int32.TryParse(ComboBoxADCCoefSensor2Measure1.Items[ComboBoxADCCoefSensor2Measure1.SelectedIndex].ToString(), out average))
         {
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].AverageValue = average;
         }
      }

      /// <summary>
      /// Builds the box-1 measure button at X 240, Y 140, captioned with the shared
      /// NameButtonADCCoefSensorMeasure text.
      /// </summary>
      private void Creat_ButtonADCCoefSensor2Measure1()
      {
         // Delete the instance of this control in the case it exists
         if (ButtonADCCoefSensor2Measure1 != null)
         {
            ButtonADCCoefSensor2Measure1.Dispose();
         }

         // Creat a control for the current Window
         ButtonADCCoefSensor2Measure1 = new Button();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure1);
         ButtonADCCoefSensor2Measure1.Location = new Point((Int32)(240f * MagnifXMainWindow), (Int32)(140f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure1.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure1.Text = NameButtonADCCoefSensorMeasure;

         ButtonADCCoefSensor2Measure1.Click += new EventHandler(ButtonADCCoefSensor2Measure1_Click);
      }

      /// <summary>
      /// Runs one measuring session for sensor input 2, box 1: wait one Sampling interval, take a
      /// reading, repeat until the target count or an abort, then colour the button, average,
      /// refill the combo box and hide the progress sign.
      /// </summary>
      private void ButtonADCCoefSensor2Measure1_Click(object sender, EventArgs e)
      {
         // A click is ignored while ADCCoefMeasureOnGoing is true; the wait loop below pumps
         // window messages, so this check keeps a second click on any of these buttons from
         // starting a nested run that would share SelectedMeasureBox and ProcessAvort.
         if (ADCCoefMeasureOnGoing) return;
         DateTime Time;

         // Reset
         PDAT_M1Parameter.ProcessAvort = false;
         // Remote2-performing
         PDAT_M1Parameter.SelectedMeasureBox = 1;
         // Shows the progress indicator for sensor input 2 and this box before the measuring loop
         // starts; Hide_ADCCoefMeasureOnGoing at the end of the handler takes it down again.
         Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);
         // Initial time
         Time = System.DateTime.Now;
         // The first reading is due one Sampling interval in milliseconds after the click, not at
         // once: with Sampling 500 and a click at time t, it is taken from about t + 500.
         Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         // Copied once, so the count this run aims for is fixed when it starts.
         Int32 MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
         // Clean old values
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
         // Measurements
         do
         {
            // This is a do-while, so at least one reading is taken even when GeneralMeasureNum is
            // 0 or less; with 5, ADCCoef_Measurement is called with counts 0 to 4 and
            // MeasuredNumber ends at 5.
            ProgressBarMeasureOnGoing.PerformStep();
            // Waits until the target time has passed, sleeping 100 ms per turn, so a reading can
            // start up to about 100 ms late.
            while (Time.CompareTo(System.DateTime.Now) > 0)
            {
               // wait a few seconds
               Thread.Sleep(100);
               // Processes pending window messages on each turn so the form keeps repainting and
               // other handlers can run in the middle of the loop.
               Application.DoEvents();
            }
            // Measure one time
            ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2,
                                1, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
            // Preparing for the next measure
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
            // The next target is the previous target plus Sampling, not now plus Sampling, so
            // lateness does not add up: from t with Sampling 500 the targets are t+500, t+1000,
            // t+1500, and a reading that overruns a target makes the next wait end at once.
            Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         } while ((PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && (!PDAT_M1Parameter.ProcessAvort));
         // Complete
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;

         // LightGreen marks a run that reached its count, Transparent one stopped by ProcessAvort.
         ButtonADCCoefSensor2Measure1.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ?
                                                  Color.FromName("LightGreen") : Color.FromName("Transparent");

         // Calculate AVERAGE
         DoAverage_ADCCoefRemoteSensor2Measure1();

         // Change measured value
         ComboBoxADCCoefSensor2Measure1.Items.Clear();
         // MeasuredNumber is at least 1 here, so DoAverage has already taken its averaging branch;
         // this second refill replaces its Int32 entries with string forms of the same readings.
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; k++)
         {
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[k].ToString());
         }
         // Leaves the integer average from DoAverage as the combo text.
         ComboBoxADCCoefSensor2Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

         // Hide the sign of measure-ongoing
         Hide_ADCCoefMeasureOnGoing();
      }

      /// <summary>
      /// Builds the box-2 row label at X 10, Y 170, one 30-unit row below box 1; its text is
      /// FormatLabelADCCoefSeosorMeasure filled with 3, the box index plus one, and AutoSize sizes
      /// it to that text.
      /// </summary>
      private void Creat_LabelADCCoefSensor2Measure2()
      {
         // Delete the instance of this control in the case it exists
         if (LabelADCCoefSensor2Measure2 != null)
         {
            // Disposing the old label removes it from the panel before a new one and new handlers
            // are attached.
            LabelADCCoefSensor2Measure2.Dispose();
         }

         LabelADCCoefSensor2Measure2 = new Label();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure2);
         LabelADCCoefSensor2Measure2.Location = new Point((Int32)(10f * MagnifXMainWindow), (Int32)(170f * MagnifYMainWindow));
         // The 11-point size is scaled by MagnifFontSize, so a factor of 1.2 gives 13.2 points.
         LabelADCCoefSensor2Measure2.Font = new Font(BasicFontName, 11f * MagnifFontSize);
         LabelADCCoefSensor2Measure2.AutoSize = true;
         LabelADCCoefSensor2Measure2.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 2 + 1);

         // Both handlers are wired; in Windows Forms a double-click also raises MouseClick for its
         // first click, so the single-click handler runs before the double-click one.
         LabelADCCoefSensor2Measure2.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure2_MouseClick);
         LabelADCCoefSensor2Measure2.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure2_MouseDoubleClick);
      }

      /// <summary>
      /// A left click passes box 2 and true to Validate_LabelADCCoefSensor2Measure; right and other
      /// buttons do nothing.
      /// </summary>
      private void LabelADCCoefSensor2Measure2_MouseClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(2, true);
            break;

         case MouseButtons.Right:
            break;
         }
      }

      /// <summary>
      /// A left double-click passes false after the single-click call has passed true, then forces
      /// Done for box 2 without any measuring run.
      /// </summary>
      private void LabelADCCoefSensor2Measure2_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(2, false);
            // MeasuredNumber and AverageValue are not touched, so the readings and average from
            // before stay with the box.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = true;
            break;

         case MouseButtons.Right:
            break;
         }
      }

      /// <summary>
      /// Builds the box-2 text box at X 80, Y 170, same size and border as the box-1 one.
      /// </summary>
      private void Creat_TextBoxADCCoefSensor2Measure2()
      {
         // Delete the instance of this control in the case it exists
         if (TextBoxADCCoefSensor2Measure2 != null)
         {
            TextBoxADCCoefSensor2Measure2.Dispose();
         }

         // Creat a control for the current Window
         TextBoxADCCoefSensor2Measure2 = new TextBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure2);
         TextBoxADCCoefSensor2Measure2.Location = new Point((Int32)(80f * MagnifXMainWindow), (Int32)(170f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure2.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure2.BorderStyle = BorderStyle.Fixed3D;

         TextBoxADCCoefSensor2Measure2.Click += new EventHandler(TextBoxADCCoefSensor2Measure2_Click);
      }

      /// <summary>
      /// Enables the box-2 measure button, which must exist by now.
      /// </summary>
      private void TextBoxADCCoefSensor2Measure2_Click(object sender, EventArgs e)
      {
         ButtonADCCoefSensor2Measure2.Enabled = true;
      }

      /// <summary>
      /// Same averaging as box 1 but fixed on SensorReadingBox[2] rather than SelectedMeasureBox,
      /// so it works on box 2 whatever box was selected last.
      /// </summary>
      private void DoAverage_ADCCoefRemoteSensor2Measure2()
      {
         UInt32 Sum = 0;

         // Initial setting
         ComboBoxADCCoefSensor2Measure2.Items.Clear();
         // Average
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].MeasuredNumber; k++)
         {
            // Readings 1000, 1002 and 1004 sum to 3006 here and give an average of 1002.
            Sum += (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].ReadingValue[k];
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].ReadingValue[k]);
         }
         // Make sure not being zero
         if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].MeasuredNumber > 0)
         {
            Sum /= (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].MeasuredNumber;
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].AverageValue = (Int32)Sum;
            ComboBoxADCCoefSensor2Measure2.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].AverageValue);

            // Done stays false after an early stop.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = !PDAT_M1Parameter.ProcessAvort;

            // Passes the abort flag just as box 1 does, after Done has been set from it.
            Validate_LabelADCCoefSensor2Measure(2, PDAT_M1Parameter.ProcessAvort);
         }
      }

      /// <summary>
      /// Builds the box-2 combo box at X 160, Y 170; it stays empty until box 2 is averaged.
      /// </summary>
      private void Creat_ComboBoxADCCoefSensor2Measure2()
      {
         // Delete the instance of this control in the case it exists
         if (ComboBoxADCCoefSensor2Measure2 != null)
         {
            ComboBoxADCCoefSensor2Measure2.Dispose();
         }

         // Creat a control for the current Window
         ComboBoxADCCoefSensor2Measure2 = new ComboBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure2);
         ComboBoxADCCoefSensor2Measure2.Location = new Point((Int32)(160f * MagnifXMainWindow), (Int32)(170f * MagnifYMainWindow));
         ComboBoxADCCoefSensor2Measure2.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));


         ComboBoxADCCoefSensor2Measure2.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure2_SelectedIndexChanged);
      }

      /// <summary>
      /// TryParse accepts only a whole decimal Int32, so an entry that fails keeps the previous
      /// box-2 AverageValue.
      /// </summary>
      private void ComboBoxADCCoefSensor2Measure2_SelectedIndexChanged(object sender, EventArgs e)
      {
         Int32 average;

         if (Int32.TryParse(ComboBoxADCCoefSensor2Measure2.Items[ComboBoxADCCoefSensor2Measure2.SelectedIndex].ToString(), out average))
         {
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].AverageValue = average;
         }
      }

      /// <summary>
      /// Builds the box-2 measure button at X 240, Y 170.
      /// </summary>
      private void Creat_ButtonADCCoefSensor2Measure2()
      {
         // Delete the instance of this control in the case it exists
         if (ButtonADCCoefSensor2Measure2 != null)
         {
            ButtonADCCoefSensor2Measure2.Dispose();
         }

         // Creat a control for the current Window
         ButtonADCCoefSensor2Measure2 = new Button();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure2);
         ButtonADCCoefSensor2Measure2.Location = new Point((Int32)(240f * MagnifXMainWindow), (Int32)(170f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure2.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure2.Text = NameButtonADCCoefSensorMeasure;

         ButtonADCCoefSensor2Measure2.Click += new EventHandler(ButtonADCCoefSensor2Measure2_Click);
      }

      /// <summary>
      /// Same run as box 1, with SelectedMeasureBox set to 2 and 2 passed as the box argument to
      /// ADCCoef_Measurement.
      /// </summary>
      private void ButtonADCCoefSensor2Measure2_Click(object sender, EventArgs e)
      {
         if (ADCCoefMeasureOnGoing) return;
         DateTime Time;

         // Reset
         PDAT_M1Parameter.ProcessAvort = false;
         // Remote2-performing
         PDAT_M1Parameter.SelectedMeasureBox = 2;
         // Shows the progress sign for sensor input 2, box 2, before any reading;
         // Hide_ADCCoefMeasureOnGoing takes it down at the end of the handler.
         Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);
         // Initial time
         Time = System.DateTime.Now;
         Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         // All boxes of sensor input 2 read their target count from this one GeneralMeasureNum.
         Int32 MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
         // Clean old values
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
         // Measurements
         do
         {
            ProgressBarMeasureOnGoing.PerformStep();
            // Polls every 100 ms until the target time is reached.
            while (Time.CompareTo(System.DateTime.Now) > 0)
            {
               // wait a few seconds
               Thread.Sleep(100);
               Application.DoEvents();
            }
            // Measure one time
            ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2,
                                2, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
            // Preparing for the next measure
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
            // Keeps the fixed schedule: each target is one Sampling interval after the one before.
            Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         } while ((PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && (!PDAT_M1Parameter.ProcessAvort));
         // Complete
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;

         // Colour reflects Done, which was just set from the abort flag.
         ButtonADCCoefSensor2Measure2.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ?
                                                  Color.FromName("LightGreen") : Color.FromName("Transparent");

         // Calculate AVERAGE
         DoAverage_ADCCoefRemoteSensor2Measure2();

         // Change measured value
         ComboBoxADCCoefSensor2Measure2.Items.Clear();
         // Rebuilds the list as strings, one per reading taken in this run.
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; k++)
         {
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[k].ToString());
         }
         ComboBoxADCCoefSensor2Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

         // Hide the sign of measure-ongoing
         Hide_ADCCoefMeasureOnGoing();
      }

      /// <summary>
      /// Builds the box-3 row label at X 10, Y 200; its text is the format filled with 4.
      /// </summary>
      private void Creat_LabelADCCoefSensor2Measure3()
      {
         // Delete the instance of this control in the case it exists
         if (LabelADCCoefSensor2Measure3 != null)
         {
            LabelADCCoefSensor2Measure3.Dispose();
         }

         LabelADCCoefSensor2Measure3 = new Label();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure3);
         LabelADCCoefSensor2Measure3.Location = new Point((Int32)(10f * MagnifXMainWindow), (Int32)(200f * MagnifYMainWindow));
         LabelADCCoefSensor2Measure3.Font = new Font(BasicFontName, 11f * MagnifFontSize);
         LabelADCCoefSensor2Measure3.AutoSize = true;
         LabelADCCoefSensor2Measure3.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 3 + 1);

         LabelADCCoefSensor2Measure3.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure3_MouseClick);
         LabelADCCoefSensor2Measure3.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure3_MouseDoubleClick);
      }

      /// <summary>
      /// Left click validates box 3 with true; other buttons are ignored.
      /// </summary>
      private void LabelADCCoefSensor2Measure3_MouseClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(3, true);
            break;

         case MouseButtons.Right:
            break;
         }
      }

      /// <summary>
      /// Left double-click validates box 3 with false and then marks it Done.
      /// </summary>
      private void LabelADCCoefSensor2Measure3_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(3, false);
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = true;
            break;

         case MouseButtons.Right:
            break;
         }
      }

      /// <summary>
      /// Builds the box-3 text box at X 80, Y 200.
      /// </summary>
      private void Creat_TextBoxADCCoefSensor2Measure3()
      {
         // Delete the instance of this control in the case it exists
         if (TextBoxADCCoefSensor2Measure3 != null)
         {
            TextBoxADCCoefSensor2Measure3.Dispose();
         }

         // Creat a control for the current Window
         TextBoxADCCoefSensor2Measure3 = new TextBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure3);
         TextBoxADCCoefSensor2Measure3.Location = new Point((Int32)(80f * MagnifXMainWindow), (Int32)(200f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure3.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         TextBoxADCCoefSensor2Measure3.BorderStyle = BorderStyle.Fixed3D;

         TextBoxADCCoefSensor2Measure3.Click += new EventHandler(TextBoxADCCoefSensor2Measure3_Click);
      }

      private void TextBoxADCCoefSensor2Measure3_Click(object sender, EventArgs e)
      {
         ButtonADCCoefSensor2Measure3.Enabled = true;
      }

      /// <summary>
      /// Averages box 3 the same way, with the fraction dropped and nothing changed when
      /// MeasuredNumber is 0.
      /// </summary>
      private void DoAverage_ADCCoefRemoteSensor2Measure3()
      {
         UInt32 Sum = 0;

         // Initial setting
         ComboBoxADCCoefSensor2Measure3.Items.Clear();
         // Average
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].MeasuredNumber; k++)
         {
            Sum += (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].ReadingValue[k];
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].ReadingValue[k]);
         }
         // Make sure not being zero
         if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].MeasuredNumber > 0)
         {
            Sum /= (UInt32)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].MeasuredNumber;
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].AverageValue = (Int32)Sum;
            ComboBoxADCCoefSensor2Measure3.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].AverageValue);

            // As in the click handler, Done takes the negated abort flag, so a stopped run leaves
            // it false.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = !PDAT_M1Parameter.ProcessAvort;

            Validate_LabelADCCoefSensor2Measure(3, PDAT_M1Parameter.ProcessAvort);
         }
      }

      /// <summary>
      /// Builds the box-3 combo box at X 160, Y 200.
      /// </summary>
      private void Creat_ComboBoxADCCoefSensor2Measure3()
      {
         // Delete the instance of this control in the case it exists
         if (ComboBoxADCCoefSensor2Measure3 != null)
         {
            ComboBoxADCCoefSensor2Measure3.Dispose();
         }

         // Creat a control for the current Window
         ComboBoxADCCoefSensor2Measure3 = new ComboBox();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure3);
         ComboBoxADCCoefSensor2Measure3.Location = new Point((Int32)(160f * MagnifXMainWindow), (Int32)(200f * MagnifYMainWindow));
         ComboBoxADCCoefSensor2Measure3.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));


         ComboBoxADCCoefSensor2Measure3.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure3_SelectedIndexChanged);
      }

      /// <summary>
      /// Picking an entry replaces the box-3 AverageValue with that reading when it parses.
      /// </summary>
      private void ComboBoxADCCoefSensor2Measure3_SelectedIndexChanged(object sender, EventArgs e)
      {
         Int32 average;

         if (Int32.TryParse(ComboBoxADCCoefSensor2Measure3.Items[ComboBoxADCCoefSensor2Measure3.SelectedIndex].ToString(), out average))
         {
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].AverageValue = average;
         }
      }

      /// <summary>
      /// Builds the box-3 measure button at X 240, Y 200.
      /// </summary>
      private void Creat_ButtonADCCoefSensor2Measure3()
      {
         // Delete the instance of this control in the case it exists
         if (ButtonADCCoefSensor2Measure3 != null)
         {
            ButtonADCCoefSensor2Measure3.Dispose();
         }

         // Creat a control for the current Window
         ButtonADCCoefSensor2Measure3 = new Button();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure3);
         ButtonADCCoefSensor2Measure3.Location = new Point((Int32)(240f * MagnifXMainWindow), (Int32)(200f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure3.Size = new Size((Int32)(75f * MagnifXMainWindow), (Int32)(25f * MagnifYMainWindow));
         ButtonADCCoefSensor2Measure3.Text = NameButtonADCCoefSensorMeasure;

         ButtonADCCoefSensor2Measure3.Click += new EventHandler(ButtonADCCoefSensor2Measure3_Click);
      }

      /// <summary>
      /// Same run as boxes 1 and 2, now for box 3 with 3 passed to ADCCoef_Measurement.
      /// </summary>
      private void ButtonADCCoefSensor2Measure3_Click(object sender, EventArgs e)
      {
         if (ADCCoefMeasureOnGoing) return;
         DateTime Time;

         // Reset
         PDAT_M1Parameter.ProcessAvort = false;
         // Remote2-performing
         PDAT_M1Parameter.SelectedMeasureBox = 3;
         // Shows the progress sign for sensor input 2, box 3.
         Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);
         // Initial time
         Time = System.DateTime.Now;
         Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         Int32 MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
         // Clean old values
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
         // Measurements
         do
         {
            ProgressBarMeasureOnGoing.PerformStep();
            // Waits for the scheduled time while pumping messages every 100 ms.
            while (Time.CompareTo(System.DateTime.Now) > 0)
            {
               // wait a few seconds
               Thread.Sleep(100);
               Application.DoEvents();
            }
            // Measure one time
            ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2,
                                3, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
            // Preparing for the next measure
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
            // Schedules the next reading one Sampling interval after the previous target.
            Time = Time.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
         } while ((PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && (!PDAT_M1Parameter.ProcessAvort));
         // Complete
         PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;

         // Green after a run that reached its count, transparent after an aborted one.
         ButtonADCCoefSensor2Measure3.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ?
                                                  Color.FromName("LightGreen") : Color.FromName("Transparent");

         // Calculate AVERAGE
         DoAverage_ADCCoefRemoteSensor2Measure3();

         // Change measured value
         ComboBoxADCCoefSensor2Measure3.Items.Clear();
         // Lists each box-3 reading as a string for selection.
         for (Int32 k = 0; k < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; k++)
         {
            // Add the measured value to the combo-box
            ComboBoxADCCoefSensor2Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[k].ToString());
         }
         ComboBoxADCCoefSensor2Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

         // Hide the sign of measure-ongoing
         Hide_ADCCoefMeasureOnGoing();
      }

      /// <summary>
      /// Builds the box-4 row label at X 10, Y 230, the fourth row; its text is the format filled
      /// with 5.
      /// </summary>
      private void Creat_LabelADCCoefSensor2Measure4()
      {
         // Delete the instance of this control in the case it exists
         if (LabelADCCoefSensor2Measure4 != null)
         {
            LabelADCCoefSensor2Measure4.Dispose();
         }

         LabelADCCoefSensor2Measure4 = new Label();

         // Setting
         PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure4);
         LabelADCCoefSensor2Measure4.Location = new Point((Int32)(10f * MagnifXMainWindow), (Int32)(230f * MagnifYMainWindow));
         LabelADCCoefSensor2Measure4.Font = new Font(BasicFontName, 11f * MagnifFontSize);
         LabelADCCoefSensor2Measure4.AutoSize = true;
         LabelADCCoefSensor2Measure4.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 4 + 1);

         LabelADCCoefSensor2Measure4.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure4_MouseClick);
         LabelADCCoefSensor2Measure4.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure4_MouseDoubleClick);
      }

      /// <summary>
      /// Left click validates box 4 with true; other buttons are ignored.
      /// </summary>
      private void LabelADCCoefSensor2Measure4_MouseClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(4, true);
            break;

         case MouseButtons.Right:
            break;
         }
      }

      /// <summary>
      /// Left double-click validates box 4 with false, after the first click has passed true.
      /// </summary>
      private void LabelADCCoefSensor2Measure4_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         switch (e.Button)
         {
         case MouseButtons.Left:
            Validate_LabelADCCoefSensor2Measure(4, false);
            // Marks box 4 done directly, with no readings taken.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = true;
            break;

         case MouseButtons.Right:
            break;
         }
      }
   }
}
