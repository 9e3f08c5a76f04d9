namespace AppClient
{
    partial class ChTestCtr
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChTestCtr));
            this.lbl_Text = new WinCtls.MyLable();
            this.btn_Phase = new AppClient.SelectButton();
            this.btn_Mute = new AppClient.SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.Location = new System.Drawing.Point(0, 4);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(46, 23);
            this.lbl_Text.TabIndex = 18;
            this.lbl_Text.Text = "CH 1";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = WinCtls.TextStyle.NORMAL;
            // 
            // btn_Phase
            // 
            this.btn_Phase.BackColor = System.Drawing.Color.Transparent;
            this.btn_Phase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Phase.DisEnableImage = null;
            this.btn_Phase.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Phase.IsEnabled = true;
            this.btn_Phase.Location = new System.Drawing.Point(0, 77);
            this.btn_Phase.Name = "btn_Phase";
            this.btn_Phase.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Phase.NormalHoverImage")));
            this.btn_Phase.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Phase.NormalImage")));
            this.btn_Phase.Selected = false;
            this.btn_Phase.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Phase.SelectedImage")));
            this.btn_Phase.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Phase.SelectHoverImage")));
            this.btn_Phase.Size = new System.Drawing.Size(46, 24);
            this.btn_Phase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Phase.TabIndex = 20;
            this.btn_Phase.TabStop = false;
            this.btn_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Phase.ToolTipText = null;
            this.btn_Phase.Click += new System.EventHandler(this.btn_Phase_Click);
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.Transparent;
            this.btn_Mute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mute.DisEnableImage = null;
            this.btn_Mute.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Mute.IsEnabled = true;
            this.btn_Mute.Location = new System.Drawing.Point(0, 42);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.NormalHoverImage")));
            this.btn_Mute.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.NormalImage")));
            this.btn_Mute.Selected = false;
            this.btn_Mute.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.SelectedImage")));
            this.btn_Mute.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.SelectHoverImage")));
            this.btn_Mute.Size = new System.Drawing.Size(46, 24);
            this.btn_Mute.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Mute.TabIndex = 19;
            this.btn_Mute.TabStop = false;
            this.btn_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mute.ToolTipText = null;
            this.btn_Mute.Click += new System.EventHandler(this.btn_Mute_Click);
            // 
            // ChTestCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_Phase);
            this.Name = "ChTestCtr";
            this.Size = new System.Drawing.Size(56, 112);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyLable lbl_Text;
        private SelectButton btn_Mute;
        private SelectButton btn_Phase;
    }
}
