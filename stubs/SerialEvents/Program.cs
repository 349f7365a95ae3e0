// Stand-in for the SerialPort.DataReceived event, which Windows gives these programs and Mono does
// not (mono/mono#14118): while a program runs, DataReceived is raised on each open SerialPort held
// in a field of an open form whenever bytes wait to be read.
// It runs a program's exe with it in force: mono SerialEvents.exe PROGRAM.exe
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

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
                                    // Always passes SerialData.Chars and ignores
                                    // ReceivedBytesThreshold, firing whenever any byte waits. On
                                    // Windows, .NET waits for the threshold and reports Eof for
                                    // the Eof byte.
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
            Raiser.Start();
        }
    }
}
