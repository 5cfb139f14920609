/*
 * Builds node 4's settings panel and the editors on it, and keeps PDAT_M1Parameter.Remote[4] in
 * step with what they show. Each Creat_ method disposes any earlier control held in its field and
 * then adds a new one to panelConNode04, so the panel must be built before its children. Method
 * and sampling time are edited on demand: a list or text boxes replace a label line, write
 * Remote[4], set ParamChanged and then dispose themselves. Clicking the panel commits any edits
 * still open through Replace_Remote04MainPortion. That call applies the sampling lower limit and
 * refreshes the labels, the graph span and node 4's graph box. Hovering over the panel completes
 * drag drops aimed at node 4.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;

using Microsoft.Win32;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Rebuilds the method list on node 4's panel. An earlier list is disposed first, so
        /// repeated calls leave a single list, and the field then points at the new one.
        /// </summary>
        private void Creat_comboBoxConNode04Method()
        {
            if (comboBoxConNode04Method != null)
            { comboBoxConNode04Method.Dispose(); }
            comboBoxConNode04Method = new ComboBox();
            panelConNode04.Controls.Add(comboBoxConNode04Method);
            // Design coordinates are scaled by the window magnification and truncated to int. For
            // example, x 60 with MagnifXMainWindow 1.5 becomes 90, and every control here is
            // placed the same way.
            comboBoxConNode04Method.Location = new Point((int)(60 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            comboBoxConNode04Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            comboBoxConNode04Method.Items.Clear();
            comboBoxConNode04Method.Items.Add("時間指定");
            comboBoxConNode04Method.Items.Add("上限割込");
            comboBoxConNode04Method.Items.Add("時間割込");
            comboBoxConNode04Method.Items.Add("外線割込");
            comboBoxConNode04Method.Items.Add("最短時間");
            // Setting Text shows the stored method without raising SelectionChangeCommitted, which
            // fires only when the user picks an entry. Building the list therefore never writes
            // the parameter.
            comboBoxConNode04Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[4].Method);

            comboBoxConNode04Method.SelectionChangeCommitted += new EventHandler(comboBoxConNode04Method_SelectionChangeCommitted);

        }

        /// <summary>
        /// Turns the picked entry's text back into a method with EnumType_Method, so each of the
        /// five item texts must be one that EnumType_Method accepts. The list closes after the
        /// pick, and the method label shows the stored value converted back by EnumName_Method.
        /// </summary>
        private void comboBoxConNode04Method_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[4].Method = PDAT_C1Constant.EnumType_Method(comboBoxConNode04Method.Items[comboBoxConNode04Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            // The field still refers to the disposed list. Replace_Remote04MainPortion tests it
            // only for null, so it refreshes the label again and calls Dispose once more.
            comboBoxConNode04Method.Dispose();
            labelConNode04Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[4].Method));

        }

        /// <summary>
        /// Shows a fixed status text through FormatlabelConNodeDataStatus, built once from a
        /// constant argument.
        /// </summary>
        private void Creat_labelConNode04DataStatus()
        {
            if (labelConNode04DataStatus != null)
            { labelConNode04DataStatus.Dispose(); }
            labelConNode04DataStatus = new Label();
            panelConNode04.Controls.Add(labelConNode04DataStatus);
            labelConNode04DataStatus.Location = new Point((int)(2 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            labelConNode04DataStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04DataStatus.AutoSize = true;
            labelConNode04DataStatus.Text = string.Format(FormatlabelConNodeDataStatus, "TOD");

        }

        /// <summary>
        /// Shows the sampling time with index 1 of Convert_SamplingTime's result as the first
        /// format argument and index 0 as the second. Those are the same indexes that fill the
        /// minute and second boxes. A click opens the typed boxes and a double click the preset
        /// lists.
        /// </summary>
        private void Creat_labelConNode04Sampling()
        {
            if (labelConNode04Sampling != null)
            { labelConNode04Sampling.Dispose(); }
            labelConNode04Sampling = new Label();
            panelConNode04.Controls.Add(labelConNode04Sampling);
            labelConNode04Sampling.Location = new Point((int)(2 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            labelConNode04Sampling.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sampling.AutoSize = true;
            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
            labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);

            labelConNode04Sampling.Click += new EventHandler(labelConNode04Sampling_Click);
            labelConNode04Sampling.DoubleClick += new EventHandler(labelConNode04Sampling_DoubleClick);

        }

        /// <summary>
        /// Opens the typed editor: a minute box and a second box on the sampling row, with the
        /// label text swapped for a prompt while they are open. Each box commits on its own double
        /// click, or all open boxes commit when the panel is clicked.
        /// </summary>
        private void labelConNode04Sampling_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04SamplingMinute();
            Creat_textBoxConNode04SamplingSecond();
            labelConNode04Sampling.Text = "測定時間";
            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
            textBoxConNode04SamplingMinute.Text = tIntArray[1].ToString();
            textBoxConNode04SamplingSecond.Text = tIntArray[0].ToString();

        }

        /// <summary>
        /// Builds the minute box at design x 52 on the sampling row, the row where the label starts
        /// at x 2. BringToFront draws it above the label where the two overlap.
        /// </summary>
        private void Creat_textBoxConNode04SamplingMinute()
        {
            if (textBoxConNode04SamplingMinute != null)
            { textBoxConNode04SamplingMinute.Dispose(); }
            textBoxConNode04SamplingMinute = new TextBox();
            panelConNode04.Controls.Add(textBoxConNode04SamplingMinute);
            textBoxConNode04SamplingMinute.BringToFront();
            textBoxConNode04SamplingMinute.Focus();
            textBoxConNode04SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode04SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
            textBoxConNode04SamplingMinute.Text = string.Format("{0}", tIntArray[1]);
            textBoxConNode04SamplingMinute.DoubleClick += new EventHandler(textBoxConNode04SamplingMinute_DoubleClick);

        }

        /// <summary>
        /// Replaces the whole minutes of Sampling and keeps the part below one minute. For example,
        /// Sampling 185000 with "10" typed gives 10*60000 = 600000 plus 185000 % 60000 = 5000,
        /// which is 605000. Text that does not parse as UInt64, such as an empty or negative value,
        /// leaves Sampling unchanged but still closes the box.
        /// </summary>
        private void textBoxConNode04SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            UInt64 tUInt64;
            UInt64 tUI64Time;

            if (UInt64.TryParse(textBoxConNode04SamplingMinute.Text, out tUInt64))
            {
                // No lower limit is checked in this handler. Replace_Remote04MainPortion applies
                // Minimun_Sampling when the panel is clicked.
                tUI64Time = tUInt64 * 60000;
                tUInt64 = PDAT_M1Parameter.Remote[4].Sampling % 60000;
                PDAT_M1Parameter.Remote[4].Sampling = tUI64Time + tUInt64;
                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is rebuilt only once the second box is closed too, so the prompt stays
            // while the other half is still open. IsDisposed is tested because the field keeps the
            // disposed box rather than null.
            if (textBoxConNode04SamplingSecond.IsDisposed)
            {
                Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
                labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);
            }

            textBoxConNode04SamplingMinute.Dispose();
        }

        /// <summary>
        /// Builds the second box at design x 95, next to the minute box, and fills it from index 0
        /// of Convert_SamplingTime. Unlike the minute box, it does not take focus.
        /// </summary>
        private void Creat_textBoxConNode04SamplingSecond()
        {
            if (textBoxConNode04SamplingSecond != null)
            { textBoxConNode04SamplingSecond.Dispose(); }
            textBoxConNode04SamplingSecond = new TextBox();
            panelConNode04.Controls.Add(textBoxConNode04SamplingSecond);
            textBoxConNode04SamplingSecond.BringToFront();
            textBoxConNode04SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode04SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
            textBoxConNode04SamplingSecond.Text = string.Format("{0}", tIntArray[0]);
            textBoxConNode04SamplingSecond.DoubleClick += new EventHandler(textBoxConNode04SamplingSecond_DoubleClick);

        }

        /// <summary>
        /// Stores the typed seconds on double click. Sampling / 60000 * 60000 keeps the whole
        /// minutes, and the typed value times 1000 is added. Example: Sampling 185000 with "5"
        /// typed gives 180000 + 5000 = 185000.
        /// </summary>
        private void textBoxConNode04SamplingSecond_DoubleClick(object sender, EventArgs e)
        {
            UInt64 tUInt64;
            UInt64 tUI64Time;

            if (UInt64.TryParse(textBoxConNode04SamplingSecond.Text, out tUInt64))
            {
                tUInt64 = tUInt64 * 1000;
                tUI64Time = PDAT_M1Parameter.Remote[4].Sampling / 60000 * 60000;
                PDAT_M1Parameter.Remote[4].Sampling = tUI64Time + tUInt64;

                // Sampling never ends up below 2000 here. Example: 0 minutes with "1" typed gives
                // 1000, which is raised to 2000.
                if (PDAT_M1Parameter.Remote[4].Sampling < PDAT_M1Constant.Minimun_Sampling) { PDAT_M1Parameter.Remote[4].Sampling = PDAT_M1Constant.Minimun_Sampling; }

                PDAT_M1Parameter.ParamChanged = true;
            }

            // As in the minute box, the label waits until both typed boxes are closed before it
            // shows the new time.
            if (textBoxConNode04SamplingMinute.IsDisposed)
            {
                Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
                labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);
            }

            textBoxConNode04SamplingSecond.Dispose();
        }

        /// <summary>
        /// Opens the preset lists at the same positions and sizes as the typed boxes, so each list
        /// covers its box. A pick from a list is also written into the matching box, so the later
        /// panel-click commit reads the picked value.
        /// </summary>
        private void labelConNode04Sampling_DoubleClick(object sender, EventArgs e)
        {
            Creat_comboBoxBoxConNode04SamplingMinute();
            Creat_comboBoxBoxConNode04SamplingSecond();
            labelConNode04Sampling.Text = "測定時間";

        }

        /// <summary>
        /// Fills the list with the MeasureMinute entries as text and then shows the stored whole
        /// minutes. For example, Sampling 185000 shows 3, and because Text is set directly, the
        /// value shows even if 3 is not an entry.
        /// </summary>
        private void Creat_comboBoxBoxConNode04SamplingMinute()
        {
            if (comboBoxBoxConNode04SamplingMinute != null)
            { comboBoxBoxConNode04SamplingMinute.Dispose(); }
            comboBoxBoxConNode04SamplingMinute = new ComboBox();
            panelConNode04.Controls.Add(comboBoxBoxConNode04SamplingMinute);
            comboBoxBoxConNode04SamplingMinute.Focus();
            comboBoxBoxConNode04SamplingMinute.BringToFront();
            comboBoxBoxConNode04SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode04SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode04SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode04SamplingMinute.Items.Clear();

            for (int i = 0; i < PDAT_C1Parameter.MeasureMinute.Length; i++)
            {
                comboBoxBoxConNode04SamplingMinute.Items.Add(PDAT_C1Parameter.MeasureMinute[i].ToString());

            }
            comboBoxBoxConNode04SamplingMinute.Text = (PDAT_M1Parameter.Remote[4].Sampling / 60000).ToString();

            comboBoxBoxConNode04SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode04SamplingMinute_SelectionChangeCommitted);

        }

        /// <summary>
        /// Parses the picked entry, copies it into the minute box and replaces the whole minutes as
        /// the minute box does. For example, Sampling 185000 with 2 picked gives 120000 + 5000 =
        /// 125000. The label is refreshed at once, even while the second list is still open, and
        /// then the list closes.
        /// </summary>
        private void comboBoxBoxConNode04SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt64 tUInt64;
            UInt64 tUI64Time;

            if (UInt64.TryParse(comboBoxBoxConNode04SamplingMinute.Items[comboBoxBoxConNode04SamplingMinute.SelectedIndex].ToString(), out tUInt64))
            {
                textBoxConNode04SamplingMinute.Text = tUInt64.ToString();
                tUI64Time = tUInt64 * 60000;
                tUInt64 = PDAT_M1Parameter.Remote[4].Sampling % 60000;
                PDAT_M1Parameter.Remote[4].Sampling = tUI64Time + tUInt64;
                PDAT_M1Parameter.ParamChanged = true;
            }

            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
            labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);
            comboBoxBoxConNode04SamplingMinute.Dispose();

        }

        /// <summary>
        /// Fills the list with the MeasureSecond entries as text. The list's starting text ends as
        /// "0", whatever the stored seconds are.
        /// </summary>
        private void Creat_comboBoxBoxConNode04SamplingSecond()
        {
            if (comboBoxBoxConNode04SamplingSecond != null)
            { comboBoxBoxConNode04SamplingSecond.Dispose(); }
            comboBoxBoxConNode04SamplingSecond = new ComboBox();
            panelConNode04.Controls.Add(comboBoxBoxConNode04SamplingSecond);
            comboBoxBoxConNode04SamplingSecond.BringToFront();
            comboBoxBoxConNode04SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode04SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode04SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode04SamplingSecond.Items.Clear();

            for (int i = 0; i < PDAT_C1Parameter.MeasureSecond.Length; i++)
            {
                comboBoxBoxConNode04SamplingSecond.Items.Add(PDAT_C1Parameter.MeasureSecond[i].ToString());
            }

            comboBoxBoxConNode04SamplingSecond.Text = (PDAT_M1Parameter.Remote[4].Sampling / 60000).ToString();
            comboBoxBoxConNode04SamplingSecond.Text = "0";
            comboBoxBoxConNode04SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode04SamplingSecond_SelectionChangeCommitted);

        }

        private void comboBoxBoxConNode04SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt64 tUInt64;
            UInt64 tUI64Time;

            // Keeps the whole minutes and adds the selected seconds. Example: Sampling 185000 with
            // 20 selected gives 200000. No lower limit is applied here.
            if (UInt64.TryParse(comboBoxBoxConNode04SamplingSecond.Items[comboBoxBoxConNode04SamplingSecond.SelectedIndex].ToString(), out tUInt64))
            {
                // Copies the pick into the second box, so the panel-click commit later reads this
                // value and not the earlier typed one.
                textBoxConNode04SamplingSecond.Text = tUInt64.ToString();
                tUI64Time = PDAT_M1Parameter.Remote[4].Sampling / 60000 * 60000;
                PDAT_M1Parameter.Remote[4].Sampling = tUI64Time + tUInt64 * 1000;
                PDAT_M1Parameter.ParamChanged = true;
            }
            comboBoxBoxConNode04SamplingSecond.Dispose();

            // The label is rebuilt here only once the minute list is closed or was never built.
            if (comboBoxBoxConNode04SamplingMinute == null || comboBoxBoxConNode04SamplingMinute.IsDisposed)
            {
                Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);
                labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);
            }
        }

        /// <summary>
        /// Shows Remote[4].InternalTemp as it stands when built. Calling the method again rebuilds
        /// the label with the current value.
        /// </summary>
        private void Creat_labelConNode04InternalTemp()
        {
            if (labelConNode04InternalTemp != null)
            { labelConNode04InternalTemp.Dispose(); }
            labelConNode04InternalTemp = new Label();
            panelConNode04.Controls.Add(labelConNode04InternalTemp);
            labelConNode04InternalTemp.Location = new Point((int)(2 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode04InternalTemp.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04InternalTemp.AutoSize = true;
            labelConNode04InternalTemp.Text = string.Format(FormatlabelConNodeInternalTemp, PDAT_M1Parameter.Remote[4].InternalTemp);

        }

        /// <summary>
        /// Sits on the temperature row at design x 80 and shows Remote[4].Voltage when built.
        /// </summary>
        private void Creat_labelConNode04Voltage()
        {
            if (labelConNode04Voltage != null)
            { labelConNode04Voltage.Dispose(); }
            labelConNode04Voltage = new Label();
            panelConNode04.Controls.Add(labelConNode04Voltage);
            labelConNode04Voltage.Location = new Point((int)(80 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode04Voltage.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Voltage.AutoSize = true;
            labelConNode04Voltage.Text = string.Format(FormatlabelConNodeVoltage, PDAT_M1Parameter.Remote[4].Voltage);
        }

        /// <summary>
        /// Shows Remote[4].Last_LQI on the row below, built once per call like the other read-only
        /// labels.
        /// </summary>
        private void Creat_labelConNode04Last_LQI()
        {
            if (labelConNode04Last_LQI != null)
            { labelConNode04Last_LQI.Dispose(); }
            labelConNode04Last_LQI = new Label();
            panelConNode04.Controls.Add(labelConNode04Last_LQI);
            labelConNode04Last_LQI.Location = new Point((int)(2 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode04Last_LQI.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Last_LQI.AutoSize = true;
            labelConNode04Last_LQI.Text = string.Format(FormatlabelConNodeLast_LQI, PDAT_M1Parameter.Remote[4].Last_LQI);
        }

        /// <summary>
        /// Shows the battery reading built from two ADCBatt elements. Example: [1] = 3 and [0] = 20
        /// give 3*128 + 20 = 404.
        /// </summary>
        private void Creat_labelConNode04ADCBatt()
        {
            if (labelConNode04ADCBatt != null)
            { labelConNode04ADCBatt.Dispose(); }
            labelConNode04ADCBatt = new Label();
            panelConNode04.Controls.Add(labelConNode04ADCBatt);
            labelConNode04ADCBatt.Location = new Point((int)(62 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode04ADCBatt.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04ADCBatt.AutoSize = true;
            Int32 tInt = PDAT_M1Parameter.Remote[4].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[4].ADCBatt[0];
            labelConNode04ADCBatt.Text = string.Format(FormatlabelConNodeADCBatt, tInt);
        }

        /// <summary>
        /// Shows the sensor kind assigned to slot 0 by its name from EnumName_SensorKind. Slots 1
        /// and 2 follow on the rows at design y 277 and 294.
        /// </summary>
        private void Creat_labelConNode04AssignedSensor0()
        {
            if (labelConNode04AssignedSensor0 != null)
            { labelConNode04AssignedSensor0.Dispose(); }
            labelConNode04AssignedSensor0 = new Label();
            panelConNode04.Controls.Add(labelConNode04AssignedSensor0);
            labelConNode04AssignedSensor0.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode04AssignedSensor0.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04AssignedSensor0.AutoSize = true;
            labelConNode04AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0,
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor0));
        }

        /// <summary>
        /// Same pattern for slot 1, one row below slot 0.
        /// </summary>
        private void Creat_labelConNode04AssignedSensor1()
        {
            if (labelConNode04AssignedSensor1 != null)
            { labelConNode04AssignedSensor1.Dispose(); }
            labelConNode04AssignedSensor1 = new Label();
            panelConNode04.Controls.Add(labelConNode04AssignedSensor1);
            labelConNode04AssignedSensor1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(277 * MagnifYMainWindow));
            labelConNode04AssignedSensor1.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04AssignedSensor1.AutoSize = true;
            labelConNode04AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1,
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor1));
        }

        /// <summary>
        /// Same pattern for slot 2, the lowest row on the panel.
        /// </summary>
        private void Creat_labelConNode04AssignedSensor2()
        {
            if (labelConNode04AssignedSensor2 != null)
            { labelConNode04AssignedSensor2.Dispose(); }
            labelConNode04AssignedSensor2 = new Label();
            panelConNode04.Controls.Add(labelConNode04AssignedSensor2);
            labelConNode04AssignedSensor2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(294 * MagnifYMainWindow));
            labelConNode04AssignedSensor2.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04AssignedSensor2.AutoSize = true;
            labelConNode04AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2,
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor2));
        }

        /// <summary>
        /// Builds the node settings panel on the second main page, over node 4's own panel. Any
        /// earlier panel is disposed first, which also takes down the controls built on it. The
        /// panel is brought to the front so it covers the page.
        /// </summary>
        private void Creat_panelConNode04()
        {
            if (panelConNode04 != null)
            { panelConNode04.Dispose(); }
            panelConNode04 = new Panel();
            tabPageMainPage1.Controls.Add(panelConNode04);
            // Placed at design point (1,1) with a design size of 633 by 318. The child controls on
            // it use design y values up to 294.
            panelConNode04.Location = new Point((int)(1 * MagnifXMainWindow), (int)(1 * MagnifYMainWindow));
            panelConNode04.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));

            panelConNode04.BorderStyle = BorderStyle.FixedSingle;
            panelConNode04.BringToFront();

            // Click commits every pending edit on the panel, and MouseHover completes drag drops
            // made onto node 4.
            panelConNode04.DoubleClick += new EventHandler(panelConNode04_DoubleClick);
            panelConNode04.Click += new EventHandler(panelConNode04_Click);
            panelConNode04.MouseHover += new EventHandler(panelConNode04_MouseHover);

        }

        /// <summary>
        /// Completes a drag that ended over this panel. Each drop flag is tested on its own, so
        /// several set flags are all handled in one hover. Each handled flag is cleared, so a later
        /// hover does nothing. A pending sensor drop is cleared without being applied.
        /// </summary>
        private void panelConNode04_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped == true)
            {
                // DestinationRemote is set first, so it holds 4 when Assign_RemoteNode runs, which
                // is called with no argument. The node selection panels are then closed.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();

            }
            if (LotNumberButtonDropped == true)
            {
                // Lot drops set DestinationLot rather than DestinationRemote and pass it to
                // Assign_LotNumberCondition.
                PDAT_M1Parameter.DestinationLot = 4;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Commits whatever editors are still open on node 4's panel, then brings the labels and
        /// graph box into line with Remote[4]. Each text box that exists is read and disposed, and
        /// its value is applied only when it is not empty. An empty box leaves the stored value and
        /// does not set ParamChanged.
        /// </summary>
        private void Replace_Remote04MainPortion()
        {
            UInt64 tUI64;

            if (textBoxConNode04RemoteSite != null)
            {
                if (textBoxConNode04RemoteSite.Text != "")
                {
                    // The site name is shown in two places, the node label and the panel label,
                    // and both are updated so they match.
                    PDAT_M1Parameter.Remote[4].RemoteSite = textBoxConNode04RemoteSite.Text;
                    labelNodeSite04.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[4].RemoteSite);
                    labelConNode04RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[4].RemoteSite);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode04RemoteSite.Dispose();
            }
            if (textBoxConNode04LotNumber != null)
            {
                if (textBoxConNode04LotNumber.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].LotNumber = textBoxConNode04LotNumber.Text;
                    labelConNode04LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[4].LotNumber);
                    labelNodeLotNumber04.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[4].LotNumber);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode04LotNumber.Dispose();
            }
            if (textBoxConNode04ProductName != null)
            {
                if (textBoxConNode04ProductName.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].ProductName = textBoxConNode04ProductName.Text;
                    labelConNode04ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[4].ProductName);
                    labelProductName04.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[4].ProductName);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode04ProductName.Dispose();
            }

            // The method was already stored by the list's own handler, so here only the label is
            // refreshed and the list closed.
            if (comboBoxConNode04Method != null)
            {
                labelConNode04Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[4].Method));
                comboBoxConNode04Method.Dispose();
            }

            // A minute box left open is committed through Replace_Minute, and text that does not
            // parse stores nothing. The minute list is closed along with its box.
            if (textBoxConNode04SamplingMinute != null)
            {
                if (UInt64.TryParse(textBoxConNode04SamplingMinute.Text, out tUI64))
                {
                    PDAT_M1Parameter.Remote[4].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[4].Sampling, tUI64);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode04SamplingMinute.Dispose();

                if (comboBoxBoxConNode04SamplingMinute != null)
                {
                    comboBoxBoxConNode04SamplingMinute.Dispose();
                }

            }

            // The second box is handled the same way through Replace_Second, after the minutes, so
            // both halves are applied before the limit below.
            if (textBoxConNode04SamplingSecond != null)
            {
                if (UInt64.TryParse(textBoxConNode04SamplingSecond.Text, out tUI64))
                {
                    PDAT_M1Parameter.Remote[4].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[4].Sampling, tUI64);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode04SamplingSecond.Dispose();

                if (comboBoxBoxConNode04SamplingSecond != null)
                {
                    comboBoxBoxConNode04SamplingSecond.Dispose();
                }
            }

            // The lower limit is applied after both halves are committed, and also when no editor
            // was open. For example, a pair of 0 minutes and 1 second ends at Minimun_Sampling.
            if (PDAT_M1Parameter.Remote[4].Sampling < PDAT_M1Constant.Minimun_Sampling) { PDAT_M1Parameter.Remote[4].Sampling = PDAT_M1Constant.Minimun_Sampling; }

            Int32[] tIntArray = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[4].Sampling);

            // The sampling label is tested for null because it may not have been built yet.
            if (labelConNode04Sampling != null)
            {
                labelConNode04Sampling.Text = string.Format(FormatlabelConNodeSampling, tIntArray[1], tIntArray[0]);
            }

            // The graph span is recomputed only when something changed. 2048*Sampling/1000 is
            // integer division on UInt64 before the cast. Example: Sampling 60000 gives 122880 s,
            // which is 1 day 10 h 8 min. The ticks from a new DateTime give the whole days.
            if ((PDAT_M1Parameter.ParamChanged == true) && (labelXDispMax04 != null))
            {
                DateTime tDT = new DateTime();
                tDT = tDT.AddSeconds((double)(2048 * PDAT_M1Parameter.Remote[4].Sampling / 1000));
                labelXDispMax04.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(tDT.Ticks).Days, tDT.Hour, tDT.Minute);
            }

            // The graph box is refreshed only for an active node, and an inactive node keeps
            // whatever it showed before. An active sensor gets its kind's name and color. An
            // inactive one shows NamelabelGraphBoxNodeSensorNotActive, a disabled LightGray panel
            // and empty unit and place labels.
            if (PDAT_M1Parameter.Remote[4].Active == true)
            {
                string tSensor0 = (PDAT_M1Parameter.Remote[4].Sensor0.Active == true)
                    ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string tSensor1 = (PDAT_M1Parameter.Remote[4].Sensor1.Active == true)
                    ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string tSensor2 = (PDAT_M1Parameter.Remote[4].Sensor2.Active == true)
                    ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                labelGraphBoxNode04Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, tSensor0, tSensor1, tSensor2);

                panelGraphBoxNode04Sensor0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
                panelGraphBoxNode04Sensor1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
                panelGraphBoxNode04Sensor2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;

                panelGraphBoxNode04Sensor0.BackColor = (PDAT_M1Parameter.Remote[4].Sensor0.Active == true)
                    ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode04Sensor1.BackColor = (PDAT_M1Parameter.Remote[4].Sensor1.Active == true)
                    ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode04Sensor2.BackColor = (PDAT_M1Parameter.Remote[4].Sensor2.Active == true)
                    ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind) : Color.FromName("LightGray");

                // The graph controls are enabled to match their sensors, like the colored panels
                // above.
                GraphBoxNode04Sensor0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
                GraphBoxNode04Sensor1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
                GraphBoxNode04Sensor2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;

                labelGraphBoxNode04Unit0.Text = (PDAT_M1Parameter.Remote[4].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor0.Unit : "";
                labelGraphBoxNode04Unit1.Text = (PDAT_M1Parameter.Remote[4].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor1.Unit : "";
                labelGraphBoxNode04Unit2.Text = (PDAT_M1Parameter.Remote[4].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor2.Unit : "";

                labelGraphBoxNode04Place0.Text =
                    (PDAT_M1Parameter.Remote[4].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation : "";
                labelGraphBoxNode04Place1.Text =
                    (PDAT_M1Parameter.Remote[4].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation : "";
                labelGraphBoxNode04Place2.Text =
                    (PDAT_M1Parameter.Remote[4].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation : "";
            }
        }

        /// <summary>
        /// Clicking the panel commits every pending edit: the three sensor replacements run first
        /// and the main portion last. The graph box refresh at the end of
        /// Replace_Remote04MainPortion therefore reads Remote[4] after those three calls have run.
        /// </summary>
        private void panelConNode04_Click(object sender, EventArgs e)
        {

            Replace_Remote04Sensor0();
            Replace_Remote04Sensor1();
            Replace_Remote04Sensor2();
            Replace_Remote04MainPortion();

        }
    }
}
