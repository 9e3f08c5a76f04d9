namespace AppClient
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cm_DeleteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_CopyDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel5 = new WinCtls.MyPanel();
            this.myPanel2 = new WinCtls.MyPanel();
            this.pnl_Ch = new WinCtls.MyPanel();
            this.pnl_Delay = new WinCtls.MyPanel();
            this.myLable10 = new WinCtls.MyLable();
            this.lbl_Delay = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.delayCtr1 = new AppClient.DelayCtr();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.chTest = new AppClient.ChTestCtr();
            this.myPanel3 = new WinCtls.MyPanel();
            this.myPanel1 = new WinCtls.MyPanel();
            this.btn_link12 = new WinCtls.MyBaseButton();
            this.btn_link34 = new WinCtls.MyBaseButton();
            this.btn_link56 = new WinCtls.MyBaseButton();
            this.btn_link78 = new WinCtls.MyBaseButton();
            this.btn_link910 = new WinCtls.MyBaseButton();
            this.pnl_chn = new WinCtls.MyPanel();
            this.btn_Out9 = new WinCtls.MyBaseButton();
            this.btn_Out8 = new WinCtls.MyBaseButton();
            this.btn_Out7 = new WinCtls.MyBaseButton();
            this.btn_Out6 = new WinCtls.MyBaseButton();
            this.btn_Out5 = new WinCtls.MyBaseButton();
            this.btn_Out4 = new WinCtls.MyBaseButton();
            this.btn_Out3 = new WinCtls.MyBaseButton();
            this.btn_Out2 = new WinCtls.MyBaseButton();
            this.btn_Out1 = new WinCtls.MyBaseButton();
            this.btn_Out0 = new WinCtls.MyBaseButton();
            this.pnl_preset = new System.Windows.Forms.Panel();
            this.table_C = new System.Windows.Forms.TableLayoutPanel();
            this.C_8 = new WinCtls.MyLable();
            this.C_7 = new WinCtls.MyLable();
            this.C_6 = new WinCtls.MyLable();
            this.C_5 = new WinCtls.MyLable();
            this.myLable60 = new WinCtls.MyLable();
            this.table_S = new System.Windows.Forms.TableLayoutPanel();
            this.S_8 = new WinCtls.MyLable();
            this.S_7 = new WinCtls.MyLable();
            this.S_6 = new WinCtls.MyLable();
            this.S_5 = new WinCtls.MyLable();
            this.myLable41 = new WinCtls.MyLable();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Im = new WinCtls.MyLable();
            this.lbl_Ex = new WinCtls.MyLable();
            this.pnl = new WinCtls.MyPanel();
            this.myPanel4 = new WinCtls.MyPanel();
            this.tb_Head = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Custom = new WinCtls.MyLable();
            this.lbl_Fixed = new WinCtls.MyLable();
            this.C_4 = new WinCtls.MyLable();
            this.C_3 = new WinCtls.MyLable();
            this.C_2 = new WinCtls.MyLable();
            this.C_1 = new WinCtls.MyLable();
            this.Status = new System.Windows.Forms.StatusStrip();
            this.btn_State = new System.Windows.Forms.ToolStripSplitButton();
            this.btn_Connect = new System.Windows.Forms.ToolStripSplitButton();
            this.ts_Usb = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Wifi = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Adv = new System.Windows.Forms.ToolStripSplitButton();
            this.btn_Lang = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Mix = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_ExportParm = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_ImportParm = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Fir = new System.Windows.Forms.ToolStripStatusLabel();
            this.tm = new WinCtls.MyTimer();
            this.tm_OnlineTest = new WinCtls.MyTimer();
            this.myPanel5.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.pnl_chn.SuspendLayout();
            this.pnl_preset.SuspendLayout();
            this.table_C.SuspendLayout();
            this.table_S.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.tb_Head.SuspendLayout();
            this.Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_DeleteDev
            // 
            this.cm_DeleteDev.Name = "cm_DeleteDev";
            this.cm_DeleteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_CopyDev
            // 
            this.cm_CopyDev.Name = "cm_CopyDev";
            this.cm_CopyDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_PasteDev
            // 
            this.cm_PasteDev.Name = "cm_PasteDev";
            this.cm_PasteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // myPanel5
            // 
            this.myPanel5.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.myPanel2);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 35);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(1008, 565);
            this.myPanel5.TabIndex = 8;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.BorderWith = 0F;
            this.myPanel2.Controls.Add(this.pnl_Ch);
            this.myPanel2.Controls.Add(this.pnl_Delay);
            this.myPanel2.Controls.Add(this.myLable10);
            this.myPanel2.Controls.Add(this.lbl_Delay);
            this.myPanel2.Controls.Add(this.myLable8);
            this.myPanel2.Controls.Add(this.delayCtr1);
            this.myPanel2.Controls.Add(this.myLable3);
            this.myPanel2.Controls.Add(this.myLable2);
            this.myPanel2.Controls.Add(this.myLable1);
            this.myPanel2.Controls.Add(this.chTest);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.pnl_preset);
            this.myPanel2.Controls.Add(this.pnl);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(1007, 564);
            this.myPanel2.TabIndex = 6;
            // 
            // pnl_Ch
            // 
            this.pnl_Ch.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.pnl_Ch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Ch.Location = new System.Drawing.Point(71, 0);
            this.pnl_Ch.MouseWheelScroll = true;
            this.pnl_Ch.Name = "pnl_Ch";
            this.pnl_Ch.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Ch.Size = new System.Drawing.Size(433, 90);
            this.pnl_Ch.TabIndex = 9;
            // 
            // pnl_Delay
            // 
            this.pnl_Delay.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.pnl_Delay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Delay.Location = new System.Drawing.Point(577, 0);
            this.pnl_Delay.MouseWheelScroll = true;
            this.pnl_Delay.Name = "pnl_Delay";
            this.pnl_Delay.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Delay.Size = new System.Drawing.Size(432, 90);
            this.pnl_Delay.TabIndex = 10;
            // 
            // myLable10
            // 
            this.myLable10.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable10.Location = new System.Drawing.Point(512, 64);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(60, 20);
            this.myLable10.TabIndex = 9;
            this.myLable10.Text = "GIAN";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Delay
            // 
            this.lbl_Delay.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_Delay.Location = new System.Drawing.Point(512, 35);
            this.lbl_Delay.Name = "lbl_Delay";
            this.lbl_Delay.Size = new System.Drawing.Size(60, 20);
            this.lbl_Delay.TabIndex = 8;
            this.lbl_Delay.Tag = "ms";
            this.lbl_Delay.Text = "DELAY";
            this.lbl_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Delay.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Delay.Click += new System.EventHandler(this.lbl_Delay_Click);
            // 
            // myLable8
            // 
            this.myLable8.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.myLable8.Location = new System.Drawing.Point(511, 6);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(60, 20);
            this.myLable8.TabIndex = 7;
            this.myLable8.Text = "SOUD FIELD";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // delayCtr1
            // 
            this.delayCtr1.ChText = "CH 1";
            this.delayCtr1.Delay = 0F;
            this.delayCtr1.Gain = 0F;
            this.delayCtr1.Location = new System.Drawing.Point(507, 0);
            this.delayCtr1.Name = "delayCtr1";
            this.delayCtr1.ShowCtr = false;
            this.delayCtr1.Size = new System.Drawing.Size(70, 90);
            this.delayCtr1.TabIndex = 0;
            // 
            // myLable3
            // 
            this.myLable3.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable3.Location = new System.Drawing.Point(8, 64);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(55, 20);
            this.myLable3.TabIndex = 8;
            this.myLable3.Text = "PHASE";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable2.Location = new System.Drawing.Point(8, 35);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(55, 20);
            this.myLable2.TabIndex = 7;
            this.myLable2.Text = "MUTE";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.myLable1.Location = new System.Drawing.Point(6, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(60, 20);
            this.myLable1.TabIndex = 6;
            this.myLable1.Text = "CH TEST";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // chTest
            // 
            this.chTest.ChText = "CH 2";
            this.chTest.Location = new System.Drawing.Point(1, 0);
            this.chTest.Mute = 0;
            this.chTest.Name = "chTest";
            this.chTest.Phase = 0;
            this.chTest.ShowCtr = false;
            this.chTest.Size = new System.Drawing.Size(70, 90);
            this.chTest.TabIndex = 0;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.BorderWith = 0F;
            this.myPanel3.Controls.Add(this.myPanel1);
            this.myPanel3.Controls.Add(this.pnl_chn);
            this.myPanel3.Location = new System.Drawing.Point(59, 68);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(946, 58);
            this.myPanel3.TabIndex = 8;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.btn_link12);
            this.myPanel1.Controls.Add(this.btn_link34);
            this.myPanel1.Controls.Add(this.btn_link56);
            this.myPanel1.Controls.Add(this.btn_link78);
            this.myPanel1.Controls.Add(this.btn_link910);
            this.myPanel1.Location = new System.Drawing.Point(538, 27);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(370, 33);
            this.myPanel1.TabIndex = 0;
            // 
            // btn_link12
            // 
            this.btn_link12.BaseColor = System.Drawing.Color.Silver;
            this.btn_link12.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_link12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_link12.Location = new System.Drawing.Point(8, 1);
            this.btn_link12.Name = "btn_link12";
            this.btn_link12.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_link12.ShowNice = true;
            this.btn_link12.Size = new System.Drawing.Size(72, 30);
            this.btn_link12.TabIndex = 8;
            this.btn_link12.Text = "CH1/2 LINK";
            this.btn_link12.UseVisualStyleBackColor = true;
            this.btn_link12.Click += new System.EventHandler(this.btn_Flink_Click);
            // 
            // btn_link34
            // 
            this.btn_link34.BaseColor = System.Drawing.Color.Silver;
            this.btn_link34.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_link34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_link34.Location = new System.Drawing.Point(80, 1);
            this.btn_link34.Name = "btn_link34";
            this.btn_link34.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_link34.ShowNice = true;
            this.btn_link34.Size = new System.Drawing.Size(72, 30);
            this.btn_link34.TabIndex = 9;
            this.btn_link34.Text = "CH3/4 LINK";
            this.btn_link34.UseVisualStyleBackColor = true;
            this.btn_link34.Click += new System.EventHandler(this.btn_Rlink_Click);
            // 
            // btn_link56
            // 
            this.btn_link56.BaseColor = System.Drawing.Color.Silver;
            this.btn_link56.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_link56.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_link56.Location = new System.Drawing.Point(152, 1);
            this.btn_link56.Name = "btn_link56";
            this.btn_link56.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_link56.ShowNice = true;
            this.btn_link56.Size = new System.Drawing.Size(72, 30);
            this.btn_link56.TabIndex = 11;
            this.btn_link56.Text = "CH5/6 LINK";
            this.btn_link56.UseVisualStyleBackColor = true;
            this.btn_link56.Click += new System.EventHandler(this.btn_link56_Click);
            // 
            // btn_link78
            // 
            this.btn_link78.BaseColor = System.Drawing.Color.Silver;
            this.btn_link78.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_link78.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_link78.Location = new System.Drawing.Point(224, 1);
            this.btn_link78.Name = "btn_link78";
            this.btn_link78.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_link78.ShowNice = true;
            this.btn_link78.Size = new System.Drawing.Size(72, 30);
            this.btn_link78.TabIndex = 12;
            this.btn_link78.Text = "CH7/8 LINK";
            this.btn_link78.UseVisualStyleBackColor = true;
            this.btn_link78.Click += new System.EventHandler(this.btn_link78_Click);
            // 
            // btn_link910
            // 
            this.btn_link910.BaseColor = System.Drawing.Color.Silver;
            this.btn_link910.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_link910.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_link910.Location = new System.Drawing.Point(296, 1);
            this.btn_link910.Name = "btn_link910";
            this.btn_link910.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_link910.ShowNice = true;
            this.btn_link910.Size = new System.Drawing.Size(72, 30);
            this.btn_link910.TabIndex = 13;
            this.btn_link910.Text = "CH9/10 LINK";
            this.btn_link910.UseVisualStyleBackColor = true;
            this.btn_link910.Click += new System.EventHandler(this.btn_link910_Click);
            // 
            // pnl_chn
            // 
            this.pnl_chn.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.pnl_chn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_chn.Controls.Add(this.btn_Out9);
            this.pnl_chn.Controls.Add(this.btn_Out8);
            this.pnl_chn.Controls.Add(this.btn_Out7);
            this.pnl_chn.Controls.Add(this.btn_Out6);
            this.pnl_chn.Controls.Add(this.btn_Out5);
            this.pnl_chn.Controls.Add(this.btn_Out4);
            this.pnl_chn.Controls.Add(this.btn_Out3);
            this.pnl_chn.Controls.Add(this.btn_Out2);
            this.pnl_chn.Controls.Add(this.btn_Out1);
            this.pnl_chn.Controls.Add(this.btn_Out0);
            this.pnl_chn.Location = new System.Drawing.Point(2, 27);
            this.pnl_chn.MouseWheelScroll = true;
            this.pnl_chn.Name = "pnl_chn";
            this.pnl_chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_chn.Size = new System.Drawing.Size(504, 33);
            this.pnl_chn.TabIndex = 0;
            // 
            // btn_Out9
            // 
            this.btn_Out9.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out9.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out9.Location = new System.Drawing.Point(451, 1);
            this.btn_Out9.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out9.Name = "btn_Out9";
            this.btn_Out9.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out9.ShowNice = true;
            this.btn_Out9.Size = new System.Drawing.Size(50, 30);
            this.btn_Out9.TabIndex = 19;
            this.btn_Out9.Text = "CH 10";
            this.btn_Out9.UseVisualStyleBackColor = true;
            // 
            // btn_Out8
            // 
            this.btn_Out8.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out8.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out8.Location = new System.Drawing.Point(401, 1);
            this.btn_Out8.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out8.Name = "btn_Out8";
            this.btn_Out8.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out8.ShowNice = true;
            this.btn_Out8.Size = new System.Drawing.Size(50, 30);
            this.btn_Out8.TabIndex = 18;
            this.btn_Out8.Text = "CH 9";
            this.btn_Out8.UseVisualStyleBackColor = true;
            // 
            // btn_Out7
            // 
            this.btn_Out7.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out7.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out7.Location = new System.Drawing.Point(351, 1);
            this.btn_Out7.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out7.Name = "btn_Out7";
            this.btn_Out7.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out7.ShowNice = true;
            this.btn_Out7.Size = new System.Drawing.Size(50, 30);
            this.btn_Out7.TabIndex = 17;
            this.btn_Out7.Text = "CH 8";
            this.btn_Out7.UseVisualStyleBackColor = true;
            // 
            // btn_Out6
            // 
            this.btn_Out6.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out6.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out6.Location = new System.Drawing.Point(301, 1);
            this.btn_Out6.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out6.Name = "btn_Out6";
            this.btn_Out6.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out6.ShowNice = true;
            this.btn_Out6.Size = new System.Drawing.Size(50, 30);
            this.btn_Out6.TabIndex = 16;
            this.btn_Out6.Text = "CH 7";
            this.btn_Out6.UseVisualStyleBackColor = true;
            // 
            // btn_Out5
            // 
            this.btn_Out5.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out5.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out5.Location = new System.Drawing.Point(251, 1);
            this.btn_Out5.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out5.Name = "btn_Out5";
            this.btn_Out5.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out5.ShowNice = true;
            this.btn_Out5.Size = new System.Drawing.Size(50, 30);
            this.btn_Out5.TabIndex = 15;
            this.btn_Out5.Text = "CH 6";
            this.btn_Out5.UseVisualStyleBackColor = true;
            // 
            // btn_Out4
            // 
            this.btn_Out4.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out4.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out4.Location = new System.Drawing.Point(201, 1);
            this.btn_Out4.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out4.Name = "btn_Out4";
            this.btn_Out4.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out4.ShowNice = true;
            this.btn_Out4.Size = new System.Drawing.Size(50, 30);
            this.btn_Out4.TabIndex = 14;
            this.btn_Out4.Text = "CH 5";
            this.btn_Out4.UseVisualStyleBackColor = true;
            // 
            // btn_Out3
            // 
            this.btn_Out3.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out3.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out3.Location = new System.Drawing.Point(151, 1);
            this.btn_Out3.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out3.Name = "btn_Out3";
            this.btn_Out3.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out3.ShowNice = true;
            this.btn_Out3.Size = new System.Drawing.Size(50, 30);
            this.btn_Out3.TabIndex = 13;
            this.btn_Out3.Text = "CH 4";
            this.btn_Out3.UseVisualStyleBackColor = true;
            // 
            // btn_Out2
            // 
            this.btn_Out2.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out2.Location = new System.Drawing.Point(101, 1);
            this.btn_Out2.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out2.Name = "btn_Out2";
            this.btn_Out2.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out2.ShowNice = true;
            this.btn_Out2.Size = new System.Drawing.Size(50, 30);
            this.btn_Out2.TabIndex = 12;
            this.btn_Out2.Text = "CH 3";
            this.btn_Out2.UseVisualStyleBackColor = true;
            // 
            // btn_Out1
            // 
            this.btn_Out1.BaseColor = System.Drawing.Color.Silver;
            this.btn_Out1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out1.Location = new System.Drawing.Point(51, 1);
            this.btn_Out1.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out1.Name = "btn_Out1";
            this.btn_Out1.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out1.ShowNice = true;
            this.btn_Out1.Size = new System.Drawing.Size(50, 30);
            this.btn_Out1.TabIndex = 11;
            this.btn_Out1.Text = "CH 2";
            this.btn_Out1.UseVisualStyleBackColor = true;
            // 
            // btn_Out0
            // 
            this.btn_Out0.BaseColor = System.Drawing.Color.Lime;
            this.btn_Out0.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Out0.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out0.Location = new System.Drawing.Point(1, 1);
            this.btn_Out0.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btn_Out0.Name = "btn_Out0";
            this.btn_Out0.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Out0.ShowNice = true;
            this.btn_Out0.Size = new System.Drawing.Size(50, 30);
            this.btn_Out0.TabIndex = 10;
            this.btn_Out0.Text = "CH 1";
            this.btn_Out0.UseVisualStyleBackColor = true;
            // 
            // pnl_preset
            // 
            this.pnl_preset.BackColor = System.Drawing.Color.Transparent;
            this.pnl_preset.Controls.Add(this.table_C);
            this.pnl_preset.Controls.Add(this.table_S);
            this.pnl_preset.Controls.Add(this.tableLayoutPanel4);
            this.pnl_preset.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_preset.Location = new System.Drawing.Point(0, 497);
            this.pnl_preset.Name = "pnl_preset";
            this.pnl_preset.Size = new System.Drawing.Size(1006, 66);
            this.pnl_preset.TabIndex = 6;
            // 
            // table_C
            // 
            this.table_C.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.table_C.ColumnCount = 5;
            this.table_C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.2F));
            this.table_C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.7F));
            this.table_C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.7F));
            this.table_C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.7F));
            this.table_C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.7F));
            this.table_C.Controls.Add(this.C_8, 4, 0);
            this.table_C.Controls.Add(this.C_7, 3, 0);
            this.table_C.Controls.Add(this.C_6, 2, 0);
            this.table_C.Controls.Add(this.C_5, 1, 0);
            this.table_C.Controls.Add(this.myLable60, 0, 0);
            this.table_C.Location = new System.Drawing.Point(1, 33);
            this.table_C.Name = "table_C";
            this.table_C.RowCount = 1;
            this.table_C.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_C.Size = new System.Drawing.Size(877, 33);
            this.table_C.TabIndex = 8;
            // 
            // C_8
            // 
            this.C_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_8.Location = new System.Drawing.Point(721, 2);
            this.C_8.Margin = new System.Windows.Forms.Padding(0);
            this.C_8.Name = "C_8";
            this.C_8.Size = new System.Drawing.Size(154, 29);
            this.C_8.TabIndex = 12;
            this.C_8.Text = "4";
            this.C_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_7
            // 
            this.C_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_7.Location = new System.Drawing.Point(566, 2);
            this.C_7.Margin = new System.Windows.Forms.Padding(0);
            this.C_7.Name = "C_7";
            this.C_7.Size = new System.Drawing.Size(153, 29);
            this.C_7.TabIndex = 11;
            this.C_7.Text = "3";
            this.C_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_6
            // 
            this.C_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_6.Location = new System.Drawing.Point(411, 2);
            this.C_6.Margin = new System.Windows.Forms.Padding(0);
            this.C_6.Name = "C_6";
            this.C_6.Size = new System.Drawing.Size(153, 29);
            this.C_6.TabIndex = 10;
            this.C_6.Text = "2";
            this.C_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_5
            // 
            this.C_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_5.Location = new System.Drawing.Point(256, 2);
            this.C_5.Margin = new System.Windows.Forms.Padding(0);
            this.C_5.Name = "C_5";
            this.C_5.Size = new System.Drawing.Size(153, 29);
            this.C_5.TabIndex = 9;
            this.C_5.Text = "1";
            this.C_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable60
            // 
            this.myLable60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLable60.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable60.Location = new System.Drawing.Point(5, 2);
            this.myLable60.Name = "myLable60";
            this.myLable60.Size = new System.Drawing.Size(246, 29);
            this.myLable60.TabIndex = 6;
            this.myLable60.Text = "PRESETS CALL";
            this.myLable60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable60.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // table_S
            // 
            this.table_S.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.table_S.ColumnCount = 5;
            this.table_S.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.19812F));
            this.table_S.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.70047F));
            this.table_S.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.70047F));
            this.table_S.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.70047F));
            this.table_S.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.70047F));
            this.table_S.Controls.Add(this.S_8, 4, 0);
            this.table_S.Controls.Add(this.S_7, 3, 0);
            this.table_S.Controls.Add(this.S_6, 2, 0);
            this.table_S.Controls.Add(this.S_5, 1, 0);
            this.table_S.Controls.Add(this.myLable41, 0, 0);
            this.table_S.Location = new System.Drawing.Point(1, 2);
            this.table_S.Name = "table_S";
            this.table_S.RowCount = 1;
            this.table_S.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_S.Size = new System.Drawing.Size(877, 33);
            this.table_S.TabIndex = 6;
            // 
            // S_8
            // 
            this.S_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S_8.Location = new System.Drawing.Point(721, 2);
            this.S_8.Margin = new System.Windows.Forms.Padding(0);
            this.S_8.Name = "S_8";
            this.S_8.Size = new System.Drawing.Size(154, 29);
            this.S_8.TabIndex = 12;
            this.S_8.Text = "4";
            this.S_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S_8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // S_7
            // 
            this.S_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S_7.Location = new System.Drawing.Point(566, 2);
            this.S_7.Margin = new System.Windows.Forms.Padding(0);
            this.S_7.Name = "S_7";
            this.S_7.Size = new System.Drawing.Size(153, 29);
            this.S_7.TabIndex = 11;
            this.S_7.Text = "3";
            this.S_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S_7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // S_6
            // 
            this.S_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S_6.Location = new System.Drawing.Point(411, 2);
            this.S_6.Margin = new System.Windows.Forms.Padding(0);
            this.S_6.Name = "S_6";
            this.S_6.Size = new System.Drawing.Size(153, 29);
            this.S_6.TabIndex = 10;
            this.S_6.Text = "2";
            this.S_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S_6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // S_5
            // 
            this.S_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S_5.Location = new System.Drawing.Point(256, 2);
            this.S_5.Margin = new System.Windows.Forms.Padding(0);
            this.S_5.Name = "S_5";
            this.S_5.Size = new System.Drawing.Size(153, 29);
            this.S_5.TabIndex = 9;
            this.S_5.Text = "1";
            this.S_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.S_5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable41
            // 
            this.myLable41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLable41.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable41.Location = new System.Drawing.Point(5, 2);
            this.myLable41.Name = "myLable41";
            this.myLable41.Size = new System.Drawing.Size(246, 29);
            this.myLable41.TabIndex = 6;
            this.myLable41.Text = "PRESETS SAVE";
            this.myLable41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable41.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.lbl_Im, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbl_Ex, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(878, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(129, 64);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // lbl_Im
            // 
            this.lbl_Im.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Im.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Im.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Im.Location = new System.Drawing.Point(5, 33);
            this.lbl_Im.Name = "lbl_Im";
            this.lbl_Im.Size = new System.Drawing.Size(119, 29);
            this.lbl_Im.TabIndex = 10;
            this.lbl_Im.Text = "IMPORT";
            this.lbl_Im.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Im.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Im.Click += new System.EventHandler(this.lbl_Im_Click);
            // 
            // lbl_Ex
            // 
            this.lbl_Ex.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Ex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Ex.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ex.Location = new System.Drawing.Point(5, 2);
            this.lbl_Ex.Name = "lbl_Ex";
            this.lbl_Ex.Size = new System.Drawing.Size(119, 29);
            this.lbl_Ex.TabIndex = 6;
            this.lbl_Ex.Text = "EXPORT";
            this.lbl_Ex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Ex.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Ex.Click += new System.EventHandler(this.lbl_Ex_Click);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Location = new System.Drawing.Point(0, 116);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(1007, 392);
            this.pnl.TabIndex = 0;
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.BorderWith = 0F;
            this.myPanel4.Controls.Add(this.tb_Head);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(1008, 35);
            this.myPanel4.TabIndex = 7;
            // 
            // tb_Head
            // 
            this.tb_Head.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tb_Head.ColumnCount = 6;
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tb_Head.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tb_Head.Controls.Add(this.lbl_Custom, 0, 0);
            this.tb_Head.Controls.Add(this.lbl_Fixed, 0, 0);
            this.tb_Head.Controls.Add(this.C_4, 5, 0);
            this.tb_Head.Controls.Add(this.C_3, 4, 0);
            this.tb_Head.Controls.Add(this.C_2, 3, 0);
            this.tb_Head.Controls.Add(this.C_1, 2, 0);
            this.tb_Head.Location = new System.Drawing.Point(1, 0);
            this.tb_Head.Name = "tb_Head";
            this.tb_Head.RowCount = 1;
            this.tb_Head.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tb_Head.Size = new System.Drawing.Size(1006, 34);
            this.tb_Head.TabIndex = 7;
            // 
            // lbl_Custom
            // 
            this.lbl_Custom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Custom.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Custom.Location = new System.Drawing.Point(170, 2);
            this.lbl_Custom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Custom.Name = "lbl_Custom";
            this.lbl_Custom.Size = new System.Drawing.Size(166, 30);
            this.lbl_Custom.TabIndex = 15;
            this.lbl_Custom.Text = "CUSTOM MODE";
            this.lbl_Custom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Custom.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Custom.Click += new System.EventHandler(this.lbl_Custom_Click);
            // 
            // lbl_Fixed
            // 
            this.lbl_Fixed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(255)))), ((int)(((byte)(131)))));
            this.lbl_Fixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Fixed.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Fixed.Location = new System.Drawing.Point(2, 2);
            this.lbl_Fixed.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Fixed.Name = "lbl_Fixed";
            this.lbl_Fixed.Size = new System.Drawing.Size(166, 30);
            this.lbl_Fixed.TabIndex = 14;
            this.lbl_Fixed.Text = "FIXED MODE";
            this.lbl_Fixed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Fixed.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Fixed.Click += new System.EventHandler(this.lbl_Fixed_Click);
            // 
            // C_4
            // 
            this.C_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.C_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_4.Location = new System.Drawing.Point(839, 2);
            this.C_4.Margin = new System.Windows.Forms.Padding(0);
            this.C_4.Name = "C_4";
            this.C_4.Size = new System.Drawing.Size(165, 30);
            this.C_4.TabIndex = 13;
            this.C_4.Text = "4";
            this.C_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_3
            // 
            this.C_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.C_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_3.Location = new System.Drawing.Point(672, 2);
            this.C_3.Margin = new System.Windows.Forms.Padding(0);
            this.C_3.Name = "C_3";
            this.C_3.Size = new System.Drawing.Size(165, 30);
            this.C_3.TabIndex = 11;
            this.C_3.Text = "3";
            this.C_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_2
            // 
            this.C_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.C_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_2.Location = new System.Drawing.Point(505, 2);
            this.C_2.Margin = new System.Windows.Forms.Padding(0);
            this.C_2.Name = "C_2";
            this.C_2.Size = new System.Drawing.Size(165, 30);
            this.C_2.TabIndex = 10;
            this.C_2.Text = "2";
            this.C_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // C_1
            // 
            this.C_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(255)))), ((int)(((byte)(131)))));
            this.C_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_1.Location = new System.Drawing.Point(338, 2);
            this.C_1.Margin = new System.Windows.Forms.Padding(0);
            this.C_1.Name = "C_1";
            this.C_1.Size = new System.Drawing.Size(165, 30);
            this.C_1.TabIndex = 9;
            this.C_1.Text = "1";
            this.C_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Status
            // 
            this.Status.AutoSize = false;
            this.Status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Status.ImageScalingSize = new System.Drawing.Size(30, 28);
            this.Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_State,
            this.btn_Connect,
            this.btn_Adv,
            this.lbl_Fir});
            this.Status.Location = new System.Drawing.Point(0, 600);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(1008, 36);
            this.Status.SizingGrip = false;
            this.Status.TabIndex = 3;
            // 
            // btn_State
            // 
            this.btn_State.AutoSize = false;
            this.btn_State.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_State.DropDownButtonWidth = 0;
            this.btn_State.Image = ((System.Drawing.Image)(resources.GetObject("btn_State.Image")));
            this.btn_State.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_State.Name = "btn_State";
            this.btn_State.Size = new System.Drawing.Size(32, 34);
            this.btn_State.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // btn_Connect
            // 
            this.btn_Connect.AutoSize = false;
            this.btn_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Connect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Usb,
            this.ts_Wifi});
            this.btn_Connect.Image = ((System.Drawing.Image)(resources.GetObject("btn_Connect.Image")));
            this.btn_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Connect.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(100, 34);
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.ButtonClick += new System.EventHandler(this.btn_Connect_ButtonClick);
            // 
            // ts_Usb
            // 
            this.ts_Usb.Name = "ts_Usb";
            this.ts_Usb.Size = new System.Drawing.Size(100, 22);
            this.ts_Usb.Tag = "1";
            this.ts_Usb.Text = "USB";
            this.ts_Usb.Click += new System.EventHandler(this.linkmd_Click);
            // 
            // ts_Wifi
            // 
            this.ts_Wifi.Name = "ts_Wifi";
            this.ts_Wifi.Size = new System.Drawing.Size(100, 22);
            this.ts_Wifi.Tag = "0";
            this.ts_Wifi.Text = "WiFi";
            this.ts_Wifi.Click += new System.EventHandler(this.linkmd_Click);
            // 
            // btn_Adv
            // 
            this.btn_Adv.AutoSize = false;
            this.btn_Adv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Adv.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Lang,
            this.btn_Mix,
            this.cm_ExportParm,
            this.cm_ImportParm});
            this.btn_Adv.Image = ((System.Drawing.Image)(resources.GetObject("btn_Adv.Image")));
            this.btn_Adv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.Size = new System.Drawing.Size(100, 34);
            this.btn_Adv.Text = "高级设置";
            // 
            // btn_Lang
            // 
            this.btn_Lang.Name = "btn_Lang";
            this.btn_Lang.Size = new System.Drawing.Size(124, 22);
            this.btn_Lang.Tag = "L001";
            this.btn_Lang.Text = "简体中文";
            this.btn_Lang.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // btn_Mix
            // 
            this.btn_Mix.Enabled = false;
            this.btn_Mix.Name = "btn_Mix";
            this.btn_Mix.Size = new System.Drawing.Size(124, 22);
            this.btn_Mix.Tag = "L003";
            this.btn_Mix.Text = "路由设置";
            this.btn_Mix.Click += new System.EventHandler(this.btn_Mix_Click);
            // 
            // cm_ExportParm
            // 
            this.cm_ExportParm.Name = "cm_ExportParm";
            this.cm_ExportParm.Size = new System.Drawing.Size(124, 22);
            this.cm_ExportParm.Text = "导出参数";
            this.cm_ExportParm.Click += new System.EventHandler(this.cm_ExportParm_Click);
            // 
            // cm_ImportParm
            // 
            this.cm_ImportParm.Name = "cm_ImportParm";
            this.cm_ImportParm.Size = new System.Drawing.Size(124, 22);
            this.cm_ImportParm.Text = "导入参数";
            this.cm_ImportParm.Click += new System.EventHandler(this.cm_ImportParm_Click);
            // 
            // lbl_Fir
            // 
            this.lbl_Fir.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl_Fir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lbl_Fir.Name = "lbl_Fir";
            this.lbl_Fir.Size = new System.Drawing.Size(761, 31);
            this.lbl_Fir.Spring = true;
            this.lbl_Fir.Text = "v 1.0.0";
            this.lbl_Fir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 2000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 636);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUDIO SOUD SETUP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.myPanel5.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.pnl_chn.ResumeLayout(false);
            this.pnl_preset.ResumeLayout(false);
            this.table_C.ResumeLayout(false);
            this.table_S.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.tb_Head.ResumeLayout(false);
            this.Status.ResumeLayout(false);
            this.Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.StatusStrip Status;
        private WinCtls.MyTimer tm;
        private System.Windows.Forms.ToolStripMenuItem cm_DeleteDev;
        private System.Windows.Forms.ToolStripMenuItem cm_CopyDev;
        private System.Windows.Forms.ToolStripMenuItem cm_PasteDev;
        private WinCtls.MyTimer tm_OnlineTest;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyPanel myPanel2;
        private System.Windows.Forms.Panel pnl_preset;
        private System.Windows.Forms.TableLayoutPanel table_S;
        private WinCtls.MyLable S_7;
        private WinCtls.MyLable S_6;
        private WinCtls.MyLable S_5;
        private WinCtls.MyLable myLable41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private WinCtls.MyLable lbl_Ex;
        private System.Windows.Forms.TableLayoutPanel table_C;
        private WinCtls.MyLable C_8;
        private WinCtls.MyLable C_7;
        private WinCtls.MyLable C_6;
        private WinCtls.MyLable C_5;
        private WinCtls.MyLable myLable60;
        private WinCtls.MyLable lbl_Im;
        private WinCtls.MyPanel myPanel3;
        private WinCtls.MyBaseButton btn_link34;
        private WinCtls.MyBaseButton btn_link12;
        private WinCtls.MyBaseButton btn_Out3;
        private WinCtls.MyBaseButton btn_Out2;
        private WinCtls.MyBaseButton btn_Out1;
        private WinCtls.MyBaseButton btn_Out0;
        private System.Windows.Forms.ToolStripSplitButton btn_Connect;
        private System.Windows.Forms.ToolStripSplitButton btn_State;
        private WinCtls.MyPanel myPanel5;
        private WinCtls.MyPanel myPanel4;
        private System.Windows.Forms.TableLayoutPanel tb_Head;
        private WinCtls.MyLable C_3;
        private WinCtls.MyLable C_2;
        private WinCtls.MyLable C_1;
        private WinCtls.MyLable C_4;
        private WinCtls.MyLable lbl_Custom;
        private WinCtls.MyLable lbl_Fixed;
        private WinCtls.MyLable S_8;
        private WinCtls.MyLable lbl_Delay;
        private System.Windows.Forms.ToolStripSplitButton btn_Adv;
        private System.Windows.Forms.ToolStripMenuItem btn_Mix;
        private System.Windows.Forms.ToolStripMenuItem btn_Lang;
        private System.Windows.Forms.ToolStripMenuItem cm_ExportParm;
        private System.Windows.Forms.ToolStripMenuItem cm_ImportParm;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Fir;
        private WinCtls.MyPanel pnl;
        private WinCtls.MyBaseButton btn_Out5;
        private WinCtls.MyBaseButton btn_Out4;
        private WinCtls.MyBaseButton btn_link56;
        private WinCtls.MyPanel pnl_chn;
        private WinCtls.MyBaseButton btn_link78;
        private WinCtls.MyBaseButton btn_Out7;
        private WinCtls.MyBaseButton btn_Out6;
        private ChTestCtr chTest;
        private WinCtls.MyPanel pnl_Ch;
        private DelayCtr delayCtr1;
        private WinCtls.MyPanel pnl_Delay;
        private WinCtls.MyBaseButton btn_link910;
        private WinCtls.MyBaseButton btn_Out9;
        private WinCtls.MyBaseButton btn_Out8;
        private WinCtls.MyPanel myPanel1;
        private System.Windows.Forms.ToolStripMenuItem ts_Usb;
        private System.Windows.Forms.ToolStripMenuItem ts_Wifi;
    }
}
