/*
 * Drives the client's dialogs from tests that share one App fixture, the settings file in
 * App.Folder and the database. The port test plugs and unplugs a socat pseudo-terminal around the
 * port select dialog. The edition tests check the login dialog's texts in both languages, and run
 * this assembly's Main in a child process, where the program restarts itself. The parameter test
 * imports, saves, edits and deletes rows through the grid and counts them in the database. Clicks
 * that open a message box are raised with RaiseLater, then answered with AnswerMessage, whose
 * returned text is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// xUnit gives every class in the "App" collection the same App instance and does not run these
    /// tests in parallel with one another, which matters because they all change shared settings
    /// and rows.
    /// </summary>
    [Collection("App")]
    public class DialogTests
    {
        const string Port = "/dev/ttyUSB9";
        /// <summary>
        /// The settings file the dialogs write; tests read it before and after to see whether a
        /// dialog saved.
        /// </summary>
        static readonly string Settings = Path.Combine(App.Folder, "SystemSet.xml");
        readonly App app;

        /// <summary>
        /// xUnit supplies the App shared by the "App" collection.
        /// </summary>
        public DialogTests(App app)
        {
            this.app = app;
        }

        /// <summary>A USB serial adapter plugged in: socat's pseudo-terminal under Port.</summary>
        static Process Plug()
        {
            // Removes a leftover link first, so the wait below sees the link of the new socat and
            // not a stale one.
            File.Delete(Port);
            // socat joins two raw pseudo-terminals with echo off and links the first one at Port,
            // so the test side sees a serial device under that path.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + Port + ",raw,echo=0 pty,raw,echo=0") { UseShellExecute = false });
            // Returns only once the link exists, so a dialog opened or refreshed afterwards can
            // list the port.
            App.WaitFor(() => File.Exists(Port));
            return socat;
        }

        static void Unplug(Process socat)
        {
            // Kill throws on a process that has already exited, hence the check.
            if (!socat.HasExited)
                socat.Kill();
            // Removing the link makes the port vanish from a refreshed list, which the test checks
            // after unplugging.
            File.Delete(Port);
        }

        [Fact]
        public void Port_select_keeps_the_port_and_rate_only_once_the_port_opens()
        {
            // The saved text and the port in memory are the baseline that a failed open must leave
            // untouched.
            string saved = File.ReadAllText(Settings);
            string before = CSysMess.SystemSet.Port;
            Process socat = Plug();
            FrmPortSelect dlg = app.ShowDialog(() => new FrmPortSelect());
            try
            {
                MyComboBox port = app.Find<MyComboBox>(dlg, "cob_Port");
                Button ok = app.Find<Button>(dlg, "btn_Ok"), refresh = app.Find<Button>(dlg, "btn_Refresh");
                // The adapter was plugged before the dialog opened, so its first list must already
                // hold Port.
                Assert.Contains(Port, app.Ui(() => port.Items));
                app.Ui(() => port.Text = Port);
                // The later checks expect this entry to be 57600 bps.
                app.Ui(() => app.Find<MyComboBox>(dlg, "cob_Rate").SelectedIndex = 3);

                // Unplugged before OK: the open fails, the dialog stays and the settings keep the old port.
                Unplug(socat);
                app.RaiseLater(ok, "OnClick", EventArgs.Empty);
                Assert.Contains(AppCommon.GetText("M0004"), app.AnswerMessage(DialogResult.OK));
                // After a failed open the dialog is still shown, the port in memory is unchanged
                // and the file matches byte for byte.
                Assert.True(app.Ui(() => dlg.Visible));
                Assert.Equal(before, CSysMess.SystemSet.Port);
                Assert.Equal(saved, File.ReadAllText(Settings));
                app.Ui(() => refresh.PerformClick());
                Assert.DoesNotContain(Port, app.Ui(() => port.Items));

                // Plugged in again: a real open at 57600 bps. Debian's Mono 6.8 cannot open a pseudo-terminal as a
                // serial port (mono/mono#21203), so there this open fails too; where it opens, the dialog keeps it.
                socat = Plug();
                // Refresh first: the list was refreshed while unplugged and lacks Port until
                // refreshed again.
                app.Ui(() => refresh.PerformClick());
                app.Ui(() => port.Text = Port);
                // Probes the port directly, and closes it again, to decide which outcome the
                // dialog must show.
                bool opens = Opens(Port);
                app.RaiseLater(ok, "OnClick", EventArgs.Empty);
                if (opens)
                {
                    // The click was raised later, so the dialog closes some time after it; wait
                    // instead of checking at once.
                    App.WaitFor(() => app.Ui(() => !dlg.Visible));
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    Assert.Contains("<Port>" + Port + "</Port>", File.ReadAllText(Settings));
                    Assert.Contains("<BaudRate>57600</BaudRate>", File.ReadAllText(Settings));
                    // stty reads the terminal's own line settings, which shows the rate reached
                    // the device and not just the file.
                    Assert.Contains("speed 57600 baud", Run("stty", "-F " + Port));
                }
                else
                {
                    Assert.Contains(AppCommon.GetText("M0004"), app.AnswerMessage(DialogResult.OK));
                    Assert.Equal(saved, File.ReadAllText(Settings));
                    // Closing without a successful open leaves the dialog result at Cancel.
                    app.Ui(() => app.Find<Button>(dlg, "btn_Close").PerformClick());
                    Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                }
            }
            finally
            {
                // Runs on every outcome so no socat process or link outlives the test.
                Unplug(socat);
                app.Ui(() => dlg.Close());
            }
        }

        /// <summary>
        /// Only an IOException counts as "does not open"; any other exception propagates and fails
        /// the test.
        /// </summary>
        static bool Opens(string port)
        {
            try
            {
                using (SerialPort p = new SerialPort(port, 57600))
                    p.Open();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// ReadToEnd returns at the end of the output, that is once the command has closed its
        /// standard output.
        /// </summary>
        static string Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
                return p.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void Edition_dialog_speaks_the_program_language()
        {
            // Two passes: each checks the texts for the current language and then clicks btn_Lang.
            for (int i = 0; i < 2; i++)
            {
                FrmLogin login = app.ShowDialog(() => new FrmLogin());
                Button network = app.Find<Button>(login, "btn_NetWorking"), personal = app.Find<Button>(login, "btn_Personal");
                // All three texts are read in one UI call and the dialog is closed before
                // asserting, so a failing assert leaves no dialog open.
                string texts = app.Ui(() => login.Text + "|" + network.Text + "|" + personal.Text);
                app.Ui(() => login.Close());
                // Language L001 expects the Chinese texts; any other expects the English ones.
                Assert.Equal(CSysMess.SysLang == "L001" ? "版本选择|网络版|单机版" : "Studio Version Select|NetWork Edition|Personal Edition", texts);
                app.Ui(() => app.Item("btn_Lang").PerformClick());
            }
        }

        /// <summary>
        /// The edition test's caller in its own process, since Application.Restart ends the process it runs in: the
        /// program as Program.Main starts it, FrmLogin opened over its main window and the button args[0] clicked.
        /// The restarted run (same arguments) finds edition args[1] in the settings, writes "restarted" and ends.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            AppCommon.InitiSystemSet();
            // The restarted run carries the same arguments; seeing edition args[1] already saved
            // marks it as the second run.
            if (CSysMess.SystemSet.Edition.ToString() == args[1])
            {
                File.WriteAllText("restarted", args[1]);
                return;
            }
            // A background thread does not keep the process alive once the program ends or
            // restarts; it waits up to 60 s for the main window to show.
            new Thread(() =>
            {
                FrmMain main = null;
                App.WaitFor(() => (main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault()) != null && main.Visible, 60000);
                // The dialog is created on the UI thread through Invoke and shown with
                // BeginInvoke, because ShowDialog blocks until it closes.
                FrmLogin login = (FrmLogin)main.Invoke((Func<FrmLogin>)(() => new FrmLogin()));
                main.BeginInvoke((Action)(() => login.ShowDialog(main)));
                App.WaitFor(() => (bool)main.Invoke((Func<bool>)(() => login.Visible)), 60000);
                // Controls.Find searches child controls too; indexing the first match throws if
                // args[0] names no control.
                main.BeginInvoke((Action)(() => ((Button)login.Controls.Find(args[0], true)[0]).PerformClick()));
            }) { IsBackground = true }.Start();
            // Runs the program's own entry point on this STA thread, passing no arguments.
            typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null);
        }

        [Fact]
        public void Choosing_an_edition_keeps_it_in_the_settings_and_restarts_the_program()
        {
            // A fresh folder per run, so the child program works on copies and leaves App.Folder
            // untouched.
            string dir = Path.Combine(Path.GetTempPath(), "edition-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            try
            {
                // Copies every file except the settings, which are written fresh below.
                foreach (string f in Directory.GetFiles(App.Folder).Where(f => !f.EndsWith("SystemSet.xml")))
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
                // Personal edition, and a device port where no stand-in answers.
                using (FileStream fs = File.Create(Path.Combine(dir, "SystemSet.xml")))
                    new XmlSerializer(typeof(SystemSetting)).Serialize(fs, new SystemSetting { DevPort = 9 });

                using (Process caller = Process.Start(new ProcessStartInfo("mono", "AppClient.Tests.exe btn_NetWorking Editon_Network") { WorkingDirectory = dir, UseShellExecute = false }))
                    Assert.True(caller.WaitForExit(60000));
                Assert.Contains("<Edition>Editon_Network</Edition>", File.ReadAllText(Path.Combine(dir, "SystemSet.xml")));
                // The restarted program is a separate process that can outlive the caller, so its
                // marker file is awaited on its own.
                App.WaitFor(() => File.Exists(Path.Combine(dir, "restarted")), 60000);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>A mouse click in the middle of a grid cell.</summary>
        void ClickCell(DataGridView grid, int column, int row)
        {
            // With cutOverflow false the rectangle is the whole cell, so its centre lies within
            // the cell.
            System.Drawing.Rectangle r = app.Ui(() => grid.GetCellDisplayRectangle(column, row, false));
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // Raised in the order a real click produces: down, up, then click.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                app.Raise(grid, step, e);
        }

        [Fact]
        public void Default_parameters_import_save_edit_and_delete_in_the_database()
        {
            // The where text is spliced into the SQL; the query runs on the UI thread.
            Func<string, int> count = where => app.Ui(() => CSysMess.DB.ExecSql("select * from Param where " + where).Rows.Count);
            int all = count("1=1");
            FrmParam dlg = app.ShowDialog(() => new FrmParam());
            try
            {
                DataGridView grid = app.Find<DataGridView>(dlg, "datagrid");
                CheckBox selectAll = app.Find<CheckBox>(dlg, "Select_AllRow");
                Button save = app.Find<Button>(dlg, "btn_Save"), delete = app.Find<Button>(dlg, "btn_Del");
                Func<DataTable> table = () => app.Ui(() => (DataTable)grid.DataSource);
                // Save and delete go on after their message box: wait until they have accepted the grid's table.
                Action accepted = () => App.WaitFor(() => app.Ui(() => table().GetChanges() == null));
                Assert.Equal(all, table().Rows.Count);

                // Select all, delete, answer No: nothing goes.
                app.Ui(() => selectAll.Checked = true);
                // Ticking select all marks every row's SelectBox "T".
                Assert.All(table().Select(), r => Assert.Equal("T", r["SelectBox"]));
                app.RaiseLater(delete, "OnClick", EventArgs.Empty);
                Assert.Contains("是否确认删除所选", app.AnswerMessage(DialogResult.No));
                Assert.Equal(all, count("1=1"));

                // Import the sheet (two rows of model 99) through the Add button's file dialog, then save it.
                app.RaiseLater(app.Find<Button>(dlg, "btn_Add"), "OnClick", EventArgs.Empty);
                app.AnswerFile(Path.Combine(App.Folder, "Param.xlsx"));
                // After the import the grid holds only the sheet's two rows.
                App.WaitFor(() => table().Rows.Count == 2);
                app.RaiseLater(save, "OnClick", EventArgs.Empty);
                Assert.Contains("保存成功", app.AnswerMessage(DialogResult.OK));
                accepted();
                Assert.Equal(all + 2, count("1=1"));

                // An edited row is saved as an update of that row, not as the sheet again.
                app.Ui(() => table().Rows[1]["rem"] = "edited");
                app.RaiseLater(save, "OnClick", EventArgs.Empty);
                Assert.Contains("保存成功", app.AnswerMessage(DialogResult.OK));
                accepted();
                // The edited row is found changed and the total stays at all + 2, so the save
                // updated instead of inserting again.
                Assert.Equal(1, count("proid=99 and parmname='Mute' and rem='edited'"));
                Assert.Equal(all + 2, count("1=1"));

                // A row ticked by a click keeps its tick once another cell is clicked; delete takes that row alone.
                ClickCell(grid, 0, 0);
                ClickCell(grid, 3, 1);
                app.RaiseLater(delete, "OnClick", EventArgs.Empty);
                // The first box asks for confirmation, the second reports the result.
                app.AnswerMessage(DialogResult.Yes);
                Assert.Contains("删除成功", app.AnswerMessage(DialogResult.OK));
                accepted();
                Assert.Equal(1, count("proid=99 and rem='edited'"));
                Assert.Equal(all + 1, count("1=1"));

                // Select all and delete: the imported rows leave the database; a save after it changes nothing.
                app.Ui(() => selectAll.Checked = false);
                app.Ui(() => selectAll.Checked = true);
                app.RaiseLater(delete, "OnClick", EventArgs.Empty);
                app.AnswerMessage(DialogResult.Yes);
                Assert.Contains("删除成功", app.AnswerMessage(DialogResult.OK));
                accepted();
                Assert.Equal(0, count("proid=99"));
                app.Ui(() => save.PerformClick());
                // The total is back at all, so the save after the delete added nothing.
                Assert.Equal(all, count("1=1"));
            }
            finally
            {
                // Removes the test's rows with proid 99 whatever failed above.
                app.Ui(() => CSysMess.DB.NoExecSqlList(new List<string> { "delete from Param where proid=99" }));
                app.Ui(() => dlg.Close());
            }
        }
    }
}
