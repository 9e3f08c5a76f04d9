namespace AppClient
{
    partial class FrmEq
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        public string LinkChn
        {
            set
            {
                _linkChn = value;
            }
            get
            {
                return _linkChn;
            }
        }
        
        public string Channel
        {
            get
            {                
                return _chn;
            }
            set
            {
                _chn = value;
            }
        }
        
        string _chn = "Out0";
        private string _linkChn = "";
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEq));
			WinCtls.EqItem eqItem1 = new WinCtls.EqItem();
			WinCtls.EqItem eqItem2 = new WinCtls.EqItem();
			WinCtls.EqItem eqItem3 = new WinCtls.EqItem();
			WinCtls.EqItem eqItem4 = new WinCtls.EqItem();
			WinCtls.EqItem eqItem5 = new WinCtls.EqItem();
			WinCtls.EqItem eqItem6 = new WinCtls.EqItem();
			WinCtls.HlpItem hlpItem1 = new WinCtls.HlpItem();
			WinCtls.HlpItem hlpItem2 = new WinCtls.HlpItem();
			this.myPanel2 = new WinCtls.MyPanel();
			this.Eq = new WinCtls.MyEqualizer();
			this.myPanel1 = new WinCtls.MyPanel();
			this.HPF = new AppClient.MyHighLowTextBar();
			this.myLable54 = new WinCtls.MyLable();
			this.LPF = new AppClient.MyHighLowTextBar();
			this.myLable55 = new WinCtls.MyLable();
			this.pnl_Eq = new WinCtls.MyPanel();
			this.myLable48 = new WinCtls.MyLable();
			this.eq_5 = new AppClient.EqControl();
			this.myLable49 = new WinCtls.MyLable();
			this.eq_4 = new AppClient.EqControl();
			this.myLable50 = new WinCtls.MyLable();
			this.eq_3 = new AppClient.EqControl();
			this.myLable51 = new WinCtls.MyLable();
			this.eq_2 = new AppClient.EqControl();
			this.myLable52 = new WinCtls.MyLable();
			this.eq_1 = new AppClient.EqControl();
			this.myLable53 = new WinCtls.MyLable();
			this.eq_0 = new AppClient.EqControl();
			this.tmEq = new WinCtls.MyTimer();
			this.tmHlp = new WinCtls.MyTimer();
			this.myPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
			this.myPanel1.SuspendLayout();
			this.pnl_Eq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmEq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
			this.SuspendLayout();
			// 
			// myPanel2
			// 
			this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.FullFlatOutset;
			this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.myPanel2.BorderWith = 0F;
			this.myPanel2.Controls.Add(this.Eq);
			this.myPanel2.Location = new System.Drawing.Point(31, 0);
			this.myPanel2.MouseWheelScroll = true;
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
			this.myPanel2.Size = new System.Drawing.Size(943, 230);
			this.myPanel2.TabIndex = 37;
			// 
			// Eq
			// 
			this.Eq.ActiveItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(158)))), ((int)(((byte)(0)))));
			this.Eq.AllByPass = false;
			this.Eq.AllVisible = true;
			this.Eq.BackColor = System.Drawing.Color.Transparent;
			this.Eq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Eq.BackgroundImage")));
			this.Eq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Eq.BrightLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Eq.BtnTextFont = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Eq.ChnFont = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Eq.ChnFontColor = System.Drawing.Color.White;
			this.Eq.ColorList = ((System.Collections.Generic.Dictionary<int, System.Drawing.Color>)(resources.GetObject("Eq.ColorList")));
			this.Eq.CurrEqIndex = 0;
			this.Eq.DarkLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Eq.DecCount = 6;
			this.Eq.Dock = System.Windows.Forms.DockStyle.Fill;
			eqItem1.BackColor = System.Drawing.Color.Green;
			eqItem1.Bypass = ((byte)(0));
			eqItem1.EqIndex = 0;
			eqItem1.Fc = ((uint)(0u));
			eqItem1.Gain = 0F;
			eqItem1.HoverImage = null;
			eqItem1.IsSelect = false;
			eqItem1.MouseState = WinCtls.ControlState.None;
			eqItem1.Name = "0";
			eqItem1.NorImage = null;
			eqItem1.Q = 0F;
			eqItem1.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem1.Rectangle")));
			eqItem1.SelectedHoverImage = null;
			eqItem1.SelectedImage = null;
			eqItem1.Tag = null;
			eqItem1.Text = "1";
			eqItem1.Type = ((byte)(0));
			eqItem2.BackColor = System.Drawing.Color.Green;
			eqItem2.Bypass = ((byte)(0));
			eqItem2.EqIndex = 1;
			eqItem2.Fc = ((uint)(0u));
			eqItem2.Gain = 0F;
			eqItem2.HoverImage = null;
			eqItem2.IsSelect = false;
			eqItem2.MouseState = WinCtls.ControlState.None;
			eqItem2.Name = "1";
			eqItem2.NorImage = null;
			eqItem2.Q = 0F;
			eqItem2.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem2.Rectangle")));
			eqItem2.SelectedHoverImage = null;
			eqItem2.SelectedImage = null;
			eqItem2.Tag = null;
			eqItem2.Text = "2";
			eqItem2.Type = ((byte)(0));
			eqItem3.BackColor = System.Drawing.Color.Green;
			eqItem3.Bypass = ((byte)(0));
			eqItem3.EqIndex = 2;
			eqItem3.Fc = ((uint)(0u));
			eqItem3.Gain = 0F;
			eqItem3.HoverImage = null;
			eqItem3.IsSelect = false;
			eqItem3.MouseState = WinCtls.ControlState.None;
			eqItem3.Name = "2";
			eqItem3.NorImage = null;
			eqItem3.Q = 0F;
			eqItem3.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem3.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem3.Rectangle")));
			eqItem3.SelectedHoverImage = null;
			eqItem3.SelectedImage = null;
			eqItem3.Tag = null;
			eqItem3.Text = "3";
			eqItem3.Type = ((byte)(0));
			eqItem4.BackColor = System.Drawing.Color.Green;
			eqItem4.Bypass = ((byte)(0));
			eqItem4.EqIndex = 3;
			eqItem4.Fc = ((uint)(0u));
			eqItem4.Gain = 0F;
			eqItem4.HoverImage = null;
			eqItem4.IsSelect = false;
			eqItem4.MouseState = WinCtls.ControlState.None;
			eqItem4.Name = "3";
			eqItem4.NorImage = null;
			eqItem4.Q = 0F;
			eqItem4.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem4.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem4.Rectangle")));
			eqItem4.SelectedHoverImage = null;
			eqItem4.SelectedImage = null;
			eqItem4.Tag = null;
			eqItem4.Text = "4";
			eqItem4.Type = ((byte)(0));
			eqItem5.BackColor = System.Drawing.Color.Green;
			eqItem5.Bypass = ((byte)(0));
			eqItem5.EqIndex = 4;
			eqItem5.Fc = ((uint)(0u));
			eqItem5.Gain = 0F;
			eqItem5.HoverImage = null;
			eqItem5.IsSelect = false;
			eqItem5.MouseState = WinCtls.ControlState.None;
			eqItem5.Name = "4";
			eqItem5.NorImage = null;
			eqItem5.Q = 0F;
			eqItem5.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem5.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem5.Rectangle")));
			eqItem5.SelectedHoverImage = null;
			eqItem5.SelectedImage = null;
			eqItem5.Tag = null;
			eqItem5.Text = "5";
			eqItem5.Type = ((byte)(0));
			eqItem6.BackColor = System.Drawing.Color.Green;
			eqItem6.Bypass = ((byte)(0));
			eqItem6.EqIndex = 5;
			eqItem6.Fc = ((uint)(0u));
			eqItem6.Gain = 0F;
			eqItem6.HoverImage = null;
			eqItem6.IsSelect = false;
			eqItem6.MouseState = WinCtls.ControlState.None;
			eqItem6.Name = "5";
			eqItem6.NorImage = null;
			eqItem6.Q = 0F;
			eqItem6.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
			eqItem6.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem6.Rectangle")));
			eqItem6.SelectedHoverImage = null;
			eqItem6.SelectedImage = null;
			eqItem6.Tag = null;
			eqItem6.Text = "6";
			eqItem6.Type = ((byte)(0));
			this.Eq.EqItems.Add(eqItem1);
			this.Eq.EqItems.Add(eqItem2);
			this.Eq.EqItems.Add(eqItem3);
			this.Eq.EqItems.Add(eqItem4);
			this.Eq.EqItems.Add(eqItem5);
			this.Eq.EqItems.Add(eqItem6);
			this.Eq.EqItemSize = new System.Drawing.Size(15, 15);
			this.Eq.FcPlaces = ((byte)(0));
			this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
			this.Eq.FormStyle = WinCtls.MyEqualizer.EqStyle.Normal;
			hlpItem1.BackColor = System.Drawing.Color.Green;
			hlpItem1.Bypass = ((byte)(0));
			hlpItem1.Fc = ((ushort)(0));
			hlpItem1.HlpIndex = 0;
			hlpItem1.HorL = "H";
			hlpItem1.IsSelect = false;
			hlpItem1.MouseState = WinCtls.ControlState.None;
			hlpItem1.Name = "0_H";
			hlpItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem1.Rectangle")));
			hlpItem1.Slope = ((byte)(0));
			hlpItem1.Tag = null;
			hlpItem1.Text = "H";
			hlpItem1.Type = ((byte)(0));
			hlpItem1.Visible = true;
			hlpItem2.BackColor = System.Drawing.Color.Green;
			hlpItem2.Bypass = ((byte)(0));
			hlpItem2.Fc = ((ushort)(0));
			hlpItem2.HlpIndex = 0;
			hlpItem2.HorL = "L";
			hlpItem2.IsSelect = false;
			hlpItem2.MouseState = WinCtls.ControlState.None;
			hlpItem2.Name = "0_L";
			hlpItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem2.Rectangle")));
			hlpItem2.Slope = ((byte)(0));
			hlpItem2.Tag = null;
			hlpItem2.Text = "L";
			hlpItem2.Type = ((byte)(0));
			hlpItem2.Visible = true;
			this.Eq.HlpItems.Add(hlpItem1);
			this.Eq.HlpItems.Add(hlpItem2);
			this.Eq.HlpItemSize = new System.Drawing.Size(18, 18);
			this.Eq.IsDrawText = false;
			this.Eq.ItemColor = System.Drawing.Color.Green;
			this.Eq.ItemDiffColor = false;
			this.Eq.Location = new System.Drawing.Point(0, 0);
			this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.Eq.MaxGain = 6;
			this.Eq.MaxTickGain = 9;
			this.Eq.MinGain = -6;
			this.Eq.MinTickGain = -9;
			this.Eq.Name = "Eq";
			this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
			this.Eq.PeqCount = 6;
			this.Eq.SelectedHlpIndex = 0;
			this.Eq.SelectType = WinCtls.MyEqualizer.Select.X;
			this.Eq.ShowLockMenu = false;
			this.Eq.ShowNum = 6;
			this.Eq.ShowPhase = false;
			this.Eq.Size = new System.Drawing.Size(942, 229);
			this.Eq.SteptGain = 3;
			this.Eq.TabIndex = 31;
			this.Eq.TableBottom = 20F;
			this.Eq.TableLeft = 30F;
			this.Eq.TableRight = 10F;
			this.Eq.TableTop = 10F;
			this.Eq.TabStop = false;
			this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
			this.Eq.TickColor = System.Drawing.Color.Black;
			this.Eq.TickStept = 1;
			this.Eq.PeqMoved += new System.EventHandler(this.Eq_PeqMoved);
			this.Eq.HlpMoved += new System.EventHandler(this.Eq_HlpMoved);
			this.Eq.EqPressed += new System.EventHandler(this.Eq_EqPressed);
			// 
			// myPanel1
			// 
			this.myPanel1.BackColor = System.Drawing.Color.Transparent;
			this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.FullFlatOutset;
			this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.myPanel1.Controls.Add(this.HPF);
			this.myPanel1.Controls.Add(this.myLable54);
			this.myPanel1.Controls.Add(this.LPF);
			this.myPanel1.Controls.Add(this.myLable55);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.myPanel1.Location = new System.Drawing.Point(0, 233);
			this.myPanel1.MouseWheelScroll = true;
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
			this.myPanel1.Size = new System.Drawing.Size(1003, 40);
			this.myPanel1.TabIndex = 36;
			// 
			// HPF
			// 
			this.HPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.HPF.BtnWidth = 82;
			this.HPF.ButtonColor = System.Drawing.Color.Silver;
			this.HPF.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.HPF.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.HPF.BypassValue = 0;
			this.HPF.ChangeValue = AppClient.MyHighLowTextBar.ChangeType.Fc;
			this.HPF.ChannelId = 0;
			this.HPF.ChannelName = "H";
			this.HPF.ControlIndex = null;
			this.HPF.FcValue = 20F;
			this.HPF.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
			this.HPF.Location = new System.Drawing.Point(114, 9);
			this.HPF.MaxValue = 22000F;
			this.HPF.MinValue = 20F;
			this.HPF.ModAddr = 0;
			this.HPF.Name = "HPF";
			this.HPF.Places = ((byte)(1));
			this.HPF.ShowBtnBorder = true;
			this.HPF.ShowTracBar = false;
			this.HPF.ShowUpDown = false;
			this.HPF.Size = new System.Drawing.Size(361, 24);
			this.HPF.SlopeId = 0;
			this.HPF.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
			this.HPF.SlopeValue = 0;
			this.HPF.SlopeValues = null;
			this.HPF.SmallChange = 1F;
			this.HPF.TabIndex = 37;
			this.HPF.TextColor = System.Drawing.Color.DimGray;
			this.HPF.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.HPF.TickFrequency = 5;
			this.HPF.TickLargeStep = 1;
			this.HPF.TickStyle = System.Windows.Forms.TickStyle.None;
			this.HPF.TickType = AppClient.MyHighLowTextBar.TickMode.Standard;
			this.HPF.Unit = "Hz";
			this.HPF.ValueChanged += new System.EventHandler(this.tbr_HLpf_ValueChanged);
			// 
			// myLable54
			// 
			this.myLable54.Location = new System.Drawing.Point(535, 10);
			this.myLable54.Name = "myLable54";
			this.myLable54.Size = new System.Drawing.Size(68, 22);
			this.myLable54.TabIndex = 36;
			this.myLable54.Text = "LPF";
			this.myLable54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable54.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// LPF
			// 
			this.LPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.LPF.BtnWidth = 82;
			this.LPF.ButtonColor = System.Drawing.Color.Silver;
			this.LPF.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.LPF.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.LPF.BypassValue = 0;
			this.LPF.ChangeValue = AppClient.MyHighLowTextBar.ChangeType.Fc;
			this.LPF.ChannelId = 0;
			this.LPF.ChannelName = "L";
			this.LPF.ControlIndex = null;
			this.LPF.FcValue = 22000F;
			this.LPF.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
			this.LPF.Location = new System.Drawing.Point(605, 9);
			this.LPF.MaxValue = 22000F;
			this.LPF.MinValue = 20F;
			this.LPF.ModAddr = 0;
			this.LPF.Name = "LPF";
			this.LPF.Places = ((byte)(1));
			this.LPF.ShowBtnBorder = true;
			this.LPF.ShowTracBar = false;
			this.LPF.ShowUpDown = false;
			this.LPF.Size = new System.Drawing.Size(366, 24);
			this.LPF.SlopeId = 0;
			this.LPF.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
			this.LPF.SlopeValue = 0;
			this.LPF.SlopeValues = null;
			this.LPF.SmallChange = 1F;
			this.LPF.TabIndex = 35;
			this.LPF.TextColor = System.Drawing.Color.DimGray;
			this.LPF.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.LPF.TickFrequency = 5;
			this.LPF.TickLargeStep = 1;
			this.LPF.TickStyle = System.Windows.Forms.TickStyle.None;
			this.LPF.TickType = AppClient.MyHighLowTextBar.TickMode.Standard;
			this.LPF.Unit = "Hz";
			this.LPF.ValueChanged += new System.EventHandler(this.tbr_HLpf_ValueChanged);
			// 
			// myLable55
			// 
			this.myLable55.Location = new System.Drawing.Point(41, 10);
			this.myLable55.Name = "myLable55";
			this.myLable55.Size = new System.Drawing.Size(68, 22);
			this.myLable55.TabIndex = 34;
			this.myLable55.Text = "HPF";
			this.myLable55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable55.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// pnl_Eq
			// 
			this.pnl_Eq.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Eq.Border3DStyle = WinCtls.MyPanel.BorderMode.FullFlatOutset;
			this.pnl_Eq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.pnl_Eq.BorderWith = 0F;
			this.pnl_Eq.Controls.Add(this.myLable48);
			this.pnl_Eq.Controls.Add(this.eq_5);
			this.pnl_Eq.Controls.Add(this.myLable49);
			this.pnl_Eq.Controls.Add(this.eq_4);
			this.pnl_Eq.Controls.Add(this.myLable50);
			this.pnl_Eq.Controls.Add(this.eq_3);
			this.pnl_Eq.Controls.Add(this.myLable51);
			this.pnl_Eq.Controls.Add(this.eq_2);
			this.pnl_Eq.Controls.Add(this.myLable52);
			this.pnl_Eq.Controls.Add(this.eq_1);
			this.pnl_Eq.Controls.Add(this.myLable53);
			this.pnl_Eq.Controls.Add(this.eq_0);
			this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_Eq.Location = new System.Drawing.Point(0, 273);
			this.pnl_Eq.MouseWheelScroll = true;
			this.pnl_Eq.Name = "pnl_Eq";
			this.pnl_Eq.Padding = new System.Windows.Forms.Padding(0);
			this.pnl_Eq.Size = new System.Drawing.Size(1003, 99);
			this.pnl_Eq.TabIndex = 35;
			// 
			// myLable48
			// 
			this.myLable48.Location = new System.Drawing.Point(535, 69);
			this.myLable48.Name = "myLable48";
			this.myLable48.Size = new System.Drawing.Size(68, 22);
			this.myLable48.TabIndex = 35;
			this.myLable48.Text = "EQ6";
			this.myLable48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable48.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_5
			// 
			this.eq_5.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_5.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_5.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.eq_5.ByPassValue = 0;
			this.eq_5.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_5.EqIndex = 5;
			this.eq_5.FreqValue = 20F;
			this.eq_5.GainIncrement = 0.1F;
			this.eq_5.GainValue = 0F;
			this.eq_5.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_5.Location = new System.Drawing.Point(597, 68);
			this.eq_5.Name = "eq_5";
			this.eq_5.QIncrement = 0.1F;
			this.eq_5.QValue = 0.3F;
			this.eq_5.ShowBtnBorder = true;
			this.eq_5.Size = new System.Drawing.Size(369, 25);
			this.eq_5.TabIndex = 34;
			this.eq_5.TBoxWidth = 103;
			this.eq_5.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_5.TypeValue = 0;
			// 
			// myLable49
			// 
			this.myLable49.Location = new System.Drawing.Point(535, 38);
			this.myLable49.Name = "myLable49";
			this.myLable49.Size = new System.Drawing.Size(68, 22);
			this.myLable49.TabIndex = 33;
			this.myLable49.Text = "EQ5";
			this.myLable49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable49.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_4
			// 
			this.eq_4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_4.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_4.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.eq_4.ByPassValue = 0;
			this.eq_4.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_4.EqIndex = 4;
			this.eq_4.FreqValue = 20F;
			this.eq_4.GainIncrement = 0.1F;
			this.eq_4.GainValue = 0F;
			this.eq_4.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_4.Location = new System.Drawing.Point(597, 37);
			this.eq_4.Name = "eq_4";
			this.eq_4.QIncrement = 0.1F;
			this.eq_4.QValue = 0.3F;
			this.eq_4.ShowBtnBorder = true;
			this.eq_4.Size = new System.Drawing.Size(369, 25);
			this.eq_4.TabIndex = 32;
			this.eq_4.TBoxWidth = 103;
			this.eq_4.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_4.TypeValue = 0;
			// 
			// myLable50
			// 
			this.myLable50.Location = new System.Drawing.Point(535, 7);
			this.myLable50.Name = "myLable50";
			this.myLable50.Size = new System.Drawing.Size(68, 22);
			this.myLable50.TabIndex = 31;
			this.myLable50.Text = "EQ4";
			this.myLable50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable50.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_3
			// 
			this.eq_3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_3.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_3.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.eq_3.ByPassValue = 0;
			this.eq_3.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_3.EqIndex = 3;
			this.eq_3.FreqValue = 20F;
			this.eq_3.GainIncrement = 0.1F;
			this.eq_3.GainValue = 0F;
			this.eq_3.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_3.Location = new System.Drawing.Point(597, 6);
			this.eq_3.Name = "eq_3";
			this.eq_3.QIncrement = 0.1F;
			this.eq_3.QValue = 0.3F;
			this.eq_3.ShowBtnBorder = true;
			this.eq_3.Size = new System.Drawing.Size(369, 25);
			this.eq_3.TabIndex = 30;
			this.eq_3.TBoxWidth = 103;
			this.eq_3.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_3.TypeValue = 0;
			// 
			// myLable51
			// 
			this.myLable51.Location = new System.Drawing.Point(41, 68);
			this.myLable51.Name = "myLable51";
			this.myLable51.Size = new System.Drawing.Size(68, 22);
			this.myLable51.TabIndex = 25;
			this.myLable51.Text = "EQ3";
			this.myLable51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable51.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_2
			// 
			this.eq_2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_2.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_2.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.eq_2.ByPassValue = 0;
			this.eq_2.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_2.EqIndex = 2;
			this.eq_2.FreqValue = 20F;
			this.eq_2.GainIncrement = 0.1F;
			this.eq_2.GainValue = 0F;
			this.eq_2.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_2.Location = new System.Drawing.Point(106, 67);
			this.eq_2.Name = "eq_2";
			this.eq_2.QIncrement = 0.1F;
			this.eq_2.QValue = 0.3F;
			this.eq_2.ShowBtnBorder = true;
			this.eq_2.Size = new System.Drawing.Size(369, 25);
			this.eq_2.TabIndex = 24;
			this.eq_2.TBoxWidth = 103;
			this.eq_2.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_2.TypeValue = 0;
			// 
			// myLable52
			// 
			this.myLable52.Location = new System.Drawing.Point(41, 37);
			this.myLable52.Name = "myLable52";
			this.myLable52.Size = new System.Drawing.Size(68, 22);
			this.myLable52.TabIndex = 23;
			this.myLable52.Text = "EQ2";
			this.myLable52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable52.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_1
			// 
			this.eq_1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_1.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_1.ButtonFontColor = System.Drawing.SystemColors.ControlText;
			this.eq_1.ByPassValue = 0;
			this.eq_1.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_1.EqIndex = 1;
			this.eq_1.FreqValue = 20F;
			this.eq_1.GainIncrement = 0.1F;
			this.eq_1.GainValue = 0F;
			this.eq_1.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_1.Location = new System.Drawing.Point(106, 36);
			this.eq_1.Name = "eq_1";
			this.eq_1.QIncrement = 0.1F;
			this.eq_1.QValue = 0.3F;
			this.eq_1.ShowBtnBorder = true;
			this.eq_1.Size = new System.Drawing.Size(369, 25);
			this.eq_1.TabIndex = 22;
			this.eq_1.TBoxWidth = 103;
			this.eq_1.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_1.TypeValue = 0;
			// 
			// myLable53
			// 
			this.myLable53.Location = new System.Drawing.Point(41, 6);
			this.myLable53.Name = "myLable53";
			this.myLable53.Size = new System.Drawing.Size(68, 22);
			this.myLable53.TabIndex = 21;
			this.myLable53.Text = "EQ1";
			this.myLable53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable53.TextStyle = WinCtls.TextStyle.Oridinary;
			// 
			// eq_0
			// 
			this.eq_0.Activity = true;
			this.eq_0.BackColor = System.Drawing.Color.Transparent;
			this.eq_0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.eq_0.ButtonFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eq_0.ButtonFontColor = System.Drawing.Color.Green;
			this.eq_0.ByPassValue = 0;
			this.eq_0.ChangeValue = AppClient.EqControl.ValueType.Type;
			this.eq_0.EqIndex = 0;
			this.eq_0.FreqValue = 20F;
			this.eq_0.GainIncrement = 0.1F;
			this.eq_0.GainValue = 0F;
			this.eq_0.HLSLVStep = AppClient.EqControl.SLVStep.One;
			this.eq_0.Location = new System.Drawing.Point(106, 5);
			this.eq_0.Name = "eq_0";
			this.eq_0.QIncrement = 0.1F;
			this.eq_0.QValue = 0.3F;
			this.eq_0.ShowBtnBorder = true;
			this.eq_0.Size = new System.Drawing.Size(369, 25);
			this.eq_0.TabIndex = 0;
			this.eq_0.TBoxWidth = 103;
			this.eq_0.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
			this.eq_0.TypeValue = 0;
			// 
			// tmEq
			// 
			this.tmEq.Channel = null;
			this.tmEq.EqIndex = 0;
			this.tmEq.HlpfType = null;
			this.tmEq.Interval = 150D;
			this.tmEq.SynchronizingObject = this;
			this.tmEq.Tag = null;
			// 
			// tmHlp
			// 
			this.tmHlp.Channel = null;
			this.tmHlp.EqIndex = 0;
			this.tmHlp.HlpfType = null;
			this.tmHlp.Interval = 150D;
			this.tmHlp.SynchronizingObject = this;
			this.tmHlp.Tag = null;
			// 
			// FrmEq
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1003, 372);
			this.Controls.Add(this.myPanel2);
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.pnl_Eq);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmEq";
			this.Text = "FrmEq";
			this.myPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
			this.myPanel1.ResumeLayout(false);
			this.pnl_Eq.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tmEq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
			this.ResumeLayout(false);

        }

        private WinCtls.MyPanel pnl_Eq;

        private AppClient.EqControl eq_5;
        private AppClient.EqControl eq_3;
        private AppClient.EqControl eq_1;

        private WinCtls.MyLable myLable48;
        private WinCtls.MyLable myLable49;
        private WinCtls.MyLable myLable50;
        private WinCtls.MyLable myLable51;
        private WinCtls.MyLable myLable52;
        private WinCtls.MyLable myLable53;
        private AppClient.EqControl eq_0;
        private AppClient.EqControl eq_2;
        private AppClient.EqControl eq_4;
        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyLable myLable54;
        private WinCtls.MyLable myLable55;
        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyEqualizer Eq;
        private WinCtls.MyTimer tmEq;
        private WinCtls.MyTimer tmHlp;
        private MyHighLowTextBar HPF;
        private MyHighLowTextBar LPF;

        #endregion

    }
}
