/*
 * Main window of a client that drives one audio processing device over USB or WiFi. It keeps the
 * device's settings in a DevMess stored in CSysMess.CurDevRow and sends every edit as a frame. On
 * load it starts the send threads, hooks their events and builds a placeholder device row, and the
 * tm timer then broadcasts until the device answers. InitiEvents rebuilds the row from the
 * device's report and starts a read. ReadForAck then acts as a state machine: _readMark picks the
 * job, each ack moves one frame from _frameQueue into DataSend.DevFrameList and advances
 * FrmProcess, and the controls unlock when the queue is empty. Any job must set _readMark, _isRead
 * and _frameQueue before its first frame is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevOpt;
using System.IO;
using WinCtls;

namespace AppClient
{
    public partial class FrmMain : BaseForm
    {
        /// <summary>
        /// True while the current preset number is above 4 (custom mode). Set by RefreshPreset,
        /// lbl_Fixed_Click and lbl_Custom_Click; it and _isPassword decide which preset the bottom
        /// labels address.
        /// </summary>
        bool _userMode = true;
        /// <summary>
        /// Becomes true only after FrmPassword returns OK in FrmMain_KeyDown, and the shown code
        /// never sets it back. It hides the header preset labels and lets C_5..C_8 and S_5..S_8
        /// address presets 1..4 while in fixed mode.
        /// </summary>
        bool _isPassword = false;
        /// <summary>
        /// Frames still to be sent for the running job. ReadForAck dequeues one per ack, so the job
        /// advances only as fast as the device acknowledges.
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// True while a multi-frame job runs. ReadForAck ignores acks while it is false, and
        /// tm_Elapsed does not broadcast while it is true.
        /// </summary>
        bool _isRead = false;
        /// <summary>
        /// Set by InitiEvents so that the next ack in mode 0 builds the full parameter-read queue
        /// once; cleared as soon as that queue exists.
        /// </summary>
        bool _isAddFrame = false;
        /// <summary>
        /// Set when the user disconnects; keeps tm_Elapsed from broadcasting again until Connect or
        /// a link-mode change clears it.
        /// </summary>
        bool _isDisconnected = false;
        /// <summary>
        /// Job selector for ReadForAck: 0 first read after connecting, 1 preset export, 2 preset
        /// import, 3 parameter import or preset call. Jobs 1 to 3 set it back to 0 when they
        /// finish.
        /// </summary>
        int _readMark = 0;
        /// <summary>
        /// Preset slot that the export or import job is working on. The next slot is searched from
        /// this value plus one, so it must be reset to 1 before a new job.
        /// </summary>
        byte _presetIndex = 0x02;
        /// <summary>
        /// Target file of the preset export. It is chosen in lbl_Ex_Click and written only when
        /// ReadForAck case 1 runs out of flagged slots.
        /// </summary>
        string _savePath = "";
        bool _edition = false;
        /// <summary>
        /// Preset bundle being exported or imported. Each export or import replaces it, and
        /// ReadForAck reads and fills it while the job runs.
        /// </summary>
        DevFactory _fac = new DevFactory();
        /// <summary>
        /// Output channel shown in FrmEq, taken from the button name: "btn_Out3" gives "Out3".
        /// </summary>
        string _chn = "Out0";
        /// <summary>
        /// Odd partner of the selected even channel, for example "Out1" for "Out0". It is the
        /// target when EQ settings are copied for a linked pair.
        /// </summary>
        string _linkChn = "Out1";
        /// <summary>
        /// Link state of each channel pair, flipped by the matching link button. chn_Click reads
        /// these flags to decide whether FrmEq edits both channels.
        /// </summary>
        bool _link12 = false;
        bool _link34 = false;
        bool _link56 = false;
        bool _link78 = false;
        bool _link910 = false;
        /// <summary>
        /// Product id of the placeholder device built at start-up. It must be a key in both
        /// CSysMess.ModuleDt and CSysMess.DefValueDt, or InitiDevice fails.
        /// </summary>
        byte _proid = 17;

        
        /// <summary>
        /// Builds the designer controls, embeds the EQ editor and wires the preset and channel
        /// click handlers. The handlers are looked up by control name, so the names must stay as
        /// they are.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            // FrmEq is later found again as pnl.Controls["FrmEq"] by RefreshForm, the link
            // handlers and SetLanguage, so it must stay the only control of that name in pnl.
            FrmEq frmEq = new FrmEq();
            // A Form can be placed in another control's Controls collection only when it is not
            // top-level.
            frmEq.TopLevel = false;
            frmEq.Location = new Point(1, 1);
            pnl.Controls.Add(frmEq);
            frmEq.Show();

            // Every control in pnl_chn is one of the ten btn_Out buttons. chn_Click takes the
            // channel name from the sender's name, so any other control added here would also get
            // that handler.
            foreach (Control c in pnl_chn.Controls)
            {
                c.Click += new EventHandler(chn_Click);
            }

            MyLable  mlb;
            // Wires the calling labels C_5..C_8 and the saving labels S_5..S_8. lblc_Click and
            // lbls_Click parse the digit after the underscore as the preset number, so renaming
            // these labels changes the preset they address.
            for (int i = 5; i < 9; i++)
            {
                mlb = (table_C.Controls["C_" + i]) as MyLable;
                mlb.Click += new EventHandler(lblc_Click);

                mlb = (table_S.Controls["S_" + i]) as MyLable;
                mlb.Click += new EventHandler(lbls_Click);
            }

            // The header labels C_1..C_4 share the same call handler; their suffix 1..4 is used
            // directly as a fixed-mode preset number.
            for (int i = 1; i < 5; i++)
            {
                mlb = (tb_Head.Controls["C_" + i]) as MyLable;
                mlb.Click += new EventHandler(lblc_Click);
            }
        }

        #region
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Stays empty until SetState shows the firmware version of an online device.
            lbl_Fir.Text = "";

            // Title shown until RefreshForm replaces it with the device name from
            // CSysMess.DevListDt.
            string appText = "DSP I8  " + CSysMess.Ver;

            if (CSysMess.IsAdmin)
                appText += "--Admin";

            this.Text = appText;

            //初始化发送类
            UdpRecSend.SendThStart();
            // The transport and receive events arrive on background threads. That is why SetState,
            // InitiEvents and ReadForAck marshal their work onto the UI thread with Invoke.
            UdpRecSend.DevOffLine += new UdpRecSend.OffLine(Broadcast_Event);
            UsbDataSend.SendThreadStart();
            UsbDataSend.SendThd.IsBackground = true;
            DataReceive.OnLineState += new DataReceive.RecEvents(SetState);
            DataReceive.InitiEvents += new DataReceive.NewEvents(InitiEvents);
            UsbDataSend.DevOffLine += new UsbDataSend.OffLine(Broadcast_Event);
            UsbDataSend.DevReconnect += new UsbDataSend.Reconnect(Broadcast_Event);
            // Both timers have SynchronizingObject set to this form in the designer, so their
            // Elapsed handlers run on the UI thread.
            tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(tm_OnlineTest_Elapsed);
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            

            // LinkMode 1 is USB and 0 is WiFi; these match the Tags "1" and "0" that linkmd_Click
            // parses.
            ts_Usb.Checked = CSysMess.SystemSet.LinkMode == 1;

            ts_Wifi.Checked = CSysMess.SystemSet.LinkMode == 0;

            // Only one transport is active at a time: the one not in use is put on wait.
            if (CSysMess.SystemSet.LinkMode == 0)
            {
                UsbDataSend.SetWait(true);
                UdpRecSend.SetWait(false);
            }
            else
            {
                UsbDataSend.SetWait(false);
                UdpRecSend.SetWait(true);
            }

            // The generated key becomes the guid of the placeholder row. The send queues and
            // SetState look the device up by this key.
            string Key  = CCommon.BuiltNewKey();

            // Must run before the timers start, because both Elapsed handlers read
            // CSysMess.CurDevRow.
            InitiDevice(Key);

            CSysMess.ProMode = 0;

            // The designer sets AutoReset to false; turning it on here makes tm fire every 2000 ms
            // and tm_OnlineTest every 1500 ms until they are stopped.
            tm.AutoReset = true;
            tm.Enabled = true;
            tm_OnlineTest.AutoReset = true;
            tm_OnlineTest.Enabled = true;

            // Runs last because it relabels FrmEq and the channel buttons, which exist only after
            // InitiDevice.
            SetLanguage();
        }

        /// <summary>
        /// 构建界面控件
        /// </summary>
        private void InitiControl()
        {
            // Creates one ChTestCtr in pnl_Ch and one DelayCtr in pnl_Delay for each key of
            // mess.GainList, laid out side by side.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Controls are rebuilt only when the channel count changes. A device with the same
            // count keeps the old controls, so their names must still match the new GainList keys.
            if (pnl_Ch.Controls.Count == mess.GainList.Keys.Count)
                return;

            // Equal widths by integer division, for example 433 px / 8 channels = 54 px, or 433 /
            // 10 = 43 px. The remainder is left unused at the right.
            int wid = pnl_Ch.Width / mess.GainList.Keys.Count;
            int cnt = 0;

            pnl_Ch.Controls.Clear();
            pnl_Delay.Controls.Clear();

            foreach (string item in mess.GainList.Keys)
            {
                ChTestCtr ctr = new ChTestCtr();
                ctr.ChText = "CH " + (cnt + 1);
                ctr.Width = wid; ctr.Height = chTest.Height;

                // The control is named after the gain key, for example "Out0". RefreshForm and
                // ch_ValueChanged find the channel through this name.
                ctr.Name = item; ctr.Top = 0; ctr.Left = wid * cnt;

                ctr.ValueChanged += new EventHandler(ch_ValueChanged);

                pnl_Ch.Controls.Add(ctr);

                DelayCtr delay = new DelayCtr();
                delay.ChText = "CH " + (cnt + 1);
                delay.Width = wid;

                // With 8 channels the last delay control is 2 px narrower than the others.
                if (mess.GainList.Keys.Count == 8 && item == "Out7")
                {
                    delay.Width = wid - 2;
                }

                delay.Height = chTest.Height;

                // The "d_" prefix keeps delay control names apart from the channel-test names.
                // gain_ValueChanged and delay_ValueChanged strip it again to get the key.
                delay.Name = "d_" + item; delay.Top = 0; delay.Left = wid * cnt;

                delay.GainValueChanged += new EventHandler(gain_ValueChanged);
                delay.DelayValueChanged += new EventHandler(delay_ValueChanged);

                pnl_Delay.Controls.Add(delay);

                cnt++;
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshForm()
        {
            // Copies the model into the on-screen controls. Every GainList key must have matching
            // controls from InitiControl and an entry in DelayList, or the lookups return null.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (string item in mess.GainList.Keys)
            {
                ChTestCtr ctr = pnl_Ch.Controls[item] as ChTestCtr;
                ctr.Mute = mess.GainList[item].Gain.Mute;
                ctr.Phase = mess.GainList[item].Gain.Phase;

                DelayCtr delay = pnl_Delay.Controls["d_" + item] as DelayCtr;
                delay.Gain = mess.GainList[item].Gain.Value;
                delay.Delay = mess.DelayList[item].Delay.Time;
            }

            // Recolours the preset labels and opens or closes the FrmSound overlay before the
            // child forms are refreshed below.
            RefreshPreset();
           
            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;

            frmEq.RefreshForm();

            // 界面更新;
            FrmSound frmSound = this.Controls["FrmSound"] as FrmSound;

            if (frmSound != null)
                frmSound.RefreshForm();

            // 更新标题 ;
            byte id = byte.Parse(CSysMess.CurDevRow["proid"].ToString());

            DataRow[] rows = CSysMess.DevListDt.Select("proid=" + id);

            if (rows.Length > 0)
                this.Text = rows[0]["devname"].ToString();

            // Channels 9 and 10 and their link button are shown only for product id 27.
            btn_Out8.Visible = id == 27;
            btn_Out9.Visible = id == 27;
            btn_link910.Visible = id == 27;
        }
        /// <summary>
        /// 刷新预设
        /// </summary>
        private void RefreshPreset()
        {
            // Recolours the preset labels and switches between fixed mode (preset 1..4) and custom
            // mode (above 4).
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            _userMode = mess.CurrentPreset > 4;

            // Header labels C_1..C_4 stand for presets 1..4. The current one gets a green back
            // colour and red text, and all four are hidden in custom mode or once the password has
            // been given.
            for (int i = 1; i < 5; i++)
            {
                MyLable mlb = tb_Head.Controls["C_" + i] as MyLable;

                mlb.BackColor = mess.CurrentPreset == i ? Color.FromArgb(141, 255, 131) : Color.FromArgb(192, 192, 255);
                mlb.ForeColor = mess.CurrentPreset == i ? Color.Red : SystemColors.WindowText;
                mlb.Visible = mess.CurrentPreset < 5;

                if (_isPassword)
                    mlb.Visible = false;
            }

            MyLable mlbc, mlbs;
            int key;

            // Maps each bottom label to a preset number. Normally C_5..C_8 address presets 5..8.
            // In fixed mode after a password the number is lowered by 4: for example i = 6 gives
            // key 2.
            for (int i = 5; i < 9; i++)
            {
                mlbc = table_C.Controls["C_" + i] as MyLable;
                mlbs = table_S.Controls["S_" + i] as MyLable;
                key = i;

                if (!_userMode && _isPassword)
                    key = i - 4;

                // A flag of 1 marks a stored preset. Its call label is coloured, with the current
                // one green and red, and its save label is coloured. Unset slots show transparent
                // labels.
                if (mess.PresetFlag[key] == 1)
                {
                    mlbc.BackColor = mess.CurrentPreset == key ? Color.FromArgb(141, 255, 131) : Color.FromArgb(192, 192, 255);
                    mlbc.ForeColor = mess.CurrentPreset == key ? Color.Red : SystemColors.WindowText;
                    mlbs.BackColor = Color.FromArgb(192, 192, 255);
                    mlbs.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    mlbc.BackColor = Color.Transparent;
                    mlbc.ForeColor = SystemColors.WindowText;
                    mlbs.BackColor = Color.Transparent;
                    mlbs.ForeColor = SystemColors.WindowText;
                }

            }

            // 预设信息显示;
            Form frm = this.Controls["FrmSound"] as Form;

            // Fixed mode. Without the password the routing menu is disabled and a FrmSound overlay
            // is opened once at Top 33. With the password, routing is enabled and any open
            // FrmSound is closed.
            if (mess.CurrentPreset <= 4)
            {
                if (!_isPassword)
                {
                    
                    btn_Mix.Enabled = false;

                    lbl_Fixed.BackColor = Color.FromArgb(141, 255, 131);
                    lbl_Custom.BackColor = Color.Transparent;

                    // Returns early when FrmSound is already shown, so the overlay is never added
                    // twice.
                    if (frm != null)
                        return;

                    FrmSound frmSound = new FrmSound();
                    frmSound.TopLevel = false;
                    frmSound.Top = 33;
                    this.Controls.Add(frmSound);
                    frmSound.Show();
                    frmSound.BringToFront();
                    frmSound.RefreshForm();
                }
                else
                {
                    btn_Mix.Enabled = true;

                    lbl_Fixed.BackColor = Color.FromArgb(141, 255, 131);
                    lbl_Custom.BackColor = Color.Transparent;

                    if (frm == null)
                        return;

                    frm.Close();
                    frm.Dispose();
                }

            }
            else
            {
                // Custom mode always enables routing, marks the custom header and closes FrmSound
                // if it is open.
                btn_Mix.Enabled = true;
                lbl_Custom.BackColor = Color.FromArgb(141, 255, 131);
                lbl_Fixed.BackColor = Color.Transparent;

                if (frm == null)
                    return;

                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// 界面更新;
        /// </summary>
        /// <param name="key"></param>

        public void SetState(string key)
        {
            // Invoke runs the update on the UI thread and blocks the calling thread until it is
            // done.
            this.Invoke((MethodInvoker)delegate()
            {
                // 连接状态;
                if (CSysMess.ProjectDt == null)
                    return;

                // The key is placed inside a quoted DataTable filter, for example guid='<key>'. No
                // match, or a deleted row, leaves the display unchanged.
                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");

                if (rows.Length == 0)
                    return;                

                if (rows[0].RowState == DataRowState.Deleted)
                    return;

                DevMess mess=rows[0]["mess"] as DevMess;

                // CSysMess.Connected decides whether btn_Connect_ButtonClick connects or
                // disconnects.
                CSysMess.Connected = mess.Online;

                btn_State.Image = mess.Online ? AppClient.Properties.Resources.online : AppClient.Properties.Resources.offline;

                // Going offline ends any running read job, so ReadForAck stops reacting and
                // tm_Elapsed may broadcast again.
                if (!mess.Online)
                    _isRead = false;

                // Shows the version as three numbers joined by dots, for example "Firmware
                // version: 1.2.3".
                if (mess.Online)
                    lbl_Fir.Text = "Firmware version: " + mess.DevInf.DevVer.Rev1 + "." + mess.DevInf.DevVer.Rev2 + "." + mess.DevInf.DevVer.Rev3;
            });
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Puts both transports on wait and closes their ports and threads before the process
            // is ended.
            try
            {
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                UdpRecSend.SetWait(true);
                UdpRecSend.SendThClose();
                UdpRecSend.CloseAll();
                // Application.Restart (FrmLogin) closes the windows, then starts the program again: end after that.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    // Exit is hooked to the next Application.Idle instead of being called at once,
                    // so the closing started by the caller finishes first.
                    Application.Idle += (s, a) => System.Environment.Exit(0);
                    return;
                }
                System.Environment.Exit(0);
            }
            catch
            {

                // A failure while closing the transports still ends the process.
                System.Environment.Exit(0);
                return;
            }
        }

        /// <summary>
        /// 设备离线/重连事件
        /// </summary>
        /// <param name="key"></param>
        void Broadcast_Event(string key)
        {
            // Handles both going offline and reconnecting. After updating the display it restarts
            // tm, so broadcasting resumes until the device is online again.
            SetState(key);
            tm.Enabled = true;
        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // No broadcast while a job is reading frames, or after the user disconnected.
            if (_isRead)
                return ;

            if (_isDisconnected)
                return ;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Once the device is online the timer stops itself; Broadcast_Event, Connect and link
            // changes start it again.
            if (mess.Online)
            {
                tm.Enabled = false;
                return ;
            }

                // Tries to open the USB device when no port or no device is open yet.
                if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                {
                    UsbDataSend.USBConect();
                    
                }

                // Broadcasts for the first project row. The shown code only ever adds one row (in
                // InitiDevice), and InitiNewDev overwrites that row in place.
                string key = CSysMess.ProjectDt.Rows[0]["guid"].ToString();

                CSysMess.IsConnecting = true;

                FrameBuild.Broadcast(key);
            
        }

        void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Sends a keep-alive frame only when a device row exists, the device is online and
                // its send queue is empty. This way it never slips between the frames of a running
                // job.
                if (CSysMess.CurDevRow == null)
                    return;

                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                if (!mess.Online)
                    return;

                string key = CSysMess.CurDevRow["guid"].ToString();

                if (DataSend.DevFrameList[key].Count > 0)
                    return;

                // FrameBuild.OnlineTest builds the frame, which is then queued for the device's
                // guid like any other frame.
                DataFrame df = FrameBuild.OnlineTest(CSysMess.CurDevRow);

                DataSend.DevFrameList[key].Enqueue(df);
            }
            catch (Exception ex)
            {
                // Any failure, such as a guid missing from DevFrameList, is logged and the tick
                // ends.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// 设备更新事件
        /// </summary>
        /// <param name="key"></param>
        /// <param name="bm"></param>
        /// <param name="inf"></param>
        void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            // Invoke needs a window handle, so device reports that arrive before the form is shown
            // are dropped.
            if (!this.IsHandleCreated)
                return;            

            this.Invoke((MethodInvoker)delegate()
            {
                // Product ids without module or default-value tables are ignored, because
                // InitiNewDev indexes both.
                if (!CSysMess.ModuleDt.ContainsKey(inf.ProId) || !CSysMess.DefValueDt.ContainsKey(inf.ProId))
                    return ;
                
                string devName = "";

                // Same lookup as in RefreshForm but with the id quoted. devName is passed as the
                // unit and stays empty if the model is not listed.
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + inf.ProId + "'");

                if(rows.Length > 0)
                    devName = rows[0]["devname"].ToString();

                // Rebuilds the single project row for the reporting device and marks it online.
                // The shown code reads the new controls only later, in RefreshForm.
                InitiNewDev(bm, inf, devName, true);

                // Forgets the open forms and rebuilds the EQ form data for the new model before
                // the display is updated.
                AppCommon.OpenForm.Clear();
                AppCommon.InilitiEqForm(CSysMess.CurDevRow);

                SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());

                // Opens the progress overlay; ReadForAck returns at once while it is missing.
                SetProcess();

                ProPresetInfoGet req = new ProPresetInfoGet();

                // Asks the device for its preset info. The ack that follows is the first one
                // handled by ReadForAck case 0.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, req, 0x07, false);

                //枚举设备参数并发送
                
                _isAddFrame = true;
                _isRead = true;

                return;               
            });
            
        }

        private void SetProcess()
        {
            // Shows a centred progress overlay unless one named "FrmProcess" is already a child of
            // this form. Callers then fetch it by that name.
            FrmProcess frm = new FrmProcess();

            frm.ProStyle = FrmProcess.Style.ProcessBar;

            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;

            if (!this.Controls.ContainsKey("FrmProcess"))
            {
                frm.Show();
                // Centres the overlay, for example (636 - 200) / 2 = 218 for a 200-px overlay in a
                // 636-px form.
                frm.Top = (this.Height - frm.Height) / 2;
                frm.Left = (this.Width - frm.Width) / 2;

                this.Controls.Add(frm);
                frm.BringToFront();

            }
        }
        /// <summary>
        /// 初始化设备
        /// </summary>
        /// <param name="newKey"></param>
        private void InitiDevice(string newKey)
        {
            // Creates the project tables on first use. The row then describes a device that is not
            // connected yet, built from the tables for _proid.
            if(CSysMess.ProjectDt==null)
                DevHelper.InlitTable();
            
            DataRow row = CSysMess.ProjectDt.NewRow();

            row["guid"] = newKey;
            row["proid"] = _proid;
            // xh is a generated id for the new row; the device name is built from it, for example
            // "Device1".
            row["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            row["addr"] = 0;
            row["cpuid"] = 0;
            row["devname"] = "Device" + row["xh"];

            string unit = "I8";

            row["unit"] = unit;
            row["dt"] = CSysMess.ModuleDt[_proid];
            row["defdt"] = CSysMess.DefValueDt[_proid];

            // Builds the model from the module and default-value tables for _proid and stores it
            // in the row's "mess" column, where every handler reads it.
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[_proid], CSysMess.DefValueDt[_proid], row);
            row["mess"] = mess;

            //OutPut通道;
            foreach (string item in mess.OutputNames.Keys)
            {
                ProPeq[,] peqLists = new ProPeq[CSysMess.EqPresetCount, mess.OutPeqCount];
                mess.EqPreset.Add(item, peqLists);

                ProHlpf[] hpfs = new ProHlpf[CSysMess.EqPresetCount];
                mess.HpfPreset.Add(item, hpfs);

                ProHlpf[] lpfs = new ProHlpf[CSysMess.EqPresetCount];
                mess.LpfPreset.Add(item, lpfs);

                string[] names = new string[CSysMess.EqPresetCount];
                mess.EqPresetNames.Add(item, names);
            }

            // The row is added to the table and made current before SetState, which finds it by
            // guid.
            CSysMess.ProjectDt.Rows.Add(row);
            CSysMess.CurDevRow = row;

            DevArchive arch = AppCommon.BuildArchive(row);

            // Slot 1 holds an archive of the default settings and is the only slot flagged as
            // stored, under the name "Default". PresetFlag has 32 slots, 0 to 31.
            mess.Aarhive[0x01] = arch;

            mess.PresetFlag = new byte[32];
            mess.PresetFlag[0x01] = 0x01;
            mess.ArchiveNames[0x01] = "Default";

            SetState(newKey);

            // Preset 1 means fixed mode, so RefreshForm below opens the FrmSound overlay.
            mess.CurrentPreset = 0x01;

            // Order matters: the controls must exist and FrmEq must be initialised before
            // RefreshForm reads both.
            InitiControl();

            FrmEq frmEq = pnl.Controls["FrmEq"] as FrmEq;

            frmEq.InitiForm();

            RefreshForm();

        }

        /// <summary>
        /// 初始化一个新设备
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="devInf"></param>
        /// <param name="devUint"></param>
        /// <param name="online"></param>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string devUint, bool online)
        {
            // Reuses the single project row, so the guid and with it the send-queue key stay the
            // same. Only its model and type columns change.
            DataRow row = CSysMess.ProjectDt.Rows[0];

            row["proid"] = devInf.ProId;
            row["addr"] = devInf.DevAddr;
            row["unit"] = devUint;
            row["dt"] = CSysMess.ModuleDt[devInf.ProId];
            row["defdt"] = CSysMess.DefValueDt[devInf.ProId];

            // The current model belongs to the same row and is replaced below. Channel names are
            // copied out first, and only when the device is the same model as before.
            DevMess omess = CSysMess.CurDevRow["mess"] as DevMess;

            Dictionary<string, string> inputs = new Dictionary<string, string>();
            Dictionary<string, string> outputs = new Dictionary<string, string>();

            if (omess.DevInf.ProId == devInf.ProId)
            {
                foreach (string item in omess.InputNames.Keys)
                {
                    string key = item;
                    inputs.Add(key, omess.InputNames[key]);
                }
                foreach (string item in omess.OutputNames.Keys)
                {
                    string key = item;
                    outputs.Add(key, omess.OutputNames[key]);
                }

            }

            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], row);
            row["mess"] = mess;
            // The same model keeps the channel names it had.
            foreach (string key in inputs.Keys)
                mess.InputNames[key] = inputs[key];
            foreach (string key in outputs.Keys)
                mess.OutputNames[key] = outputs[key];
            
            mess.BaseMode = bm;
            mess.DevInf = devInf;

            // InitiEvents passes true, since the report came from a live device.
            mess.Online = online;

            //OutPut通道;
            foreach (string item in mess.OutputNames.Keys)
            {
                ProPeq[,] lstPeq = new ProPeq[CSysMess.EqPresetCount, mess.OutPeqCount];
                mess.EqPreset.Add(item, lstPeq);

                ProHlpf[] hpfs = new ProHlpf[CSysMess.EqPresetCount];
                mess.HpfPreset.Add(item, hpfs);

                ProHlpf[] lpfs = new ProHlpf[CSysMess.EqPresetCount];
                mess.LpfPreset.Add(item, lpfs);

                string[] names = new string[CSysMess.EqPresetCount];
                mess.EqPresetNames.Add(item, names);
            }

            DevArchive arch = AppCommon.BuildArchive(row);

            mess.Aarhive[0x01] = arch;

            // All preset flags start cleared here, unlike InitiDevice, even though slot 1 still
            // holds the default archive.
            mess.PresetFlag = new byte[32];
            mess.ArchiveNames[0x01] = "Default";

            // The controls are rebuilt only when the channel count changed. ReadForAck calls
            // RefreshForm once the read queue is empty.
            InitiControl();

        }

        /// <summary>
        /// 设置菜单状态
        /// </summary>
        /// <param name="enable"></param>
        private void SetEnable(bool enable)
        {
            // Locks or unlocks the listed editing controls and menus while a job sends frames, so
            // no edits slip in between the queued frames.
            tb_Head.Enabled = enable;


            table_C.Enabled=enable;

            pnl_Delay.Enabled = enable;
            pnl_Ch.Enabled = enable;

            table_S.Enabled=enable;

            pnl.Enabled = enable;
            pnl_chn.Enabled = enable;

            btn_link12.Enabled = enable;
            btn_link34.Enabled = enable;

            btn_Adv.Enabled = enable;
            btn_Connect.Enabled = enable;
        }

        /// <summary>
        /// Runs for each ack from the device and performs one step of the running job. It is
        /// ignored when no job runs or when the progress overlay is missing.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated)
                return;

            if (!_isRead)
                return;

            this.Invoke((MethodInvoker)delegate()
            {
                FrmProcess frm = null;

                if (this.Controls.ContainsKey("FrmProcess"))
                    frm = this.Controls["FrmProcess"] as FrmProcess;

                if (frm == null)
                    return;

                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                switch (_readMark)
                {
                    // First read after connecting. The first ack builds the queue of read frames;
                    // for product id 17 an extra online-test frame is added at the end. The
                    // progress maximum is the queue length.
                    case 0x00://枚举设备参数<首次连接>;
                        {
                            if (_isAddFrame)
                            {
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, 0X00, true);

                                if (mess.DevInf.ProId == 17)
                                {
                                    DataFrame onlinef = FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProOnlineTest(), 0x1a);
                                    _frameQueue.Enqueue(onlinef);
                                }

                                frm.Maximum = _frameQueue.Count;

                                _isAddFrame = false;




                                SetEnable(false);
                            }

                            // All frames sent: fill the bar, end the job, show the values the
                            // replies left in the model, close the overlay and unlock.
                            if (_frameQueue.Count == 0)
                            {
                                frm.BarValue = frm.Maximum;
                                _isRead = false;

                                RefreshForm();
                                frm.Close();
                                SetEnable(true);
                            }
                            else
                            {
                                // Progress counts frames already sent. For example, a 40-frame
                                // queue with 30 left shows 10.
                                frm.BarValue = frm.Maximum - _frameQueue.Count;

                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }

                        }
                        break;
                    // Preset export. Each slot's read queue is drained first; the model then holds
                    // that slot's values and is saved into _fac.Presets at the slot's index.
                    case 0x01://另存为;
                        {
                            if (_frameQueue.Count == 0)
                            {
                                _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                                _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];

                                bool isFind = false;

                                // Looks for the next flagged slot above the current one and starts
                                // its read queue with the first frame.
                                for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                                {
                                    if (mess.PresetFlag[i] != 1)
                                        continue;

                                    _presetIndex = (byte)i;

                                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, _presetIndex, false);

                                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());

                                    isFind = true;

                                    break;
                                }

                                if (!isFind)
                                {
                                    // No flagged slot left: restore the live settings saved in
                                    // slot 0 before the export, then write the bundle to
                                    // _savePath.
                                    frm.BarValue = frm.Maximum;

                                    frm.Close();

                                    _readMark = 0;

                                    _presetIndex = 0x01;

                                    AppCommon.TbCurrPreset(mess, _fac.Presets[0]);

                                    _isRead = false;

                                    SaveFac(_fac, _savePath);

                                    SetEnable(true);
                                }
                                else
                                    SetEnable(false);
                            }
                            else
                            {
                                // Counts acks against a maximum of six times the first slot's
                                // queue length (set in lbl_Ex_Click), so the bar only approximates
                                // the whole export.
                                frm.BarValue += 1;

                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                        }
                        break;
                    // Preset import. For each non-null slot of _fac, in order, the slot is flagged
                    // and named in the model and made the current settings. A queue is then built:
                    // write frames, a save frame with the name, a copy frame with SaveFlag 2 and,
                    // for the boot preset, a load frame.
                    case 0x02://打开文件;
                        {
                            if (_frameQueue.Count == 0)
                            {
                                bool isFind = false;

                                ProPresetSave ppsSave;
                                DataFrame df;
                                ProPresetCopy prc;
                                DataFrame df1;

                                for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                                {
                                    if (_fac.Presets[i] == null)
                                        continue;

                                    _presetIndex = (byte)i;

                                    mess.PresetFlag[_presetIndex] = 0x01;
                                    mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];

                                    mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];

                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);

                                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x06, 0x00, false);

                                    ppsSave = new ProPresetSave();

                                    ppsSave.PresetNo = _presetIndex;
                                    // PadRight fills the name to 0x14 = 20 characters with spaces.
                                    // A longer name is kept at full length.
                                    ppsSave.PresetName = _fac.PresetNames[i].PadRight(0x14, ' ').ToCharArray();

                                    df = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppsSave, 0X0A);
                                    _frameQueue.Enqueue(df);

                                    prc = new ProPresetCopy();
                                    prc.PresetNo = _presetIndex;
                                    prc.SaveFlag = 0x02;

                                    df1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, prc, 0x0D);
                                    _frameQueue.Enqueue(df1);

                                    if (_fac.BootPreset == _presetIndex)
                                    {
                                        mess.BootPreset = _presetIndex;
                                        ProPresetLoad bootLoad = new ProPresetLoad();

                                        bootLoad.LoadNo = mess.BootPreset;

                                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, bootLoad, 0x08);
                                        _frameQueue.Enqueue(df);
                                    }

                                    // The progress maximum is again an estimate of six times this
                                    // slot's queue.
                                    frm.Maximum = _frameQueue.Count * 6;

                                    // The same copy request, now with SaveFlag 1, goes straight to
                                    // BuildFrame with false instead of into the queue.
                                    prc.SaveFlag = 0x01;

                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, prc, 0x0D, false);

                                    isFind = true;

                                    break;
                                }

                                if (!isFind)
                                {
                                    // After the last slot: a stored current preset from 2 to 31 is
                                    // made current in the model and loaded on the device. The UI
                                    // thread then pauses 200 ms before preset info is requested.
                                    // Any other value only restores that slot's settings into the
                                    // model.
                                    if (_fac.CurrentPreset > 0x01 && _fac.CurrentPreset <0x20)
                                    {
                                        AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                        mess.CurrentPreset = _fac.CurrentPreset;
                                        mess.BootPreset = _fac.BootPreset;

                                        ProPresetLoad loadPres = new ProPresetLoad();
                                        loadPres.LoadNo = mess.CurrentPreset;

                                        FrameBuild.BuildFrame(CSysMess.CurDevRow, loadPres, 0x0b, false);

                                        Thread.Sleep(200);

                                        ProPresetInfoGet req = new ProPresetInfoGet();

                                        FrameBuild.BuildFrame(CSysMess.CurDevRow, req, 0x07, false);
                                    }
                                    else
                                    {
                                        AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                    }

                                    // Resets the job state so the next job starts from slot 1 in
                                    // mode 0.
                                    _readMark = 0;

                                    _presetIndex = 0x01;


                                    _isRead = false;

                                    RefreshForm();

                                    frm.BarValue = frm.Maximum;

                                    frm.Close();

                                    SetEnable(true);

                                    
                                }
                                else
                                    SetEnable(false);
                            }
                            else
                            {
                                frm.BarValue += 1;

                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                        }
                        break;
                    // Parameter import and preset calls: send the queued frames one per ack, then
                    // refresh and unlock.
                    case 0x03://导入PARM
                        {
                            if (_frameQueue.Count == 0)
                            {
                                frm.BarValue = frm.Maximum;

                                _isRead = false;

                                _readMark = 0;

                                RefreshForm();

                                frm.Close();

                                SetEnable(true);
                            }
                            else
                            {
                                // For example, with Maximum 19 and 19 frames left, the bar shows 0
                                // before the next frame is sent.
                                frm.BarValue = frm.Maximum - _frameQueue.Count;

                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="fac"></param>
        /// <param name="path"></param>
        private void SaveFac(DevFactory fac, string path)
        {
            // Serialises the whole bundle with ObjHelper and writes it to path. FileMode.Create
            // replaces an existing file. Success shows tip M0006; any failure shows the exception
            // text.
            try
            {
                byte[] writeBytes = ObjHelper.SerializeObject(fac);
                //创建文件流对象  
                FileStream fs = new FileStream(path, FileMode.Create);
                //用文件流对象的Write方法向文件中写入字节数组  
                fs.Write(writeBytes, 0, writeBytes.Length);
                //用文件流对象的Flush方法清空流  
                fs.Flush();
                //关闭文件流对象  
                fs.Close();

                AppCommon.ShowTips("M0006");
            }
            catch (Exception e)
            {
                string ex = e.ToString();

                AppCommon.ShowTips(ex);
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 导出文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Ex_Click(object sender, EventArgs e)
        {
            // Exports all stored presets to a file. Each flagged slot is read back from the device
            // first, so this works only while online.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (!mess.Online)
                return;

            SaveFileDialog sfd = new SaveFileDialog();

            // The extension is built from the unit, for example unit "I8" gives "*.I8Presets".
            string ext = CSysMess.CurDevRow["unit"] + "Presets";

            sfd.Filter = ext + " files(*." + ext + ")|*." + ext;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            _savePath = sfd.FileName;

            // A fresh bundle with 32 slots. Slot 0 holds the live settings so they can be restored
            // when the export ends; slot 1 starts as the stored default.
            _fac = new DevFactory();

            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[32];
            _fac.Presets = new DevArchive[32];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());

            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = mess.Aarhive[1];

            _fac.PresetNames[0] = mess.ArchiveNames[0];
            _fac.PresetNames[1] = mess.ArchiveNames[1];

            _fac.CurrentPreset = mess.CurrentPreset;
            _fac.BootPreset = mess.BootPreset;

            // The current and boot preset numbers and the sound settings are stored as they are
            // now.
            _fac.Sound = mess.Sound;

            bool isFind = false;

            _presetIndex = 0x01;

            // Finds the first flagged slot from 1 upwards and starts job 1 with its read queue.
            // Later slots are handled by ReadForAck case 1.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] != 1)
                    continue;

                isFind = true;

                SetProcess();
                FrmProcess frm = this.Controls["FrmProcess"] as FrmProcess;

                _readMark = 1;

                _isRead = true;

                _presetIndex = (byte)i;

                // Records the slot in the model while its read queue is built.
                mess.PresetIndex = _presetIndex;

                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, _presetIndex, false);

                // Six times the first slot's queue length, an estimate for the whole export.
                frm.Maximum = _frameQueue.Count * 6;
                
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                
                break;
            }

            // No stored preset: show tip M0001 and start nothing.
            if (!isFind)
                AppCommon.ShowTips("M0001");
            else
                SetEnable(false);
            
        }
        /// <summary>
        /// 导入文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Im_Click(object sender, EventArgs e)
        {
            // Imports a preset file, replacing every stored preset. It needs an online device and
            // a Yes to question M0002.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (!mess.Online) 
                return;

            OpenFileDialog ofd = new OpenFileDialog();

            string ext = CSysMess.CurDevRow["unit"] + "Presets";

            ofd.Filter = ext +" files(*." + ext + ")|*." + ext;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes)
                return;

            // Slot 0 keeps the live settings before the file replaces the stored presets.
            DevArchive arch = AppCommon.BuildArchive(CSysMess.CurDevRow);

            mess.Aarhive[0] = arch;

            string path = ofd.FileName;

            if (!File.Exists(path))
                return;

            try
            {
                
                using (FileStream fsRead = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] readBytes = new byte[fsRead.Length];
                    //将文件数据读取到字节数组中去
                    fsRead.Read(readBytes, 0, (int)fsRead.Length);
                    //关闭文件流
                    fsRead.Close();
                    // The file content is deserialised with ObjHelper and must be a DevFactory, or
                    // the cast throws and the exception text is shown.
                    object obj = ObjHelper.DeserializeObject(readBytes);

                    _fac = (DevFactory)obj;

                    //校验版本;
                    if (mess.DevInf.ProId != _fac.ProId)
                        return;

                    SetProcess();
                    FrmProcess frm = this.Controls["FrmProcess"] as FrmProcess;

                    //清空;
                    for (int i = 0x01; i < mess.PresetFlag.Length; i++)
                    {
                        if (mess.PresetFlag[i] == 0)
                            continue;

                        mess.Aarhive[i] = null;
                        mess.ArchiveNames[i] = "";
                        mess.PresetFlag[i] = 0x00;
                    }

                    // Starts job 2 at slot 1. Later slots are handled by ReadForAck case 2 as acks
                    // come in.
                    _readMark = 0x02;

                    _isRead = true;

                    _presetIndex = 0x01;

                    mess.Sound = _fac.Sound;

                    ProPresetSave ppsSave;
                    DataFrame df;
                    ProPresetCopy prc;
                    DataFrame df1;

                    // Prepares the first non-null slot the same way as ReadForAck case 2, with one
                    // extra frame carrying the bundle's sound settings.
                    for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null)
                            continue;

                        _presetIndex = (byte)i;

                        mess.PresetFlag[_presetIndex] = 0x01;
                        mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];

                        AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);

                        _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x06, 0x00, false);

                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.Sound, 0x1b);
                        _frameQueue.Enqueue(df);

                        ppsSave = new ProPresetSave();

                        ppsSave.PresetNo = _presetIndex;
                        ppsSave.PresetName = _fac.PresetNames[i].PadRight(0x14, ' ').ToCharArray();

                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppsSave, 0X0A);
                        _frameQueue.Enqueue(df);

                        prc = new ProPresetCopy();
                        prc.PresetNo = _presetIndex;
                        prc.SaveFlag = 0x02;

                        df1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, prc, 0x0D);
                        _frameQueue.Enqueue(df1);

                        frm.Maximum = _frameQueue.Count * 6;

                        prc.SaveFlag = 0x01;

                        // No queued frame is sent here; only the SaveFlag 1 copy request goes to
                        // BuildFrame with false.
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, prc, 0x0D, false);

                        break;
                    }

                    // Locks editing until ReadForAck ends the import.
                    SetEnable(false);
                }
            }
            catch (Exception ex)
            {

                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// 导出参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cm_ExportParm_Click(object sender, EventArgs e)
        {
            // Writes the live settings to a one-slot .Parm file named after the unit. No frames go
            // to the device; the file is written at once.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (!mess.Online)
                return;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Parm files(*.Parm)|*.Parm";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            string path = sfd.FileName;

            _fac = new DevFactory();

            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[0x01];
            _fac.Presets = new DevArchive[0x01];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());

            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();

            SaveFac(_fac, path);
        }

        /// <summary>
        /// 导入参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cm_ImportParm_Click(object sender, EventArgs e)
        {
            // Loads the live settings from a .Parm file and sends them to the device. A bundle for
            // another product id shows tip M0003 and changes nothing.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (!mess.Online)
                return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Parm files(*.Parm)|*.Parm";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            string path = ofd.FileName;

            if (!File.Exists(path))
                return;

            try
            {

                using (FileStream fsRead = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] readBytes = new byte[fsRead.Length];
                    //将文件数据读取到字节数组中去
                    fsRead.Read(readBytes, 0, (int)fsRead.Length);
                    //关闭文件流
                    fsRead.Close();
                    object obj = ObjHelper.DeserializeObject(readBytes);

                    _fac = (DevFactory)obj;

                    //校验版本;
                    if (mess.DevInf.ProId != _fac.ProId)
                    {
                        AppCommon.ShowTips("M0003");
                        return ;
                    }

                    // Makes slot 0 of the file the current settings in the model, then builds the
                    // frames that write them.
                    AppCommon.TbCurrPreset(mess, _fac.Presets[0x00]);

                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x06, 0x00, false);

                    FrmProcess frm = null;

                    SetProcess();

                    _readMark = 0x03;

                    _isRead = true;

                    frm = this.Controls["FrmProcess"] as FrmProcess;

                    // Maximum is one less than the queue length because the first frame is sent
                    // below without an ack. For example, 20 frames give Maximum 19, and the bar
                    // reaches 19 when the queue is empty.
                    frm.Maximum = _frameQueue.Count-1;

                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }

                

            }
            catch (Exception ex)
            {

                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// 音量控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_ValueChanged(object sender, EventArgs e)
        {
            // The control's name is the gain key. Mute and phase are copied into the model and
            // that channel's gain entry is sent at once.
            ChTestCtr ctr = sender as ChTestCtr;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            string chn = ctr.Name;

            mess.GainList[chn].Gain.Mute = ctr.Mute;
            mess.GainList[chn].Gain.Phase = ctr.Phase;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[chn], 0x06, false);
        }

        void gain_ValueChanged(object sender, EventArgs e)
        {
            // Gain edits come from the delay controls. Removing "d_" gives the same key used by
            // GainList.
            DelayCtr ctr = sender as DelayCtr;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            string chn = ctr.Name.Replace("d_", "");

            mess.GainList[chn].Gain.Value = ctr.Gain;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[chn], 0x06, false);
        }

        private void delay_ValueChanged(object sender, EventArgs e)
        {
            DelayCtr ctr = sender as DelayCtr;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            string chn = ctr.Name.Replace("d_", "");

            // The designer sets the Tag to "ms", so values are sent as they are. Only a "cm" tag
            // converts them with AppCommon.CmToMs first.
            if (lbl_Delay.Tag.ToString() == "cm")
            {
                mess.DelayList[chn].Delay.Time = AppCommon.CmToMs(ctr.Delay);
            }
            else
            {
                mess.DelayList[chn].Delay.Time = ctr.Delay;
            }

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[chn], 0x06, false);
        }

        /// <summary>
        /// Toggles the CH1/CH2 link. Linking hides the CH2 button, selects CH1 and copies CH1's EQ
        /// bands and filters onto CH2.
        /// </summary>
        private void btn_Flink_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;


            if (_link12)
            {
                btn_link12.BaseColor = Color.Silver;
                _link12 = false;

                btn_Out1.Visible = true;

                // Unlinking shows CH2 again and stops FrmEq from mirroring edits to Out1.
                if (frmEq.LinkChn == "Out1")
                    frmEq.LinkChn = "";
            }
            else
            {
                btn_link12.BaseColor = Color.Lime;
                _link12 = true;

                btn_Out1.Visible = false;

                
                // Selecting Out0 also repaints the channel buttons and sets _linkChn to "Out1".
                if(_chn!= "Out0")
                    chn_Click(btn_Out0, null);

                frmEq.Channel = _chn;

                _linkChn = "Out1";

                frmEq.LinkChn = _linkChn;

                for (int i = 0; i < mess.PeqList[_chn].Length; i++)
                {
                    // Clone gives CH2 its own objects, so later edits to one channel do not change
                    // the other through a shared reference. Each copied band is sent to the
                    // device.
                    mess.PeqList[_linkChn][i].Peq = (Peq)(mess.PeqList[_chn][i].Peq.Clone());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_linkChn][i], 0x06, false);
                }

                // High-pass and low-pass filters are copied and sent the same way.
                mess.HpfList[_linkChn].Hlpf = (Hlpf)(mess.HpfList[_chn].Hlpf.Clone());
                mess.LpfList[_linkChn].Hlpf = (Hlpf)(mess.LpfList[_chn].Hlpf.Clone());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_linkChn], 0x06, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_linkChn], 0x06, false);

            }

            // The CH1 button label shows whether the pair is linked.
            btn_Out0.Text = _link12 ? AppCommon.GetText("C0005"):AppCommon.GetText("C0001");
        }

        /// <summary>
        /// CH3/CH4 link toggle, with the same steps as the CH1/CH2 link: Out2 is the source and
        /// Out3 the hidden partner.
        /// </summary>
        private void btn_Rlink_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;


            if (_link34)
            {
                btn_link34.BaseColor = Color.Silver;
                _link34 = false;

                btn_Out3.Visible = true;

                if (frmEq.LinkChn == "Out3")
                    frmEq.LinkChn = "";
            }
            else
            {
                btn_link34.BaseColor = Color.Lime;
                _link34 = true;

                btn_Out3.Visible = false;
                
                if (_chn != "Out2")
                    chn_Click(btn_Out2, null);

                _linkChn = "Out3";

                frmEq.Channel = _chn;
                frmEq.LinkChn = _linkChn;

                for (int i = 0; i < mess.PeqList[_chn].Length; i++)
                {
                    mess.PeqList[_linkChn][i].Peq = (Peq)(mess.PeqList[_chn][i].Peq.Clone());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_linkChn][i], 0x06, false);
                }

                mess.HpfList[_linkChn].Hlpf = (Hlpf)(mess.HpfList[_chn].Hlpf.Clone());
                mess.LpfList[_linkChn].Hlpf = (Hlpf)(mess.LpfList[_chn].Hlpf.Clone());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_linkChn], 0x06, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_linkChn], 0x06, false);
                
            }

            btn_Out2.Text = _link34 ? AppCommon.GetText("C0006"):AppCommon.GetText("C0003");
        }

        /// <summary>
        /// CH5/CH6 link toggle with Out4 as source and Out5 as partner.
        /// </summary>
        private void btn_link56_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;


            if (_link56)
            {
                btn_link56.BaseColor = Color.Silver;
                _link56 = false;

                btn_Out5.Visible = true;

                if (frmEq.LinkChn == "Out5")
                    frmEq.LinkChn = "";
            }
            else
            {
                btn_link56.BaseColor = Color.Lime;
                _link56 = true;

                btn_Out5.Visible = false;

                if (_chn != "Out4")
                    chn_Click(btn_Out4, null);

                _linkChn = "Out5";

                frmEq.Channel = _chn;
                frmEq.LinkChn = _linkChn;

                for (int i = 0; i < mess.PeqList[_chn].Length; i++)
                {
                    mess.PeqList[_linkChn][i].Peq = (Peq)(mess.PeqList[_chn][i].Peq.Clone());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_linkChn][i], 0x06, false);
                }

                mess.HpfList[_linkChn].Hlpf = (Hlpf)(mess.HpfList[_chn].Hlpf.Clone());
                mess.LpfList[_linkChn].Hlpf = (Hlpf)(mess.LpfList[_chn].Hlpf.Clone());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_linkChn], 0x06, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_linkChn], 0x06, false);

            }

            btn_Out4.Text = _link56 ? AppCommon.GetText("C0004"):AppCommon.GetText("C0002");
        }

        /// <summary>
        /// CH7/CH8 link toggle with Out6 as source and Out7 as partner.
        /// </summary>
        private void btn_link78_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;


            if (_link78)
            {
                btn_link78.BaseColor = Color.Silver;
                _link78 = false;

                btn_Out7.Visible = true;

                if (frmEq.LinkChn == "Out7")
                    frmEq.LinkChn = "";
            }
            else
            {
                btn_link78.BaseColor = Color.Lime;
                _link78 = true;

                btn_Out7.Visible = false;

                if (_chn != "Out6")
                    chn_Click(btn_Out6, null);

                _linkChn = "Out7";

                frmEq.Channel = _chn;
                frmEq.LinkChn = _linkChn;

                for (int i = 0; i < mess.PeqList[_chn].Length; i++)
                {
                    mess.PeqList[_linkChn][i].Peq = (Peq)(mess.PeqList[_chn][i].Peq.Clone());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_linkChn][i], 0x06, false);
                }

                mess.HpfList[_linkChn].Hlpf = (Hlpf)(mess.HpfList[_chn].Hlpf.Clone());
                mess.LpfList[_linkChn].Hlpf = (Hlpf)(mess.LpfList[_chn].Hlpf.Clone());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_linkChn], 0x06, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_linkChn], 0x06, false);

            }

            btn_Out6.Text = _link78 ? AppCommon.GetText("C0014"):AppCommon.GetText("C0015");
        }

        /// <summary>
        /// CH9/CH10 link toggle with Out8 as source and Out9 as partner. Its buttons are visible
        /// only for product id 27.
        /// </summary>
        private void btn_link910_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;


            if (_link910)
            {
                btn_link910.BaseColor = Color.Silver;
                _link910 = false;

                btn_Out9.Visible = true;

                if (frmEq.LinkChn == "Out9")
                    frmEq.LinkChn = "";
            }
            else
            {
                btn_link910.BaseColor = Color.Lime;
                _link910 = true;

                btn_Out9.Visible = false;

                if (_chn != "Out8")
                    chn_Click(btn_Out8, null);

                _linkChn = "Out9";

                frmEq.Channel = _chn;
                frmEq.LinkChn = _linkChn;

                for (int i = 0; i < mess.PeqList[_chn].Length; i++)
                {
                    mess.PeqList[_linkChn][i].Peq = (Peq)(mess.PeqList[_chn][i].Peq.Clone());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_linkChn][i], 0x06, false);
                }

                mess.HpfList[_linkChn].Hlpf = (Hlpf)(mess.HpfList[_chn].Hlpf.Clone());
                mess.LpfList[_linkChn].Hlpf = (Hlpf)(mess.LpfList[_chn].Hlpf.Clone());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_linkChn], 0x06, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_linkChn], 0x06, false);

            }

            btn_Out8.Text = _link910 ? AppCommon.GetText("C0017"):AppCommon.GetText("C0018");
        }

        /// <summary>
        /// Selects an output channel for FrmEq. The link handlers also call it with e null, so it
        /// must not use e.
        /// </summary>
        private void chn_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;

            _chn = btn.Name.Replace("btn_", "");

            // Only even channels set a partner. Selecting an odd channel keeps the previous
            // _linkChn.
            if (_chn == "Out0")
                _linkChn = "Out1";

            if (_chn == "Out2")
                _linkChn = "Out3";

            if (_chn == "Out4")
                _linkChn = "Out5";

            if (_chn == "Out6")
                _linkChn = "Out7";

            if (_chn == "Out8")
                _linkChn = "Out9";

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;

            frmEq.Channel = _chn;

            // FrmEq mirrors edits to the partner only when the selected channel is the even half
            // of a linked pair; otherwise the link target is cleared.
            if (_link12 && _chn == "Out0")
            {
                frmEq.LinkChn = _linkChn;
            }
            else if (_link34 && _chn == "Out2")
            {
                frmEq.LinkChn = _linkChn;
            }
            else if (_link56 && _chn == "Out4")
            {
                frmEq.LinkChn = _linkChn;
            }
            else if (_link78 && _chn == "Out6")
            {
                frmEq.LinkChn = _linkChn;
            }
            else if (_link910 && _chn == "Out8")
            {
                frmEq.LinkChn = _linkChn;
            }
            else
            {
                frmEq.LinkChn = "";
            }

            frmEq.RefreshForm();

            foreach (Control item in pnl_chn.Controls)
            {
                if (!(item is MyBaseButton))
                    continue;

                MyBaseButton btnChn = item as MyBaseButton;

                // Only the clicked button is shown in lime.
                btnChn.BaseColor = item.Name == btn.Name ? Color.Lime : Color.Silver;
            }

            
        }

        /// <summary>
        /// 预设设置;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblc_Click(object sender, EventArgs e)
        {
            // Calls a stored preset. The label name gives the number: "C_6" gives 6, or 2 in fixed
            // mode after the password.
            MyLable lbl = sender as MyLable;

            byte presetInd = Convert.ToByte(lbl.Name.Replace("C_", ""));

            if (!_userMode && _isPassword)
                presetInd-=0x04;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (!mess.Online)
                return;

            FrmProcess frm = null;

            // Reuses the progress overlay if one is already shown, otherwise creates one like
            // SetProcess.
            if (this.Controls.ContainsKey("FrmProcess"))
            {
                frm = this.Controls["FrmProcess"] as FrmProcess;
            }
            else
            {
                frm = new FrmProcess();

                frm.ProStyle = FrmProcess.Style.ProcessBar;

                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Show();
                frm.Top = (this.Height - frm.Height) / 2;
                frm.Left = (this.Width - frm.Width) / 2;
                this.Controls.Add(frm);
                frm.BringToFront();
            }

            _readMark = 0x03;

            // The preset number is held in PresetIndex only while the read queue is built, then
            // set back to 0.
            mess.PresetIndex = presetInd;

            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, presetInd, false);

            ProPresetLoad loadPre = new ProPresetLoad();

            loadPre.LoadNo = presetInd;

            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, loadPre, 0x0b);
            // After the read frames, a load frame with the preset number ends the queue; all of it
            // runs as job 3.
            _frameQueue.Enqueue(df);

            frm.Maximum = _frameQueue.Count;

            mess.PresetIndex = 0x00;
            // CurrentPreset changes before the device has confirmed anything.
            mess.CurrentPreset = presetInd;

            _isRead = true;

            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());

            SetEnable(false);
        }

        /// <summary>
        /// Saves the live settings into the preset named by the label, for example "S_7" gives 7.
        /// </summary>
        private void lbls_Click(object sender, EventArgs e)
        {
            MyLable lbl = sender as MyLable;

            byte presetInd = Convert.ToByte(lbl.Name.Replace("S_", ""));

            if (!_userMode && _isPassword)
                presetInd -= 0x04;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Saving is refused in fixed mode without the password, and always for preset 1, with
            // tip M0004.
            if (mess.CurrentPreset <= 4 && !_isPassword)
            {
                AppCommon.ShowTips("M0004");
                return;
            }

            if (presetInd == 0x01)
            {
                AppCommon.ShowTips("M0004");
                return;
            }
            
            if (!mess.Online)
                return;

            if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes)
                return;

            ProPresetSave ppsSave = new ProPresetSave();

            ppsSave.PresetNo = presetInd;
            // The name sent is the preset number padded to 20 characters, for example "7" followed
            // by 19 spaces.
            ppsSave.PresetName = presetInd.ToString().PadRight(0x14, ' ').ToArray();

            // One save frame is built and handed over directly; no job or progress overlay is
            // involved.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, ppsSave, 0X0A, true);

            // Marks the slot as stored in the model so RefreshPreset colours its labels.
            mess.PresetFlag[presetInd] = 0x01;
            RefreshPreset();
        }

        #region 菜单事件

        /// <summary>
        /// 窗口大小调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimised or maximised states are skipped; only the normal state refreshes.
            if (WindowState != FormWindowState.Normal)
                return ;
            RefreshForm();
        }

        /// <summary>
        /// 链接设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Connect_ButtonClick(object sender, EventArgs e)
        {
            // Acts as a toggle on CSysMess.Connected. Connecting resumes USB sending, restarts the
            // broadcast timer and broadcasts once right away.
            if (!CSysMess.Connected)
            {
                UsbDataSend.SetWait(false);
                tm.Enabled = true;
                _isDisconnected = false;

                string key = CSysMess.CurDevRow["guid"].ToString();

                FrameBuild.Broadcast(key);

            }
            else
            {
                // Disconnecting pauses USB sending, clears every device's pending frames and marks
                // the device offline. _isDisconnected keeps tm from broadcasting again.
                UsbDataSend.SetWait(true);
                DataSend.DevFrameList.Clear();
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                mess.Online = false;

                _isDisconnected = true;

                SetState(CSysMess.CurDevRow["guid"].ToString());
            }
        }

        /// <summary>
        /// Switches from custom mode to preset 1. Nothing happens when a fixed preset is already
        /// current.
        /// </summary>
        private void lbl_Fixed_Click(object sender, EventArgs e)
        {
            //预设1;
            byte p = 0x01;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.CurrentPreset > 4)
            {
                _userMode = false;

                // The header preset labels return unless the password hid them.
                if (!_isPassword)
                {
                    for (int i = 1; i < 5; i++)
                    {
                        MyLable mlb = tb_Head.Controls["C_" + i] as MyLable;
                        mlb.Visible = true;
                    }
                }

                // Offline, only the model and labels change; online, preset 1 is read and loaded
                // as job 3, the same way as lblc_Click.
                if (!mess.Online)
                {
                    mess.CurrentPreset = p;
                    RefreshPreset();
                    return;
                }
                FrmProcess frm = null;

                if (this.Controls.ContainsKey("FrmProcess"))
                {
                    frm = this.Controls["FrmProcess"] as FrmProcess;
                }
                else
                {
                    frm = new FrmProcess();

                    frm.ProStyle = FrmProcess.Style.ProcessBar;

                    frm.TopLevel = false;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.Show();
                    frm.Top = (this.Height - frm.Height) / 2;
                    frm.Left = (this.Width - frm.Width) / 2;
                    this.Controls.Add(frm);
                    frm.BringToFront();
                }

                _readMark = 0x03;

                mess.PresetIndex = p;

                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, p, false);

                ProPresetLoad loadPre = new ProPresetLoad();

                loadPre.LoadNo = p;

                DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, loadPre, 0x0b);
                _frameQueue.Enqueue(df);

                frm.Maximum = _frameQueue.Count;

                mess.PresetIndex = 0x00;
                mess.CurrentPreset = p;

                _isRead = true;

                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());

                SetEnable(false);
            }
        }

        /// <summary>
        /// 切换自定义模式;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Custom_Click(object sender, EventArgs e)
        {
            //预设5;
            byte p = 0x05;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.CurrentPreset > 4)
                return;

            _userMode = true;

            // The fixed-mode header labels are hidden in custom mode.
            for (int i = 1; i < 5; i++)
            {
                MyLable mlb = tb_Head.Controls["C_" + i] as MyLable;
                mlb.Visible=false;
            }

            // Offline only the model and labels change; online, preset 5 is read and loaded as job
            // 3.
            if (!mess.Online)
            {
                mess.CurrentPreset = p;
                RefreshPreset();
                return;
            }

            FrmProcess frm = null;

            if (this.Controls.ContainsKey("FrmProcess"))
            {
                frm = this.Controls["FrmProcess"] as FrmProcess;
            }
            else
            {
                frm = new FrmProcess();

                frm.ProStyle = FrmProcess.Style.ProcessBar;

                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Show();
                frm.Top = (this.Height - frm.Height) / 2;
                frm.Left = (this.Width - frm.Width) / 2;
                this.Controls.Add(frm);
                frm.BringToFront();
            }

            _readMark = 0x03;

            mess.PresetIndex = p;

            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, 0x05, p, false);

            ProPresetLoad loadPre = new ProPresetLoad();

            loadPre.LoadNo = p;

            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, loadPre, 0x0b);
            _frameQueue.Enqueue(df);

            frm.Maximum = _frameQueue.Count;

            mess.PresetIndex = 0x00;
            mess.CurrentPreset = p;

            _isRead = true;

            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());

            SetEnable(false);
        }

        private void lbl_Delay_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void btn_Lang_Click(object sender, EventArgs e)
        {
            // Toggles between the language codes L001 and L003 and saves the choice in the system
            // settings.
            if (CSysMess.SysLang == "L001")
            {
                CSysMess.SysLang = "L003";
            }
            else
            {
                CSysMess.SysLang = "L001";
            }

            CSysMess.SystemSet.SysLang = CSysMess.SysLang;

            CCommon.SaveSystemSet();

            // Reloads the text table for the new code, ordered by cname. The code placed in the
            // query is always one of the two fixed values above.
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "' order by cname", true);

            SetLanguage();
        }

        /// <summary>
        /// Reapplies all texts to this form, FrmEq and FrmSound. Labels that depend on state (link,
        /// delay unit) are picked from that state.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);

            // The menu text depends only on the language code currently set.
            btn_Lang.Text = CSysMess.SysLang == "L003" ? "简体中文" : "English";

            FrmEq frmEq = this.pnl.Controls["FrmEq"] as FrmEq;
            frmEq.SetLanguage();

            // Only the CH1 and CH3 labels are relabelled for the link state here.
            btn_Out0.Text = _link12 ? AppCommon.GetText("C0005"):AppCommon.GetText("C0001");
            btn_Out2.Text = _link34 ? AppCommon.GetText("C0006"):AppCommon.GetText("C0003");

            btn_Connect.Text = AppCommon.GetText("C0007");
            // Picks text C0008 when the delay tag is "cm" and C0009 otherwise, the same test
            // delay_ValueChanged uses.
            lbl_Delay.Text = lbl_Delay.Tag.ToString() == "cm" ? AppCommon.GetText("C0008") : AppCommon.GetText("C0009");
            btn_Mix.Text = AppCommon.GetText("C0013");
            btn_Adv.Text = AppCommon.GetText("C0012");
            myLable1.Text = AppCommon.GetText("C0016");

            FrmSound frmSound = this.Controls["FrmSound"] as FrmSound;

            if (frmSound == null)
                return;

            frmSound.SetLanguage();
        }

        private void btn_Mix_Click(object sender, EventArgs e)
        {
            // Opens the routing dialog modally; the menu item is enabled only by RefreshPreset.
            FrmRoute frm = new FrmRoute();
            frm.SetLanguage();
            frm.ShowDialog();
        }


        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Ctrl+Shift+S reaches the form even when a child
            // control has focus.
            if (e.KeyCode == Keys.S && e.Control && e.Shift)
            {

                FrmPassword frm = new FrmPassword();
                frm.ShowDialog();

                if (frm.DialogResult != DialogResult.OK)
                    return;

                // After a confirmed password the preset labels switch to the password layout for
                // the rest of the session.
                _isPassword = true;

                RefreshPreset();

            }

        }
        

        /// <summary>
        /// Switches between WiFi (Tag "0") and USB (Tag "1"). The device is marked offline, the
        /// other transport is put on wait, the choice is saved, and a broadcast goes out on the new
        /// link.
        /// </summary>
        private void linkmd_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem linkMd = sender as ToolStripMenuItem;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            int linkmd = int.Parse(linkMd.Tag.ToString());

            CSysMess.SystemSet.LinkMode = linkmd;

            _isDisconnected = false;

            if (linkmd == 0)
            {
                // WiFi first drops the known UDP clients before it starts listening again.
                UdpRecSend.ClearClient();
                mess.Online = false;

                SetState(CSysMess.CurDevRow["guid"].ToString());

                UdpRecSend.SetWait(false);

                UsbDataSend.SetWait(true);

                ts_Wifi.Checked = true;
                ts_Usb.Checked = false;
            }
            else
            {
                mess.Online = false;

                SetState(CSysMess.CurDevRow["guid"].ToString());

                UsbDataSend.SetWait(false);

                UdpRecSend.SetWait(true);

                ts_Wifi.Checked = false;

                ts_Usb.Checked = true;
            }

            CCommon.SaveSystemSet();

            // Broadcasts once at once. tm_Elapsed keeps retrying only while tm is enabled.
            FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());

            
        }
        #endregion

        

    }
}
