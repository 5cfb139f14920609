using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Type M1Parameter = typeof(PDAT_Model1_Measure).Assembly.GetType("GalnoDor.PDAT_M1Parameter");

        static void Handler(PDAT_Model1_Measure form, string name)
        {
            typeof(PDAT_Model1_Measure).GetMethod(name, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        static T Field<T>(object form, string name)
        {
            return (T)typeof(PDAT_Model1_Measure).GetField(name, Any).GetValue(form);
        }

        static object M1(string name)
        {
            return M1Parameter.GetField(name, Any).GetValue(null);
        }

        // Runs the action and closes each message box it opens; returns their captions.
        static List<string> AnsweringMessageBoxes(Action action)
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && !(f is PDAT_Model1_Measure)) { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        // System files as the project's own writer makes them: sixteen vacant remotes and a
        // product file whose first product has a name.
        static void WriteSystemFiles(string productName)
        {
            Directory.CreateDirectory(PDAT_C1FileSystem.System_Dir_FolderName());
            using (var w = new BinaryWriter(File.Create(PDAT_C1FileSystem.Remote_FileName())))
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++) PDAT_C1FileSystem.Write_Remote(w, PDAT_C1Parameter.Init_SingleRemote());
            using (var w = new BinaryWriter(File.Create(PDAT_C1FileSystem.Product_FileName())))
                for (int i = 0; i < PDAT_C1Constant.Max_Product; i++)
                {
                    var p = PDAT_C1Parameter.Init_SingleProduct();
                    if (i == 0) { p.Assigned = true; p.ProductName = productName; }
                    PDAT_C1FileSystem.Write_Product(w, p);
                }
        }

        [Fact]
        public void StartsOnTheBaseStationLoadsTheFilesAndSearchesTheNetwork()
        {
            LPR2430ERAV2.Simulator.BasePort = "COM3";
            WriteSystemFiles("試験製品");
            var form = new PDAT_Model1_Measure();
            try
            {
                Handler(form, "PDAT_Model1_Measure_Load");
                Assert.True(LPR2430ERAV2.Parameter.connected);
                Assert.Equal("接続中 COM3", Field<ToolStripMenuItem>(form, "toolStripMenuItemComPortName").Text);
                Assert.True((bool)M1("BaseExist"));
                var radio = (PDAT_C1Parameter.RadioSetting_Type)M1("RadioSetting");
                Assert.Equal(new byte[] { 0, 0, 0, 0x24, 0x30, 0x52, 0x50, 0x4C }, radio.BaseMACAddress);
                Assert.Equal("試験製品", ((PDAT_C1Parameter.Product_Type[])M1("Product"))[0].ProductName);
                Assert.True((bool)M1("NewNetworktoBuild"));

                var captions = AnsweringMessageBoxes(() => Handler(form, "PDAT_Model1_Measure_Shown"));
                Assert.Single(captions);
                var nodes = (PDAT_C1Parameter.Node_Type[])M1("Node");
                Assert.True(nodes[0].Exist && nodes[1].Exist && nodes[2].Exist);
                Assert.False(nodes[3].Exist);
                Assert.Equal(LPR2430ERAV2.Simulator.Nodes[1].Mac, nodes[1].MAC);
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void WithoutABaseStationItSaysSoAndCloses()
        {
            LPR2430ERAV2.Simulator.BasePort = "";
            M1Parameter.GetField("BaseExist", Any).SetValue(null, false);   // as in a new process
            var form = new PDAT_Model1_Measure();
            try
            {
                var closed = false;
                form.FormClosed += (s, e) => closed = true;
                var captions = AnsweringMessageBoxes(() =>
                {
                    form.Show();
                    while (!closed) Application.DoEvents();
                });
                Assert.Equal(new[] { "製造データ自動転送無線ネットワーク無線ネットワークにようこそ", "無線親機USB通信エラーの可能性" }, captions);
                Assert.False(LPR2430ERAV2.Parameter.connected);
                Assert.True(closed);
            }
            finally
            {
                LPR2430ERAV2.Simulator.BasePort = "COM3";
                if (!form.IsDisposed) form.Dispose();
            }
        }
    }
}
