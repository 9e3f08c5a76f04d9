/*
 * Shows a fixed-size password prompt centred on the screen and reports the outcome through
 * DialogResult. The OK button's handler compares the text box entry with a fixed string and either
 * ends the dialog or reveals the error label. Enter triggers OK through AcceptButton, and Esc
 * triggers the close button through CancelButton, so both keys follow the same paths as the
 * clicks.
 */
using System;
using DevOpt;
using System.Windows.Forms;
using WinCtls;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppClient
{
    /// <summary>
    /// Password prompt for restricted functions. The caller reads DialogResult, which is OK only
    /// after a matching entry and Cancel when the window is closed.
    /// </summary>
    public class FrmPassword : BaseForm
    {
        private WinCtls.MyLable myLable1;
        private WinCtls.MyBaseTextBox txt_Pw;
        private WinCtls.MyBaseButton btn_OK;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyLable lbl_Err;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmPassword()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, with no trimming, so leading or trailing
            // spaces make the entry fail.
            if (this.txt_Pw.Text == "YOUR_PASSWORD")
            {
                // A caller that opens this form with ShowDialog gets OK back as the return value.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On a mismatch the window stays open for another try, and the error label stays
                // shown from then on.
                this.lbl_Err.Visible = true;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // The designer also gives btn_Close a DialogResult of Cancel, so a modal dialog ends
            // with Cancel on this click even before the handler runs.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped; only the base disposal runs.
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
            this.myLable1 = new WinCtls.MyLable();
            this.txt_Pw = new WinCtls.MyBaseTextBox();
            this.btn_OK = new WinCtls.MyBaseButton();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.lbl_Err = new WinCtls.MyLable();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(12, 36);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(41, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "密码：";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Pw
            // 
            this.txt_Pw.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_Pw.Location = new System.Drawing.Point(68, 31);
            this.txt_Pw.Name = "txt_Pw";
            this.txt_Pw.Size = new System.Drawing.Size(178, 21);
            this.txt_Pw.TabIndex = 1;
            this.txt_Pw.UseSystemPasswordChar = true;
            this.txt_Pw.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Pw.WaterText = "";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(69, 81);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(171, 81);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lbl_Err
            // 
            this.lbl_Err.AutoSize = true;
            this.lbl_Err.ForeColor = System.Drawing.Color.Red;
            this.lbl_Err.Location = new System.Drawing.Point(67, 55);
            this.lbl_Err.Name = "lbl_Err";
            this.lbl_Err.Size = new System.Drawing.Size(95, 12);
            this.lbl_Err.TabIndex = 5;
            this.lbl_Err.Text = "PassWord Error!";
            this.lbl_Err.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Err.Visible = false;
            // 
            // FrmPassword
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(263, 133);
            this.Controls.Add(this.lbl_Err);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Pw);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
