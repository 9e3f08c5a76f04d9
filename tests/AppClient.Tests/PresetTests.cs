/*
 * Drives the preset, archive, import/export and EQ-preset features of the main window against a
 * device started with id 17. Each test checks three places: app.Mess, how the preset labels are
 * coloured, and the lines the device prints, read through app.DeviceLines. The private helpers set
 * up each step: Online starts or reuses the device, Idle waits for reading and writing to end,
 * Click raises OnClick and then waits, and Save types a gain, clicks a save label and confirms.
 * Actions that open a message box or file dialog are raised with RaiseLater, and the box is then
 * answered with AnswerMessage or AnswerFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    [Collection("App")]
    public class PresetTests
    {
        /// <summary>
        /// A preset label counts as marked only with this back colour together with red text.
        /// </summary>
        static readonly Color Marked = Color.FromArgb(141, 255, 131);
        readonly App app;

        public PresetTests(App app)
        {
            this.app = app;
        }

        /// <summary>The program online with a model-17 stand-in (a new one when fresh), its reads done.</summary>
        void Online(bool fresh = false)
        {
            // Restarts the device when asked, when the program is offline, or when another test
            // left a device with a different product id connected.
            if (fresh || !app.Mess.Online || app.Mess.DevInf.ProId != 17)
            {
                app.StopDevice();
                App.WaitFor(() => !app.Mess.Online, 20000);
                app.StartDevice(17);
            }
            Idle();
        }

        /// <summary>Waits until the program is online and no reading or writing runs.</summary>
        void Idle()
        {
            App.WaitFor(() => app.Mess.Online && app.Find<Form>("FrmProcess") == null, 20000);
        }

        void Click(string name)
        {
            // Idle after the click makes every Click return only once the reads or writes it
            // started have finished.
            app.Raise(app.Find<Control>(name), "OnClick", EventArgs.Empty);
            Idle();
        }

        bool IsMarked(string name)
        {
            return app.Ui(() => app.Find<Control>(name).BackColor == Marked && app.Find<Control>(name).ForeColor == Color.Red);
        }

        void Mode(bool custom)
        {
            // Custom mode means a current preset above 4. For example, with preset 1 and custom
            // requested, lbl_Custom is clicked; with preset 5 and custom requested, nothing is
            // clicked.
            if (custom != app.Mess.CurrentPreset > 4)
                Click(custom ? "lbl_Custom" : "lbl_Fixed");
        }

        /// <summary>Types the CH 1 gain, which goes to the device's live values.</summary>
        void SetGain(float db)
        {
            // The gain box upt_Gain sits inside the channel's delay control d_Out0.
            app.TypeInto(app.Find<Control>(app.Find<Control>("d_Out0"), "upt_Gain"), db.ToString());
        }

        /// <summary>Saves the live values, with gain db on CH 1, by the preset save label (custom mode).</summary>
        void Save(string label, float db)
        {
            SetGain(db);
            // For example, label "S_7" gives Substring(2) = "7", so the helper waits for the line
            // "save preset=7".
            app.RaiseLater(app.Find<Control>(label), "OnClick", EventArgs.Empty);
            app.AnswerMessage(DialogResult.Yes);
            Await("save preset=" + label.Substring(2));
        }

        /// <summary>Waits until the stand-in prints a line with that text.</summary>
        void Await(string text)
        {
            App.WaitFor(() => app.DeviceLines().Any(l => l.Contains(text)));
        }

        /// <summary>Types the name into the dialog's name box and presses OK.</summary>
        void Enter(Form form, string name)
        {
            app.Ui(() => app.Find<Control>(form, "txt_name").Text = name);
            // OK is raised with RaiseLater because a press may answer with a message box that the
            // caller then answers.
            app.RaiseLater(app.Find<Control>(form, "btn_Ok"), "OnClick", EventArgs.Empty);
        }

        static string TempFile(string ext)
        {
            // A new GUID in the name keeps runs and tests from reusing each other's files.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + ext);
        }

        [Fact]
        public void Fixed_and_custom_mode_load_presets_1_and_5_and_switch_the_page()
        {
            Online();
            // Custom mode is set first, so the click on lbl_Fixed is a real switch that loads
            // preset 1.
            Mode(true);
            app.DeviceLines();

            Click("lbl_Fixed");
            Assert.Equal(1, app.Mess.CurrentPreset);
            Assert.NotNull(app.Find<Form>("FrmSound"));
            Assert.True(IsMarked("C_1"));
            Assert.Contains(app.DeviceLines(), l => l.Contains("load preset=1"));

            Click("lbl_Custom");
            Assert.Equal(5, app.Mess.CurrentPreset);
            Assert.Null(app.Find<Form>("FrmSound"));
            Assert.Equal(Marked, app.Ui(() => app.Find<Control>("lbl_Custom").BackColor));
            Assert.Contains(app.DeviceLines(), l => l.Contains("load preset=5"));
        }

        [Fact]
        public void Calling_a_preset_reads_its_values_from_the_device_and_marks_it()
        {
            Online();
            Mode(true);
            // Slot 7 is saved with -7.5, then the live gain is changed to 3, so only a load from
            // the device can bring -7.5 back.
            Save("S_7", -7.5f);
            SetGain(3);
            app.DeviceLines();

            Click("C_7");
            Assert.Equal(-7.5f, app.Mess.GainList["Out0"].Gain.Value);
            Assert.Equal(-7.5f, app.Ui(() => app.Find<DelayCtr>("d_Out0").Gain));
            Assert.True(IsMarked("C_7"));
            Assert.False(IsMarked("C_5"));
            // The trailing space in "preset=7 " keeps a longer slot number that starts with 7 from
            // matching.
            Assert.Contains(app.DeviceLines(), l => l.Contains("ProGain block=") && l.Contains("chn=0") && l.Contains("preset=7 ") && l.Contains("Value=-7.5"));

            Mode(false);
            // In fixed mode the device only gets a "load preset" line, rather than the values
            // being read back.
            Click("C_3");
            Assert.Equal(3, app.Mess.CurrentPreset);
            Assert.True(IsMarked("C_3"));
            Assert.False(IsMarked("C_1"));
            Assert.Contains(app.DeviceLines(), l => l.Contains("load preset=3"));
        }

        [Fact]
        public void Saving_a_preset_stores_the_live_values_in_that_slot_and_marks_it_used()
        {
            Online();
            Mode(false);
            app.DeviceLines();
            // In fixed mode a save label is refused with M0004 and no save line is printed.
            app.RaiseLater(app.Find<Control>("S_6"), "OnClick", EventArgs.Empty);
            Assert.Contains(AppCommon.GetText("M0004"), app.AnswerMessage(DialogResult.OK));

            Mode(true);
            app.RaiseLater(app.Find<Control>("S_8"), "OnClick", EventArgs.Empty);
            // In custom mode a save first asks with M0005; No must leave the device without any
            // "save preset" line.
            Assert.Contains(AppCommon.GetText("M0005"), app.AnswerMessage(DialogResult.No));
            Assert.DoesNotContain(app.DeviceLines(), l => l.Contains("save preset"));

            Save("S_8", -4);
            Assert.Equal(1, app.Mess.PresetFlag[8]);
            // A used slot's save label turns light blue after the save.
            Assert.Equal(Color.FromArgb(192, 192, 255), app.Ui(() => app.Find<Control>("S_8").BackColor));

            SetGain(0);
            Click("C_8");
            Assert.Equal(-4f, app.Mess.GainList["Out0"].Gain.Value);
        }

        [Fact]
        public void The_password_lets_presets_2_to_4_be_saved_and_refuses_preset_1()
        {
            Online();
            Mode(true);
            // A device that starts on preset 1 shows the fixed page, as at the program's start.
            Online(true);
            Assert.Equal(1, app.Mess.CurrentPreset);
            // Ctrl+Shift+S on the main window opens FrmPassword; it is raised later, since the
            // handler waits on the dialog.
            app.RaiseLater(app.Main, "OnKeyDown", new KeyEventArgs(Keys.S | Keys.Control | Keys.Shift));
            FrmPassword box = null;
            App.WaitFor(() => (box = Application.OpenForms.OfType<FrmPassword>().FirstOrDefault()) != null && box.Visible);
            Control pw = app.Find<Control>(box, "txt_Pw");
            try
            {
                app.Ui(() => pw.Text = "wrong");
                app.Ui(() => app.Find<Button>(box, "btn_OK").PerformClick());
                // A wrong entry shows lbl_Err and keeps the dialog open.
                Assert.True(app.Ui(() => app.Find<Control>(box, "lbl_Err").Visible));
                app.Ui(() => pw.Text = Password());
                app.Ui(() => app.Find<Button>(box, "btn_OK").PerformClick());
                // Once the right password is accepted, the dialog hides and preset label C_1 is no
                // longer shown.
                App.WaitFor(() => app.Ui(() => !box.Visible && !app.Find<Control>("C_1").Visible));
                Assert.Null(app.Find<Form>("FrmSound"));

                app.DeviceLines();
                app.RaiseLater(app.Find<Control>("S_5"), "OnClick", EventArgs.Empty);
                // With the password, S_5 is still refused with M0004, while S_7 writes slot 3.
                // This matches the rule that slots 2 to 4 can be saved and slot 1 cannot.
                Assert.Contains(AppCommon.GetText("M0004"), app.AnswerMessage(DialogResult.OK));
                app.RaiseLater(app.Find<Control>("S_7"), "OnClick", EventArgs.Empty);
                app.AnswerMessage(DialogResult.Yes);
                Await("save preset=3");
                Assert.Equal(1, app.Mess.PresetFlag[3]);
            }
            finally
            {
                // The private _isPassword flag is cleared through reflection, and custom mode is
                // restored, so later tests do not run with the password unlocked.
                app.Ui(() => typeof(FrmMain).GetField("_isPassword", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.Main, false));
                Click("lbl_Custom");
            }
        }

        [Fact]
        public void Export_writes_every_used_preset_and_import_makes_the_device_presets_those_of_the_file()
        {
            Online();
            Mode(true);
            Save("S_6", -9);
            Save("S_7", -1);
            // Calling preset 6 makes it the current preset written to the file.
            Click("C_6");
            string path = TempFile("DSP-I8Presets");
            app.RaiseLater(app.Find<Control>("lbl_Ex"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            Assert.Contains(AppCommon.GetText("M0006"), app.AnswerMessage(DialogResult.OK));
            Idle();

            // The export file is a serialized DevFactory holding the product id, the device name
            // and one entry per slot.
            DevFactory fac = (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
            Assert.Equal(17u, fac.ProId);
            Assert.Equal("DSP-I8", fac.DevUint);
            byte[] flags = app.Mess.PresetFlag;
            // Slot 0 is not compared; from slot 1 to 31, a preset is present in the file exactly
            // when its flag is 1.
            for (int i = 1; i < 32; i++)
                Assert.Equal(flags[i] == 1, fac.Presets[i] != null);
            Assert.Equal(-9f, fac.Presets[6].GainList["Out0"].Gain.Value);
            Assert.Equal(-1f, fac.Presets[7].GainList["Out0"].Gain.Value);

            fac.Presets[7] = null;
            fac.PresetNames[6] = "Imported";
            fac.CurrentPreset = 7; // a slot the file does not hold
            File.WriteAllBytes(path, ObjHelper.SerializeObject(fac));
            // Slot 6 on the device is overwritten with gain 2, so after the import only the file's
            // -9 can be read back.
            Save("S_6", 2);
            app.DeviceLines();
            app.RaiseLater(app.Find<Control>("lbl_Im"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            app.AnswerMessage(DialogResult.Yes);
            Await("preset info");
            Idle();
            Assert.Equal("Imported", app.Mess.ArchiveNames[6]);
            // After the import the device flags equal the file: slot i is 1 when the file holds it
            // and i > 0. So slot 7 is cleared, and slot 0 is always 0.
            Assert.Equal(Enumerable.Range(0, 32).Select(i => fac.Presets[i] != null && i > 0 ? 1 : 0), app.Mess.PresetFlag.Select(f => (int)f));
            Click("C_6");
            Assert.Equal(-9f, app.Mess.GainList["Out0"].Gain.Value);

            // A file with another product id (27) must be rejected. Because nothing is expected to
            // happen, the test sleeps one second and then checks that no progress form opened and
            // no "copy preset" line was printed.
            fac.ProId = 27;
            File.WriteAllBytes(path, ObjHelper.SerializeObject(fac));
            app.RaiseLater(app.Find<Control>("lbl_Im"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            app.AnswerMessage(DialogResult.Yes);
            Thread.Sleep(1000);
            Assert.Null(app.Find<Form>("FrmProcess"));
            Assert.DoesNotContain(app.DeviceLines(), l => l.Contains("copy preset"));
            File.Delete(path);
        }

        [Fact]
        public void Advanced_exports_the_settings_to_a_parm_file_and_imports_them_back()
        {
            Online();
            Mode(true);
            SetGain(-3);
            string path = TempFile("Parm");
            app.RaiseLater(app.Item("cm_ExportParm"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            Assert.Contains(AppCommon.GetText("M0006"), app.AnswerMessage(DialogResult.OK));
            // The menu item must still show its own localized text after the export.
            Assert.Equal(AppCommon.GetText("FrmMain.cm_ExportParm"), app.Ui(() => app.Item("cm_ExportParm").Text));

            SetGain(6);
            app.DeviceLines();
            app.RaiseLater(app.Item("cm_ImportParm"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            // The import is confirmed only by the gain value changing to -3, so the test waits for
            // that before it checks the device's write line.
            App.WaitFor(() => app.Ui(() => app.Mess.GainList["Out0"].Gain.Value == -3f));
            Idle();
            Assert.Equal(-3f, app.Mess.GainList["Out0"].Gain.Value);
            Assert.Equal(-3f, app.Ui(() => app.Find<DelayCtr>("d_Out0").Gain));
            Assert.Contains(app.DeviceLines(), l => l.StartsWith("cmd=0x06 write ProGain") && l.Contains("chn=0 ") && l.Contains("Value=-3"));

            DevFactory fac = (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
            fac.ProId = 27;
            File.WriteAllBytes(path, ObjHelper.SerializeObject(fac));
            app.RaiseLater(app.Item("cm_ImportParm"), "OnClick", EventArgs.Empty);
            app.AnswerFile(path);
            // A parameter file with a different product id is refused with M0003.
            Assert.Contains(AppCommon.GetText("M0003"), app.AnswerMessage(DialogResult.OK));
            File.Delete(path);
        }

        [Fact]
        public void The_archive_dialog_saves_the_settings_into_its_slot_under_a_checked_name()
        {
            Online();
            Mode(true);
            FrmArchive dlg = app.ShowDialog(() => new FrmArchive { ArcIndex = 9 });
            // The dialog checks the name in turn: a blank name gets M0005, a name in Chinese
            // characters gets M0037, and slot 1's existing name gets M0058. Each message leaves
            // the dialog open for another try.
            Enter(dlg, " ");
            Assert.Contains(AppCommon.GetText("M0005"), app.AnswerMessage(DialogResult.OK));
            Enter(dlg, "现场");
            Assert.Contains(AppCommon.GetText("M0037"), app.AnswerMessage(DialogResult.OK));
            Enter(dlg, app.Mess.ArchiveNames[1]);
            Assert.Contains(AppCommon.GetText("M0058"), app.AnswerMessage(DialogResult.OK));
            SetGain(-2);
            app.DeviceLines();
            Enter(dlg, "Live");
            Await("save preset=9 name=\"Live\"");
            Assert.Equal(DialogResult.OK, app.Ui(() => dlg.DialogResult));
            Assert.Equal("Live", app.Mess.ArchiveNames[9]);
            Assert.Equal(1, app.Mess.PresetFlag[9]);
            // The saved slot keeps the live values in Aarhive[9], here the gain of -2 typed just
            // before.
            Assert.Equal(-2f, app.Mess.Aarhive[9].GainList["Out0"].Gain.Value);

            dlg = app.ShowDialog(() => new FrmArchive { ArcIndex = 9, ArcName = "Live" });
            Enter(dlg, "Live");
            // Entering the slot's current name answers with M0007; No keeps the dialog open, and a
            // new name confirmed with Yes saves under that name.
            Assert.Contains(AppCommon.GetText("M0007"), app.AnswerMessage(DialogResult.No));
            Assert.True(app.Ui(() => dlg.Visible));
            Enter(dlg, "Live 2");
            app.AnswerMessage(DialogResult.Yes);
            Await("save preset=9 name=\"Live 2\"");
        }

        [Fact]
        public void The_eq_preset_dialog_saves_a_channels_eq_to_a_file_or_to_the_devices_eq_preset_slot()
        {
            Online();
            // Each dialog works on channel Out2 of the current device row; n is the PresetIndex it
            // is opened with.
            Func<int, FrmEqPreset> open = n => app.ShowDialog(() => new FrmEqPreset { PresetIndex = n, Channel = "Out2", DevRow = CSysMess.CurDevRow });
            string dir = Path.Combine(Application.StartupPath, "EQPresets"), rock = Path.Combine(dir, "Rock.EOutI8"), jazz = Path.Combine(dir, "Jazz.EOutI8"), blues = Path.Combine(dir, "Blues.EOutI8");
            // Old files are deleted first, so the "name in use" checks see only the files this
            // test writes.
            foreach (string f in new[] { rock, jazz, blues })
                File.Delete(f);
            app.Ui(() => app.Mess.PeqList["Out2"][1].Peq.Fc = 2345);
            app.Ui(() => app.Mess.HpfList["Out2"].Hlpf.Fc = 80);

            FrmEqPreset dlg = open(0);
            Enter(dlg, "");
            // An empty name is refused with M0038.
            Assert.Contains(AppCommon.GetText("M0038"), app.AnswerMessage(DialogResult.OK));
            Enter(dlg, "Rock");
            App.WaitFor(() => app.Ui(() => dlg.DialogResult) == DialogResult.OK);
            DevEqPreset preset = CCommon.ReadEqPreset(rock);
            Assert.Equal(2345u, preset.EqPreset[1].Peq.Fc);
            Assert.Equal(80u, preset.HpfPreset.Hlpf.Fc);
            // The file records the channel's band and high pass, InOrOut 2 and product id 17.
            Assert.Equal(2, preset.InOrOut);
            Assert.Equal(17u, preset.ProId);

            dlg = open(1);
            Enter(dlg, "Rock");
            // A name whose file already exists is refused with M0057.
            Assert.Contains(AppCommon.GetText("M0057"), app.AnswerMessage(DialogResult.OK));
            Enter(dlg, "Jazz");
            App.WaitFor(() => app.Ui(() => dlg.DialogResult) == DialogResult.OK);

            // A rename onto a name in use keeps the file, and the next name takes it.
            dlg = app.ShowDialog(() => new FrmEqPreset { Channel = "Out2", DevRow = CSysMess.CurDevRow, IsRename = true, SavePath = rock, PresetName = "Rock" });
            Enter(dlg, "Jazz");
            Assert.Contains(AppCommon.GetText("M0057"), app.AnswerMessage(DialogResult.OK));
            Assert.True(File.Exists(rock));
            Enter(dlg, "Blues");
            App.WaitFor(() => File.Exists(blues));
            Assert.False(File.Exists(rock));
            Assert.Equal(2345u, CCommon.ReadEqPreset(blues).EqPreset[1].Peq.Fc);

            // Overwriting a file: under a name in use it stays; under its own name it takes the channel's eq.
            app.Ui(() => app.Mess.PeqList["Out2"][1].Peq.Fc = 3456);
            dlg = app.ShowDialog(() => new FrmEqPreset { Channel = "Out2", DevRow = CSysMess.CurDevRow, SavePath = blues, PresetName = "Blues" });
            Enter(dlg, "Jazz");
            Assert.Contains(AppCommon.GetText("M0057"), app.AnswerMessage(DialogResult.OK));
            Assert.True(File.Exists(blues));
            Enter(dlg, "Blues");
            App.WaitFor(() => app.Ui(() => dlg.DialogResult) == DialogResult.OK);
            Assert.Equal(3456u, CCommon.ReadEqPreset(blues).EqPreset[1].Peq.Fc);
            File.Delete(jazz);
            File.Delete(blues);

            // ProMode 1 makes the dialog store the channel's EQ in the device's slot 3 instead of
            // a file. The slot takes the band Fc of 3456 and the high pass of 80 set earlier.
            // ProMode is static, so it is reset in finally.
            CSysMess.ProMode = 1;
            try
            {
                dlg = open(3);
                Enter(dlg, "Mine");
                App.WaitFor(() => app.Ui(() => dlg.DialogResult) == DialogResult.OK);
                Assert.Equal("Mine", app.Mess.EqPresetNames["Out2"][3]);
                Assert.Equal(3456u, app.Mess.EqPreset["Out2"][3, 1].Peq.Fc);
                Assert.Equal(80u, app.Mess.HpfPreset["Out2"][3].Hlpf.Fc);
            }
            finally
            {
                CSysMess.ProMode = 0;
            }
        }

        /// <summary>The password FrmPassword compares the entry with, read from its code.</summary>
        static string Password()
        {
            // The string is taken from the first ldstr instruction in btn_OK_Click's body. That is
            // opcode 0x72 followed by a four-byte little-endian user-string token, whose high byte
            // 0x70 lies at n + 4. The result is whatever literal the handler loads first.
            MethodInfo m = typeof(FrmPassword).GetMethod("btn_OK_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            byte[] il = m.GetMethodBody().GetILAsByteArray();
            // The range stops four bytes before the end, so il[n + 4] stays inside the array;
            // First throws if no such instruction exists.
            int i = Enumerable.Range(0, il.Length - 4).First(n => il[n] == 0x72 && il[n + 4] == 0x70);
            return m.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
        }
    }
}
