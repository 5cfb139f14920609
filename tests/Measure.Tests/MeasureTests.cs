/*
 * Drives the measuring form through reflection: private handlers are invoked by name, and the
 * form's private fields and the static fields of PDAT_M1Parameter are read and written, while
 * Simulator.Nodes answer on the base port. The constructor clears the shared static flags,
 * recommissions the simulated nodes and deletes earlier data folders, so each test starts as a new
 * process would. Dispose closes the form and puts the nodes back. Tests build up through Start,
 * StartNewNetwork, StartRegistered and StartMeasuring, then call Tick to poll. They check the
 * static Remote and Data arrays, the form's controls, the node registers and the files written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GalnoDor;
using LPR2430ERAV2;
using PDAT_Common_Model1;
using Xunit;

namespace Measure.Tests
{
    // Jobs M2-M8 and M16 through the measuring program's own handlers, against the radio
    // stand-in's simulated nodes, and the rules they rest on (status bits, alarm decision,
    // event packets).
    public class MeasureTests : IDisposable
    {
        /// <summary>
        /// Public and non-public, instance and static together, so that one lookup reaches private
        /// handlers, designer fields and the parameter class's statics alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Looked up by its full name in the form's assembly, so its static members are reached
        /// only through this Type.
        /// </summary>
        static readonly Type M1P = typeof(PDAT_Model1_Measure).Assembly.GetType("GalnoDor.PDAT_M1Parameter");
        /// <summary>
        /// Indexed by network address minus one: Commission gives node 1 the name 炉A and node 5 the
        /// name 炉E.
        /// </summary>
        static readonly string[] Names = { "炉A", "炉B", "炉C", "炉D", "炉E" };
        /// <summary>
        /// Set by Start or by a test that builds the form itself; Dispose closes it.
        /// </summary>
        PDAT_Model1_Measure form;

        /// <summary>
        /// Finds the method by name alone, so the name must match exactly one method of the type.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            // A Type as target selects that type's static methods and invokes them with a null
            // instance; any other object selects its runtime type's methods.
            var t = target as Type ?? target.GetType();
            return t.GetMethod(name, Any).Invoke(target is Type ? null : target, args);
        }
        /// <summary>
        /// The form itself is passed as sender, so a handler that reads its sender sees the form
        /// and not the control.
        /// </summary>
        void Click(string handler) { Call(form, handler, form, EventArgs.Empty); }
        T F<T>(string name) { return (T)typeof(PDAT_Model1_Measure).GetField(name, Any).GetValue(form); }
        static T M1<T>(string name) { return (T)M1P.GetField(name, Any).GetValue(null); }
        /// <summary>
        /// When the field holds a struct, GetValue returns a boxed copy. The member is set on that
        /// box, and the box is written back; without the final SetValue the change would be lost.
        /// </summary>
        static void SetM1(string field, string member, object value)
        {
            var fi = M1P.GetField(field, Any);
            object box = fi.GetValue(null);
            box.GetType().GetField(member).SetValue(box, value);
            fi.SetValue(null, box);
        }
        /// <summary>
        /// Read on every use, so it follows a reassignment by the program's own init. Writes
        /// through the indexer go into the program's array itself.
        /// </summary>
        static PDAT_C1Parameter.Remote_Type[] Remote { get { return M1<PDAT_C1Parameter.Remote_Type[]>("Remote"); } }
        static PDAT_C1Parameter.Data_Type[] Data { get { return M1<PDAT_C1Parameter.Data_Type[]>("Data"); } }
        /// <summary>
        /// Returns the message box captions raised while the action runs; the tests compare these
        /// lists.
        /// </summary>
        static List<string> Answering(Action action)
        {
            return Gui.Answering(null, action);
        }

        // A fresh start as in a new process, on nodes commissioned in the field (name and
        // node-mode word written as 001 writes them: K thermocouple and pressure sensor).
        public MeasureTests()
        {
            // Every static bool is set false, and every bool array is replaced by a new all-false
            // array of the same length, so flags such as Go_Measure or AlarmStatus cannot carry
            // over from an earlier test. Static fields of other types keep their values.
            foreach (FieldInfo f in M1P.GetFields(Any))
                if (f.FieldType == typeof(bool)) f.SetValue(null, false);
                else if (f.FieldType == typeof(bool[])) f.SetValue(null, new bool[((bool[])f.GetValue(null)).Length]);
            // M2 expects COM3 to connect and any other port to stay unconnected.
            Simulator.BasePort = "COM3";
            while (Simulator.Nodes.Count > 3) Simulator.Nodes.RemoveAt(3);
            // Tests change levels, silence nodes and write registers, so all of this is set again
            // here and in Dispose.
            foreach (var n in Simulator.Nodes) Commission(n);
            string root = PDAT_C1FileSystem.Main_Dir_FolderName();
            // Only the subfolders are deleted, which removes the node, remote and data files of
            // earlier runs. Files lying directly in the root folder stay.
            if (Directory.Exists(root)) foreach (string dir in Directory.GetDirectories(root)) Directory.Delete(dir, true);
        }

        public void Dispose()
        {
            // A test may end before Start, or after the form has already been closed, as M16
            // closes it.
            if (form != null && !form.IsDisposed)
            {
                F<System.Windows.Forms.Timer>("timer").Stop();   // a form that was never shown does not close
                form.Close();
                form.Dispose();
            }
            while (Simulator.Nodes.Count > 3) Simulator.Nodes.RemoveAt(3);
            // StartRegistered(5) adds two nodes, and tests silence or edit the first three.
            // Trimming and recommissioning here keeps the next test's setup the same.
            foreach (var n in Simulator.Nodes) Commission(n);
        }

        static void Commission(Simulator.Node n)
        {
            // The low address byte doubles as the 1-based node number, so node 1 takes Names[0].
            int number = n.NwkAddr[0];
            n.Silent = false;
            // Node 1 gives 850, 1150 and 1450 on channels 0 to 2, and node 3 gives 950. M5 expects
            // the first raw reading of node 1 within 5% of 850.
            for (int ch = 0; ch < 3; ch++) n.Level[ch] = 800 + 300 * ch + 50 * number;
            // Banks 0, 6 and 0xFF are cleared at every address. Bank 6 address 30 is where the
            // tests read the event setting (0x04 or 0x10).
            for (int r = 0; r < 256; r++) { n.Registers[0, r] = 0; n.Registers[6, r] = 0; n.Registers[0xFF, r] = 0; }
            // M8 sees this register at 1 while node 3 alarms and at 0 after the alarm stop.
            n.Registers[5, 5] = 0;
            var mode = new PDAT_C1Parameter.NodeMode_Type();
            mode.HardWare = PDAT_C1Constant.NodeHardWare_Type.Type0;
            mode.Method = PDAT_C1Constant.Acquisition_Type.TimePoll;
            mode.Sensor0 = PDAT_C1Constant.SensorKind_Type.ThermoCouple;
            mode.Sensor1 = PDAT_C1Constant.SensorKind_Type.Pressure;
            mode.Sensor2 = PDAT_C1Constant.SensorKind_Type.None;
            byte[] word = PDAT_C1Parameter.SetByte_NodeMode(mode);
            byte[] name = Encoding.GetEncoding("Shift_JIS").GetBytes(Names[number - 1]);
            // The name goes in from address 28 as Shift_JIS bytes, so 炉A takes 28 to 30. The bytes
            // after it stay zero from the clearing above, and M7 relies on that when it reads the
            // name up to its null.
            for (int i = 0; i < name.Length; i++) n.Registers[0, 28 + i] = name[i];
            // The two bytes of the mode word go to addresses 42 and 43, low index first, as
            // SetByte_NodeMode returns them.
            n.Registers[0, 42] = word[0];
            n.Registers[0, 43] = word[1];
        }

        // README's start: the form is shown, Load and Shown run, their message boxes are answered.
        List<string> Start()
        {
            form = new PDAT_Model1_Measure();
            bool shown = false;
            // Shown is raised through the message queue after Show returns, so this flag tells the
            // loop below when to stop pumping.
            form.Shown += (s, e) => shown = true;
            return Answering(() =>
            {
                form.Show();
                // Pumps messages for up to 500 rounds of 5 ms, about 2.5 s, and stops early once
                // Shown has run. Message boxes from Load or Shown are answered inside Answering.
                for (int i = 0; i < 500 && !shown; i++) { Application.DoEvents(); Thread.Sleep(5); }
            });
        }

        // First start: the new-network search finds the nodes and Done makes them remotes.
        void StartNewNetwork()
        {
            // On a first start, with no remote file, exactly one message box comes up.
            Assert.Single(Start());
            Click("buttonNewNetworkDone_Click");
        }

        void StartRegistered(int nodes = 3)
        {
            // Adds nodes numbered from Count+1 up to nodes: with nodes 5 and three present, nodes
            // 4 and 5 are added. The default 3 adds none.
            for (int n = Simulator.Nodes.Count + 1; n <= nodes; n++)
            {
                Simulator.Nodes.Add(new Simulator.Node(n));
                Commission(Simulator.Nodes[n - 1]);
            }
            StartNewNetwork();
            // The registration menu polls the remotes the new network made, and every node must
            // answer.
            Click("toolStripMenuItemRegistration_Click");
            Assert.Equal(nodes, Parameter.Registered_Remote);
        }

        void StartMeasuring()
        {
            // The flag is written into MeasureSetting before the menu click, and the next line
            // checks that measuring started.
            SetM1("MeasureSetting", "StreightToMeasure", true);
            Click("toolStripMenuItemMeasurement_Click");
            Assert.True(M1<bool>("Go_Measure"));
        }

        // Each tick comes after the remotes' sampling time has run out.
        void Tick(int times)
        {
            for (int i = 0; i < times; i++)
            {
                // All 16 remote slots are aged, registered or not, by putting Clock 1 ms before
                // now.
                for (int r = 0; r < 16; r++) Remote[r].Clock = DateTime.Now.AddMilliseconds(-1);
                Click("timer_Tick");
            }
        }

        // A line of this colour (maybe smoothed into the light gray ground) passes within a
        // pixel of (x, y).
        static bool Drawn(Bitmap bmp, int x, int y, Color c)
        {
            // Light gray is (211, 211, 211). Each pixel is taken as its offset from that ground
            // and compared with the target colour's offset.
            Color bg = Color.LightGray;
            double[] t = { c.R - bg.R, c.G - bg.G, c.B - bg.B };
            // Searches a 3 by 3 window clamped at the bitmap's edges, so a line off by one pixel
            // from the computed y still counts.
            for (int i = Math.Max(0, x - 1); i <= Math.Min(bmp.Width - 1, x + 1); i++)
                for (int j = Math.Max(0, y - 1); j <= Math.Min(bmp.Height - 1, y + 1); j++)
                {
                    Color p = bmp.GetPixel(i, j);
                    double[] d = { p.R - bg.R, p.G - bg.G, p.B - bg.B };
                    double dot = d[0] * t[0] + d[1] * t[1] + d[2] * t[2];
                    double nd = Math.Sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
                    double nt = Math.Sqrt(t[0] * t[0] + t[1] * t[1] + t[2] * t[2]);
                    // A smoothed edge is the colour blended into the ground, so its offset points
                    // the same way at a shorter length. Pure red gives (44, -211, -211), and a
                    // half blend gives (22, -105.5, -105.5): the cosine is 1 and the length is
                    // about 151, above 20, so it matches. Plain ground has length 0 and never
                    // matches.
                    if (nd > 20 && dot / (nd * nt) > 0.95) return true;
                }
            return false;
        }

        /// <summary>
        /// Reads count records one after another from the start of the file. BinaryReader throws at
        /// the end of the stream if the file holds fewer.
        /// </summary>
        static T[] ReadAll<T>(string file, int count, Func<BinaryReader, T> read)
        {
            using (var r = new BinaryReader(File.OpenRead(file)))
                return Enumerable.Range(0, count).Select(i => read(r)).ToArray();
        }

        [Fact]
        public void M2_ComPortChoiceConnectsOnlyToThePortOfTheBaseStation()
        {
            form = new PDAT_Model1_Measure();
            // Load runs directly without Show, so neither Shown nor its start dialogs run, and
            // only the port menu is exercised.
            Click("PDAT_Model1_Measure_Load");
            var combo = F<ToolStripComboBox>("toolStripComboBoxComPortSelect");
            var name = F<ToolStripMenuItem>("toolStripMenuItemComPortName");

            Click("toolStripMenuItemComPortName_Click");
            Assert.True(combo.Enabled && combo.Available);
            // Setting SelectedIndex raises the combo's selection handler. COM1 draws one message
            // box and leaves the port unconnected.
            var captions = Answering(() => combo.SelectedIndex = combo.Items.IndexOf("COM1"));
            Assert.Equal(new[] { "製造データ自動転送無線ネットワーク無線ネットワークにようこそ" }, captions);
            Assert.False(Parameter.connected);
            Assert.Equal("未接続", name.Text);

            Click("toolStripMenuItemComPortName_Click");
            // The simulated base station is on COM3, so this choice opens the port and the item
            // hides the combo again.
            combo.SelectedIndex = combo.Items.IndexOf("COM3");
            Assert.True(Parameter.connected && Transmitter.ComPortIsOpen());
            Assert.Equal("接続中 COM3", name.Text);
            Assert.False(combo.Available);
        }

        [Fact]
        public void M3_RegistrationFindsTheRemotesOfTheFileAndShowsASilentNodeAsMissing()
        {
            StartNewNetwork();
            // Closing writes the remote file, so the next Start finds the three remotes
            // registered.
            form.Close();
            Simulator.Nodes[1].Silent = true;

            // This time the start finds the remote file and shows a single caption, not the
            // new-network search.
            Assert.Equal(new[] { "測定作業の開始" }, Start());
            Assert.True(Remote[0].Active && Remote[0].MeasureStatus && Remote[2].Active);
            Assert.False(Remote[1].Active || Remote[1].MeasureStatus);
            Assert.Equal(2, Parameter.Registered_Remote);
            Assert.Contains("登録されていない測定子機があります", F<Label>("labelRegistrationTitle").Text);
            // The node is set to report a fall of its alarm-stop input (GPIO2) as an event.
            Assert.Equal(0x04, Simulator.Nodes[0].Registers[6, 30]);

            Simulator.Nodes[1].Silent = false;
            Click("buttonRegistrationDone_Click");
            // PerformClick runs the right-click menu item's handler. The panel must stay open and
            // must not open the product selection.
            F<ToolStripMenuItem>("ContextMenuRegistration").PerformClick();   // the right-click menu
            Assert.False(F<Panel>("panelRegistration").IsDisposed);
            Assert.Null(F<Panel>("panelProductSelect"));
            // Registration again polls node 2, which answers now; it becomes active and the count
            // reaches 3.
            Click("buttonRegistrationAgain_Click");
            Assert.True(Remote[1].Active && Remote[1].MeasureStatus);
            Assert.Equal(3, Parameter.Registered_Remote);
            Click("buttonRegistrationDone_Click");
            Assert.True(F<Panel>("panelRegistration").IsDisposed);
            // The name comes back from the node's registers as Commission wrote it.
            Assert.Equal("炉B", Remote[1].RemoteName);
        }

        [Fact]
        public void M4_NewNetworkSearchDoneWritesTheNodeAndRemoteFiles()
        {
            StartNewNetwork();
            Assert.Equal(3, Parameter.Registered_Remote);

            // The node file holds at least 20 records and the remote file at least 16; only the
            // first three are filled here.
            var nodes = ReadAll(PDAT_C1FileSystem.Node_FileName(), 20, PDAT_C1FileSystem.Read_Node);
            var remotes = ReadAll(PDAT_C1FileSystem.Remote_FileName(), 16, PDAT_C1FileSystem.Read_Remote);
            for (int i = 0; i < 3; i++)
            {
                Assert.True(nodes[i].Exist);
                Assert.Equal(Names[i], nodes[i].Name);
                Assert.Equal(Simulator.Nodes[i].Mac, nodes[i].MAC);
                Assert.Equal(PDAT_C1Constant.SensorKind_Type.Pressure, nodes[i].Sensor1.Kind);
                Assert.True(remotes[i].Assigned && remotes[i].Active);
                Assert.Equal(Names[i], remotes[i].RemoteName);
                // The address pair is the node number, then 0, as Commission's numbering gives.
                Assert.Equal(new byte[] { (byte)(i + 1), 0 }, remotes[i].NetworkAddress);
                // The sensor switches follow the commissioned mode word: thermocouple on, pressure
                // on, no third sensor.
                Assert.True(remotes[i].Sensor0.Active && remotes[i].Sensor1.Active && !remotes[i].Sensor2.Active);
            }
            Assert.False(nodes[3].Exist || remotes[3].Assigned);
        }

        [Fact]
        public void M5_MeasuringPollsShowsTheValuesAndWritesDataFilesInTheAnalysisLayout()
        {
            StartRegistered();
            StartMeasuring();
            Tick(3);
            var d = Data[0];
            var s0 = Remote[0].Sensor0;
            // Index 0 holds the newest reading, as the binary file's order below confirms.
            Assert.InRange((double)d.MeasuredData0[0], 850 * 0.95, 850 * 1.05);
            // Calibration: (raw × ADCA + ADCB) × CoefA + CoefB, compared to six decimals.
            Assert.Equal((d.MeasuredData0[0] * s0.ADCA + s0.ADCB) * s0.CoefA + s0.CoefB, d.CalculatedData0[0], 6);
            Assert.Equal(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(s0.Kind), d.CalculatedData0[0]), F<Button>("buttonR00S0").Text);
            Assert.Equal(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(Remote[2].Sensor1.Kind), Data[2].CalculatedData1[0]), F<Button>("buttonR02S1").Text);

            // A second click on the same menu item stops measuring and writes the data files.
            Click("toolStripMenuItemMeasurement_Click");
            Assert.False(M1<bool>("Go_Measure"));
            Assert.Equal("測定終了", F<ToolStripStatusLabel>("toolStripStatusLabelComment").Text);
            Assert.StartsWith("測定子機名：炉A", File.ReadAllLines(PDAT_C1FileSystem.ASCII_DataFileName(Remote[0]), Encoding.UTF8)[0]);

            // 004's Read_Binary_Header / Read_Binary_Data layout: header, then a data block of
            // records from the oldest to the newest.
            using (var r = new BinaryReader(File.OpenRead(PDAT_C1FileSystem.Binary_DataFileName(Remote[0]))))
            {
                Assert.Equal("PDATM1Header", r.ReadString());
                Assert.Equal("炉A", PDAT_C1FileSystem.Read_Remote(r).RemoteName);
                Assert.Equal("PDATM1Data", r.ReadString());
                // After the marker come one flag and then the three sensors' active flags, true,
                // true, false, matching the commissioned kinds.
                Assert.True(r.ReadBoolean());
                Assert.Equal(new[] { true, true, false }, new[] { r.ReadBoolean(), r.ReadBoolean(), r.ReadBoolean() });
                // The stored count is one less than the records: three ticks store 2 here.
                int records = r.ReadInt16() + 1;
                Assert.Equal(3, records);
                // Records run from the oldest, index 2, down to the newest, index 0. Each record
                // holds its index, six date parts, then only the two active sensors' raw Int16 and
                // calculated double values, and finally a byte of 0.
                for (int k = records - 1; k >= 0; k--)
                {
                    Assert.Equal(k, r.ReadInt32());
                    var t = new DateTime(r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32());
                    Assert.Equal(d.MeasuredTime[k].ToString("s"), t.ToString("s"));
                    Assert.Equal(d.MeasuredData0[k], r.ReadInt16());
                    Assert.Equal(d.CalculatedData0[k], r.ReadDouble());
                    Assert.Equal(d.MeasuredData1[k], r.ReadInt16());
                    Assert.Equal(d.CalculatedData1[k], r.ReadDouble());
                    Assert.Equal(0, r.ReadByte());
                }
                // Nothing may follow the last record.
                Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
            }
        }

        // Nodes whose sensor reports by threshold are set to send event packets while measuring,
        // and a packet from any remote lands in that remote's data.
        [Fact]
        public void M5_EventPacketsAreStartedWithMeasuringAndParsedForTheirRemote()
        {
            StartRegistered();
            // A Status kind on remote 0's first sensor changes its node's event setting to 0x10
            // when measuring starts. Node 2 keeps 0x04, set at registration.
            Remote[0].Sensor0.Kind = PDAT_C1Constant.SensorKind_Type.Status;
            StartMeasuring();
            Assert.Equal(0x10, Simulator.Nodes[0].Registers[6, 30]);
            Assert.Equal(0x04, Simulator.Nodes[1].Registers[6, 30]);

            byte[] p = new byte[20];
            // p[4] selects the sending node: 2 lands in Data[1].
            p[4] = 2; p[6] = 200; p[9] = 1;
            // Each raw value is two bytes, low byte first: 0x50, 0x03 gives 0x350, and 0x60, 0x04
            // gives 0x460.
            p[13] = 0x50; p[14] = 0x03; p[15] = 0x60; p[16] = 0x04;
            Parameter.USB_Receive_Buffer = p;
            // The buffer and flag are set as the port's receiver would set them; timer_Tick parses
            // the packet and clears the flag.
            Parameter.received = true;
            Click("timer_Tick");
            Assert.False(Parameter.received);
            Assert.Equal(0x350, Data[1].MeasuredData0[0]);
            Assert.Equal(0x460, Data[1].MeasuredData1[0]);
            Assert.Equal((0x350 * Remote[1].Sensor0.ADCA + Remote[1].Sensor0.ADCB) * Remote[1].Sensor0.CoefA + Remote[1].Sensor0.CoefB, Data[1].CalculatedData0[0], 6);
            // No poll ran, so remote 0 has no reading; the packet reached only its own remote.
            Assert.Equal(0, Data[0].MeasuredData0[0]);

            Click("toolStripMenuItemMeasurement_Click");
            // Stopping measurement clears the event setting of the Status node again.
            Assert.Equal(0, Simulator.Nodes[0].Registers[6, 30]);
        }

        // Spike removal (HighElelimation) averages the samples from the lowest of the window up to
        // ADCPermit above it; a failed read (a zero sample) in the window is no lowest.
        [Fact]
        public void M5_AFailedReadInTheSpikeWindowKeepsTheAverageOfTheGoodSamples()
        {
            StartRegistered();
            Remote[0].Sensor0.HighElelimation = true;
            StartMeasuring();
            // Two good ticks, one tick with no reply and one more good tick. Newest first, index 1
            // is the failed read and indices 0, 2 and 3 are the good reads.
            Tick(2);
            Simulator.Nodes[0].Silent = true;
            Tick(1);
            Simulator.Nodes[0].Silent = false;
            Tick(1);
            var d = Data[0];
            var s0 = Remote[0].Sensor0;
            Assert.Equal(0, d.MeasuredData0[1]);
            var good = new[] { d.MeasuredData0[0], d.MeasuredData0[2], d.MeasuredData0[3] };
            // Undoes the calibration to get back the averaged raw value: ((calc − CoefB) / CoefA −
            // ADCB) / ADCA.
            double adc = ((d.CalculatedData0[0] - s0.CoefB) / s0.CoefA - s0.ADCB) / s0.ADCA;
            // The average must lie among the good samples, with a small tolerance, so the zero did
            // not pull it down.
            Assert.InRange(adc, good.Min() - 0.001, good.Max() + 0.001);
        }

        // With SustainPreviousValue a zero reading shows the last good value.
        [Fact]
        public void M5_AZeroReadingHoldsThePreviousValue()
        {
            StartRegistered();
            SetM1("MeasureSetting", "SustainPreviousValue", true);
            StartMeasuring();
            Tick(2);
            Simulator.Nodes[0].Silent = true;
            Tick(1);
            // The raw reading of the silent tick is stored as 0, but its calculated value repeats
            // the previous one.
            Assert.Equal(0, Data[0].MeasuredData0[0]);
            Assert.NotEqual(0.0, Data[0].CalculatedData0[1]);
            Assert.Equal(Data[0].CalculatedData0[1], Data[0].CalculatedData0[0]);
        }

        // The statistics view: samples 2 and 4 have the standard deviation 1.
        [Fact]
        public void M6_StatisticsShowTheStandardDeviationOfTheSamples()
        {
            StartRegistered();
            Remote[0].DispSensor = 0;
            Remote[0].LastDisplayed = 3;
            Data[0].CalculatedData0[0] = 2;
            Data[0].CalculatedData0[1] = 4;
            // Each click advances the view one step; the third click shows the statistics text.
            for (int i = 0; i < 3; i++) Click("buttonSelect00_Click");   // graph, data, statistics
            Assert.Contains("平均値:3.000", F<RichTextBox>("richTextBoxNode00").Text);
            Assert.Contains("標準偏差：1.000000", F<RichTextBox>("richTextBoxNode00").Text);
        }

        // The time that 2048 samples take, shown on the graph, counts whole days past a month.
        [Fact]
        public void M9_ALongSamplingTimeShowsTheWholeRequiredDays()
        {
            StartRegistered();
            Click("panelNode02_DoubleClick");
            Click("labelConNode02Sampling_Click");
            F<TextBox>("textBoxConNode02SamplingMinute").Text = "30";
            Click("panelConNode02_Click");
            // 30 minutes is 30 × 60 × 1000 = 1,800,000 ms.
            Assert.Equal(1800000ul, Remote[2].Sampling);
            // 2048 × 30 min is 61,440 min, or 1024 h, which is 42 days and 16 hours.
            Assert.Equal("所要時間 42日16時間0分", F<Label>("labelXDispMax02").Text);   // 2048 × 30 min
        }

        // The large warning panel draws on the paint event's graphics and leaves it to its owner.
        [Fact]
        public void M8_LargeWarningPaintLeavesThePaintGraphicsUsable()
        {
            StartRegistered();
            var panel = F<Panel>("panelLargeWarning00");
            using (var bmp = new Bitmap(panel.Width, panel.Height))
            using (var g = Graphics.FromImage(bmp))
            {
                // The handler draws on this bitmap's Graphics. g.Clear afterwards fails if the
                // handler has disposed it; the using blocks dispose it only after that.
                Call(form, "panelLargeWarning00_Paint", panel, new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)));
                g.Clear(Color.White);
            }
        }

        [Fact]
        public void M6_SensorChoiceRescalesTheTrendGraphAndItsLimitLines()
        {
            // Five remotes put remote 4 on the second page, so both pages' copies of the handlers
            // are exercised.
            StartRegistered(5);
            StartMeasuring();
            Tick(20);
            var s1 = Remote[0].Sensor1;
            float magY = F<float>("MagnifYMainWindow");
            foreach (int remote in new[] { 0, 4 })
            {
                Click(string.Format("buttonR{0:00}S1_Click", remote));
                Assert.Equal(1, Remote[remote].DispSensor);
                Assert.Equal(Color.FromName("LightBlue").ToArgb(), F<Button>(string.Format("buttonR{0:00}S1", remote)).BackColor.ToArgb());
                Assert.Contains("1.50", F<Label>(string.Format("labelPermitMax{0:00}", remote)).Text);
                object rect = ((Array)M1<object>("Rect")).GetValue(remote);
                // SY scales the display range onto the graph's 270 × magY pixels. A range from 0
                // to 2 would give 135 × magY pixels per unit.
                Assert.Equal(270f * magY / (float)(s1.DisplayMax - s1.DisplayMin), (float)rect.GetType().GetField("SY", Any).GetValue(rect));
            }
            float sy = 270f * magY / (float)(s1.DisplayMax - s1.DisplayMin);
            // A value v is drawn at y = bottom − (v − DisplayMin) × sy, and the checks below use
            // the same mapping.
            int bottom = (int)(270f * magY);

            var box = F<PictureBox>("GraphBoxNode00");
            using (var bmp = new Bitmap(box.Width, box.Height))
            {
                using (var g = Graphics.FromImage(bmp))
                    Call(form, "GraphBoxNode00_Paint", box, new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)));
                // The upper limit is drawn red and the lower limit orange across the graph; x 100
                // is one point on them.
                Assert.True(Drawn(bmp, 100, bottom - (int)((s1.PermittedMax - s1.DisplayMin) * sy), Color.Red));
                Assert.True(Drawn(bmp, 100, bottom - (int)((s1.PermittedMin - s1.DisplayMin) * sy), Color.Orange));
                Assert.True(Drawn(bmp, 2, bottom - (int)((Data[0].CalculatedData1[0] - s1.DisplayMin) * sy), Color.Green));
                // The green trend is found at the left edge at the newest value's height, and not
                // at x 100 at that height.
                Assert.False(Drawn(bmp, 100, bottom - (int)((Data[0].CalculatedData1[0] - s1.DisplayMin) * sy), Color.Green));
            }

            // After the sensor choice a click switches to the single-sensor graph and hides the
            // trend box.
            Click("buttonSelect00_Click");
            Assert.Equal("グラフ", F<Button>("buttonSelect00").Text);
            Assert.True(F<PictureBox>("GraphBoxNode00Sensor1").Visible);
            Assert.False(box.Visible);
        }

        [Fact]
        public void M7_RangeCheckBlinksTheNodeOfItsOwnPanel()
        {
            StartRegistered(5);

            foreach (int remote in new[] { 0, 4 })
            {
                // Cleared before each click, so the address seen afterwards comes from this
                // click's range check.
                Parameter.Receiving.NwkAddr = new byte[2];
                Click(string.Format("buttonTest{0:00}_Click", remote));
                Assert.Equal(new byte[] { (byte)(remote + 1), 0 }, Parameter.Receiving.NwkAddr);
                // The reply carries the node's name from its registers, read up to the first null
                // byte.
                Assert.Equal(Names[remote], Encoding.GetEncoding("Shift_JIS").GetString(Parameter.Receiving.Val, 0, Utillities.FindNull(Parameter.Receiving.Val)));
                Assert.True(F<Button>(string.Format("buttonTest{0:00}", remote)).Enabled);
            }
        }

        // A remote's working condition is polled (after registration and every 20 minutes while
        // measuring); a range check of another remote afterwards leaves the stored addresses.
        [Fact]
        public void M7_ARangeCheckAfterAPollKeepsTheOtherRemotesAddresses()
        {
            StartRegistered();
            // Polls remote index 1 directly, as registration and measuring would.
            Call(form, "Get_RemoteWorkingCondition", 1);
            Click("buttonTest00_Click");
            Assert.Equal(new byte[] { 2, 0 }, Remote[1].NetworkAddress);
            // Slot 15 was never assigned, and it stays at zeros after the range check of remote 0.
            Assert.Equal(new byte[2], Remote[15].NetworkAddress);
        }

        [Fact]
        public void M8_AlarmsForAReadingOffItsLimitsAndForASilentNode()
        {
            StartRegistered();
            SetM1("AlarmSetting", "NodeAlarm", true);
            // 1700 on node 3's first channel puts its first sensor over its upper limit.
            Simulator.Nodes[2].Level[0] = 1700;
            StartMeasuring();
            Simulator.Nodes[1].Silent = true;
            Tick(2);

            Assert.True(M1<bool[]>("AlarmStatus")[2] && M1<bool[]>("AlarmStatus")[1]);
            Assert.False(M1<bool[]>("AlarmStatus")[0]);
            // MeasuredStatus bits of each reading: 0x01/0x02 sensor 1 over/under, 0x04/0x08
            // sensor 2, 0x40 a zero reading, 0x80 no reply.
            Assert.Equal(0x01, Data[2].MeasuredStatus[0]);
            Assert.Equal(0x80 | 0x40 | 0x02 | 0x08, Data[1].MeasuredStatus[0]);
            // Node 1 stays in range, with no status bits and no alarm.
            Assert.Equal(0, Data[0].MeasuredStatus[0]);
            var value = F<Button>("buttonWarning02");
            var silent = F<Button>("buttonWarning01");
            Assert.True(value.Visible && silent.Visible);
            Assert.False(F<Button>("buttonWarning00").Visible);
            Assert.Equal("警告", value.Text);
            Assert.Equal(Color.Pink, value.BackColor);
            Assert.Equal("通信", silent.Text);
            Assert.Equal(Color.Red, silent.BackColor);
            // Only the node whose reading went off its limits has this register set; the silent
            // node cannot be written.
            Assert.Equal(1, Simulator.Nodes[2].Registers[5, 5]);

            SetM1("AlarmSetting", "LargeAlarm", true);
            Tick(1);
            // LargeAlarm turns on after the first alarm, so one more tick is needed before the
            // large panel shows.
            Assert.True(F<Panel>("panelLargeWarning02").Visible);

            // The node's alarm-stop input (GPIO2 low) stops its alarm.
            byte[] p = new byte[20];
            // p[4] 3 sends for node 3, whose data is remote index 2.
            p[4] = 3; p[6] = 200; p[9] = 0;
            Parameter.USB_Receive_Buffer = p;
            Parameter.received = true;
            Click("timer_Tick");
            // The stop is noted for remote index 2, and the node's alarm register is written back
            // to 0.
            Assert.True(M1<bool[]>("AlarmStopReceived")[2]);
            Assert.Equal(0, Simulator.Nodes[2].Registers[5, 5]);
        }

        [Fact]
        public void M16_ClosingSavesTheRemotesFileAndTheDataAndClosesThePort()
        {
            StartRegistered();
            StartMeasuring();
            Tick(2);
            // The file is deleted first, so the assertions below read only what closing writes.
            File.Delete(PDAT_C1FileSystem.Remote_FileName());

            form.Close();
            Assert.False(M1<bool>("Go_Measure"));
            // Closing stops measuring and closes the port, without a menu click.
            Assert.False(Transmitter.ComPortIsOpen());
            var remotes = ReadAll(PDAT_C1FileSystem.Remote_FileName(), 16, PDAT_C1FileSystem.Read_Remote);
            Assert.True(remotes[1].Active && remotes[1].MeasureStatus);
            Assert.Equal("炉B", remotes[1].RemoteName);
            for (int i = 0; i < 3; i++)
            {
                string data = File.ReadAllText(PDAT_C1FileSystem.ASCII_DataFileName(Remote[i]), Encoding.UTF8);
                // After two ticks the record numbers reach 0002 and not 0003 in every remote's
                // text file.
                Assert.Contains("0002 ", data);
                Assert.DoesNotContain("0003 ", data);
            }
        }

        // The alarm decision: a reading off its limits alarms; after a stop it stays quiet until
        // a reading has been back in range; with StartAlarm a node is quiet until it has once
        // been in range; without DoAlarm nothing alarms.
        [Fact]
        public void AlarmDecisionFollowsTheStopAndStartRules()
        {
            // Runs the parameter init again, so the alarm settings and arrays start from their
            // defaults.
            M1P.GetMethod("Init_ParameterM1", Any).Invoke(null, null);
            Remote[0].Active = true;
            Remote[0].Sensor0.Active = true;
            var startDone = M1<bool[]>("StartAlarmDone");
            var stop = M1<bool[]>("AlarmStopReceived");
            // Each call makes a fresh status where sensor 0 replied and is either over its upper
            // limit or in range, then asks Test_AlarmStatus about remote 0.
            Func<bool, bool> test = off =>
            {
                Remote[0].DataStatus = PDAT_C1Parameter.Init_DataStatus();
                Remote[0].DataStatus.Reply[0] = true;
                Remote[0].DataStatus.OffUpperLimit[0] = off;
                return (bool)M1P.GetMethod("Test_AlarmStatus", Any).Invoke(null, new object[] { 0 });
            };

            startDone[0] = true;
            Assert.False(test(false));
            Assert.True(test(true));
            // After a stop with no in-range reading since, an off reading stays quiet. One
            // in-range reading re-arms the alarm, and the next off reading alarms and clears the
            // stop.
            stop[0] = true;
            M1<bool[]>("AlarmInRange")[0] = false;
            Assert.False(test(true));
            Assert.False(test(false));
            Assert.True(test(true));
            Assert.False(stop[0]);

            startDone[0] = false;
            SetM1("AlarmSetting", "StartAlarm", true);
            // With StartAlarm and no start yet, an off reading stays quiet. After one in-range
            // reading the next off reading is still quiet but marks the start done, and only the
            // reading after that alarms.
            M1<bool[]>("AlarmInRange")[0] = false;
            Assert.False(test(true));
            Assert.False(startDone[0]);
            Assert.False(test(false));
            Assert.False(test(true));
            Assert.True(startDone[0]);
            Assert.True(test(true));

            // With DoAlarm off, even an off reading after the start is done does not alarm.
            SetM1("AlarmSetting", "DoAlarm", false);
            Assert.False(test(true));
        }
    }
}
