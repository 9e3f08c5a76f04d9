/*
 * Base form for the client's windows. On load it applies the shared system settings through
 * AppCommon.InitilSystemSet. It then uses main.ico from the executable's folder as the window icon
 * when that file exists. Only after that does it run the base OnLoad, so derived forms' Load
 * handlers see the finished setup. FormContextMenu just stores a ContextMenuStrip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public class Win8Base : Win8Form
    {
        private ContextMenuStrip formContextMenu;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设置窗体右键菜单
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip FormContextMenu
        {
            get
            {
                return this.formContextMenu;
            }
            set
            {
                this.formContextMenu = value;
            }
        }

        public Win8Base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            //统一设置字体和背景色，分辨率，方案等。
            AppCommon.InitilSystemSet(this);

            // Any failure while reading the icon is swallowed, so the form keeps its existing icon
            // and loading continues.
            try
            {
                string icoPath =
                   System.Windows.Forms.Application.StartupPath + @"\main.ico";
                if (System.IO.File.Exists(icoPath))
                {
                    System.Drawing.Icon ico = new System.Drawing.Icon(icoPath);
                    this.Icon = ico;
                }
            }
            catch { }
            // Called last because it raises the Load event, and derived handlers such as
            // FrmEqPreset_Load rely on the setup above.
            base.OnLoad(e);
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Win8Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Name = "Win8Base";
            this.Text = "Win8Base";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
