namespace AppClient
{
    partial class MixControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MixControl));
            this.In3 = new AppClient.SelectButton();
            this.In2 = new AppClient.SelectButton();
            this.In1 = new AppClient.SelectButton();
            this.In0 = new AppClient.SelectButton();
            this.In5 = new AppClient.SelectButton();
            this.In4 = new AppClient.SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).BeginInit();
            this.SuspendLayout();

            this.In3.BackColor = System.Drawing.Color.Transparent;
            this.In3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In3.DisEnableImage = null;
            this.In3.FontColor = System.Drawing.SystemColors.ControlText;
            this.In3.IsEnabled = true;
            this.In3.Location = new System.Drawing.Point(3, 212);
            this.In3.Name = "In3";
            this.In3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In3.NormalHoverImage")));
            this.In3.NormalImage = ((System.Drawing.Image)(resources.GetObject("In3.NormalImage")));
            this.In3.Selected = false;
            this.In3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In3.SelectedImage")));
            this.In3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In3.SelectHoverImage")));
            this.In3.Size = new System.Drawing.Size(48, 48);
            this.In3.TabIndex = 48;
            this.In3.TabStop = false;
            this.In3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In3.ToolTipText = null;

            this.In2.BackColor = System.Drawing.Color.Transparent;
            this.In2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In2.DisEnableImage = null;
            this.In2.FontColor = System.Drawing.SystemColors.ControlText;
            this.In2.IsEnabled = true;
            this.In2.Location = new System.Drawing.Point(3, 145);
            this.In2.Name = "In2";
            this.In2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In2.NormalHoverImage")));
            this.In2.NormalImage = ((System.Drawing.Image)(resources.GetObject("In2.NormalImage")));
            this.In2.Selected = false;
            this.In2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In2.SelectedImage")));
            this.In2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In2.SelectHoverImage")));
            this.In2.Size = new System.Drawing.Size(48, 48);
            this.In2.TabIndex = 47;
            this.In2.TabStop = false;
            this.In2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In2.ToolTipText = null;

            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In1.DisEnableImage = null;
            this.In1.FontColor = System.Drawing.SystemColors.ControlText;
            this.In1.IsEnabled = true;
            this.In1.Location = new System.Drawing.Point(3, 78);
            this.In1.Name = "In1";
            this.In1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In1.NormalHoverImage")));
            this.In1.NormalImage = ((System.Drawing.Image)(resources.GetObject("In1.NormalImage")));
            this.In1.Selected = false;
            this.In1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In1.SelectedImage")));
            this.In1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In1.SelectHoverImage")));
            this.In1.Size = new System.Drawing.Size(48, 48);
            this.In1.TabIndex = 46;
            this.In1.TabStop = false;
            this.In1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In1.ToolTipText = null;

            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In0.DisEnableImage = null;
            this.In0.FontColor = System.Drawing.SystemColors.ControlText;
            this.In0.IsEnabled = true;
            this.In0.Location = new System.Drawing.Point(3, 11);
            this.In0.Name = "In0";
            this.In0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In0.NormalHoverImage")));
            this.In0.NormalImage = ((System.Drawing.Image)(resources.GetObject("In0.NormalImage")));
            this.In0.Selected = false;
            this.In0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In0.SelectedImage")));
            this.In0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In0.SelectHoverImage")));
            this.In0.Size = new System.Drawing.Size(48, 48);
            this.In0.TabIndex = 45;
            this.In0.TabStop = false;
            this.In0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In0.ToolTipText = null;

            this.In5.BackColor = System.Drawing.Color.Transparent;
            this.In5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In5.DisEnableImage = null;
            this.In5.FontColor = System.Drawing.SystemColors.ControlText;
            this.In5.IsEnabled = true;
            this.In5.Location = new System.Drawing.Point(3, 346);
            this.In5.Name = "In5";
            this.In5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In5.NormalHoverImage")));
            this.In5.NormalImage = ((System.Drawing.Image)(resources.GetObject("In5.NormalImage")));
            this.In5.Selected = false;
            this.In5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In5.SelectedImage")));
            this.In5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In5.SelectHoverImage")));
            this.In5.Size = new System.Drawing.Size(48, 48);
            this.In5.TabIndex = 50;
            this.In5.TabStop = false;
            this.In5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In5.ToolTipText = null;

            this.In4.BackColor = System.Drawing.Color.Transparent;
            this.In4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.In4.DisEnableImage = null;
            this.In4.FontColor = System.Drawing.SystemColors.ControlText;
            this.In4.IsEnabled = true;
            this.In4.Location = new System.Drawing.Point(3, 279);
            this.In4.Name = "In4";
            this.In4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("In4.NormalHoverImage")));
            this.In4.NormalImage = ((System.Drawing.Image)(resources.GetObject("In4.NormalImage")));
            this.In4.Selected = false;
            this.In4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("In4.SelectedImage")));
            this.In4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("In4.SelectHoverImage")));
            this.In4.Size = new System.Drawing.Size(48, 48);
            this.In4.TabIndex = 49;
            this.In4.TabStop = false;
            this.In4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.In4.ToolTipText = null;

            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.In5);
            this.Controls.Add(this.In4);
            this.Controls.Add(this.In3);
            this.Controls.Add(this.In2);
            this.Controls.Add(this.In1);
            this.Controls.Add(this.In0);
            this.Name = "MixControl";
            this.Size = new System.Drawing.Size(54, 403);
            ((System.ComponentModel.ISupportInitialize)(this.In3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private SelectButton In3;
        private SelectButton In2;
        private SelectButton In1;
        private SelectButton In0;
        private SelectButton In5;
        private SelectButton In4;
    }
}
