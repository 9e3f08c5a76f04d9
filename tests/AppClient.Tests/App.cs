using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevOpt;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The program as Program.Main starts it, on its own UI thread, and the device stand-in on loopback.
    /// </summary>
    public class App : IDisposable
    {
        public const int DevicePort = 15000;
        public FrmMain Main;
        Process _device;
        readonly List<string> _lines = new List<string>();

        public App()
        {
            SystemSetting set = new SystemSetting();
            set.DevPort = DevicePort;
            using (FileStream fs = File.Create(Path.Combine(Application.StartupPath, "SystemSet.xml")))
                new XmlSerializer(typeof(SystemSetting)).Serialize(fs, set);

            Thread ui = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();

            WaitFor(() => (Main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault()) != null && Main.IsHandleCreated && Main.Visible);
        }

        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public T Find<T>(Control root, string name) where T : class
        {
            return Ui(() => root.Controls.Find(name, true).FirstOrDefault() as T);
        }

        public T Find<T>(string name) where T : class
        {
            return Find<T>(Main, name);
        }

        public ToolStripItem Item(string name)
        {
            return Ui(() => Find<StatusStrip>("Status").Items.Find(name, true).FirstOrDefault());
        }

        /// <summary>Calls a control's protected On* method (a click, a mouse event) on the UI thread.</summary>
        public void Raise(object target, string method, params object[] args)
        {
            Ui(() => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args));
        }

        public static void WaitFor(Func<bool> condition, int ms = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out");
                Thread.Sleep(50);
            }
        }

        public DevMess Mess
        {
            get { return Ui(() => CSysMess.CurDevRow["mess"] as DevMess); }
        }

        /// <summary>Starts the stand-in (stopping a running one) and waits until the program has read it.</summary>
        public void StartDevice(int model)
        {
            StopDevice();
            _device = Process.Start(new ProcessStartInfo("mono", "DspDevice.exe " + DevicePort + " " + model)
            {
                WorkingDirectory = Application.StartupPath,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _device.OutputDataReceived += (s, e) => { lock (_lines) if (e.Data != null) _lines.Add(e.Data); };
            _device.BeginOutputReadLine();
        }

        public void StopDevice()
        {
            if (_device != null && !_device.HasExited)
                _device.Kill();
            _device = null;
        }

        /// <summary>The stand-in's lines since the last call.</summary>
        public List<string> DeviceLines()
        {
            lock (_lines)
            {
                List<string> lines = new List<string>(_lines);
                _lines.Clear();
                return lines;
            }
        }

        /// <summary>Answers the next message box with the given result and returns its text.</summary>
        public string AnswerMessage(DialogResult result)
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))) != null);
            string text = null;
            box.Invoke((Action)(() =>
            {
                text = string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { box.Text }));
                box.DialogResult = result;
            }));
            return text;
        }

        public void Dispose()
        {
            StopDevice();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
