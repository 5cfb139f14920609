/*
 * Drives the measuring form through its constructor and through its Load and Shown handlers, which
 * Gui.Event raises by name. It then reads state back through Gui.M1 and compares it with the files
 * written on disk and with LPR2430ERAV2.Simulator. All three tests share static state: the
 * simulator's BasePort, the form's M1 fields and the system folder. The assembly attribute above
 * turns off parallel runs so these tests cannot collide.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Measure.Tests
{
    // Job M1: the measuring program starts through its own constructor, Load and Shown handlers
    // against the radio stand-in.
    public class StartTests
    {
        // System files as the project's own writer makes them: sixteen vacant remotes and a
        // product file whose first product has a name.
        static void WriteSystemFiles(string productName)
        {
            // The folder is created first so that File.Create works on a clean machine; creating
            // it again when it already exists does nothing.
            Directory.CreateDirectory(PDAT_C1FileSystem.System_Dir_FolderName());
            using (var w = new BinaryWriter(File.Create(PDAT_C1FileSystem.Remote_FileName())))
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++) PDAT_C1FileSystem.Write_Remote(w, PDAT_C1Parameter.Init_SingleRemote());
            using (var w = new BinaryWriter(File.Create(PDAT_C1FileSystem.Product_FileName())))
                for (int i = 0; i < PDAT_C1Constant.Max_Product; i++)
                {
                    // Only index 0 is marked Assigned and named, and every other entry keeps its
                    // Init_SingleProduct values, so the Load test can read the name back from
                    // Product[0].
                    var p = PDAT_C1Parameter.Init_SingleProduct();
                    if (i == 0) { p.Assigned = true; p.ProductName = productName; }
                    PDAT_C1FileSystem.Write_Product(w, p);
                }
        }

        [Fact]
        public void StartsOnTheBaseStationLoadsTheFilesAndSearchesTheNetwork()
        {
            // BasePort has to be set before the form is built and loaded, and "COM3" is also the
            // port that must appear in the menu caption checked below.
            LPR2430ERAV2.Simulator.BasePort = "COM3";
            WriteSystemFiles("試験製品");
            var form = new PDAT_Model1_Measure();
            try
            {
                // Load is raised directly without showing the form, so Shown runs only when the
                // test raises it at the Answering call below.
                Gui.Event(form, "PDAT_Model1_Measure_Load");
                Assert.True(LPR2430ERAV2.Parameter.connected);
                Assert.Equal("接続中 COM3", Gui.Get<ToolStripMenuItem>(form, "toolStripMenuItemComPortName").Text);
                Assert.True(Gui.M1<bool>("BaseExist"));
                var radio = Gui.M1<PDAT_C1Parameter.RadioSetting_Type>("RadioSetting");
                Assert.Equal(new byte[] { 0, 0, 0, 0x24, 0x30, 0x52, 0x50, 0x4C }, radio.BaseMACAddress);
                Assert.Equal("試験製品", Gui.M1<PDAT_C1Parameter.Product_Type[]>("Product")[0].ProductName);
                Assert.True(Gui.M1<bool>("NewNetworktoBuild"));

                // Raising Shown inside Gui.Answering collects the captions it produces, and
                // exactly one is expected.
                var captions = Gui.Answering(null, () => Gui.Event(form, "PDAT_Model1_Measure_Shown"));
                Assert.Single(captions);
                var nodes = Gui.M1<PDAT_C1Parameter.Node_Type[]>("Node");
                // Nodes 0 to 2 must be found and node 3 must not; node 1's MAC is then compared
                // with the simulator's own Nodes[1].Mac.
                Assert.True(nodes[0].Exist && nodes[1].Exist && nodes[2].Exist);
                Assert.False(nodes[3].Exist);
                Assert.Equal(LPR2430ERAV2.Simulator.Nodes[1].Mac, nodes[1].MAC);
            }
            finally { form.Dispose(); }
        }

        // The first start (no remotes file, no sensor file) writes the preset sensors.
        [Fact]
        public void FirstStartWritesThePresetSensorFile()
        {
            LPR2430ERAV2.Simulator.BasePort = "COM3";
            // Deleting the whole folder removes both the remotes file and the sensor file, which
            // is the first-start condition.
            if (Directory.Exists(PDAT_C1FileSystem.System_Dir_FolderName())) Directory.Delete(PDAT_C1FileSystem.System_Dir_FolderName(), true);
            var form = new PDAT_Model1_Measure();
            try
            {
                Gui.Event(form, "PDAT_Model1_Measure_Load");
                var preset = PDAT_C1Parameter.Set_PresetSensor(1);
                PDAT_C1Parameter.Sensor_Type[] saved;
                using (var r = new BinaryReader(File.OpenRead(PDAT_C1FileSystem.Sensor_FileName())))
                    saved = Enumerable.Range(0, 16).Select(i => PDAT_C1FileSystem.Read_Sensor(r)).ToArray();
                Assert.Equal(preset.Select(p => p.Kind), saved.Select(p => p.Kind));
                Assert.Equal(preset.Select(p => p.SensorInfo), Gui.M1<PDAT_C1Parameter.Sensor_Type[]>("Sensor").Select(p => p.SensorInfo));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void WithoutABaseStationItSaysSoAndCloses()
        {
            LPR2430ERAV2.Simulator.BasePort = "";
            // The Load test leaves BaseExist true, so it is reset here before the form is built.
            Gui.SetM1("BaseExist", false);   // as in a new process
            var form = new PDAT_Model1_Measure();
            try
            {
                var closed = false;
                form.FormClosed += (s, e) => closed = true;
                var captions = Gui.Answering(null, () =>
                {
                    // Show raises Load and Shown through the real message loop, and DoEvents pumps
                    // messages until FormClosed sets the flag, so the assertions run only after
                    // the form has closed.
                    form.Show();
                    while (!closed) Application.DoEvents();
                });
                // Both captions must appear, in this order.
                Assert.Equal(new[] { "製造データ自動転送無線ネットワーク無線ネットワークにようこそ", "無線親機USB通信エラーの可能性" }, captions);
                Assert.False(LPR2430ERAV2.Parameter.connected);
                Assert.True(closed);
            }
            finally
            {
                // BasePort is restored to "COM3" so tests run after this one still find a base
                // port.
                LPR2430ERAV2.Simulator.BasePort = "COM3";
                // Closing the form may already have disposed it, so Dispose is called only when it
                // has not been.
                if (!form.IsDisposed) form.Dispose();
            }
        }
    }
}
