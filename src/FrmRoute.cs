/*
 * Shows the routing matrix for the device in CSysMess.CurDevRow as one MixControl column per
 * output, Out0 to Out9, inside pnl_Mix. On load, every unmuted entry in the device's MixerList
 * goes into the column named after the key's suffix, and then each column is redrawn with a row
 * count and window size chosen by the device model. Clicking an item toggles the mute of the route
 * for that column's CurrKey and OutKey. The click then sends frames through FrameBuild.BuildFrame
 * with code 6, with the gain forced to 0. The constructor wires the click handler after
 * InitializeComponent, because the columns do not exist before that call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
using DevOpt;
namespace AppClient
{
    /// <summary>
    /// 路由
    /// </summary>
    public class FrmRoute : BaseForm
    {
        #region Components
        private MyLable myLable1;
        private MyLable myLable2;
        private MyLable myLable3;
        private MyLable myLable4;
        private MyLable myLable5;
        private MyLable myLable6;
        private MyLable myLable7;
        private MyLable myLable8;
        private MyLable myLable9;
        private MyLable myLable10;
        private MyLable myLable11;
        private MyLable myLable12;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private MyPanel pnl_Mix;
        private MixControl Out5;
        private MixControl Out4;
        private MixControl Out3;
        private MixControl Out2;
        private MixControl Out1;
        private MixControl Out0;
        private MixControl Out7;
        private MixControl Out6;
        private MyLable myLable13;
        private MyLable myLable14;
        private MixControl Out9;
        private MixControl Out8;
        private MyLable myLable15;
        private MyLable myLable16;
        private MyLable myLable17;
        private MyLable myLable18;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmRoute()
        {
            InitializeComponent();
            // Only MixControl children of pnl_Mix get the click handler.
            foreach (Control ctl in pnl_Mix.Controls)
            {
                if (ctl is MixControl == false) continue;

                MixControl mix = ctl as MixControl;
                mix.ItemClick += new EventHandler(mix_ItemClick);
            }
        }
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }
        private void FrmRoute_Load(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The proid field is parsed as text, so any value that is not an integer from 0 to 255
            // throws here, before the window is sized.
            byte proid = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            int showNum = 4;
            int height = 410;
            int width = 675;
            // Device model 27 shows 6 input rows in an 810 x 541 window; every other model shows 4
            // rows in 675 x 410.
            if (proid == 27)
            {
                showNum = 6;
                height = 541;
                width = 810;
            }
            foreach (string k in mess.MixerList.Keys)
            {
                // Muted routes are skipped, so each RouteList is filled only with active routes.
                if (mess.MixerList[k].Mixer.Mute == 1) continue;
                // The key needs a dash, or ks[1] is out of range. The name after the dash must
                // match a control in pnl_Mix, or the lookup returns null and the Add call fails.
                string[] ks = k.Split(new char[] { '-' });
                // Each mixer key has the form "CurrKey-OutKey", as built in mix_ItemClick; the
                // part after the dash must be the name of an Out control in pnl_Mix, e.g. a key
                // ending in "-Out3" is added to Out3.
                MixControl mix = this.pnl_Mix.Controls[ks[1]] as MixControl;
                mix.RouteList.Add(k);
            }

            //  刷新路由
            foreach (Control ctl in pnl_Mix.Controls)
            {
                if (ctl is MixControl == false) continue;

                MixControl mix = ctl as MixControl;
                // ShowNum is set before RefreshRoute so the redraw uses the model's row count.
                // This overrides the designer value of 6, so columns on models other than 27 drop
                // to 4 rows.
                mix.ShowNum = showNum;
                mix.RefreshRoute();
            }
            // These set the outer window size and replace the 794 x 505 client size set in the
            // designer.
            this.Height = height;
            this.Width = width;

        }
        /// <summary>
        /// 单击项目
        /// </summary>
        private void mix_ItemClick(object sender, EventArgs e)
        {
            MixControl mix = sender as MixControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The key is built in the same "CurrKey-OutKey" form that the load step splits. For
            // example, CurrKey "A" in column Out2 gives "A-Out2".
            string key = mix.CurrKey + "-" + mix.OutKey;
            // Toggles mute. Muting also clears the gain and sends a frame for this route; unmuting
            // sends nothing for it here.
            if (mess.MixerList[key].Mixer.Mute == 1)
            {
                mess.MixerList[key].Mixer.Mute = 0;
            }
            else
            {
                mess.MixerList[key].Mixer.Mute = 1;
                mess.MixerList[key].Mixer.Gain =0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[key], 6,false); 
            }
            // With no routes in this column, no further frames are sent.
            if (mix.RouteList.Count == 0) return;
            //  刷新路由
            foreach (string k in mix.RouteList)
            {
                // Each route in the column has its gain zeroed before its frame is built, so every
                // frame sent here carries gain 0.
                mess.MixerList[k].Mixer.Gain = 0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[k], 6,false); 
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoute));
            this.myLable14 = new WinCtls.MyLable();
            this.myLable13 = new WinCtls.MyLable();
            this.pnl_Mix = new WinCtls.MyPanel();
            this.Out9 = new AppClient.MixControl();
            this.Out8 = new AppClient.MixControl();
            this.Out7 = new AppClient.MixControl();
            this.Out6 = new AppClient.MixControl();
            this.Out5 = new AppClient.MixControl();
            this.Out4 = new AppClient.MixControl();
            this.Out3 = new AppClient.MixControl();
            this.Out2 = new AppClient.MixControl();
            this.Out1 = new AppClient.MixControl();
            this.Out0 = new AppClient.MixControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.myLable12 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.myLable15 = new WinCtls.MyLable();
            this.myLable16 = new WinCtls.MyLable();
            this.myLable17 = new WinCtls.MyLable();
            this.myLable18 = new WinCtls.MyLable();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myLable14
            // 
            this.myLable14.AutoSize = true;
            this.myLable14.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable14.Location = new System.Drawing.Point(597, 61);
            this.myLable14.Name = "myLable14";
            this.myLable14.Size = new System.Drawing.Size(50, 24);
            this.myLable14.TabIndex = 16;
            this.myLable14.Text = "超低";
            this.myLable14.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable13
            // 
            this.myLable13.AutoSize = true;
            this.myLable13.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable13.Location = new System.Drawing.Point(530, 61);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(50, 24);
            this.myLable13.TabIndex = 15;
            this.myLable13.Text = "超低";
            this.myLable13.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = WinCtls.MyPanel.BorderMode.Sunken;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.Controls.Add(this.Out9);
            this.pnl_Mix.Controls.Add(this.Out8);
            this.pnl_Mix.Controls.Add(this.Out7);
            this.pnl_Mix.Controls.Add(this.Out6);
            this.pnl_Mix.Controls.Add(this.Out5);
            this.pnl_Mix.Controls.Add(this.Out4);
            this.pnl_Mix.Controls.Add(this.Out3);
            this.pnl_Mix.Controls.Add(this.Out2);
            this.pnl_Mix.Controls.Add(this.Out1);
            this.pnl_Mix.Controls.Add(this.Out0);
            this.pnl_Mix.Location = new System.Drawing.Point(116, 100);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(689, 427);
            this.pnl_Mix.TabIndex = 14;
            // 
            // Out9
            // 
            this.Out9.BackColor = System.Drawing.Color.Transparent;
            this.Out9.CurrKey = "";
            this.Out9.Location = new System.Drawing.Point(611, -4);
            this.Out9.Name = "Out9";
            this.Out9.OutKey = "Out9";
            this.Out9.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out9.RouteList")));
            this.Out9.ShowNum = 6;
            this.Out9.Size = new System.Drawing.Size(54, 401);
            this.Out9.TabIndex = 29;
            // 
            // Out8
            // 
            this.Out8.BackColor = System.Drawing.Color.Transparent;
            this.Out8.CurrKey = "";
            this.Out8.Location = new System.Drawing.Point(544, -4);
            this.Out8.Name = "Out8";
            this.Out8.OutKey = "Out8";
            this.Out8.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out8.RouteList")));
            this.Out8.ShowNum = 6;
            this.Out8.Size = new System.Drawing.Size(54, 401);
            this.Out8.TabIndex = 28;
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.CurrKey = "";
            this.Out7.Location = new System.Drawing.Point(477, -4);
            this.Out7.Name = "Out7";
            this.Out7.OutKey = "Out7";
            this.Out7.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out7.RouteList")));
            this.Out7.ShowNum = 6;
            this.Out7.Size = new System.Drawing.Size(54, 401);
            this.Out7.TabIndex = 27;
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.CurrKey = "";
            this.Out6.Location = new System.Drawing.Point(410, -4);
            this.Out6.Name = "Out6";
            this.Out6.OutKey = "Out6";
            this.Out6.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out6.RouteList")));
            this.Out6.ShowNum = 6;
            this.Out6.Size = new System.Drawing.Size(54, 401);
            this.Out6.TabIndex = 26;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.CurrKey = "";
            this.Out5.Location = new System.Drawing.Point(343, -4);
            this.Out5.Name = "Out5";
            this.Out5.OutKey = "Out5";
            this.Out5.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out5.RouteList")));
            this.Out5.ShowNum = 6;
            this.Out5.Size = new System.Drawing.Size(54, 401);
            this.Out5.TabIndex = 25;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.CurrKey = "";
            this.Out4.Location = new System.Drawing.Point(276, -4);
            this.Out4.Name = "Out4";
            this.Out4.OutKey = "Out4";
            this.Out4.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out4.RouteList")));
            this.Out4.ShowNum = 6;
            this.Out4.Size = new System.Drawing.Size(54, 401);
            this.Out4.TabIndex = 24;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.CurrKey = "";
            this.Out3.Location = new System.Drawing.Point(209, -4);
            this.Out3.Name = "Out3";
            this.Out3.OutKey = "Out3";
            this.Out3.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out3.RouteList")));
            this.Out3.ShowNum = 6;
            this.Out3.Size = new System.Drawing.Size(54, 401);
            this.Out3.TabIndex = 23;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.CurrKey = "";
            this.Out2.Location = new System.Drawing.Point(142, -4);
            this.Out2.Name = "Out2";
            this.Out2.OutKey = "Out2";
            this.Out2.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out2.RouteList")));
            this.Out2.ShowNum = 6;
            this.Out2.Size = new System.Drawing.Size(54, 401);
            this.Out2.TabIndex = 22;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.CurrKey = "";
            this.Out1.Location = new System.Drawing.Point(75, -4);
            this.Out1.Name = "Out1";
            this.Out1.OutKey = "Out1";
            this.Out1.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out1.RouteList")));
            this.Out1.ShowNum = 6;
            this.Out1.Size = new System.Drawing.Size(54, 401);
            this.Out1.TabIndex = 21;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.CurrKey = "";
            this.Out0.Location = new System.Drawing.Point(8, -4);
            this.Out0.Name = "Out0";
            this.Out0.OutKey = "Out0";
            this.Out0.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out0.RouteList")));
            this.Out0.ShowNum = 6;
            this.Out0.Size = new System.Drawing.Size(54, 401);
            this.Out0.TabIndex = 20;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Location = new System.Drawing.Point(109, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 500);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            this.pictureBox1.Location = new System.Drawing.Point(3, 93);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(835, 1);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable12.Location = new System.Drawing.Point(291, 5);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(50, 24);
            this.myLable12.TabIndex = 11;
            this.myLable12.Text = "输出";
            this.myLable12.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable11
            // 
            this.myLable11.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable11.Location = new System.Drawing.Point(2, 100);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(23, 244);
            this.myLable11.TabIndex = 10;
            this.myLable11.Text = "输\r\n入";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable10.Location = new System.Drawing.Point(46, 320);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(48, 24);
            this.myLable10.TabIndex = 9;
            this.myLable10.Text = "CH 4";
            this.myLable10.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable9.Location = new System.Drawing.Point(46, 253);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(48, 24);
            this.myLable9.TabIndex = 8;
            this.myLable9.Text = "CH 3";
            this.myLable9.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.Location = new System.Drawing.Point(46, 186);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(48, 24);
            this.myLable8.TabIndex = 7;
            this.myLable8.Text = "CH 2";
            this.myLable8.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.Location = new System.Drawing.Point(46, 119);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(48, 24);
            this.myLable7.TabIndex = 6;
            this.myLable7.Text = "CH 1";
            this.myLable7.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable5.Location = new System.Drawing.Point(462, 61);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(50, 24);
            this.myLable5.TabIndex = 5;
            this.myLable5.Text = "超低";
            this.myLable5.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable6.Location = new System.Drawing.Point(395, 61);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(50, 24);
            this.myLable6.TabIndex = 4;
            this.myLable6.Text = "中置";
            this.myLable6.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.Location = new System.Drawing.Point(328, 61);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(50, 24);
            this.myLable3.TabIndex = 3;
            this.myLable3.Text = "后右";
            this.myLable3.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.Location = new System.Drawing.Point(261, 61);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(50, 24);
            this.myLable4.TabIndex = 2;
            this.myLable4.Text = "后左";
            this.myLable4.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable2.Location = new System.Drawing.Point(194, 61);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(50, 24);
            this.myLable2.TabIndex = 1;
            this.myLable2.Text = "前右";
            this.myLable2.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.Location = new System.Drawing.Point(127, 61);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(50, 24);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "前左";
            this.myLable1.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable15
            // 
            this.myLable15.AutoSize = true;
            this.myLable15.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable15.Location = new System.Drawing.Point(730, 61);
            this.myLable15.Name = "myLable15";
            this.myLable15.Size = new System.Drawing.Size(50, 24);
            this.myLable15.TabIndex = 18;
            this.myLable15.Text = "超低";
            this.myLable15.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable16
            // 
            this.myLable16.AutoSize = true;
            this.myLable16.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable16.Location = new System.Drawing.Point(663, 61);
            this.myLable16.Name = "myLable16";
            this.myLable16.Size = new System.Drawing.Size(50, 24);
            this.myLable16.TabIndex = 17;
            this.myLable16.Text = "超低";
            this.myLable16.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable17
            // 
            this.myLable17.AutoSize = true;
            this.myLable17.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable17.Location = new System.Drawing.Point(46, 454);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(48, 24);
            this.myLable17.TabIndex = 20;
            this.myLable17.Text = "CH 6";
            this.myLable17.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // myLable18
            // 
            this.myLable18.AutoSize = true;
            this.myLable18.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable18.Location = new System.Drawing.Point(46, 387);
            this.myLable18.Name = "myLable18";
            this.myLable18.Size = new System.Drawing.Size(48, 24);
            this.myLable18.TabIndex = 19;
            this.myLable18.Text = "CH 5";
            this.myLable18.TextStyle = WinCtls.TextStyle.StaticText;
            // 
            // FrmRoute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(794, 505);
            this.Controls.Add(this.myLable17);
            this.Controls.Add(this.myLable18);
            this.Controls.Add(this.myLable15);
            this.Controls.Add(this.myLable16);
            this.Controls.Add(this.myLable14);
            this.Controls.Add(this.myLable13);
            this.Controls.Add(this.pnl_Mix);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myLable12);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable10);
            this.Controls.Add(this.myLable9);
            this.Controls.Add(this.myLable8);
            this.Controls.Add(this.myLable7);
            this.Controls.Add(this.myLable5);
            this.Controls.Add(this.myLable6);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmRoute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路由设置";
            this.Load += new System.EventHandler(this.FrmRoute_Load);
            this.pnl_Mix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates resources but never assigns components, so only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
