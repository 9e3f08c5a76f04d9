namespace AppClient
{
	partial class FrmSound
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSound));
			this.lbl_Yx = new WinCtls.MyLable();
			this.pnl_Sound = new WinCtls.MyPanel();
			this.switch_BoostOn = new AppClient.SwitchTest();
			this.switch_SurRounOn = new AppClient.SwitchTest();
			this.switch_EmperorOn = new AppClient.SwitchTest();
			this.myLable4 = new WinCtls.MyLable();
			this.lbl_Hys = new WinCtls.MyLable();
			this.lbl_Hdw = new WinCtls.MyLable();
			this.kob_SpaceSense = new AppClient.KobText();
			this.kob_BassPotency = new AppClient.KobText();
			this.kob_VoiceDental = new AppClient.KobText();
			this.kob_VoicePotency = new AppClient.KobText();
			this.kob_VoiceThickness = new AppClient.KobText();
			this.kob_SurRoun = new AppClient.KobText();
			this.kob_Emperor = new AppClient.KobText();
			this.kob_BassDive = new AppClient.KobText();
			this.myLable1 = new WinCtls.MyLable();
			this.switch_SoundOn = new AppClient.SwitchTest();
			this.pnl_Sound.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.switch_BoostOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_SurRounOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_EmperorOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_SpaceSense)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_BassPotency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoiceDental)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoicePotency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoiceThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_SurRoun)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_Emperor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_BassDive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_SoundOn)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Yx
			// 
			this.lbl_Yx.Font = new System.Drawing.Font("宋体", 12F);
			this.lbl_Yx.Location = new System.Drawing.Point(392, 24);
			this.lbl_Yx.Name = "lbl_Yx";
			this.lbl_Yx.Size = new System.Drawing.Size(135, 16);
			this.lbl_Yx.TabIndex = 26;
			this.lbl_Yx.Text = "音效设置";
			this.lbl_Yx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_Yx.TextStyle = WinCtls.TextStyle.Normal;
			// 
			// pnl_Sound
			// 
			this.pnl_Sound.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
			this.pnl_Sound.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.pnl_Sound.Controls.Add(this.switch_BoostOn);
			this.pnl_Sound.Controls.Add(this.switch_SurRounOn);
			this.pnl_Sound.Controls.Add(this.switch_EmperorOn);
			this.pnl_Sound.Controls.Add(this.myLable4);
			this.pnl_Sound.Controls.Add(this.lbl_Hys);
			this.pnl_Sound.Controls.Add(this.lbl_Hdw);
			this.pnl_Sound.Controls.Add(this.kob_SpaceSense);
			this.pnl_Sound.Controls.Add(this.kob_BassPotency);
			this.pnl_Sound.Controls.Add(this.kob_VoiceDental);
			this.pnl_Sound.Controls.Add(this.kob_VoicePotency);
			this.pnl_Sound.Controls.Add(this.kob_VoiceThickness);
			this.pnl_Sound.Controls.Add(this.kob_SurRoun);
			this.pnl_Sound.Controls.Add(this.kob_Emperor);
			this.pnl_Sound.Controls.Add(this.kob_BassDive);
			this.pnl_Sound.Location = new System.Drawing.Point(276, 32);
			this.pnl_Sound.MouseWheelScroll = true;
			this.pnl_Sound.Name = "pnl_Sound";
			this.pnl_Sound.Padding = new System.Windows.Forms.Padding(0);
			this.pnl_Sound.Size = new System.Drawing.Size(454, 514);
			this.pnl_Sound.TabIndex = 25;
			// 
			// switch_BoostOn
			// 
			this.switch_BoostOn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switch_BoostOn.Location = new System.Drawing.Point(313, 110);
			this.switch_BoostOn.Name = "switch_BoostOn";
			this.switch_BoostOn.NormalImage = ((System.Drawing.Image)(resources.GetObject("switch_BoostOn.NormalImage")));
			this.switch_BoostOn.Size = new System.Drawing.Size(87, 27);
			this.switch_BoostOn.Switch = false;
			this.switch_BoostOn.SwitchImage = ((System.Drawing.Image)(resources.GetObject("switch_BoostOn.SwitchImage")));
			this.switch_BoostOn.TabIndex = 34;
			this.switch_BoostOn.TabStop = false;
			this.switch_BoostOn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.switch_MouseClick);
			// 
			// switch_SurRounOn
			// 
			this.switch_SurRounOn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switch_SurRounOn.Location = new System.Drawing.Point(313, 73);
			this.switch_SurRounOn.Name = "switch_SurRounOn";
			this.switch_SurRounOn.NormalImage = ((System.Drawing.Image)(resources.GetObject("switch_SurRounOn.NormalImage")));
			this.switch_SurRounOn.Size = new System.Drawing.Size(87, 27);
			this.switch_SurRounOn.Switch = false;
			this.switch_SurRounOn.SwitchImage = ((System.Drawing.Image)(resources.GetObject("switch_SurRounOn.SwitchImage")));
			this.switch_SurRounOn.TabIndex = 32;
			this.switch_SurRounOn.TabStop = false;
			this.switch_SurRounOn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.switch_MouseClick);
			// 
			// switch_EmperorOn
			// 
			this.switch_EmperorOn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switch_EmperorOn.Location = new System.Drawing.Point(313, 35);
			this.switch_EmperorOn.Name = "switch_EmperorOn";
			this.switch_EmperorOn.NormalImage = ((System.Drawing.Image)(resources.GetObject("switch_EmperorOn.NormalImage")));
			this.switch_EmperorOn.Size = new System.Drawing.Size(87, 27);
			this.switch_EmperorOn.Switch = false;
			this.switch_EmperorOn.SwitchImage = ((System.Drawing.Image)(resources.GetObject("switch_EmperorOn.SwitchImage")));
			this.switch_EmperorOn.TabIndex = 30;
			this.switch_EmperorOn.TabStop = false;
			this.switch_EmperorOn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.switch_MouseClick);
			// 
			// myLable4
			// 
			this.myLable4.AutoSize = true;
			this.myLable4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.myLable4.Location = new System.Drawing.Point(47, 115);
			this.myLable4.Name = "myLable4";
			this.myLable4.Size = new System.Drawing.Size(89, 19);
			this.myLable4.TabIndex = 35;
			this.myLable4.Text = "音效增强：";
			this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
			// 
			// lbl_Hys
			// 
			this.lbl_Hys.AutoSize = true;
			this.lbl_Hys.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Hys.Location = new System.Drawing.Point(47, 78);
			this.lbl_Hys.Name = "lbl_Hys";
			this.lbl_Hys.Size = new System.Drawing.Size(73, 19);
			this.lbl_Hys.TabIndex = 33;
			this.lbl_Hys.Text = "环绕声：";
			this.lbl_Hys.TextStyle = WinCtls.TextStyle.Normal;
			// 
			// lbl_Hdw
			// 
			this.lbl_Hdw.AutoSize = true;
			this.lbl_Hdw.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Hdw.Location = new System.Drawing.Point(47, 40);
			this.lbl_Hdw.Name = "lbl_Hdw";
			this.lbl_Hdw.Size = new System.Drawing.Size(73, 19);
			this.lbl_Hdw.TabIndex = 31;
			this.lbl_Hdw.Text = "皇帝位：";
			this.lbl_Hdw.TextStyle = WinCtls.TextStyle.Normal;
			// 
			// kob_SpaceSense
			// 
			this.kob_SpaceSense.Increment = 1F;
			this.kob_SpaceSense.LableText = "空间感：";
			this.kob_SpaceSense.Location = new System.Drawing.Point(258, 409);
			this.kob_SpaceSense.MaxValue = 6F;
			this.kob_SpaceSense.MinValue = -6F;
			this.kob_SpaceSense.Name = "kob_SpaceSense";
			this.kob_SpaceSense.Places = 0;
			this.kob_SpaceSense.Size = new System.Drawing.Size(167, 74);
			this.kob_SpaceSense.TabIndex = 30;
			this.kob_SpaceSense.TabStop = false;
			this.kob_SpaceSense.Unit = "dB";
			this.kob_SpaceSense.Value = 0F;
			this.kob_SpaceSense.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_BassPotency
			// 
			this.kob_BassPotency.Increment = 1F;
			this.kob_BassPotency.LableText = "低频力度：";
			this.kob_BassPotency.Location = new System.Drawing.Point(258, 324);
			this.kob_BassPotency.MaxValue = 6F;
			this.kob_BassPotency.MinValue = -6F;
			this.kob_BassPotency.Name = "kob_BassPotency";
			this.kob_BassPotency.Places = 0;
			this.kob_BassPotency.Size = new System.Drawing.Size(167, 74);
			this.kob_BassPotency.TabIndex = 29;
			this.kob_BassPotency.TabStop = false;
			this.kob_BassPotency.Unit = "dB";
			this.kob_BassPotency.Value = 0F;
			this.kob_BassPotency.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_VoiceDental
			// 
			this.kob_VoiceDental.Increment = 1F;
			this.kob_VoiceDental.LableText = "人声齿音：";
			this.kob_VoiceDental.Location = new System.Drawing.Point(258, 239);
			this.kob_VoiceDental.MaxValue = 6F;
			this.kob_VoiceDental.MinValue = -6F;
			this.kob_VoiceDental.Name = "kob_VoiceDental";
			this.kob_VoiceDental.Places = 0;
			this.kob_VoiceDental.Size = new System.Drawing.Size(167, 74);
			this.kob_VoiceDental.TabIndex = 28;
			this.kob_VoiceDental.TabStop = false;
			this.kob_VoiceDental.Unit = "dB";
			this.kob_VoiceDental.Value = 0F;
			this.kob_VoiceDental.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_VoicePotency
			// 
			this.kob_VoicePotency.Increment = 1F;
			this.kob_VoicePotency.LableText = "人声力度：";
			this.kob_VoicePotency.Location = new System.Drawing.Point(35, 409);
			this.kob_VoicePotency.MaxValue = 6F;
			this.kob_VoicePotency.MinValue = -6F;
			this.kob_VoicePotency.Name = "kob_VoicePotency";
			this.kob_VoicePotency.Places = 0;
			this.kob_VoicePotency.Size = new System.Drawing.Size(167, 74);
			this.kob_VoicePotency.TabIndex = 26;
			this.kob_VoicePotency.TabStop = false;
			this.kob_VoicePotency.Unit = "dB";
			this.kob_VoicePotency.Value = 0F;
			this.kob_VoicePotency.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_VoiceThickness
			// 
			this.kob_VoiceThickness.Increment = 1F;
			this.kob_VoiceThickness.LableText = "人声厚度：";
			this.kob_VoiceThickness.Location = new System.Drawing.Point(35, 324);
			this.kob_VoiceThickness.MaxValue = 6F;
			this.kob_VoiceThickness.MinValue = -6F;
			this.kob_VoiceThickness.Name = "kob_VoiceThickness";
			this.kob_VoiceThickness.Places = 0;
			this.kob_VoiceThickness.Size = new System.Drawing.Size(167, 74);
			this.kob_VoiceThickness.TabIndex = 25;
			this.kob_VoiceThickness.TabStop = false;
			this.kob_VoiceThickness.Unit = "dB";
			this.kob_VoiceThickness.Value = 0F;
			this.kob_VoiceThickness.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_SurRoun
			// 
			this.kob_SurRoun.Increment = 1F;
			this.kob_SurRoun.LableText = "环绕声平衡：";
			this.kob_SurRoun.Location = new System.Drawing.Point(35, 239);
			this.kob_SurRoun.MaxValue = 6F;
			this.kob_SurRoun.MinValue = -6F;
			this.kob_SurRoun.Name = "kob_SurRoun";
			this.kob_SurRoun.Places = 0;
			this.kob_SurRoun.Size = new System.Drawing.Size(167, 74);
			this.kob_SurRoun.TabIndex = 24;
			this.kob_SurRoun.TabStop = false;
			this.kob_SurRoun.Unit = "dB";
			this.kob_SurRoun.Value = 0F;
			this.kob_SurRoun.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_Emperor
			// 
			this.kob_Emperor.Increment = 1F;
			this.kob_Emperor.LableText = "皇帝位平衡：";
			this.kob_Emperor.Location = new System.Drawing.Point(35, 154);
			this.kob_Emperor.MaxValue = 6F;
			this.kob_Emperor.MinValue = -6F;
			this.kob_Emperor.Name = "kob_Emperor";
			this.kob_Emperor.Places = 0;
			this.kob_Emperor.Size = new System.Drawing.Size(167, 74);
			this.kob_Emperor.TabIndex = 23;
			this.kob_Emperor.TabStop = false;
			this.kob_Emperor.Unit = "dB";
			this.kob_Emperor.Value = 0F;
			this.kob_Emperor.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// kob_BassDive
			// 
			this.kob_BassDive.Increment = 1F;
			this.kob_BassDive.LableText = "低频下潜力度：";
			this.kob_BassDive.Location = new System.Drawing.Point(258, 154);
			this.kob_BassDive.MaxValue = 6F;
			this.kob_BassDive.MinValue = -6F;
			this.kob_BassDive.Name = "kob_BassDive";
			this.kob_BassDive.Places = 0;
			this.kob_BassDive.Size = new System.Drawing.Size(167, 74);
			this.kob_BassDive.TabIndex = 27;
			this.kob_BassDive.TabStop = false;
			this.kob_BassDive.Unit = "dB";
			this.kob_BassDive.Value = 0F;
			this.kob_BassDive.ValueChanged += new System.EventHandler(this.Kob_ValueChanged);
			// 
			// myLable1
			// 
			this.myLable1.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myLable1.Location = new System.Drawing.Point(14, 279);
			this.myLable1.Name = "myLable1";
			this.myLable1.Size = new System.Drawing.Size(979, 35);
			this.myLable1.TabIndex = 0;
			this.myLable1.Text = "Sorry, you do not have permission to view.";
			this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
			this.myLable1.Visible = false;
			// 
			// switch_SoundOn
			// 
			this.switch_SoundOn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switch_SoundOn.Location = new System.Drawing.Point(527, 19);
			this.switch_SoundOn.Name = "switch_SoundOn";
			this.switch_SoundOn.NormalImage = ((System.Drawing.Image)(resources.GetObject("switch_SoundOn.NormalImage")));
			this.switch_SoundOn.Size = new System.Drawing.Size(87, 27);
			this.switch_SoundOn.Switch = false;
			this.switch_SoundOn.SwitchImage = ((System.Drawing.Image)(resources.GetObject("switch_SoundOn.SwitchImage")));
			this.switch_SoundOn.TabIndex = 24;
			this.switch_SoundOn.TabStop = false;
			this.switch_SoundOn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Switch_SoundOnMouseClick);
			// 
			// FrmSound
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1006, 565);
			this.Controls.Add(this.switch_SoundOn);
			this.Controls.Add(this.lbl_Yx);
			this.Controls.Add(this.pnl_Sound);
			this.Controls.Add(this.myLable1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmSound";
			this.Text = "FrmSound";
			this.Load += new System.EventHandler(this.FrmSoundLoad);
			this.pnl_Sound.ResumeLayout(false);
			this.pnl_Sound.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.switch_BoostOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_SurRounOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_EmperorOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_SpaceSense)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_BassPotency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoiceDental)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoicePotency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_VoiceThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_SurRoun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_Emperor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kob_BassDive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.switch_SoundOn)).EndInit();
			this.ResumeLayout(false);
		}
		private WinCtls.MyPanel pnl_Sound;
		private KobText kob_BassDive;
		private KobText kob_Emperor;
		private KobText kob_SurRoun;
		private KobText kob_VoiceThickness;
		private KobText kob_VoicePotency;
		private KobText kob_VoiceDental;
		private KobText kob_BassPotency;
		private KobText kob_SpaceSense;
		private WinCtls.MyLable lbl_Hdw;
		private WinCtls.MyLable lbl_Hys;
		private WinCtls.MyLable myLable4;
		private SwitchTest switch_BoostOn;
		private SwitchTest switch_SurRounOn;
		private SwitchTest switch_EmperorOn;
		private SwitchTest switch_SoundOn;
		private WinCtls.MyLable lbl_Yx;
		private WinCtls.MyLable myLable1;
	}
}
