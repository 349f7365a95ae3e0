/*
 * Runs test bodies one at a time on a single STA thread that owns every form, and lets them reach
 * a form's private fields, methods and controls by name through reflection. Run queues a body onto
 * that thread, blocks until the body and the closing of its forms finish, then rethrows the body's
 * exception on the test thread. While a body pumps messages through Until, Pump or Click, a 50 ms
 * timer on the same thread closes each modal dialog and records its text in Shown. Device starts a
 * Python script under stubs/ on a fresh /tmp port path and collects what it prints.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the programs' forms as a person would, on one UI thread, with the stand-ins of stubs/:
    /// DataReceived from SerialEvents, the devices from the scripts.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Instance members of any visibility, so the designer's private control fields and the
        /// form's private methods can be found by name; static members are not searched.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Run adds bodies and the UI thread's loop takes them in order, so two bodies never
        /// overlap.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>What each message box and dialog showed, in order; the watcher closes them.</summary>
        public static readonly List<string> Shown = new List<string>();

        static Ui()
        {
            SerialEvents.Raiser.Start();
            Thread thread = new Thread(() =>
            {
                // A WinForms timer ticks through the message loop of the thread that created it,
                // so it fires only while this thread pumps: in DoEvents, or in the loop a modal
                // dialog runs. That lets CloseDialogs end a dialog the body is blocked on.
                System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += (s, e) => CloseDialogs();
                watcher.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true };
            // WinForms forms and dialogs need a single-threaded apartment, and it must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a test's body on the UI thread.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Shown.Clear();
                // The exception is kept, not thrown, so the cleanup below still runs and the
                // waiting test thread is released.
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // Closing a form removes it from OpenForms, so the list is copied first; forms
                    // the body left open are closed too, so the next body starts with none.
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                    {
                        form.Close();
                    }
                    Pump(300);
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
            {
                // MethodBase.Invoke wraps what Call, Click and Raise throw; the inner exception is
                // rethrown so the test reports the form's own error, and Capture keeps its stack
                // trace.
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }

        static void CloseDialogs()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Modal) continue;
                // Null unless the dialog's type declares a field with this name; when present its
                // value follows the colon.
                FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                StringBuilder shown = new StringBuilder(form.GetType().Name + ":");
                if (text != null)
                {
                    shown.Append(text.GetValue(form));
                }
                foreach (Control control in form.Controls)
                {
                    // Each top-level control's text follows a space, so the part before the first
                    // space is the type name plus the field's value, which tests compare through
                    // Split(' ')[0].
                    shown.Append(" " + control.Text);
                }
                Shown.Add(shown.ToString());
                form.Close();
            }
        }

        public static T Get<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name fails here with a
            // NullReferenceException rather than an assertion.
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Members).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        public static void Type(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>Clicks a button or menu item through its Click event, as the designer wired it.</summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            // OnClick(EventArgs) exists on both Control and ToolStripItem, so one call reaches
            // buttons and menu items and raises Click with the handlers the designer attached.
            item.GetType().GetMethod("OnClick", Members, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Raise(object owner, string name, string handler, EventArgs args)
        {
            object control = Get<object>(owner, name);
            control.GetType().GetMethod(handler, Members, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            // One last pump and check after the deadline, so a change delivered during the final
            // sleep still counts.
            Application.DoEvents();
            return condition();
        }

        public static void Pump(int ms)
        {
            Until(() => false, ms);
        }

        /// <summary>The colour a status light shows.</summary>
        public static Color Light(object owner, string name)
        {
            // Only pixel (8, 8) of the light's image is sampled, and the image must be a Bitmap.
            return ((Bitmap)Get<PictureBox>(owner, name).Image).GetPixel(8, 8);
        }
    }

    /// <summary>A stand-in device from stubs/ on its own pty, and what it printed.</summary>
    sealed class Device : IDisposable
    {
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();
        /// <summary>
        /// Eight hex digits of a new GUID keep each device's port path apart; the path goes both to
        /// the script and into the form's port box.
        /// </summary>
        public readonly string Port = "/tmp/tests-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public Device(string script, string args = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", script)))
            {
                dir = Path.GetDirectoryName(dir);
            }
            // -u turns off Python's output buffering so each printed line reaches
            // OutputDataReceived at once; the script gets the port path, then the extra arguments.
            ProcessStartInfo start = new ProcessStartInfo("python3", "-u " + Path.Combine(dir, "stubs", script) + " " + Port + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // Lines arrive on a thread-pool thread while tests read Output, so both sides lock the
            // builder.
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            // Waits up to 5 s for the script to print its port path; the result is not checked, so
            // the constructor returns after 5 s either way.
            Ui.Until(() => Output.Contains(Port), 5000);
        }

        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        /// <summary>Sends the device a signal (kill -SIGNAL).</summary>
        public void Signal(string signal)
        {
            Process.Start("kill", "-" + signal + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            // INT first so the script can stop on its own; Kill only after 2 s without exit.
            Signal("INT");
            if (!process.WaitForExit(2000))
            {
                process.Kill();
            }
        }
    }
}
