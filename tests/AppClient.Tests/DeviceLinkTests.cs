/*
 * Drives the running program's main window through the shared App fixture and checks what reaches
 * the device process by matching the lines it prints. Most tests first bring the program online as
 * a model (17 unless stated), act on controls on the UI thread with Raise, Ui or TypeInto, and
 * then wait with Next for lines naming the command, block, channel and values. Next keeps
 * unmatched lines in _lines and drops everything up to each match, so the expected lines must be
 * listed in the order the device prints them. Tests that switch to model 27 or to USB put model 17
 * or Wi-Fi back in finally blocks, so the next test starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>What the device link does, through the main window, read from the stand-in's output.</summary>
    [Collection("App")]
    public class DeviceLinkTests
    {
        /// <summary>
        /// xUnit gives every class in the "App" collection this same fixture. The program, its
        /// window and the device process therefore last across tests, and whatever one test leaves
        /// behind is what the next one sees.
        /// </summary>
        readonly App app;
        /// <summary>
        /// Lines read from the device that Next has not matched yet. xUnit builds a new instance
        /// for each test, so this buffer starts empty in every test.
        /// </summary>
        readonly List<string> _lines = new List<string>();

        public DeviceLinkTests(App app)
        {
            this.app = app;
        }

        /// <summary>Online with the stand-in as that model; its output so far is dropped.</summary>
        void Online(int model = 17)
        {
            app.Online(model);
            // Online may leave lines from a reconnect or a read in App's buffer. Dropping them
            // here means Next only sees lines caused after this call.
            app.DeviceLines();
        }

        /// <summary>Waits for the stand-in's next line holding every part; the lines before it are dropped.</summary>
        string Next(params string[] parts)
        {
            // i is assigned inside the lambda, so the index found on the last poll is still
            // available after WaitFor returns.
            int i = -1;
            App.WaitFor(() =>
            {
                // Each poll moves all newly printed lines out of App's buffer into _lines, so
                // lines printed between polls are kept.
                _lines.AddRange(app.DeviceLines());
                // A line matches only when it holds every part as a substring. For example,
                // Next("write ProPeq block=3 chn=0 band=2", "Bypass=1") skips the Bypass=0 line of
                // that band.
                return (i = _lines.FindIndex(l => parts.All(l.Contains))) >= 0;
            });
            string line = _lines[i];
            // Removes the match and every line before it. An expected line that the device printed
            // earlier than this one is lost, which is why callers list their expectations in print
            // order.
            _lines.RemoveRange(0, i + 1);
            return line;
        }

        /// <summary>True when the stand-in gets no frame for two seconds.</summary>
        bool Quiet()
        {
            // The first pause lets frames already on their way arrive, and they are thrown away.
            // After that, two full seconds must pass with no new line, so Quiet takes about 2.5 s.
            Thread.Sleep(500);
            app.DeviceLines();
            Thread.Sleep(2000);
            return app.DeviceLines().Count == 0;
        }

        void Click(string name)
        {
            // Raise calls the protected OnClick by reflection on the UI thread, so the control's
            // Click handlers run as they would for a user's click.
            app.Raise(app.Find<Control>(name), "OnClick", EventArgs.Empty);
        }

        /// <summary>The value of a number box (UpDownText or MyUpDownText).</summary>
        float Value(Control upDown)
        {
            // Reading the value by reflection works for any control with a float property named
            // Value, without needing a shared base type.
            return app.Ui(() => (float)upDown.GetType().GetProperty("Value").GetValue(upDown));
        }

        /// <summary>Types a value that differs from the box's current one; returns it.</summary>
        float Change(Control upDown, float a, float b)
        {
            // Picking whichever of a and b differs from the current value makes sure the value
            // really changes, so the program sends a write. For example, a current value of -7.5
            // with (-7.5, -8.5) types -8.5.
            float v = Value(upDown) == a ? b : a;
            app.TypeInto(upDown, v.ToString());
            return v;
        }

        void Connect()
        {
            // PerformButtonClick acts on the main part of the split button, not on its drop-down.
            // As the Connect test shows, each call switches between connected and disconnected.
            app.Ui(() => ((ToolStripSplitButton)app.Item("btn_Connect")).PerformButtonClick());
        }

        void ReadDone()
        {
            // A read counts as finished when the icon shows online and the progress form has
            // closed. The 30 s limit allows for a full read of every block.
            App.WaitFor(() => app.StateIs("online") && app.Find<Form>("FrmProcess") == null, 30000);
        }

        [Fact]
        public void Finds_the_device_by_itself_and_reads_it_behind_the_progress_bar()
        {
            try
            {
                // The device is stopped and started again without Connect being pressed, so the
                // program has to find the new one by itself.
                app.StopDevice();
                App.WaitFor(() => app.StateIs("offline"), 20000);
                app.DeviceLines();
                app.StartDevice(27);
                bool bar = false;
                // bar latches true once the progress form has been seen. The condition holds only
                // after the form has appeared, closed again and the device is online; a read that
                // never showed the bar would time out.
                App.WaitFor(() => (bar |= app.Find<Form>("FrmProcess") != null) && app.Find<Form>("FrmProcess") == null && app.Mess.Online, 30000);

                List<string> lines = app.DeviceLines();
                Assert.Contains(lines, l => l.Contains("cmd=0x01 broadcast: model 27"));
                Assert.Contains(lines, l => l.Contains("cmd=0x07 preset info"));
                // There is one read at preset 0 for each block the program holds, so the count of
                // such lines must equal Mess.Blocks().Count.
                Assert.Equal(app.Mess.Blocks().Count, lines.Count(l => l.Contains("cmd=0x05 read") && l.Contains("preset=0")));
                Assert.True(app.StateIs("online"));
                Assert.Equal("Firmware version: 1.0.3", app.Ui(() => app.Item("lbl_Fir").Text));
                // Model 27 shows ten strips in the delay panel and the ninth and tenth outputs
                // with their link button. Model 17 shows eight strips, as checked after the
                // finally block.
                Assert.Equal(10, app.Ui(() => app.Find<Control>("pnl_Delay").Controls.Count));
                Assert.True(app.Ui(() => app.Find<Control>("btn_Out9").Visible && app.Find<Control>("btn_link910").Visible));
            }
            finally
            {
                // Model 17 comes back even when an assert fails. Online stops the model-27 device
                // process because its model differs.
                app.Online(17);
            }
            Assert.False(app.Ui(() => app.Find<Control>("btn_Out8").Visible || app.Find<Control>("btn_link910").Visible));
            Assert.Equal(8, app.Ui(() => app.Find<Control>("pnl_Delay").Controls.Count));
        }

        [Fact]
        public void Connect_disconnects_and_connects_again_reading_the_device()
        {
            Online();
            // The gain box of the d_Out2 strip, which the device reports as chn=2.
            Control gain = app.Find<Control>("pnl_Delay").Controls["d_Out2"].Controls["upt_Gain"];
            float v = Change(gain, -7.5f, -8.5f);
            // Waiting for the write makes sure the device holds v before the link drops. The later
            // read then proves the value comes back from the device.
            Next("cmd=0x06 write ProGain block=1 chn=2", "Value=" + v);

            Connect();
            // The first Connect disconnects: the icon goes offline and no frame at all reaches the
            // device.
            Assert.True(app.StateIs("offline"));
            Assert.True(Quiet());

            Connect();
            Next("cmd=0x01 broadcast");
            // The second Connect reconnects, and the read of that gain carries the value written
            // before the disconnect.
            Next("cmd=0x05 read ProGain block=1 chn=2", "Value=" + v);
            ReadDone();
            Assert.Equal(v, Value(gain));
            // Typing 0 leaves the gain at a known value for later tests.
            app.TypeInto(gain, "0");
        }

        [Fact]
        public void Usb_and_wifi_switch_the_link_and_keep_it_in_the_settings()
        {
            Online();
            string settings = Path.Combine(App.Folder, "SystemSet.xml");
            try
            {
                // Choosing USB saves LinkMode 1 to SystemSet.xml at once, checks only the USB item
                // and drops the network link, so the device hears nothing.
                app.Ui(() => app.Item("ts_Usb").PerformClick());
                Assert.Contains("<LinkMode>1</LinkMode>", File.ReadAllText(settings));
                Assert.True(app.Ui(() => ((ToolStripMenuItem)app.Item("ts_Usb")).Checked && !((ToolStripMenuItem)app.Item("ts_Wifi")).Checked));
                Assert.True(app.StateIs("offline"));
                Assert.True(Quiet());
            }
            finally
            {
                // Wi-Fi is restored even when an assert fails, so later tests still reach the
                // device over the network port.
                app.Ui(() => app.Item("ts_Wifi").PerformClick());
            }
            Assert.Contains("<LinkMode>0</LinkMode>", File.ReadAllText(settings));
            // Switching back to Wi-Fi reconnects without Connect being pressed: a broadcast and a
            // preset info request follow, and the read completes.
            Next("cmd=0x01 broadcast");
            Next("cmd=0x07 preset info");
            ReadDone();
        }

        [Fact]
        public void A_stopped_device_goes_offline_after_unanswered_online_tests_and_is_read_again()
        {
            Online();
            // Waiting for an online test first means the program's periodic check is already
            // running when the device stops.
            Next("cmd=0x1A online test");
            Stopwatch sw = Stopwatch.StartNew();
            app.StopDevice();
            App.WaitFor(() => app.StateIs("offline"), 20000);
            // The program does not go offline at the first unanswered check. More than three
            // seconds pass before the icon changes.
            Assert.True(sw.ElapsedMilliseconds > 3000);
            // Going offline clears Connected, yet the restarted device is still found and read
            // again, as the lines below show.
            Assert.False(CSysMess.Connected);

            app.StartDevice(17);
            Next("cmd=0x01 broadcast");
            Next("cmd=0x05 read ProSound");
            ReadDone();
            Next("cmd=0x1A online test");
        }

        [Fact]
        public void Mute_phase_gain_and_delay_reach_the_device()
        {
            Online();
            Control ch = app.Find<Control>("pnl_Ch").Controls["Out3"];
            Control strip = app.Find<Control>("pnl_Delay").Controls["d_Out3"];
            // Both flags are recorded before clicking, so the expected lines can be derived from
            // them. For example, Mute=0 and Phase=1 give Mute=1 Phase=1 after the mute click.
            byte mute = app.Mess.GainList["Out3"].Gain.Mute, phase = app.Mess.GainList["Out3"].Gain.Phase;

            app.Raise(ch.Controls["btn_Mute"], "OnClick", EventArgs.Empty);
            // Every ProGain write carries both mute and phase, so the line after the phase click
            // also shows the mute flag as already flipped.
            Next("cmd=0x06 write ProGain block=1 chn=3", "Mute=" + (1 - mute) + " Phase=" + phase);
            app.Raise(ch.Controls["btn_Phase"], "OnClick", EventArgs.Empty);
            Next("cmd=0x06 write ProGain block=1 chn=3", "Mute=" + (1 - mute) + " Phase=" + (1 - phase));
            float gain = Change(strip.Controls["upt_Gain"], -12.5f, -3f);
            Next("cmd=0x06 write ProGain block=1 chn=3", "Value=" + gain);
            float delay = Change(strip.Controls["upt_Delay"], 2.5f, 1.2f);
            // Delay is written to its own block 2 as Time, not as part of the gain block.
            Next("cmd=0x06 write ProDelay block=2 chn=3", "Time=" + delay);
        }

        [Fact]
        public void Peq_edits_and_drags_send_the_band_with_its_bypass_cycled()
        {
            Online();
            FrmEq page = app.EqPage();
            Click("btn_Out0");
            // The row's controls are taken by position: the first is the band's button and the
            // third is its Fc box.
            Control[] parts = app.Ui(() => app.Find<Control>(page, "eq_2").Controls.Cast<Control>().ToArray());

            float fc = Change(parts[2], 1500, 1600);
            // An edit sends the band twice, first with Bypass=1 and then with Bypass=0, and the
            // two lines are expected in that order.
            Next("write ProPeq block=3 chn=0 band=2", "Fc=" + fc, "Bypass=1");
            Next("write ProPeq block=3 chn=0 band=2", "Fc=" + fc, "Bypass=0");
            app.Ui(() => ((Button)parts[0]).PerformClick());
            Next("write ProPeq block=3 chn=0 band=2", "Bypass=1");
            Thread.Sleep(500);
            // The button's first press sends only Bypass=1. The half-second pause shows that no
            // second write of the band follows.
            Assert.DoesNotContain(app.DeviceLines(), l => l.Contains("ProPeq"));
            app.Ui(() => ((Button)parts[0]).PerformClick());
            // The second press sends the same Bypass=1 then Bypass=0 pair as an edit, so the band
            // is active again.
            Next("write ProPeq block=3 chn=0 band=2", "Bypass=1");
            Next("write ProPeq block=3 chn=0 band=2", "Bypass=0");

            MyEqualizer graph = app.Find<MyEqualizer>(page, "Eq");
            // BandPoint is private and gives the point of the fourth-indexed band of the first
            // PeqList entry in graph coordinates. The drag below starts on that point.
            PointF from = app.Ui(() => (PointF)typeof(MyEqualizer).GetMethod("BandPoint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(graph, new object[] { graph.PeqList[0][4] }));
            app.Raise(graph, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)from.X, (int)from.Y, 0));
            // Moves 30 pixels right and 20 pixels up while the left button is held, then releases
            // the button there.
            app.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, (int)from.X + 30, (int)from.Y - 20, 0));
            app.Raise(graph, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, (int)from.X + 30, (int)from.Y - 20, 0));
            // The expected Fc and Gain are taken from the program's data after the drag, because
            // the values a drag produces depend on the graph's scale.
            Peq peq = app.Mess.PeqList["Out0"][4].Peq;
            Next("write ProPeq block=3 chn=0 band=4", "Fc=" + peq.Fc + " Gain=" + peq.Gain, "Bypass=1");
            Next("write ProPeq block=3 chn=0 band=4", "Fc=" + peq.Fc + " Gain=" + peq.Gain, "Bypass=0");
        }

        [Fact]
        public void Filters_from_the_bars_and_dragged_keep_the_high_pass_below_the_low_pass()
        {
            Online();
            FrmEq page = app.EqPage();
            Click("btn_Out0");
            // The second control of the HPF and LPF bars is their number box. Their writes go to
            // blocks 4 and 5.
            Control hpf = app.Ui(() => app.Find<Control>(page, "HPF").Controls[1]);
            Control lpf = app.Ui(() => app.Find<Control>(page, "LPF").Controls[1]);

            float low = Change(lpf, 8000, 9000);
            Next("write ProHlpf block=5 chn=0", "Fc=" + low);
            float high = Change(hpf, 150, 160);
            Next("write ProHlpf block=4 chn=0", "Fc=" + high);
            app.TypeInto(hpf, "15000");
            // 15000 lies above the low pass, so the high pass is written at the low pass's
            // frequency instead. For example, with low = 8000 the line carries Fc=8000.
            Next("write ProHlpf block=4 chn=0", "Fc=" + low);

            // Puts the high pass back below the low pass before the drag.
            app.TypeInto(hpf, high.ToString());
            Next("write ProHlpf block=4 chn=0", "Fc=" + high);
            MyEqualizer graph = app.Find<MyEqualizer>(page, "Eq");
            // HlpRect is private and gives, for index 0, the rectangle of the high-pass handle;
            // the press lands on its centre.
            RectangleF h = app.Ui(() => (RectangleF)typeof(MyEqualizer).GetMethod("HlpRect", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(graph, new object[] { 0 }));
            int x = (int)(h.X + h.Width / 2), y = (int)(h.Y + h.Height / 2);
            app.Raise(graph, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            // Dragged almost to the graph's right edge, the high pass again stops at the low pass,
            // and its box shows that value.
            app.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, graph.Width - 5, y, 0));
            app.Raise(graph, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, graph.Width - 5, y, 0));
            Next("write ProHlpf block=4 chn=0", "Fc=" + low);
            Assert.Equal(low, Value(hpf));

            // Sets wide filter values for later tests.
            app.TypeInto(hpf, "20");
            app.TypeInto(lpf, "22000");
        }

        [Fact]
        public void Linked_channels_take_the_eq_and_filters_and_mirror_later_edits()
        {
            Online();
            FrmEq page = app.EqPage();
            // Links each even output with the next one on model 17's eight outputs: 0 with 1, 2
            // with 3, 4 with 5 and 6 with 7.
            foreach (int a in new[] { 0, 2, 4, 6 })
                Link(page, a);

            // CH 1/2 and CH 3/4 linked, CH 3 shown: unlinking CH 1/2 leaves CH 3's edits mirrored to CH 4.
            Click("btn_link12");
            Click("btn_link34");
            Click("btn_link12");
            // LinkChn names the partner of the shown channel. Unlinking pair 1/2 while output 2 is
            // shown keeps Out3 as its partner.
            Assert.Equal("Out3", app.Ui(() => page.LinkChn));
            // The fourth control of row eq_0 is the band's gain box. The write to chn=2 is
            // mirrored to chn=3.
            float g = Change(app.Ui(() => app.Find<Control>(page, "eq_0").Controls[3]), -2, -3);
            Next("write ProPeq block=3 chn=2 band=0", "Gain=" + g, "Bypass=0");
            Next("write ProPeq block=3 chn=3 band=0", "Gain=" + g, "Bypass=0");
            // Unlinks pair 3/4, so the next test starts unlinked.
            Click("btn_link34");
            try
            {
                Online(27);
                // Model 27 has outputs 8 and 9, linked through btn_link910.
                Link(app.EqPage(), 8);
            }
            finally
            {
                // Output 0 is shown again and model 17 restored, even when an assert fails.
                Click("btn_Out0");
                app.Online(17);
            }
        }

        /// <summary>Links channel a with a + 1, checks what the partner gets, edits a and unlinks.</summary>
        void Link(FrmEq page, int a)
        {
            // Button names count from 1. For example, a = 0 gives btn_link12 and chn=1, and a = 8
            // gives btn_link910 and chn=9.
            string link = "btn_link" + (a + 1) + (a + 2), partner = "chn=" + (a + 1);
            Click("btn_Out" + a);
            Control fc = app.Ui(() => app.Find<Control>(page, "eq_1").Controls[2]);
            Control hpf = app.Ui(() => app.Find<Control>(page, "HPF").Controls[1]);
            float f = Change(fc, 300, 310);
            // Waiting for a's own write keeps it apart from the copies that linking sends to the
            // partner.
            Next("write ProPeq block=3 chn=" + a + " band=1", "Fc=" + f, "Bypass=0");

            Click(link);
            Assert.Equal("Out" + (a + 1), app.Ui(() => page.LinkChn));
            // Linking copies a's settings to the partner. The test waits for band 1 with the new
            // Fc, then band 5, then the high and low pass; Next drops the lines in between.
            Next("write ProPeq block=3 " + partner + " band=1", "Fc=" + f);
            Next("write ProPeq block=3 " + partner + " band=5");
            Next("write ProHlpf block=4 " + partner);
            Next("write ProHlpf block=5 " + partner);

            // Another channel and back: the link holds.
            Click("btn_Out" + (a == 0 ? 2 : 0));
            Click("btn_Out" + a);
            f = Change(fc, 300, 310);
            Next("write ProPeq block=3 chn=" + a + " band=1", "Fc=" + f, "Bypass=0");
            Next("write ProPeq block=3 " + partner + " band=1", "Fc=" + f, "Bypass=0");
            float h = Change(hpf, 40, 50);
            Next("write ProHlpf block=4 chn=" + a, "Fc=" + h);
            Next("write ProHlpf block=4 " + partner, "Fc=" + h);

            Click(link);
            // The second click unlinks the pair, and LinkChn becomes empty.
            Assert.Equal("", app.Ui(() => page.LinkChn));
        }

        /// <summary>The routing dialog as btn_Mix opens it (modal); the caller closes it.</summary>
        FrmRoute Routing()
        {
            app.EqPage();
            Assert.True(app.Ui(() => app.Item("btn_Mix").Enabled));
            // The dialog is modal, so it is opened with BeginInvoke; a call made through Invoke
            // would only return once the dialog closed.
            app.Main.BeginInvoke((Action)(() => app.Item("btn_Mix").PerformClick()));
            FrmRoute dlg = null;
            // dlg is assigned inside the condition, so the dialog found there is the one returned.
            App.WaitFor(() => (dlg = Application.OpenForms.OfType<FrmRoute>().FirstOrDefault()) != null && app.Ui(() => dlg.Visible));
            return dlg;
        }

        [Fact]
        public void Routing_toggles_send_the_mixer_writes_and_model_27_shows_six_inputs()
        {
            Online();
            FrmRoute dlg = Routing();
            try
            {
                Assert.Equal(AppCommon.GetText("FrmRoute.FrmRoute"), app.Ui(() => dlg.Text));
                Assert.Equal(AppCommon.GetText("FrmRoute.myLable1"), app.Ui(() => dlg.Controls.Find("myLable1", true)[0].Text));
                Control out0 = app.Ui(() => dlg.Controls.Find("Out0", true)[0]);
                // Model 17's routing row has no fifth input, and input 0 starts routed to output 0
                // (Mute=0).
                Assert.False(app.Ui(() => out0.Controls["In4"].Visible));
                Assert.Equal(0, app.Mess.MixerList["In0-Out0"].Mixer.Mute);

                app.Raise(out0.Controls["In1"], "OnClick", EventArgs.Empty);
                // Turning input 1 on for output 0 writes band 0 and then band 1. Turning it off
                // writes band 1 first, and Next expects exactly that order.
                Next("write ProMixer block=6 chn=0 band=0", "Mute=0");
                Next("write ProMixer block=6 chn=0 band=1", "Mute=0");
                app.Raise(out0.Controls["In1"], "OnClick", EventArgs.Empty);
                Next("write ProMixer block=6 chn=0 band=1", "Mute=1");
                Next("write ProMixer block=6 chn=0 band=0", "Mute=0");
            }
            finally
            {
                // The dialog is closed even when an assert fails, so no modal dialog stays open
                // over the main window.
                app.Ui(() => dlg.Close());
            }

            try
            {
                Online(27);
                dlg = Routing();
                // With model 27, output 9's row shows a sixth input, and the dialog is larger.
                Assert.True(app.Ui(() => dlg.Controls.Find("Out9", true)[0].Controls["In5"].Visible));
                Assert.Equal(new Size(810, 541), app.Ui(() => dlg.Size));
                app.Ui(() => dlg.Close());
            }
            finally
            {
                app.Online(17);
            }
        }

        [Fact]
        public void Sound_knobs_and_switches_send_the_whole_sound_block()
        {
            Online();
            if (app.Find<Form>("FrmSound") == null)
                Click("lbl_Fixed");
            App.WaitFor(() => app.Find<Form>("FrmSound") != null && app.Find<Form>("FrmProcess") == null);
            Form panel = app.Find<Form>("FrmSound");

            foreach (string name in new[] { "BassDive", "BassPotency", "Emperor", "SpaceSense", "SurRoun", "VoiceDental", "VoicePotency", "VoiceThickness" })
            {
                // The number box inside each knob is changed between 3 and -2, so every knob sends
                // one write.
                float v = Change(app.Find<Control>(panel, "kob_" + name).Controls["uptxt"], 3, -2);
                // Each change sends command 0x1B with the whole sound block, which WholeBlock
                // checks against the program's data.
                WholeBlock(Next("cmd=0x1B sound ProSound block=7", name + "=" + v));
            }
            string written = null;
            // SoundOn is toggled twice. The expected flag is read from the switch after both the
            // click and the mouse-click events, so the line must match the switch's state.
            foreach (string name in new[] { "EmperorOn", "SurRounOn", "BoostOn", "SoundOn", "SoundOn" })
            {
                Control sw = app.Find<Control>(panel, "switch_" + name);
                app.Raise(sw, "OnClick", EventArgs.Empty);
                app.Raise(sw, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The last line sent is kept so it can be compared with what the device returns
                // after reconnecting.
                WholeBlock(written = Next("cmd=0x1B sound ProSound block=7", name + "=" + (app.Ui(() => ((SwitchTest)sw).Switch) ? 1 : 0)));
            }

            // The sound block is the device's own: a preset call keeps it, as the next connection reads.
            Click("C_2");
            // C_2 loads preset 2 on the device. The two Connect calls below disconnect and
            // reconnect, so the program reads the sound block again.
            Next("load preset=2");
            ReadDone();
            Connect();
            Connect();
            string read = Next("cmd=0x05 read ProSound");
            // The fields from " BassDive=" on must match, which shows that loading the preset left
            // the written sound settings in place.
            Assert.Equal(written.Substring(written.IndexOf(" BassDive=")), read.Substring(read.IndexOf(" BassDive=")));
            ReadDone();
        }

        /// <summary>The line carries every field of the program's sound block.</summary>
        void WholeBlock(string line)
        {
            // Only fields declared on ProSound itself are checked. Each must appear as "
            // name=value", with the value formatted by its ToString.
            ProSound sound = app.Mess.Sound;
            foreach (FieldInfo f in typeof(ProSound).GetFields().Where(f => f.DeclaringType == typeof(ProSound)))
                Assert.Contains(" " + f.Name + "=" + f.GetValue(sound), line);
        }

        /// <summary>
        /// Xlib calls used to send a window the same close request that a window manager sends.
        /// </summary>
        [DllImport("libX11")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")]
        static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")]
        static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref ClientMessage e);
        [DllImport("libX11")]
        static extern int XCloseDisplay(IntPtr display);

        /// <summary>XClientMessageEvent, padded to the size of an XEvent.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 192)]
        struct ClientMessage
        {
            /// <summary>
            /// Fields follow XClientMessageEvent in order. Sequential layout gives them the same
            /// offsets as the C struct, and IntPtr matches C long on 64-bit systems.
            /// </summary>
            public int Type;
            public IntPtr Serial;
            public int SendEvent;
            public IntPtr Display, Window, MessageType;
            public int Format;
            public IntPtr Data0;
        }

        /// <summary>The X windows named like the program's main window.</summary>
        static string[] Windows()
        {
            // xdotool prints the ids of matching X windows, one per line, and RemoveEmptyEntries
            // drops the empty entry after the last newline.
            Process p = Process.Start(new ProcessStartInfo("xdotool", "search --name DSP") { UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void Closing_the_window_ends_the_program()
        {
            Online();
            string[] before = Windows();
            // A second copy of the program, separate from the fixture's. MONO_IOMAP=all makes Mono
            // map Windows-style paths to files that exist.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "AppClient.exe") { WorkingDirectory = App.Folder, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            try
            {
                // The new copy reads the same device, which shows it has started and connected.
                Next("cmd=0x05 read ProSound");
                string[] win = null;
                // The new window is the one that was not listed before the start, and exactly one
                // must appear.
                App.WaitFor(() => (win = Windows().Except(before).ToArray()).Length == 1);

                // What a window manager sends when the window's close box is clicked.
                IntPtr d = XOpenDisplay(IntPtr.Zero);
                // Type 33 is X11's ClientMessage and Format 32 means the data is sent as longs.
                // WM_PROTOCOLS carrying WM_DELETE_WINDOW is the standard close request.
                ClientMessage e = new ClientMessage { Type = 33, Window = (IntPtr)long.Parse(win[0]), Format = 32 };
                e.MessageType = XInternAtom(d, "WM_PROTOCOLS", false);
                e.Data0 = XInternAtom(d, "WM_DELETE_WINDOW", false);
                // An event mask of zero delivers the event only to the client that created the
                // window, which here is the second program.
                XSendEvent(d, e.Window, false, IntPtr.Zero, ref e);
                XCloseDisplay(d);

                // The second copy must exit with code 0 within 15 s, while the fixture's program
                // stays online.
                Assert.True(p.WaitForExit(15000));
                Assert.Equal(0, p.ExitCode);
                Assert.True(app.StateIs("online"));
            }
            finally
            {
                // Kills the second copy only when it is still running, for example after a failed
                // assert.
                if (!p.HasExited)
                    p.Kill();
            }
        }
    }
}
