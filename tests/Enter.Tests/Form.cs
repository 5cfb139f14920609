using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PDAT_Common_Model1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Enter.Tests
{
    // Drives the set-up program's own form: its handlers and fields are private, so they are
    // reached by name, as the event wiring of the form reaches them.
    class Form
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        static readonly Type E1 = typeof(global::PDAT_Model1_Enter.PDAT_Model1_Enter).Assembly.GetType("PDAT_Model1_Enter.PDAT_E1Parameter");
        public static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        public static readonly MouseEventArgs Right = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);
        public readonly global::PDAT_Model1_Enter.PDAT_Model1_Enter F;

        // A fresh start as the program makes it: no settings files, the constructor, then Load.
        public Form(bool keepFiles = false)
        {
            if (!keepFiles && Directory.Exists(PDAT_C1FileSystem.System_Dir_FolderName()))
                Directory.Delete(PDAT_C1FileSystem.System_Dir_FolderName(), true);
            F = new global::PDAT_Model1_Enter.PDAT_Model1_Enter();
            Do("PDAT_Model1_Enter_Load", F, EventArgs.Empty);
        }

        public object Do(string method, params object[] args)
        {
            try { return F.GetType().GetMethod(method, Any).Invoke(F, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public void Click(string handler) { Do(handler, F, EventArgs.Empty); }
        public void Mouse(string handler, MouseEventArgs e) { Do(handler, F, e); }
        public T Field<T>(string name) { return (T)F.GetType().GetField(name, Any).GetValue(F); }

        // Types into the editor a label click opened and commits it with the editor's own handler.
        public void Edit(string box, string text, string commit)
        {
            Field<TextBox>(box).Text = text;
            Do(commit, F, commit.EndsWith("MouseDoubleClick") ? (object)Left : EventArgs.Empty);
        }

        // Picks an item of a combo box the way a user commits it.
        public void Pick(string combo, int index)
        {
            Field<ComboBox>(combo).SelectedIndex = index;
            Do(combo + "_SelectionChangeCommitted", F, EventArgs.Empty);
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, IntPtr xevent);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        // A left click on the control that reaches the X server after the given time, as a user's
        // click does while the form is busy: it waits in the queue until the form reads it.
        public static void ClickLater(Control c, int ms)
        {
            var windows = new Stack<Control>();   // the form's window first, then each one inside it
            for (Control w = c; w != null; w = w.Parent) windows.Push(w);
            IntPtr window = IntPtr.Zero;
            foreach (Control w in windows) window = w.Handle;
            new Thread(() =>
            {
                Thread.Sleep(ms);
                IntPtr display = XOpenDisplay(IntPtr.Zero), e = Marshal.AllocHGlobal(192);
                foreach (int type in new[] { 4, 5 })   // ButtonPress, ButtonRelease (an XButtonEvent)
                {
                    for (int i = 0; i < 192; i += 8) Marshal.WriteInt64(e, i, 0);
                    Marshal.WriteInt32(e, 0, type);
                    Marshal.WriteIntPtr(e, 24, display);
                    Marshal.WriteIntPtr(e, 32, window);
                    Marshal.WriteInt32(e, 64, 5); Marshal.WriteInt32(e, 68, 5);   // x, y
                    Marshal.WriteInt32(e, 84, 1); Marshal.WriteInt32(e, 88, 1);   // button 1, same screen
                    XSendEvent(display, window, false, IntPtr.Zero, e);
                }
                XCloseDisplay(display);
                Marshal.FreeHGlobal(e);
            }).Start();
        }

        public static T P<T>(string name) { return (T)E1.GetField(name, Any).GetValue(null); }
        public static void SetP(string name, object value) { E1.GetField(name, Any).SetValue(null, value); }

        public static List<T> Read<T>(string file, Func<BinaryReader, T> read, int count)
        {
            var list = new List<T>();
            using (var r = new BinaryReader(File.OpenRead(file)))
                for (int i = 0; i < count; i++) list.Add(read(r));
            return list;
        }
    }
}
