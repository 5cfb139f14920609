using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PDAT_Common_Model1;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Analysis.Tests
{
    // Writes a remote's day the way 002's Save_Acquired_Data does, with 003's own writer, and
    // drives the analysis form through its own (private) handlers.
    static class Analysis
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Type P = typeof(VelvoVel.VelvoVel).Assembly.GetType("VelvoVel.PDAT_A1Parameter");
        static readonly Type FS = typeof(VelvoVel.VelvoVel).Assembly.GetType("VelvoVel.PDAT_A1FileSystem");

        public static PDAT_C1Parameter.Remote_Type Remote(string name, byte mac0, K k0, K k1, K k2)
        {
            var r = PDAT_C1Parameter.Init_SingleRemote();
            r.Active = r.Assigned = r.MeasureStatus = true;
            r.RemoteName = name;
            for (int i = 0; i < 8; i++) r.MacAddress[i] = (byte)(mac0 + i);
            r.Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(k0);
            r.Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(k1);
            r.Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(k2);
            foreach (var day in new[] { DateTime.Today, DateTime.Today.AddDays(-1) })
                if (Directory.Exists(Dir(r, day))) Directory.Delete(Dir(r, day), true);
            return r;
        }

        // n records a minute apart (index 0 newest, as 002 keeps them); channel 0 sits above
        // its PermittedMax on every record whose number is in 'over'.
        public static double[] Write(PDAT_C1Parameter.Remote_Type r, DateTime start, int n, params int[] over)
        {
            var d = PDAT_C1Parameter.Init_SingleData();
            var values = new double[n];
            for (int k = 0; k < n; k++)
            {
                int i = n - 1 - k;
                double v = over.Contains(k) ? r.Sensor0.PermittedMax + 10 : r.Sensor0.PermittedMin + 1 + k % 50;
                values[k] = v;
                d.MeasuredTime[i] = start.AddMinutes(k);
                d.CalculatedData0[i] = v;
                d.CalculatedData1[i] = (r.Sensor1.PermittedMax + r.Sensor1.PermittedMin) / 2;
                d.CalculatedData2[i] = (r.Sensor2.PermittedMax + r.Sensor2.PermittedMin) / 2;
                d.MeasuredStatus[i] = (byte)(v > r.Sensor0.PermittedMax ? 0x01 : 0);
            }
            r.CurrentPosition = n - 1;
            Directory.CreateDirectory(Dir(r, start));
            string fn = Path.Combine(Dir(r, start), Path.GetFileName(PDAT_C1FileSystem.Binary_DataFileName(r)));
            bool exists = File.Exists(fn);
            using (var w = new BinaryWriter(new FileStream(fn, exists ? FileMode.Append : FileMode.Create, FileAccess.Write)))
            {
                if (!exists) PDAT_C1FileSystem.Write_Binary_Header(w, r);
                PDAT_C1FileSystem.Write_Binary_Data(w, r, d);
            }
            return values;
        }

        // A new measuring session in the same day's file, as 002's measure start begins one: a
        // header, then n records.
        public static void Session(PDAT_C1Parameter.Remote_Type r, DateTime start, int n)
        {
            using (var w = new BinaryWriter(new FileStream(Path.Combine(Dir(r, start), Path.GetFileName(PDAT_C1FileSystem.Binary_DataFileName(r))), FileMode.Append, FileAccess.Write)))
                PDAT_C1FileSystem.Write_Binary_Header(w, r);
            Write(r, start, n);
        }

        // The writer's remote folder (RemoteData_FolderName) for another day than today.
        static string Dir(PDAT_C1Parameter.Remote_Type r, DateTime day) => Path.Combine(PDAT_C1FileSystem.Data_Dir_FolderName(),
            day.ToString("yyyy") + "年", day.ToString("MM") + "月", day.ToString("MM月dd日"), Folder(r));

        public static string Folder(PDAT_C1Parameter.Remote_Type r) => Path.GetFileName(PDAT_C1FileSystem.RemoteData_FolderName(r));

        public static object Static(string name) => P.GetField(name, Any).GetValue(null);
        public static void SetStatic(string name, object v) => P.GetField(name, Any).SetValue(null, v);
        public static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        public static object CallStatic(string name) => FS.GetMethod(name, Any).Invoke(null, null);
        public static void Init_DaySearchParam() => P.GetMethod("Init_DaySearchParam", Any).Invoke(null, null);
    }

    class Ui : IDisposable
    {
        public readonly Form F;
        public Ui()
        {
            // A fresh program start: the analysis statics as a new process has them.
            typeof(VelvoVel.VelvoVel).Assembly.GetType("VelvoVel.PDAT_A1Parameter").TypeInitializer.Invoke(null, null);
            F = new VelvoVel.VelvoVel();
            F.Show();   // raises Load (VelvoVel_Load)
        }
        public void Dispose() => F.Dispose();

        public object Call(string m, params object[] a) => typeof(VelvoVel.VelvoVel).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, a);
        public void Click(string handler) => Call(handler, null, EventArgs.Empty);
        public T Get<T>(string field) => (T)typeof(VelvoVel.VelvoVel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F);

        // Clicks graph n's list button (AllData, AbnormalList, NormalList); the rows it lists.
        public int Rows(int n, string list)
        {
            Click("buttonGraph" + n + list + "_Click");
            return Get<RichTextBox>("richTextGraph" + n + "DataBox").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        // 2点拡大 on graph n (0-2, or 10-12 for the other remote): the span on screen fills the
        // graph, and a drag from x 50 to x 150 shows that span across it, at the same height scale.
        // Taking 1点拡大 after a drag, or leaving 2点拡大 after one, shows a range at its own scale.
        public void TwoPointZoom(int n)
        {
            string r = n < 10 ? "" : "1";
            int ch = n % 10;
            Func<string, float> scale = s => (float)Analysis.Field(Analysis.Static("DispRect" + r), "S" + ch + s);
            Func<string, int> point = s => ((int[])Analysis.Static(s + "DrawPoint" + r))[ch];
            Action fits = () => Xunit.Assert.InRange(scale("X") * (point("End") - point("Start")) / (348 * Get<float>("MagnifXAnalysisWindow")), 1, 1.1);
            Action<string> toggle = mode => Click("buttonGraph" + n + mode + "PointMag_Click");
            Action drag = () =>
            {
                toggle("Two");
                fits();
                float sx = scale("X"), sy = scale("Y");
                int from = point("Start");
                var box = Get<PictureBox>("GraphSensor" + n);
                Call("GraphSensor" + n + "_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 50, 100, 0));
                Call("GraphSensor" + n + "_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, 150, 200, 0));
                Call("GraphSensor" + n + "_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, 150, 200, 0));
                Xunit.Assert.Equal(from + (int)(50 / sx), point("Start"));
                Xunit.Assert.Equal(from + (int)(150 / sx), point("End"));
                fits();
                Xunit.Assert.Equal(sy, scale("Y"));
            };
            drag();
            toggle("One");
            fits();
            drag();
            toggle("Two");
            fits();
        }

        // Clicks the button of the level whose folder name is 'name', as a user picks it.
        public void Pick(string level, string name)
        {
            var names = (string[])Analysis.Static(level + "FolderName");
            int i = Array.IndexOf(names, name);
            Xunit.Assert.True(i >= 0, level + " " + name + " not offered: " + string.Join(",", names));
            Click(string.Format("buttonSearchDate{0:00}{1}_Click", i, level));
        }

        // 日付で検索 → drive → year → month → day, as the folders the writer made for 'day'.
        public void OpenDay(DateTime day)
        {
            Click("buttonAnalysisDataByDate_Click");
            Pick("Drive", PDAT_C1FileSystem.Main_Disk == "" ? "/" : PDAT_C1FileSystem.Main_Disk);
            Pick("Year", day.ToString("yyyy") + "年");
            Pick("Month", day.ToString("MM") + "月");
            Pick("Day", day.ToString("dd") + "日");
        }
    }
}
