/*
 * Reflection helpers that let the tests run the private event handlers of PDAT_Model1_Measure and
 * read its fields and the static fields of the internal PDAT_M1Parameter and PDAT_M1FileSystem
 * types. They also write the binary settings files that the form loads on start. A test usually
 * calls WriteSystemFiles and, if it needs more nodes, SimulatedNodes, then Start. It drives
 * handlers with Event or Mouse and checks state through Get, M1 and Remote. Restart shows that
 * data survives a close and a new start. Stop runs in each test's finally block so the form's
 * timer and port are released.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Measure.Tests
{
    // Drives the measuring form the way the program does: its own handlers and methods, the
    // settings files of 001 written with 003's Write_ methods, the radio stand-in's three nodes.
    static class Gui
    {
        /// <summary>
        /// One flag set covers public and non-public, instance and static members, so the same
        /// lookup finds the form's private handlers and the static fields of the parameter class.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Both types are internal to the form's assembly, so they are found by name through that
        /// assembly; if a name isn't found, GetType returns null and every later M1, SetM1, Element
        /// or Fs call fails with a NullReferenceException.
        /// </summary>
        static readonly Type M1Type = typeof(PDAT_Model1_Measure).Assembly.GetType("GalnoDor.PDAT_M1Parameter");
        static readonly Type FsType = typeof(PDAT_Model1_Measure).Assembly.GetType("GalnoDor.PDAT_M1FileSystem");

        /// <summary>
        /// Looks the method up by name on the form's type, so a misspelt handler name gives a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        public static object Call(object form, string name, params object[] args)
        {
            // Unwraps the TargetInvocationException so a failing handler reports its own message
            // prefixed with the handler name, keeping the real exception as the inner one.
            try { return typeof(PDAT_Model1_Measure).GetMethod(name, Any).Invoke(form, args); }
            catch (TargetInvocationException e) { throw new Exception(name + ": " + e.InnerException.Message, e.InnerException); }
        }

        /// <summary>
        /// The form itself is passed as sender, so a handler that inspects sender sees the form and
        /// not one of its controls.
        /// </summary>
        public static void Event(object form, string name) { Call(form, name, form, EventArgs.Empty); }

        /// <summary>
        /// Passes a left-button, single-click MouseEventArgs at point (0,0), which the drag tests
        /// feed to the MouseDown and MouseUp handlers of selection buttons.
        /// </summary>
        public static void Mouse(object form, string name) { Call(form, name, form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); }

        /// <summary>
        /// Reads any field of the form, private controls included; the cast must match the field's
        /// type exactly, or an InvalidCastException is thrown.
        /// </summary>
        public static T Get<T>(object form, string name) { return (T)typeof(PDAT_Model1_Measure).GetField(name, Any).GetValue(form); }

        public static T M1<T>(string name) { return (T)M1Type.GetField(name, Any).GetValue(null); }

        /// <summary>
        /// The value must be assignable to the field's type, for example a boxed bool for the flags
        /// that Start clears.
        /// </summary>
        public static void SetM1(string name, object value) { M1Type.GetField(name, Any).SetValue(null, value); }

        // A field of element i of an array of PDAT_M1Parameter (Rect, ...).
        public static T Element<T>(string array, int i, string field)
        {
            // The element's runtime type supplies the field, so this works whatever the array's
            // element type is; an index outside the array throws.
            object e = ((Array)M1Type.GetField(array, Any).GetValue(null)).GetValue(i);
            return (T)e.GetType().GetField(field, Any).GetValue(e);
        }

        /// <summary>
        /// Unlike Call, this does not unwrap exceptions, so a failure surfaces as a
        /// TargetInvocationException.
        /// </summary>
        public static object Fs(string name, params object[] args) { return FsType.GetMethod(name, Any).Invoke(null, args); }

        /// <summary>
        /// The array is a reference, so indexing it after a handler runs reads the form's current
        /// remote data.
        /// </summary>
        public static PDAT_C1Parameter.Remote_Type[] Remote { get { return M1<PDAT_C1Parameter.Remote_Type[]>("Remote"); } }

        // Runs the action and answers each modal box it opens with the button of that text (OK,
        // Yes, No; null closes it); returns their captions.
        public static List<string> Answering(string button, Action action)
        {
            var captions = new List<string>();
            // This is a WinForms timer, so Tick runs on the UI thread through the message loop,
            // including the loop of a modal box opened inside action; that is how the box gets
            // answered while action is blocked on it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because clicking or closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && !(f is PDAT_Model1_Measure))
                    {
                        captions.Add(f.Text);
                        // The button text must match exactly; a box with no button of that text is
                        // closed the same way as with null.
                        var b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == button);
                        if (b != null) b.PerformClick(); else f.Close();
                    }
            };
            timer.Start();
            // The timer is stopped in finally, so an exception from action doesn't leave it
            // running to answer boxes in later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // One caption per answered box, in order, so a test can count the boxes, as
            // Assert.Single does.
            return captions;
        }

        /// <summary>
        /// Eight bytes with n in the first byte and seven fixed bytes, so Mac(1), Mac(2) and Mac(3)
        /// differ only there; an n above 255 wraps through the byte cast.
        /// </summary>
        static byte[] Mac(int n) { return new byte[] { (byte)n, 0, 0, 0x24, 0x30, 0x52, 0x50, 0x4C }; }

        static void Write(string file, int count, Action<BinaryWriter, int> record)
        {
            // File.Create truncates an existing file, so each call replaces the whole file with
            // count records written in index order.
            using (var w = new BinaryWriter(File.Create(file)))
                for (int i = 0; i < count; i++) record(w, i);
        }

        // 001's files: the preset sensors, nodes 形状A..C on the stand-in's three MACs, products
        // 品番A and 品番B for node 1's thermocouple, lots LOT-001..003; the remotes file of an
        // earlier registration with the first nodes in slots 0, 1, ...
        public static void WriteSystemFiles(int remotes = 3)
        {
            // Creates the system folder if it is absent and empties it, so no file left by an
            // earlier test is read by the next Start.
            Directory.CreateDirectory(PDAT_C1FileSystem.System_Dir_FolderName());
            foreach (string f in Directory.GetFiles(PDAT_C1FileSystem.System_Dir_FolderName())) File.Delete(f);
            // Write_Sensor is called for indexes 0 to 15, so the preset array must hold at least
            // 16 entries; only entry 0 is renamed, and that name is what the sensor-drop tests
            // look for.
            var sensors = PDAT_C1Parameter.Set_PresetSensor(1);
            sensors[0].SensorInfo = "炉温センサーA";
            Write(PDAT_C1FileSystem.Sensor_FileName(), 16, (w, i) => PDAT_C1FileSystem.Write_Sensor(w, sensors[i]));
            // For i = 1 the node is 形状B with sensor location 上型1 and MAC Mac(2), which the
            // node-drop test reads back from remote 0.
            Write(PDAT_C1FileSystem.Node_FileName(), 20, (w, i) =>
            {
                var n = PDAT_C1Parameter.Init_SingleNode();
                if (i < 3)
                {
                    n.Exist = true; n.MAC = Mac(i + 1); n.NetAddress = new byte[] { (byte)(i + 1), 0 };
                    n.Name = "形状" + (char)('A' + i);
                    n.Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(K.ThermoCouple);
                    n.Sensor0.SensorLocation = "上型" + i;
                    n.Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(K.Pressure);
                }
                PDAT_C1FileSystem.Write_Node(w, n);
            });
            // Limits grow with i: 品番A displays 300/10 and allows 250/20, 品番B displays 301 and
            // allows 251. Both bind node 0 by Mac(1), so only the remote holding that MAC takes
            // them.
            Write(PDAT_C1FileSystem.Product_FileName(), 20, (w, i) =>
            {
                var p = PDAT_C1Parameter.Init_SingleProduct();
                if (i < 2)
                {
                    p.Assigned = true; p.ProductName = "品番" + (char)('A' + i); p.ProductionCatagory = "分類" + i;
                    p.Sampling = PDAT_C1Parameter.Convert_SamplingTime(2 + i, 30);
                    p.Node0.Assigned = true; p.Node0.MAC = Mac(1); p.Node0.Name = "形状A";
                    p.Node0.ControlSensor0.Assigned = true; p.Node0.ControlSensor0.Kind = K.ThermoCouple; p.Node0.ControlSensor0.Unit = "度C";
                    p.Node0.ControlSensor0.DisplayMaximum = 300 + i; p.Node0.ControlSensor0.DisplayMinimum = 10;
                    p.Node0.ControlSensor0.AllowedMaximum = 250 + i; p.Node0.ControlSensor0.AllowedMinimum = 20;
                }
                PDAT_C1FileSystem.Write_Product(w, p);
            });
            // Only records 0 to 2 are assigned, and all three belong to 品番A; the other 21 are left
            // empty.
            Write(PDAT_C1FileSystem.LotNumber_FileName(), 24, (w, i) =>
            {
                var l = PDAT_C1Parameter.Init_SingleLotNumber();
                if (i < 3) { l.Assigned = true; l.LotNumber = "LOT-00" + (i + 1); l.ProductName = "品番A"; }
                PDAT_C1FileSystem.Write_LotNumber(w, l);
            });
            // The remotes argument (3 by default, 8 in the drop test) sets how many of the 16
            // slots are filled, each with Mac(i + 1) and network address i + 1; any value above 16
            // fills them all.
            Write(PDAT_C1FileSystem.Remote_FileName(), 16, (w, i) =>
            {
                var r = PDAT_C1Parameter.Init_SingleRemote();
                if (i < remotes)
                {
                    r.Assigned = true; r.MacAddress = Mac(i + 1); r.NetworkAddress = new byte[] { (byte)(i + 1), 0 };
                    r.RemoteSite = "ライン" + (i + 1);
                    r.Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(K.ThermoCouple);
                    r.Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(K.Pressure);
                    r.Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(K.Humidity);
                    r.AssignedSensor.Sensor0 = K.ThermoCouple; r.AssignedSensor.Sensor1 = K.Pressure; r.AssignedSensor.Sensor2 = K.Humidity;
                }
                PDAT_C1FileSystem.Write_Remote(w, r);
            });
        }

        // How many of the stand-in's nodes answer (3 unless a test asks for more).
        public static void SimulatedNodes(int count)
        {
            // Trims from the end or appends nodes numbered Count + 1, so existing nodes keep their
            // numbers and the list ends with exactly count nodes.
            var nodes = LPR2430ERAV2.Simulator.Nodes;
            while (nodes.Count > count) nodes.RemoveAt(nodes.Count - 1);
            while (nodes.Count < count) nodes.Add(new LPR2430ERAV2.Simulator.Node(nodes.Count + 1));
        }

        // The program's start as a new process makes it: constructor, Load, then Shown, which
        // registers the three nodes after its message box.
        public static PDAT_Model1_Measure Start()
        {
            // Static fields of PDAT_M1Parameter outlive a disposed form, so the port and both
            // flags are reset before each construction rather than keeping a previous test's
            // values.
            LPR2430ERAV2.Simulator.BasePort = "COM3";
            SetM1("RegistrationDone", false);
            SetM1("Go_Measure", false);
            var form = new PDAT_Model1_Measure();
            // Load runs before Shown, as it does for a shown form; Shown opens a message box, so
            // it runs under Answering with OK.
            Event(form, "PDAT_Model1_Measure_Load");
            Answering("OK", () => Event(form, "PDAT_Model1_Measure_Shown"));
            return form;
        }

        // Closing as the program does (FormClosing saves the remotes file), then a new start.
        public static PDAT_Model1_Measure Restart(PDAT_Model1_Measure form)
        {
            // FormClosing runs while the form is still alive and before Stop disposes it; Start
            // then reads the files again, so asserts after Restart see what was written.
            Call(form, "PDAT_Model1_Measure_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Stop(form);
            return Start();
        }

        // Stops the form's timer and closes the port, as FormClosed does, and disposes it.
        public static void Stop(PDAT_Model1_Measure form)
        {
            // Returns at once for a disposed form, so a second Stop on the same form does nothing.
            if (form.IsDisposed) return;
            Call(form, "PDAT_Model1_Measure_FormClosed", form, new FormClosedEventArgs(CloseReason.UserClosing));
            form.Dispose();
        }

        public static PDAT_C1Parameter.Remote_Type[] ReadRemotes()
        {
            // Reads records in file order, 16 to match what WriteSystemFiles writes; ToArray
            // forces the Select before the reader is disposed.
            using (var r = new BinaryReader(File.OpenRead(PDAT_C1FileSystem.Remote_FileName())))
                return Enumerable.Range(0, 16).Select(i => PDAT_C1FileSystem.Read_Remote(r)).ToArray();
        }
    }
}
