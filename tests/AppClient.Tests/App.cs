using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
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
        /// <summary>Exceptions the program's UI thread did not handle.</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        Process _device;
        int _model;
        readonly List<string> _lines = new List<string>();

        /// <summary>This test assembly's folder, which holds the program, its database and the stand-in.</summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public App()
        {
            // The program opens its database beside the running exe, here the test host.
            File.Copy(Path.Combine(Folder, "database.dll"), Path.Combine(Application.StartupPath, "database.dll"), true);
            SystemSetting set = new SystemSetting();
            set.DevPort = DevicePort;
            using (FileStream fs = File.Create(Path.Combine(Folder, "SystemSet.xml")))
                new XmlSerializer(typeof(SystemSetting)).Serialize(fs, set);

            Exception error = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                    typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();

            WaitFor(() => error != null || (Main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault()) != null && Main.IsHandleCreated && Main.Visible);
            Assert.Null(error);
            // Load ends by setting the language's texts.
            WaitFor(() => CSysMess.CurDevRow != null && Ui(() => Item("btn_Adv").Text) == AppCommon.GetText("C0012"));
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

        /// <summary>A status-bar item or drop-down item by name.</summary>
        public ToolStripItem Item(string name)
        {
            return Ui(() => Items(Find<StatusStrip>("Status").Items).FirstOrDefault(i => i.Name == name));
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem sub in Items(((ToolStripDropDownItem)item).DropDownItems))
                        yield return sub;
            }
        }

        /// <summary>Calls a control's protected On* method (a click, a mouse event) on the UI thread.</summary>
        public void Raise(object target, string method, params object[] args)
        {
            Ui(() => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args));
        }

        /// <summary>Raise without waiting, for an action that opens a modal dialog (answer it with AnswerMessage / AnswerFile).</summary>
        public void RaiseLater(object target, string method, params object[] args)
        {
            Main.BeginInvoke((Action)(() => Raise(target, method, args)));
        }

        /// <summary>True when the status icon shows the program's image of that name ("online", "offline").</summary>
        public bool StateIs(string image)
        {
            Bitmap expected = (Bitmap)typeof(FrmMain).Assembly.GetType("AppClient.Properties.Resources")
                .GetProperty(image, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            return Ui(() => ((Bitmap)Item("btn_State").Image).GetPixel(0, 0)) == expected.GetPixel(0, 0);
        }

        /// <summary>Types a value into a number box (UpDownText) and presses Enter, as a user does.</summary>
        public void TypeInto(Control upDown, string text)
        {
            TextBox box = Ui(() => upDown.Controls.OfType<TextBox>().First());
            Ui(() => box.Text = text);
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Opens the EQ page (custom mode) when the sound panel covers it.</summary>
        public FrmEq EqPage()
        {
            if (Find<Form>("FrmSound") != null)
                Raise(Find<Control>("lbl_Custom"), "OnClick", EventArgs.Empty);
            WaitFor(() => Find<Form>("FrmSound") == null && Find<Form>("FrmProcess") == null);
            return Find<FrmEq>("FrmEq");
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

        /// <summary>Starts the stand-in (stopping a running one); Online waits until the program has read it.</summary>
        public void StartDevice(int model)
        {
            StopDevice();
            _device = Process.Start(new ProcessStartInfo("mono", "DspDevice.exe " + DevicePort + " " + model)
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _device.OutputDataReceived += (s, e) => { lock (_lines) if (e.Data != null) _lines.Add(e.Data); };
            _device.BeginOutputReadLine();
            _model = model;
        }

        /// <summary>
        /// Has the program online with the stand-in as that model, done reading. A stand-in of another model (or
        /// none) is started while the program is disconnected (Connect button), so that it identifies it again.
        /// </summary>
        public void Online(int model)
        {
            ToolStripSplitButton connect = (ToolStripSplitButton)Item("btn_Connect");
            if (_device == null || _device.HasExited || _model != model)
            {
                if (CSysMess.Connected)
                    Ui(() => connect.PerformButtonClick());
                StopDevice();
                DeviceLines();
                StartDevice(model);
                WaitFor(() => { lock (_lines) return _lines.Any(l => l.Contains("listening")); });
            }
            if (!CSysMess.Connected)
                Ui(() => connect.PerformButtonClick());
            WaitFor(() => Mess.Online && Mess.DevInf.ProId == model && Find<Form>("FrmProcess") == null, 30000);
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
                // Mono's message box draws its text itself: it is in a private field.
                FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                text = string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { box.Text, message == null ? "" : (string)message.GetValue(box) }));
                box.DialogResult = result;
            }));
            return text;
        }

        /// <summary>Opens a dialog modally over the main window, as a caller would, and returns it once shown.</summary>
        public T ShowDialog<T>(Func<T> create) where T : Form
        {
            T form = Ui(create);
            Main.BeginInvoke((Action)(() => form.ShowDialog(Main)));
            WaitFor(() => Ui(() => form.Visible));
            return form;
        }

        /// <summary>Answers the open file dialog (save or open) with that file, as a user types its name and presses the button.</summary>
        public void AnswerFile(string path)
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
            box.Invoke((Action)(() =>
            {
                Control name = box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                ((Button)box.AcceptButton).PerformClick();
            }));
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
