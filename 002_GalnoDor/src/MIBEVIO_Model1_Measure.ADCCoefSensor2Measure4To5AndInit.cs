/*
 * Builds the measure-point 4 and 5 rows of the sensor-2 panel at run time, and provides the Init,
 * Dispose and Hide helpers for the coefficient panels of this form. Each row has a text box, a
 * combo box and a measure button, and point 5 also has a label. A measure click runs a timed
 * sampling loop on the UI thread, pumping events while it waits. It then averages the readings
 * into PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox and lists them in the row's combo box,
 * where picking an entry overrides the average. The Creat_ methods for these rows add controls to
 * PanelADCCoefSetSensor2, so Init_PanelADCCoefSetSensor2 creates that panel before any row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {

        /// <summary>
        /// The single placeholder takes the point number shown on a row label.
        /// Creat_LabelADCCoefSensor2Measure5 fills it with "6".
        /// </summary>
        const string FormatLabelADCCoefSeosorMeasure = "測定点 {0}";
        const string NameButtonADCCoefSensorMeasure = "測定";

       /// <summary>
       /// Outer panel placed directly on the form by Creat_PanelADCCoefSet.
       /// </summary>
       Panel PanelADCCoefSet;
        Panel PanelADCCOefSetRemoteInfo;
        /// <summary>
        /// Parent of every row control created in this file. It must exist before any of their
        /// Creat_ methods run.
        /// </summary>
        Panel PanelADCCoefSetSensor2;
        /// <summary>
        /// The measure-ongoing panel, progress bar and button are created only by
        /// Init_PanelADCCoefSetSensor2. The click handlers step the bar once per reading, and
        /// Hide_ADCCoefMeasureOnGoing hides all three when a run ends.
        /// </summary>
        Panel PanelADCCoefMeasureOnGoing;
        ProgressBar ProgressBarMeasureOnGoing;
        Button ButtonADCCoefMeasureOnGoing;
        // True while a measure button's run is going, so a second click then does nothing.
        bool ADCCoefMeasureOnGoing;

        Label LabelADCCoefRemoteInfo;
        Label LabelADCCoefRemoteSelect;
        ComboBox ComboBoxADCCoefRemoteSelect;
        Label LabelADCCoefRemoteName;
        Label LabelADCCoefRemoteSite;

        Label LabelADCCoefRemoteSensor0;
        Label LabelADCCoefRemote0ADCA;
        Label LabelADCCoefRemote0ADCB;

        Label LabelADCCoefRemoteSensor1;
        Label LabelADCCoefRemote1ADCA;
        Label LabelADCCoefRemote1ADCB;
 
        Label LabelADCCoefRemoteSensor2;
        Label LabelADCCoefRemote2ADCA;
        Label LabelADCCoefRemote2ADCB; 

        Button ButtonADCCoefDispCurRead;
        Button ButtonADCCoefLoadOldRead;
        Button ButtonADCCoefSaveNewRead;

        TextBox TextBoxADCCoefSensor2Measure4;
        ComboBox ComboBoxADCCoefSensor2Measure4;   
        Button ButtonADCCoefSensor2Measure4;

        Label LabelADCCoefSensor2Measure5;
        TextBox TextBoxADCCoefSensor2Measure5;
        ComboBox ComboBoxADCCoefSensor2Measure5;
        Button ButtonADCCoefSensor2Measure5;

        /// <summary>
        /// Disposing the old instance first removes it from its parent panel, so calling this again
        /// leaves one text box rather than two stacked ones. Positions are scaled by the window
        /// factors, for example MagnifXMainWindow 1.5 gives x = (int)(80 * 1.5) = 120 and width =
        /// (int)(75 * 1.5) = 112. Rows are 30 units apart: point 4 sits at y 230 and point 5 at y
        /// 260.
        /// </summary>
        private void Creat_TextBoxADCCoefSensor2Measure4()
        {
            if (TextBoxADCCoefSensor2Measure4 != null) { TextBoxADCCoefSensor2Measure4.Dispose(); }
            TextBoxADCCoefSensor2Measure4 = new TextBox();
            PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure4);
            TextBoxADCCoefSensor2Measure4.Location = new Point((int)(80f * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure4.Size = new Size((int)(75 * MagnifXMainWindow),(int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure4.BorderStyle = BorderStyle.Fixed3D;
            TextBoxADCCoefSensor2Measure4.Click += new EventHandler(TextBoxADCCoefSensor2Measure4_Click);
        }

        /// <summary>
        /// Clicking the point-4 text box only re-enables the point-4 measure button. It changes no
        /// reading data.
        /// </summary>
        private void TextBoxADCCoefSensor2Measure4_Click(System.Object sender, System.EventArgs e)
        {
            ButtonADCCoefSensor2Measure4.Enabled = true;
        }

        /// <summary>
        /// Integer mean of the readings taken for point 4. For example, readings 100, 102 and 105
        /// sum to 307, and 307 / 3 = 102 because the unsigned division truncates. The combo box is
        /// refilled with the raw values as it goes.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor2Measure4()
        {
            UInt32 Sum =0;
            ComboBoxADCCoefSensor2Measure4.Items.Clear();
            for (int i=0;i< PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].MeasuredNumber;i++)
           {
               Sum += (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].ReadingValue[i];
               ComboBoxADCCoefSensor2Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].ReadingValue[i]);
           }
            // With zero readings the combo box stays empty, and AverageValue, Done and the label
            // are left as they were. The guard also keeps the division below from dividing by
            // zero.
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].MeasuredNumber > 0)
            {
                Sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].MeasuredNumber; ;
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].AverageValue = (int)Sum;
                ComboBoxADCCoefSensor2Measure4.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].AverageValue);
                // Done is true only if the run was not aborted. The same abort flag is passed on
                // to the label validation.
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor2Measure(4, PDAT_M1Parameter.ProcessAvort);
            }
 
        }
         

        /// <summary>
        /// Same dispose-then-recreate pattern as the text box, placed at x 160 in the point-4 row.
        /// The handler is attached to the new instance only.
        /// </summary>
        private void Creat_ComboBoxADCCoefSensor2Measure4()
        {
            if (ComboBoxADCCoefSensor2Measure4 != null) { ComboBoxADCCoefSensor2Measure4.Dispose(); }
			ComboBoxADCCoefSensor2Measure4 = new ComboBox();
            PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure4);
            ComboBoxADCCoefSensor2Measure4.Location = new Point((int)(160 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure4.Size = new Size((int)(75 * MagnifXMainWindow),(int)(25 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure4.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure4_SelectedIndexChanged);

        }

        /// <summary>
        /// Choosing a listed reading makes that single reading the point's AverageValue in place of
        /// the computed mean. An entry that does not parse as an int leaves AverageValue unchanged.
        /// </summary>
        private void ComboBoxADCCoefSensor2Measure4_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            int i=0;
            if ( int.TryParse(ComboBoxADCCoefSensor2Measure4.Items[ComboBoxADCCoefSensor2Measure4.SelectedIndex].ToString(),out i))
            {
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].AverageValue = i;
            }
            
        }

        /// <summary>
        /// Measure button at x 240 in the point-4 row, captioned with the shared measure text.
        /// </summary>
        private void Creat_ButtonADCCoefSensor2Measure4()
        {
            if (ButtonADCCoefSensor2Measure4 != null) { ButtonADCCoefSensor2Measure4.Dispose(); }
            ButtonADCCoefSensor2Measure4 = new Button();
            PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure4);
            ButtonADCCoefSensor2Measure4.Location = new Point((int)(240 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure4.Size = new Size((int)(75 * MagnifXMainWindow),(int)(25 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure4.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor2Measure4.Click += new EventHandler(ButtonADCCoefSensor2Measure4_Click);
        }

        /// <summary>
        /// Blocking measurement for sensor 2, point 4. It waits one sampling period before each
        /// reading and takes GeneralMeasureNum readings unless aborted, then averages them and
        /// refreshes the row.
        /// </summary>
        private void ButtonADCCoefSensor2Measure4_Click(System.Object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;

            // Cleared first because the loop tests the flag after every reading. A true value left
            // over from an earlier abort would stop this run after its first reading.
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 4;
            Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);
            DateTime Timing = System.DateTime.Now;
            // The first reading is due one sampling period from now. For example, with Sampling
            // 500 it is due at start + 500 ms.
            Timing = Timing.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            // The count is captured once, so a change to GeneralMeasureNum while events are pumped
            // does not alter this run's length.
            int NumberMeasure = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
            // Restarting the count at 0 makes this run's readings start again from the first slot.
            // Averaging and listing read only up to MeasuredNumber, so older values beyond it are
            // ignored.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            // As a do-while loop it always takes at least one reading, even when NumberMeasure is
            // 0. With NumberMeasure 10 and no abort it takes exactly 10.
            do
            { 
                ProgressBarMeasureOnGoing.PerformStep();
                // Polls every 100 ms while pumping window messages, so the form keeps painting and
                // other handlers, including any that set ProcessAvort, can run during the wait. A
                // reading can therefore start up to about 100 ms after its deadline.
                while (Timing.CompareTo(System.DateTime.Now) > 0) { Application.DoEvents(); Thread.Sleep(100); }
                // The current count is passed before it is incremented, so successive calls
                // receive 0, 1, 2 and so on.
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2, 4, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                ++PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber;
                // The next deadline is advanced from the previous deadline, not from now, so the
                // schedule does not drift. With Sampling 500 the deadlines are start + 500, +
                // 1000, + 1500 ms. If a reading overruns one, the next wait ends at once.
                Timing = Timing.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < NumberMeasure && !PDAT_M1Parameter.ProcessAvort);

            // An aborted run leaves Done false.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = PDAT_M1Parameter.ProcessAvort ? false : true;
            // The button colour is chosen here, before DoAverage runs. DoAverage sets the same Done
            // and colour again.
            ButtonADCCoefSensor2Measure4.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? System.Drawing.Color.FromName("LightGreen") : System.Drawing.Color.FromName("Transparent");

            // Computes AverageValue, which the text set below displays.
            DoAverage_ADCCoefRemoteSensor2Measure4();

            // Replaces the items DoAverage added with their string forms. Selecting one then
            // parses that string in the SelectedIndexChanged handler.
            ComboBoxADCCoefSensor2Measure4.Items.Clear();
            for (int i =0;i< PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber;i++)
            { 
                ComboBoxADCCoefSensor2Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            // Shows the mean as the combo box text without selecting an item.
            ComboBoxADCCoefSensor2Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
            // Hides the progress display and clears ADCCoefMeasureOnGoing, so the measure buttons
            // respond to clicks again.
            Hide_ADCCoefMeasureOnGoing();
        }

        /// <summary>
        /// Label for the point-5 row at x 10, sized to its text. Its single and double clicks mark
        /// the point through Validate_LabelADCCoefSensor2Measure.
        /// </summary>
        private void Creat_LabelADCCoefSensor2Measure5()
        {
            if (LabelADCCoefSensor2Measure5 != null) { LabelADCCoefSensor2Measure5.Dispose(); }
            LabelADCCoefSensor2Measure5 = new Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure5);
            LabelADCCoefSensor2Measure5.Location = new Point((int)(10 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            LabelADCCoefSensor2Measure5.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor2Measure5.AutoSize = true;
            LabelADCCoefSensor2Measure5.Text = string.Format(FormatLabelADCCoefSeosorMeasure, "6");
            LabelADCCoefSensor2Measure5.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure5_MouseClick);
            LabelADCCoefSensor2Measure5.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure5_MouseDoubleClick);
        }

        /// <summary>
        /// A left click passes true, the same argument DoAverage passes after an aborted run. Right
        /// clicks do nothing.
        /// </summary>
        private void LabelADCCoefSensor2Measure5_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor2Measure(5, true);
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// A left double click passes false, the same argument a completed run passes, and sets
        /// Done directly. The first click of a double click has already raised MouseClick, so the
        /// true call runs just before this one.
        /// </summary>
        private void LabelADCCoefSensor2Measure5_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor2Measure(5, false);
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Same scaled dispose-and-recreate pattern as the point-4 text box, one row lower at y
        /// 260.
        /// </summary>
        private void Creat_TextBoxADCCoefSensor2Measure5()
        {
            if (TextBoxADCCoefSensor2Measure5 != null) { TextBoxADCCoefSensor2Measure5.Dispose(); }
            TextBoxADCCoefSensor2Measure5 = new TextBox();
            PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure5);
            TextBoxADCCoefSensor2Measure5.Location = new Point((int)(80 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure5.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure5.BorderStyle = BorderStyle.Fixed3D;
            TextBoxADCCoefSensor2Measure5.Click += new EventHandler(TextBoxADCCoefSensor2Measure5_Click);
        }

        /// <summary>
        /// Unlike the point-4 text box, this click enables the row's combo box rather than its
        /// button.
        /// </summary>
        private void TextBoxADCCoefSensor2Measure5_Click(System.Object sender, System.EventArgs e)
        {
            ComboBoxADCCoefSensor2Measure5.Enabled = true;
        }

        /// <summary>
        /// Integer mean of the point-5 readings, for example 200, 201 and 203 give 604 / 3 = 201.
        /// With no readings, nothing but the cleared combo box changes. Done and the label
        /// validation follow the abort flag as for point 4.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor2Measure5()
        {
            UInt32 Sum = 0;
            ComboBoxADCCoefSensor2Measure5.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].MeasuredNumber > 0)
            {
                for (int i =0;i<PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].MeasuredNumber;i++)
                {
                    Sum += (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].ReadingValue[i];
                    ComboBoxADCCoefSensor2Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].ReadingValue[i]);
                }
                Sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].AverageValue = (int)Sum;
                ComboBoxADCCoefSensor2Measure5.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].AverageValue);
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor2Measure(5, PDAT_M1Parameter.ProcessAvort);
            }
        }

        /// <summary>
        /// Combo box for the point-5 row at x 160. It lists readings after a run, and picking one
        /// sets the point's average.
        /// </summary>
        private void Creat_ComboBoxADCCoefSensor2Measure5()
        {
            if (ComboBoxADCCoefSensor2Measure5 != null) { ComboBoxADCCoefSensor2Measure5.Dispose(); }
            ComboBoxADCCoefSensor2Measure5 = new ComboBox();
            PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure5);
            ComboBoxADCCoefSensor2Measure5.Location = new Point((int)(160 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure5.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure5.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure5_SelectedIndexChanged);

        }

        /// <summary>
        /// Parses the selected entry and stores it as point 5's AverageValue. Unparsable text
        /// changes nothing.
        /// </summary>
        private void ComboBoxADCCoefSensor2Measure5_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            int i=0;
            if ( int.TryParse(ComboBoxADCCoefSensor2Measure5.Items[ComboBoxADCCoefSensor2Measure5.SelectedIndex].ToString(),out i))
            {
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].AverageValue = i;
            }
        }

        /// <summary>
        /// Measure button for the point-5 row at x 240. Its click starts the sampling run below.
        /// </summary>
        private void Creat_ButtonADCCoefSensor2Measure5()
        {
            if (ButtonADCCoefSensor2Measure5 != null) { ButtonADCCoefSensor2Measure5.Dispose(); }
            ButtonADCCoefSensor2Measure5 = new Button();
            PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure5);
            ButtonADCCoefSensor2Measure5.Location = new Point((int)(240 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure5.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure5.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor2Measure5.Click += new EventHandler(ButtonADCCoefSensor2Measure5_Click);
        }

        /// <summary>
        /// Identical flow to the point-4 handler, but using box 5 and passing point 5 to
        /// ADCCoef_Measurement.
        /// </summary>
        private void ButtonADCCoefSensor2Measure5_Click(System.Object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;

            // Reset so that an earlier abort does not end this run after its first reading.
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 5;
            Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);
            // The deadlines start one sampling period ahead and are then spaced exactly Sampling
            // milliseconds apart.
            DateTime Timing = System.DateTime.Now;
            Timing = Timing.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int NumberMeasure = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
            // Restarting the count makes readings fill from the first slot again.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                ProgressBarMeasureOnGoing.PerformStep();
                // Waiting with DoEvents keeps the UI responsive and lets an abort handler run
                // between readings.
                while (Timing.CompareTo(System.DateTime.Now) > 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2, 5, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                ++PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber;
                Timing = Timing.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < NumberMeasure && !PDAT_M1Parameter.ProcessAvort);

            // Done is true only when the loop ended by reaching NumberMeasure.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = PDAT_M1Parameter.ProcessAvort ? false : true;
            ButtonADCCoefSensor2Measure5.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? System.Drawing.Color.FromName("LightGreen") : System.Drawing.Color.FromName("Transparent");

            // Sets AverageValue and the label state before the list and text are refreshed below.
            DoAverage_ADCCoefRemoteSensor2Measure5();

            // Rebuilds the list as strings so the selection handler can parse each entry.
            ComboBoxADCCoefSensor2Measure5.Items.Clear();
            for (int i =0;i<PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber;i++)
            {
                ComboBoxADCCoefSensor2Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor2Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

            // Re-arms the measure buttons by clearing ADCCoefMeasureOnGoing.
            Hide_ADCCoefMeasureOnGoing();
        }

        /// <summary>
        /// Adds the outer panel to the form itself. BringToFront draws it over the form's other
        /// controls. At scale 1 it spans 1000 x 605 from (140, 60).
        /// </summary>
        private void Creat_PanelADCCoefSet()
        {
       		if (PanelADCCoefSet != null) { PanelADCCoefSet.Dispose(); }
	        PanelADCCoefSet = new Panel();
            PanelADCCoefSet.Location = new Point((int)(140 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            PanelADCCoefSet.Size = new Size((int)(1000 * MagnifXMainWindow), (int)(605 * MagnifYMainWindow));
            this.Controls.Add(PanelADCCoefSet);
            PanelADCCoefSet.BorderStyle = BorderStyle.Fixed3D;
            PanelADCCoefSet.BackColor = System.Drawing.Color.FromName("LightSkyBlue");
            PanelADCCoefSet.BringToFront();
             
        }

        /// <summary>
        /// Creates the remote-info panel first, then its title and remote selector, the A and B
        /// coefficient labels for sensors 0 to 2, and the three read, load and save buttons.
        /// Display_ runs last, once every control exists.
        /// </summary>
        private void Init_PanelADCCOefSetRemoteInfo() 
        {
            Creat_PanelADCCOefSetRemoteInfo();
            Creat_LabelADCCoefRemoteInfo();
            Creat_LabelADCCoefRemoteSelect();
            Creat_ComboBoxADCCoefRemoteSelect();
            Creat_LabelADCCoefRemoteName();
            Creat_LabelADCCoefRemoteSite();

            Creat_LabelADCCoefRemoteSensor0();
            Creat_LabelADCCoefRemote0ADCA();
            Creat_LabelADCCoefRemote0ADCB();

            Creat_LabelADCCoefRemoteSensor1();
            Creat_LabelADCCoefRemote1ADCA();
            Creat_LabelADCCoefRemote1ADCB();
 
            Creat_LabelADCCoefRemoteSensor2();
            Creat_LabelADCCoefRemote2ADCA();
            Creat_LabelADCCoefRemote2ADCB();

            Creat_ButtonADCCoefDispCurRead();
            Creat_ButtonADCCoefLoadOldRead();
            Creat_ButtonADCCoefSaveNewRead();

            Display_PanelADCCOefSetRemoteInfo();
        }

        /// <summary>
        /// Builds the sensor-2 panel before its header and calculation controls, displays it, and
        /// only then creates the measure-ongoing controls and the six point rows. The measure click
        /// handlers use the measure-ongoing controls, so this must run before any sensor-2 measure
        /// click.
        /// </summary>
        private void Init_PanelADCCoefSetSensor2() 
        {
            Creat_PanelADCCoefSetSensor2();

            Creat_LabelADCCoefSetSensor2Title();
            Creat_LabelADCCoefSetSensor2NewADCCoefs();
            Creat_LabelADCCoefSetSensor2MeasureTitle();

            Creat_ButtonADCCoefSensor2GoCalcul();
            Creat_LabelADCCoefSensor2Times();
            Creat_ComboBoxADCCoefSensor2Times();

            Display_PanelADCCoefSetSensor2();

            Creat_PanelADCCoefMeasureOnGoing();
            Creat_ProgressBarMeasureOnGoing();
            Creat_ButtonADCCoefMeasureOnGoing();

            Creat_LabelADCCoefSensor2Measure0();
            Creat_TextBoxADCCoefSensor2Measure0();
            Creat_ComboBoxADCCoefSensor2Measure0();
            Creat_ButtonADCCoefSensor2Measure0();

            Creat_LabelADCCoefSensor2Measure1();
            Creat_TextBoxADCCoefSensor2Measure1();
            Creat_ComboBoxADCCoefSensor2Measure1();
            Creat_ButtonADCCoefSensor2Measure1();

            Creat_LabelADCCoefSensor2Measure2();
            Creat_TextBoxADCCoefSensor2Measure2();
            Creat_ComboBoxADCCoefSensor2Measure2();
            Creat_ButtonADCCoefSensor2Measure2();

            Creat_LabelADCCoefSensor2Measure3();
            Creat_TextBoxADCCoefSensor2Measure3();
            Creat_ComboBoxADCCoefSensor2Measure3();
            Creat_ButtonADCCoefSensor2Measure3();

            Creat_LabelADCCoefSensor2Measure4();
            Creat_TextBoxADCCoefSensor2Measure4();
            Creat_ComboBoxADCCoefSensor2Measure4();
            Creat_ButtonADCCoefSensor2Measure4();

            Creat_LabelADCCoefSensor2Measure5();
            Creat_TextBoxADCCoefSensor2Measure5();
            Creat_ComboBoxADCCoefSensor2Measure5();
            Creat_ButtonADCCoefSensor2Measure5();

        }

        /// <summary>
        /// Same build order as sensor 2, except that no measure-ongoing controls are created here.
        /// </summary>
        private void Init_PanelADCCoefSetSensor1() 
        {
            Creat_PanelADCCoefSetSensor1();

            Creat_LabelADCCoefSetSensor1Title();
            Creat_LabelADCCoefSetSensor1NewADCCoefs();
            Creat_LabelADCCoefSetSensor1MeasureTitle();

            Creat_ButtonADCCoefSensor1GoCalcul();
            Creat_LabelADCCoefSensor1Times();
            Creat_ComboBoxADCCoefSensor1Times();

            Display_PanelADCCoefSetSensor1();

            Creat_LabelADCCoefSensor1Measure0();
            Creat_TextBoxADCCoefSensor1Measure0();
            Creat_ComboBoxADCCoefSensor1Measure0();
            Creat_ButtonADCCoefSensor1Measure0();

            Creat_LabelADCCoefSensor1Measure1();
            Creat_TextBoxADCCoefSensor1Measure1();
            Creat_ComboBoxADCCoefSensor1Measure1();
            Creat_ButtonADCCoefSensor1Measure1();

            Creat_LabelADCCoefSensor1Measure2();
            Creat_TextBoxADCCoefSensor1Measure2();
            Creat_ComboBoxADCCoefSensor1Measure2();
            Creat_ButtonADCCoefSensor1Measure2();

            Creat_LabelADCCoefSensor1Measure3();
            Creat_TextBoxADCCoefSensor1Measure3();
            Creat_ComboBoxADCCoefSensor1Measure3();
            Creat_ButtonADCCoefSensor1Measure3();

            Creat_LabelADCCoefSensor1Measure4();
            Creat_TextBoxADCCoefSensor1Measure4();
            Creat_ComboBoxADCCoefSensor1Measure4();
            Creat_ButtonADCCoefSensor1Measure4();

            Creat_LabelADCCoefSensor1Measure5();
            Creat_TextBoxADCCoefSensor1Measure5();
            Creat_ComboBoxADCCoefSensor1Measure5();
            Creat_ButtonADCCoefSensor1Measure5();

        }

        /// <summary>
        /// Same build order as sensor 1, for the sensor-0 panel and its six point rows.
        /// </summary>
        private void Init_PanelADCCoefSetSensor0() 
        {
            Creat_PanelADCCoefSetSensor0();

            Creat_LabelADCCoefSetSensor0Title();
            Creat_LabelADCCoefSetSensor0NewADCCoefs();
            Creat_LabelADCCoefSetSensor0MeasureTitle();

            Creat_ButtonADCCoefSensor0GoCalcul();
            Creat_LabelADCCoefSensor0Times();
            Creat_ComboBoxADCCoefSensor0Times();

            Display_PanelADCCoefSetSensor0();

            Creat_LabelADCCoefSensor0Measure0();
            Creat_TextBoxADCCoefSensor0Measure0();
            Creat_ComboBoxADCCoefSensor0Measure0();
            Creat_ButtonADCCoefSensor0Measure0();

            Creat_LabelADCCoefSensor0Measure1();
            Creat_TextBoxADCCoefSensor0Measure1();
            Creat_ComboBoxADCCoefSensor0Measure1();
            Creat_ButtonADCCoefSensor0Measure1();

            Creat_LabelADCCoefSensor0Measure2();
            Creat_TextBoxADCCoefSensor0Measure2();
            Creat_ComboBoxADCCoefSensor0Measure2();
            Creat_ButtonADCCoefSensor0Measure2();

            Creat_LabelADCCoefSensor0Measure3();
            Creat_TextBoxADCCoefSensor0Measure3();
            Creat_ComboBoxADCCoefSensor0Measure3();
            Creat_ButtonADCCoefSensor0Measure3();

            Creat_LabelADCCoefSensor0Measure4();
            Creat_TextBoxADCCoefSensor0Measure4();
            Creat_ComboBoxADCCoefSensor0Measure4();
            Creat_ButtonADCCoefSensor0Measure4();

            Creat_LabelADCCoefSensor0Measure5();
            Creat_TextBoxADCCoefSensor0Measure5();
            Creat_ComboBoxADCCoefSensor0Measure5();
            Creat_ButtonADCCoefSensor0Measure5();

        } 

        /// <summary>
        /// Disposes the remote-info panel and then each control that Init_PanelADCCOefSetRemoteInfo
        /// creates. The fields keep their references, so a later Creat_ call still sees them as
        /// non-null and disposes them again before replacing them.
        /// </summary>
        private void Dispose_PanelADCCOefSetRemoteInfo()
        {

            if (PanelADCCOefSetRemoteInfo != null) { PanelADCCOefSetRemoteInfo.Dispose(); }
            if (LabelADCCoefRemoteInfo != null) { LabelADCCoefRemoteInfo.Dispose(); }
            if (LabelADCCoefRemoteSelect != null) { LabelADCCoefRemoteSelect.Dispose(); }
            if (ComboBoxADCCoefRemoteSelect != null) { ComboBoxADCCoefRemoteSelect.Dispose(); }
            if (LabelADCCoefRemoteName != null) { LabelADCCoefRemoteName.Dispose(); }
            if (LabelADCCoefRemoteSite != null) { LabelADCCoefRemoteSite.Dispose(); }

            if (LabelADCCoefRemoteSensor0 != null) { LabelADCCoefRemoteSensor0.Dispose(); }
            if (LabelADCCoefRemote0ADCA != null) { LabelADCCoefRemote0ADCA.Dispose(); }
            if (LabelADCCoefRemote0ADCB != null) { LabelADCCoefRemote0ADCB.Dispose(); }

            if (LabelADCCoefRemoteSensor1 != null) { LabelADCCoefRemoteSensor1.Dispose(); }
            if (LabelADCCoefRemote1ADCA != null) { LabelADCCoefRemote1ADCA.Dispose(); }
            if (LabelADCCoefRemote1ADCB != null) { LabelADCCoefRemote1ADCB.Dispose(); }

            if (LabelADCCoefRemoteSensor2 != null) { LabelADCCoefRemoteSensor2.Dispose(); }
            if (LabelADCCoefRemote2ADCA != null) { LabelADCCoefRemote2ADCA.Dispose(); }
            if (LabelADCCoefRemote2ADCB != null) { LabelADCCoefRemote2ADCB.Dispose(); }

            if (ButtonADCCoefDispCurRead != null) { ButtonADCCoefDispCurRead.Dispose(); }
            if (ButtonADCCoefLoadOldRead != null) { ButtonADCCoefLoadOldRead.Dispose(); }
            if (ButtonADCCoefSaveNewRead != null) { ButtonADCCoefSaveNewRead.Dispose(); }

        }

        /// <summary>
        /// Visible is only set when it is currently true. The flag is cleared in every case, which
        /// lets a new measurement start.
        /// </summary>
        private void Hide_ADCCoefMeasureOnGoing()
        {
            // These controls are used without null checks, so Init_PanelADCCoefSetSensor2 must
            // have created them.
            if (ProgressBarMeasureOnGoing.Visible) { ProgressBarMeasureOnGoing.Visible = false; }
            if (PanelADCCoefMeasureOnGoing.Visible) { PanelADCCoefMeasureOnGoing.Visible = false; }
            if (ButtonADCCoefMeasureOnGoing.Visible) { ButtonADCCoefMeasureOnGoing.Visible = false; }
            ADCCoefMeasureOnGoing = false;
        }

        /// <summary>
        /// Releases the three measure-ongoing controls but leaves ADCCoefMeasureOnGoing and the
        /// fields unchanged.
        /// </summary>
        private void Dispose_ADCCoefMeasureOnGoing()
        {
            if (ProgressBarMeasureOnGoing != null) { ProgressBarMeasureOnGoing.Dispose(); }
            if (PanelADCCoefMeasureOnGoing != null) { PanelADCCoefMeasureOnGoing.Dispose(); }
            if (ButtonADCCoefMeasureOnGoing != null) { ButtonADCCoefMeasureOnGoing.Dispose(); }
        }
    }

}
