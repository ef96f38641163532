using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>
    /// Starts the program's main form once for the whole run, the way SingleInstanceController does,
    /// on a UI thread of its own with the stand-ins of stubs/ behind it.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public Form1 Form;
        public static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/BranoLix/";

        public AppFixture()
        {
            ManualResetEvent created = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Load += (s, e) => created.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(created.WaitOne(60000), "Form1 was not created");
            WaitFor(() => Get<bool>("programLoadingComplete"), 60000);
        }

        /// <summary>
        /// Ends the program the way its process exit does (OnProcessExit), on its UI thread, so that
        /// the runner's own exit finds nothing left to do.
        /// </summary>
        public void Dispose()
        {
            EventHandler onExit = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "OnProcessExit");
            AppDomain.CurrentDomain.ProcessExit -= onExit;
            Ui(() => onExit(null, EventArgs.Empty));
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public static FieldInfo FieldOf(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)FieldOf(o.GetType(), name).GetValue(o);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(o, args);
        }

        /// <summary>Runs one of Form1's own methods on its UI thread.</summary>
        public object Call(string name, params object[] args)
        {
            return Ui(() => Call(Form, name, args));
        }

        public void WaitFor(Func<bool> condition, int ms = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!Ui(condition))
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met");
                Thread.Sleep(100);
            }
        }

        /// <summary>One command to the stand-in's control socket (stubs/wsctl.py); returns its reply.</summary>
        public static string Ws(string command)
        {
            ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Environment.GetEnvironmentVariable("WINSTUB_CTL") + "\" " + command);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string reply = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return reply;
            }
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
