/*
 * Checks the main window through the shared App fixture: that it opens offline, that the language
 * button switches texts, and that the EQ page's band controls, response graph and channel buttons
 * stay in step with the values in app.Mess. Each test finds controls by name with app.Find or
 * app.Item and reads or changes them through app.Ui. It then compares the control, the graph's
 * PeqList or HLpList, and app.Mess.PeqList or HpfList. All tests share one App instance, so a test
 * that changes the language, a filter or the channel sets it back before it ends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The "App" collection gives these tests and PresetTests the same App fixture, and xUnit runs
    /// the tests of one collection one after another, so each test sees the program and device
    /// state the previous one left.
    /// </summary>
    [Collection("App")]
    public class MainWindowTests
    {
        readonly App app;

        public MainWindowTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void Opens_offline_with_the_channel_strip_buttons_and_sound_panel()
        {
            // Stops the device first, so the window is offline whatever an earlier test in the
            // collection connected.
            app.StopDevice();
            App.WaitFor(() => !app.Mess.Online);
            // Comparing strings rather than error objects makes a failure print the recorded
            // errors' texts.
            Assert.Empty(app.Errors.Select(e => e.ToString()));

            Assert.Equal("DSP-I8", app.Ui(() => app.Main.Text));
            Assert.Equal(8, app.Ui(() => app.Find<Control>("pnl_Ch").Controls.OfType<ChTestCtr>().Count()));
            Assert.Equal(8, app.Ui(() => app.Find<Control>("pnl_Delay").Controls.OfType<DelayCtr>().Count()));
            // Eight outputs, named btn_Out0 to btn_Out7, are shown; btn_Out8 exists but must stay
            // hidden.
            for (int i = 0; i < 8; i++)
                Assert.True(app.Ui(() => app.Find<MyBaseButton>("btn_Out" + i).Visible));
            Assert.False(app.Ui(() => app.Find<MyBaseButton>("btn_Out8").Visible));
            Assert.True(app.StateIs("offline"));
        }

        [Fact]
        public void Language_turns_the_texts_and_is_kept_in_the_settings()
        {
            ToolStripItem lang = app.Item("btn_Lang");
            string before = CSysMess.SysLang;
            // The button text is kept in the current language, so it can be compared after each
            // switch.
            string advanced = app.Ui(() => app.Item("btn_Adv").Text);
            // A device that reports more bands than the EQ page has band controls for.
            string chn = app.Ui(() => app.Find<FrmEq>("FrmEq").Channel);
            ProPeq[] bands = app.Mess.PeqList[chn];
            // For example, a list of n bands becomes n + 1 with bands[0] repeated at the end; the
            // untouched array stays in bands and is put back right after the click.
            app.Ui(() => app.Mess.PeqList[chn] = bands.Concat(bands.Take(1)).ToArray());

            app.Ui(() => lang.PerformClick());
            app.Ui(() => app.Mess.PeqList[chn] = bands);
            // The test expects the button to go to L003 when the current code is L001, and to L001
            // from any other code.
            string other = before == "L001" ? "L003" : "L001";
            Assert.Equal(other, CSysMess.SysLang);
            Assert.NotEqual(advanced, app.Ui(() => app.Item("btn_Adv").Text));
            Assert.Equal(AppCommon.GetText("C0012"), app.Ui(() => app.Item("btn_Adv").Text));
            // The new code must also be written to SystemSet.xml in App.Folder, not only held in
            // CSysMess.
            Assert.Contains(other, File.ReadAllText(Path.Combine(App.Folder, "SystemSet.xml")));

            // The second click restores the first language, so later tests see the texts they
            // started with.
            app.Ui(() => lang.PerformClick());
            Assert.Equal(before, CSysMess.SysLang);
            Assert.Equal(advanced, app.Ui(() => app.Item("btn_Adv").Text));
        }

        [Fact]
        public void Custom_mode_shows_the_eq_page()
        {
            FrmEq eq = app.EqPage();

            Assert.Null(app.Find<Form>("FrmSound"));
            Assert.True(app.Ui(() => eq.Visible));
            // Custom mode is any preset number of 5 or above; the fixed page FrmSound is then
            // closed.
            Assert.True(app.Mess.CurrentPreset >= 5);
        }

        [Fact]
        public void A_band_edited_in_its_controls_redraws_the_graph()
        {
            FrmEq page = app.EqPage();
            EqControl band = app.Find<EqControl>(page, "eq_2");
            MyEqualizer graph = app.Find<MyEqualizer>(page, "Eq");
            // The band's child controls are used by position: 0 is the bypass button, 1 the type
            // box, 2 frequency, 3 gain and 4 Q. A change to EqControl's control order breaks these
            // indexes.
            Control[] parts = app.Ui(() => band.Controls.Cast<Control>().ToArray());

            app.TypeInto(parts[2], "1234");
            app.TypeInto(parts[3], "4.5");
            app.TypeInto(parts[4], "2.5");
            app.Ui(() => ((ComboBox)parts[1]).SelectedIndex = 1);

            // PeqList[0] holds the bands of the page's channel, and index 2 is the band behind
            // eq_2.
            EqItem item = app.Ui(() => graph.PeqList[0][2]);
            Assert.Equal(1234u, item.Fc);
            Assert.Equal(4.5f, item.Gain);
            Assert.Equal(2.5f, item.Q);
            Assert.Equal(1, item.Type);
            // The edit also reaches app.Mess under Out0, the channel the page shows at this point.
            Assert.Equal(1234u, app.Mess.PeqList["Out0"][2].Peq.Fc);

            // Bypass toggles: the first click sets Bypass to 1 and shows the C0010 text, and the
            // second click sets it back to 0.
            app.Ui(() => ((Button)parts[0]).PerformClick());
            Assert.Equal(1, item.Bypass);
            Assert.Equal(AppCommon.GetText("C0010"), app.Ui(() => parts[0].Text));
            app.Ui(() => ((Button)parts[0]).PerformClick());
            Assert.Equal(0, item.Bypass);
        }

        [Fact]
        public void Dragging_a_band_point_sets_its_controls()
        {
            FrmEq page = app.EqPage();
            MyEqualizer graph = app.Find<MyEqualizer>(page, "Eq");
            EqControl band = app.Find<EqControl>(page, "eq_1");
            // BandPoint is private, so reflection gives the pixel where band 1 is drawn, and the
            // mouse events start on that point.
            PointF from = app.Ui(() => (PointF)typeof(MyEqualizer).GetMethod("BandPoint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(graph, new object[] { graph.PeqList[0][1] }));
            uint fc = app.Ui(() => graph.PeqList[0][1].Fc);

            // Press on the point, move 40 pixels right and 30 up (screen Y grows downward), then
            // release there.
            app.Raise(graph, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)from.X, (int)from.Y, 0));
            app.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, (int)from.X + 40, (int)from.Y - 30, 0));
            app.Raise(graph, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, (int)from.X + 40, (int)from.Y - 30, 0));

            Assert.Equal(1, app.Ui(() => graph.CurrEqIndex));
            // A move to the right must raise the band's frequency above its value before the drag.
            Assert.True(app.Ui(() => graph.PeqList[0][1].Fc) > fc);
            // FreqValue is a float, so the graph's uint Fc is cast before the two are compared.
            Assert.Equal(app.Ui(() => (float)graph.PeqList[0][1].Fc), app.Ui(() => band.FreqValue));
            Assert.Equal(app.Ui(() => graph.PeqList[0][1].Gain), app.Ui(() => band.GainValue));
            Assert.Equal(app.Ui(() => graph.PeqList[0][1].Fc), app.Mess.PeqList["Out0"][1].Peq.Fc);
        }

        [Fact]
        public void Filter_edits_redraw_the_slopes_and_the_high_pass_stays_below_the_low_pass()
        {
            FrmEq page = app.EqPage();
            MyEqualizer graph = app.Find<MyEqualizer>(page, "Eq");
            MyHighLowTextBar hpf = app.Find<MyHighLowTextBar>(page, "HPF");
            MyHighLowTextBar lpf = app.Find<MyHighLowTextBar>(page, "LPF");
            // In both filter bars, child 1 is the frequency box and child 2 the slope box.
            Control[] hparts = app.Ui(() => hpf.Controls.Cast<Control>().ToArray());
            Control[] lparts = app.Ui(() => lpf.Controls.Cast<Control>().ToArray());

            // The low pass is set to 8000 first, so the high pass value of 150 lies below it and
            // is kept.
            app.TypeInto(lparts[1], "8000");
            app.TypeInto(hparts[1], "150");
            app.Ui(() => ((ComboBox)hparts[2]).SelectedIndex = 3);
            // HLpList[0][0] is the high pass and HLpList[0][1] the low pass of the shown channel.
            Assert.Equal(8000f, app.Ui(() => graph.HLpList[0][1].Fc));
            Assert.Equal(150f, app.Ui(() => graph.HLpList[0][0].Fc));
            Assert.Equal(app.Ui(() => hpf.SlopeValue), app.Ui(() => graph.HLpList[0][0].Slope));
            Assert.Equal(3, app.Mess.HpfList["Out0"].Hlpf.Type);

            // 9000 is above the low pass, so the high pass is held at 8000 both in the bar and in
            // app.Mess.
            app.TypeInto(hparts[1], "9000");
            Assert.Equal(8000f, app.Ui(() => hpf.FcValue));
            Assert.Equal(8000u, app.Mess.HpfList["Out0"].Hlpf.Fc);
            // Puts the high pass back at 150; the low pass stays at 8000 for later tests.
            app.TypeInto(hparts[1], "150");
        }

        [Fact]
        public void Channel_buttons_switch_the_eq_page_to_that_channel()
        {
            FrmEq page = app.EqPage();
            EqControl band = app.Find<EqControl>(page, "eq_0");
            // Out3 gets frequency 777 and type 2, while Out0's first band gets type 0, so a switch
            // in either direction shows a different type.
            app.Ui(() => app.Mess.PeqList["Out3"][0].Peq.Fc = 777);
            app.Ui(() => app.Mess.PeqList["Out3"][0].Peq.Type = 2);
            app.Ui(() => app.Mess.PeqList["Out0"][0].Peq.Type = 0);

            app.Ui(() => app.Find<MyBaseButton>("btn_Out3").PerformClick());
            Assert.Equal("Out3", app.Ui(() => page.Channel));
            Assert.Equal(777f, app.Ui(() => band.FreqValue));
            Assert.Equal(2, app.Ui(() => band.TypeValue));
            // The button of the selected channel is drawn in lime.
            Assert.Equal(Color.Lime, app.Ui(() => app.Find<MyBaseButton>("btn_Out3").BaseColor));
            // The next edit keeps the band's own type.
            app.TypeInto(app.Ui(() => band.Controls[2]), "780");
            Assert.Equal(2, app.Mess.PeqList["Out3"][0].Peq.Type);

            // Returns to Out0, the channel that the other EQ tests read through
            // app.Mess.PeqList["Out0"].
            app.Ui(() => app.Find<MyBaseButton>("btn_Out0").PerformClick());
            Assert.Equal("Out0", app.Ui(() => page.Channel));
            Assert.Equal(0, app.Ui(() => band.TypeValue));
        }
    }
}
