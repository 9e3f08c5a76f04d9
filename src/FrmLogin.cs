/*
 * Lets the user choose between the personal and network editions. On load it sets the window and
 * button texts for the current language. Each button stores its edition in the shared system
 * settings, saves them and restarts the application.
 */
using System;
using WinCtls;
using DevOpt;
using System.Windows.Forms;
using System.Drawing;

namespace AppClient
{
	public class FrmLogin : Win8Form
	{
		private MyBaseButton btn_Personal;
		private MyPanel myPanel2;
		private MyBaseButton btn_NetWorking;

        private System.ComponentModel.IContainer components = null;

        public FrmLogin()
		{
			InitializeComponent();
		}

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // Chinese gets Chinese text, and every other language keeps English, matching the
            // defaults set in InitializeComponent.
            this.Text = WinCtls.LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "版本选择" : "Studio Version Select";
            this.btn_NetWorking.Text = WinCtls.LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "网络版" : "NetWork Edition";
            this.btn_Personal.Text = WinCtls.LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "单机版" : "Personal Edition";
           
        }

        private void btn_Personal_Click(object sender, EventArgs e)
        {
            CSysMess.SystemSet.Edition = ProEditEnum.Editon_Personal;
            // The restart runs only if saving reports success; otherwise the form stays open while
            // the in-memory edition is already changed.
            if (CCommon.SaveSystemSet())
            {
                Application.Restart();
            }
        }

        private void btn_NetWorking_Click(object sender, EventArgs e)
        {
            CSysMess.SystemSet.Edition = ProEditEnum.Editon_Network;
            // Same save-then-restart rule as the personal button.
            if (CCommon.SaveSystemSet())
            {
                Application.Restart();
            }
        }

		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btn_Personal = new WinCtls.MyBaseButton();
            this.myPanel2 = new WinCtls.MyPanel();
            this.btn_NetWorking = new WinCtls.MyBaseButton();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Personal
            // 
            this.btn_Personal.Location = new System.Drawing.Point(29, 21);
            this.btn_Personal.Name = "btn_Personal";
            this.btn_Personal.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Personal.ShowNice = true;
            this.btn_Personal.Size = new System.Drawing.Size(259, 23);
            this.btn_Personal.TabIndex = 3;
            this.btn_Personal.Text = "Personal Edition";
            this.btn_Personal.UseVisualStyleBackColor = true;
            this.btn_Personal.Click += new System.EventHandler(this.btn_Personal_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Std3DEffect;
            this.myPanel2.BorderColor = System.Drawing.Color.RoyalBlue;
            this.myPanel2.Controls.Add(this.btn_NetWorking);
            this.myPanel2.Controls.Add(this.btn_Personal);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(10, 30);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel2.Size = new System.Drawing.Size(312, 97);
            this.myPanel2.TabIndex = 10;
            // 
            // btn_NetWorking
            // 
            this.btn_NetWorking.Location = new System.Drawing.Point(29, 60);
            this.btn_NetWorking.Name = "btn_NetWorking";
            this.btn_NetWorking.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_NetWorking.ShowNice = true;
            this.btn_NetWorking.Size = new System.Drawing.Size(259, 23);
            this.btn_NetWorking.TabIndex = 4;
            this.btn_NetWorking.Text = "NetWork Edition";
            this.btn_NetWorking.UseVisualStyleBackColor = true;
            this.btn_NetWorking.Click += new System.EventHandler(this.btn_NetWorking_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(332, 137);
            this.ControlBoxOffset = new System.Drawing.Point(8, 0);
            this.Controls.Add(this.myPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Studio Version Select";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
