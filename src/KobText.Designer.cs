namespace AppClient
{
    partial class KobText
    {
        private WinCtls.MyKnobButton kob;
        private WinCtls.MyUpDownText uptxt;
        private WinCtls.MyLable lbl_Text;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.kob = new WinCtls.MyKnobButton();
            this.uptxt = new WinCtls.MyUpDownText();
            this.lbl_Text = new WinCtls.MyLable();
            this.SuspendLayout();
            
            this.kob.BaseColor = System.Drawing.Color.White;
            this.kob.Location = new System.Drawing.Point(4, 3);
            this.kob.MaxValue = 12F;
            this.kob.MinValue = 1F;
            this.kob.Name = "kob";
            this.kob.Places = 0;
            this.kob.ShowTick = false;
            this.kob.Size = new System.Drawing.Size(65, 65);
            this.kob.TabIndex = 1;
            this.kob.TickFrequency = 1;
            this.kob.TickStep = 1;
            this.kob.Trackcolor = System.Drawing.Color.White;
            this.kob.TrackWidth = 5;
            this.kob.Value = 1F;
            this.kob.ValueChanged += new System.EventHandler(this.kob_ValueChanged);
			
			this.uptxt.BackColor = System.Drawing.Color.Transparent;
            this.uptxt.Font = new System.Drawing.Font("Calibri", 8F);
            this.uptxt.Increment = 1F;
            this.uptxt.Location = new System.Drawing.Point(75, 38);
            this.uptxt.MaxValue = -60F;
            this.uptxt.MinValue = -120F;
            this.uptxt.Name = "uptxt";
            this.uptxt.Places = 2;
            this.uptxt.ReadOnly = false;
            this.uptxt.ShowDownButton = false;
            this.uptxt.ShowUpDown = false;
            this.uptxt.Size = new System.Drawing.Size(90, 24);
            this.uptxt.TabIndex = 5;
            this.uptxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uptxt.Unit = "dB";
            this.uptxt.Value = 0F;
            this.uptxt.ValueChanged += new System.EventHandler(this.uptxt_ValueChanged);
			
			this.lbl_Text.AutoSize = true;
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_Text.Location = new System.Drawing.Point(74, 16);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(102, 13);
            this.lbl_Text.TabIndex = 18;
            this.lbl_Text.Text = "Surround Balance：";
            this.lbl_Text.TextStyle = WinCtls.TextStyle.General;
            
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.kob);
            this.Controls.Add(this.uptxt);
            this.Name = "KobText";
            this.Size = new System.Drawing.Size(169, 70);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
