// Stand-in for two things Windows gives these programs and Mono does not:
// - the SerialPort.DataReceived event (mono/mono#14118): while a program runs, DataReceived is
//   raised on each open SerialPort held in a field of an open form whenever bytes wait to be read;
// - a control changed from another thread is changed on its own UI thread, as Windows does by
//   sending the window a message: Mono's controls change on the calling thread, where the
//   programs' worker threads race the UI thread and deadlock in Xlib.
// It runs a program's exe with both in force: mono SerialEvents.exe PROGRAM.exe
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;

namespace SerialEvents
{
    public static class Raiser
    {
        static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        static readonly ConstructorInfo newArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);

        /// <summary>Starts the raising loop on a background thread.</summary>
        public static void Start()
        {
            new Thread(Loop) { IsBackground = true, Name = "SerialEvents" }.Start();
        }

        static void Loop()
        {
            string lastError = null;
            while (true)
            {
                Thread.Sleep(5);
                try
                {
                    Form[] forms = new Form[Application.OpenForms.Count];
                    ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                    foreach (Form form in forms)
                    {
                        for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
                        {
                            foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            {
                                SerialPort port = field.GetValue(form) as SerialPort;
                                if (port != null && port.IsOpen && port.BytesToRead > 0)
                                {
                                    onDataReceived.Invoke(port, new[] { newArgs.Invoke(new object[] { SerialData.Chars }) });
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string error = (ex.InnerException ?? ex).Message;
                    if (error != lastError)
                    {
                        Console.WriteLine("SerialEvents: " + error);
                    }
                    lastError = error;
                }
            }
        }
    }

    public static class CrossThread
    {
        /// <summary>Makes the setters the programs' worker threads call run on the control's UI thread.</summary>
        public static void Install()
        {
            Harmony harmony = new Harmony("SerialEvents.CrossThread");
            HarmonyMethod onControl = new HarmonyMethod(typeof(CrossThread).GetMethod("OnControl", BindingFlags.Static | BindingFlags.NonPublic));
            foreach (MethodInfo setter in new[] { typeof(TextBoxBase).GetProperty("Text").GetSetMethod(),
                typeof(ComboBox).GetProperty("Text").GetSetMethod(), typeof(ComboBox).GetProperty("SelectedIndex").GetSetMethod(),
                typeof(CheckBox).GetProperty("Checked").GetSetMethod() })
            {
                harmony.Patch(setter, onControl);
            }
            harmony.Patch(typeof(ToolStripItem).GetProperty("Text").GetSetMethod(),
                new HarmonyMethod(typeof(CrossThread).GetMethod("OnToolStripItem", BindingFlags.Static | BindingFlags.NonPublic)));
        }

        static bool OnControl(Control __instance, MethodBase __originalMethod, object[] __args)
        {
            return !Marshal(__instance, __instance, __originalMethod, __args);
        }

        static bool OnToolStripItem(ToolStripItem __instance, MethodBase __originalMethod, object[] __args)
        {
            return !Marshal(__instance.Owner, __instance, __originalMethod, __args);
        }

        // runs the call on owner's UI thread and waits for it; false where it is on that thread already
        static bool Marshal(Control owner, object target, MethodBase method, object[] args)
        {
            if (owner == null || !owner.IsHandleCreated || !owner.InvokeRequired)
            {
                return false;
            }
            IAsyncResult call = owner.BeginInvoke(new Action(() => method.Invoke(target, args)));
            while (!call.AsyncWaitHandle.WaitOne(100))
            {
                if (owner.IsDisposed || !owner.IsHandleCreated)
                {
                    return true;
                }
            }
            owner.EndInvoke(call);
            return true;
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: mono SerialEvents.exe PROGRAM.exe");
                return 2;
            }
            // the program runs in a domain of its own, whose entry assembly (Application.ProductVersion's) is the program
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(args[0]));
            domain.SetData("program", Path.GetFullPath(args[0]));
            domain.DoCallBack(Start);
            return domain.ExecuteAssembly(args[0], new string[0]);
        }

        static void Start()
        {
            // the program's own references load from its folder, as when it runs alone
            string dir = Path.GetDirectoryName((string)AppDomain.CurrentDomain.GetData("program"));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            CrossThread.Install();
            Raiser.Start();
        }
    }
}
