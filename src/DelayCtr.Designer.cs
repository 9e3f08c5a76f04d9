namespace AppClient
{
    partial class DelayCtr
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Text = new WinCtls.MyLable();
            this.upt_Delay = new UpDownText();
            this.upt_Gain = new UpDownText();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.Location = new System.Drawing.Point(0, 4);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(46, 23);
            this.lbl_Text.TabIndex = 1;
            this.lbl_Text.Text = "CH 1";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upt_Delay
            // 
            this.upt_Delay.BackColor = System.Drawing.SystemColors.Control;
            this.upt_Delay.ButtonIncrement = 1F;
            this.upt_Delay.DrawImage = false;
            this.upt_Delay.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upt_Delay.LeftRightKeyIncrement = 1F;
            this.upt_Delay.Lines = new string[] {
        "0.0ms"};
            this.upt_Delay.Location = new System.Drawing.Point(6, 43);
            this.upt_Delay.MaxValue = 204F;
            this.upt_Delay.MinValue = 4F;
            this.upt_Delay.MouseWheelIncrement = 1F;
            this.upt_Delay.Name = "upt_Delay";
            this.upt_Delay.Places = 1;
            this.upt_Delay.ReadOnly = false;
            this.upt_Delay.ShowBorder = false;
            this.upt_Delay.ShowDownButton = true;
            this.upt_Delay.ShowUpDown = false;
            this.upt_Delay.Size = new System.Drawing.Size(45, 27);
            this.upt_Delay.TabIndex = 5;
            this.upt_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upt_Delay.Unit = "ms";
            this.upt_Delay.UpDownKeyIncrement = 1F;
            this.upt_Delay.Value = 0F;
            this.upt_Delay.ValueChanged += new System.EventHandler(this.upt_Delay_ValueChanged);
            // 
            // upt_Gain
            // 
            this.upt_Gain.BackColor = System.Drawing.SystemColors.Control;
            this.upt_Gain.ButtonIncrement = 0.1F;
            this.upt_Gain.DrawImage = false;
            this.upt_Gain.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upt_Gain.LeftRightKeyIncrement = 0.1F;
            this.upt_Gain.Lines = new string[] {
        "0.0dB"};
            this.upt_Gain.Location = new System.Drawing.Point(6, 76);
            this.upt_Gain.MaxValue = 15F;
            this.upt_Gain.MinValue = -60F;
            this.upt_Gain.MouseWheelIncrement = 0.1F;
            this.upt_Gain.Name = "upt_Gain";
            this.upt_Gain.Places = 1;
            this.upt_Gain.ReadOnly = false;
            this.upt_Gain.ShowBorder = false;
            this.upt_Gain.ShowDownButton = false;
            this.upt_Gain.ShowUpDown = false;
            this.upt_Gain.Size = new System.Drawing.Size(45, 26);
            this.upt_Gain.TabIndex = 6;
            this.upt_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upt_Gain.Unit = "dB";
            this.upt_Gain.UpDownKeyIncrement = 0.1F;
            this.upt_Gain.Value = 0F;
            this.upt_Gain.ValueChanged += new System.EventHandler(this.upt_Gain_ValueChanged);
            // 
            // DelayCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.upt_Delay);
            this.Controls.Add(this.upt_Gain);
            this.Name = "DelayCtr";
            this.Size = new System.Drawing.Size(56, 112);
            this.ResumeLayout(false);
        }

        private WinCtls.MyLable lbl_Text;
        private UpDownText upt_Delay;
        private UpDownText upt_Gain;
    }
}
