/*
 * A modal dialog that asks for a name for an EQ preset and saves the channel's current filter
 * settings under that name. Before showing it, the caller sets PresetIndex, PresetName, Channel,
 * DevRow and IsRename, and may set SavePath. When CSysMess.ProMode is 0, OK writes a DevEqPreset
 * file into the EQPresets folder next to the executable. In any other mode, OK copies the settings
 * and the name into the DevMess's in-memory preset tables. A successful OK updates PresetName and
 * closes with DialogResult.OK, so the caller can read the new name back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Derives from Win8Base, so the shared system setup and the icon load run before
    /// FrmEqPreset_Load.
    /// </summary>
    public class FrmEqPreset : Win8Base
    {
        private WinCtls.MyBaseButton btn_Ok;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyTextBox txt_name;
        private System.Windows.Forms.Label lbl;
        private MyPanel pnl;
        /// <summary>
        /// 预设序号
        /// </summary>
        private int presetIndex;
        /// <summary>
        /// 预设名称[可修改的]
        /// </summary>
        private string presetName;
        /// <summary>
        /// Key into the DevMess lists and tables. A value containing "In" takes the input branch in
        /// btn_Ok_Click; any other value takes the output branch, which also stores the high-pass
        /// and low-pass filters.
        /// </summary>
        private string channel;
        /// <summary>
        /// The "mess" column of this row holds the DevMess, and the "unit" column supplies the unit
        /// string that is stored in the preset and used in the file name.
        /// </summary>
        private System.Data.DataRow devRow;
        /// <summary>
        /// 是否重命名
        /// </summary>
        private bool isRename;
        /// <summary>
        /// Path of an existing preset file to start from, or null or empty for a new preset. After
        /// a successful file save it holds the path that was written.
        /// </summary>
        private string savePath;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmEqPreset()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();


        }
        /// <summary>
        /// 预设序号1-40
        /// </summary>
        public int PresetIndex
        {
            get
            {
                return this.presetIndex;
            }
            set
            {
                this.presetIndex = value;
            }
        }
        /// <summary>
        /// 预设名称[可修改的]
        /// </summary>
        public string PresetName
        {
            get
            {
                return this.presetName;
            }
            set
            {
                this.presetName = value;
            }
        }
        /// <summary>
        /// 通道
        /// </summary>
        public string Channel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        public System.Data.DataRow DevRow
        {
            get
            {
                return this.devRow;
            }
            set
            {
                this.devRow = value;
            }
        }
        public bool IsRename
        {
            get
            {
                return this.isRename;
            }
            set
            {
                this.isRename = value;
            }
        }
        public string SavePath
        {
            get
            {
                return this.savePath;
            }
            set
            {
                this.savePath = value;
            }
        }


        private void FrmEqPreset_Load(object sender, EventArgs e)
        {
            this.SetColor();
            string lable = AppCommon.GetText("C0030");
            // btn_Ok_Click uses PresetIndex as a zero-based array index, so the label shows it
            // plus one: index 0 displays the text fetched for C0030 followed by "1:".
            lbl.Text = lable + (this.PresetIndex + 1) + ":";
            txt_name.Text = PresetName;
            this.txt_name.Select();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //判空检查.
            if (this.txt_name.Text.Trim() == "")
            {
                // A blank or whitespace-only name shows a tip and leaves the dialog open.
                AppCommon.ShowTips("M0038");
                return;
            }
            DevMess dev = this.DevRow["mess"] as DevMess;
            //DevMess新的事件管理器版本
            if (CSysMess.ProMode == 0)
            {
                bool IsOk = false;
                DevEqPreset preset = new DevEqPreset();
                // The preset file being overwritten or renamed; it is removed only once the new file is saved.
                string srcPath = this.SavePath;
                // When not renaming and SavePath is given, the stored preset is loaded first so
                // that any fields not set below keep their saved values. A missing file shows a
                // tip and aborts without changes.
                if (!this.IsRename)
                {
                    if (SavePath != null && SavePath != "")
                    {
                        if (!File.Exists(SavePath))
                        {
                            AppCommon.ShowTips("M0013");
                            return;
                        }
                        preset = CCommon.ReadEqPreset(SavePath);
                    }


                    // Stamps the preset with its slot, the device's ProId and the unit taken from
                    // the row.
                    preset.Index = PresetIndex;
                    preset.ProId = dev.DevInf.ProId;
                    preset.Unit = DevRow["unit"].ToString();
                    if (Channel.Contains("In"))
                    {
                        // Input presets hold InPeqCount bands and are marked InOrOut 1. Each band
                        // is cloned so that later edits on the live device do not change the saved
                        // preset.
                        preset.EqPreset = new ProPeq[dev.InPeqCount];
                        preset.InOrOut = 1;
                        for (int i = 0; i < dev.InPeqCount; i++)
                        {
                            preset.EqPreset[i] =
                                (ProPeq)dev.PeqList[Channel][i].Clone();
                        }
                    }
                    else
                    {
                        // Output presets are marked InOrOut 2 and hold OutPeqCount bands plus
                        // clones of the channel's high-pass and low-pass filters.
                        preset.InOrOut = 2;
                        preset.EqPreset = new ProPeq[dev.OutPeqCount];
                        for (int i = 0; i < dev.OutPeqCount; i++)
                        {
                            preset.EqPreset[i] =
                                (ProPeq)dev.PeqList[Channel][i].Clone();
                        }
                        preset.HpfPreset = (ProHlpf)dev.HpfList[Channel].Clone();
                        preset.LpfPreset = (ProHlpf)dev.LpfList[Channel].Clone();
                    }
                }
                else
                {
                    // A rename keeps the stored settings exactly as read; only the file name
                    // changes.
                    preset = CCommon.ReadEqPreset(SavePath);
                }

                // SavePath is rebuilt from the startup folder, and the folder is created if it is
                // missing.
                this.SavePath =
                    System.Windows.Forms.Application.StartupPath + @"\EQPresets";
                if (!Directory.Exists(SavePath))
                {
                    Directory.CreateDirectory(SavePath);
                }
                // The file name joins the typed name with ".E", the channel minus its last
                // character, and the unit from its fifth character on. For example, name "Rock",
                // Channel "In1" and Unit "UNIT2" give "\Rock.EIn2".
                string s =
                    @"\" + this.txt_name.Text + ".E" +
                    Channel.Substring(0, Channel.Length - 1) + preset.Unit.Substring(4);
                this.SavePath += s;
                // Saving under the unchanged name overwrites the source file.
                bool sameFile = srcPath != null && srcPath != "" &&
                    string.Equals(Path.GetFullPath(srcPath), Path.GetFullPath(this.SavePath), StringComparison.OrdinalIgnoreCase);
                // Any other existing file is never overwritten, and the dialog stays open.
                if (File.Exists(this.SavePath) && !sameFile)
                {
                    AppCommon.ShowTips("M0057");
                }
                else
                {
                    // SaveEqPreset reports success as a bool. Only on true is the source removed,
                    // the name accepted and the dialog closed.
                    IsOk = CCommon.SaveEqPreset(preset, this.SavePath);
                    if (IsOk == true)
                    {
                        if (srcPath != null && srcPath != "" && !sameFile)
                            File.Delete(srcPath);
                        this.PresetName = this.txt_name.Text;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                // The dialog stays open on the source file, so the next OK starts from it again.
                if (!IsOk)
                    this.SavePath = srcPath;
            }
            else //原来的逻辑 之所以改成这样，是因为API没有完全稳定，很多Pro没有独立文件，从而无法直接应用NEW的管理器方式
            {

                // In this mode the preset lives in the DevMess's in-memory tables, in row
                // PresetIndex of the channel's arrays. A rename skips the copy and only replaces
                // the name.
                if (!IsRename)
                {
                    if (Channel.Contains("In"))
                    {
                        for (int i = 0; i < dev.InPeqCount; i++)
                        {
                            dev.EqPreset[Channel][PresetIndex, i] =
                                (ProPeq)dev.PeqList[Channel][i].Clone();
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dev.OutPeqCount; i++)
                        {
                            dev.EqPreset[Channel][PresetIndex, i] =
                                (ProPeq)dev.PeqList[Channel][i].Clone();
                        }
                        dev.HpfPreset[Channel][PresetIndex] = (ProHlpf)dev.HpfList[Channel].Clone();
                        dev.LpfPreset[Channel][PresetIndex] = (ProHlpf)dev.LpfList[Channel].Clone();
                    }
                }

                this.PresetName = this.txt_name.Text;
                // The name is stored and the dialog closes with OK on every path past the
                // blank-name check.
                dev.EqPresetNames[Channel][PresetIndex] = this.PresetName;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }




        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Cancel leaves PresetName, the device and any files untouched.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SetColor()
        {
            // Both buttons take the application-wide colour from ControlMess.AppColor.
            System.Drawing.Color appColor = ControlMess.AppColor;
            this.btn_Close.BaseColor = appColor;
            this.btn_Ok.BaseColor = appColor;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEqPreset));
            this.btn_Ok = new WinCtls.MyBaseButton();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.txt_name = new WinCtls.MyTextBox();
            this.lbl = new System.Windows.Forms.Label();
            this.pnl = new WinCtls.MyPanel();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(53, 65);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(213, 65);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.Transparent;
            this.txt_name.DownButtonIcon = ((System.Drawing.Image)(resources.GetObject("txt_name.DownButtonIcon")));
            this.txt_name.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.All;
            this.txt_name.IsPasswordChat = '\0';
            this.txt_name.IsSystemPasswordChar = false;
            this.txt_name.Lines = new string[0];
            this.txt_name.Location = new System.Drawing.Point(69, 16);
            this.txt_name.MaxLength = 20;
            this.txt_name.MinimumSize = new System.Drawing.Size(20, 24);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = false;
            this.txt_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_name.ShowDownButton = false;
            this.txt_name.Size = new System.Drawing.Size(219, 24);
            this.txt_name.TabIndex = 5;
            this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_name.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_name.WaterText = "";
            this.txt_name.WordWrap = true;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(22, 22);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(41, 12);
            this.lbl.TabIndex = 6;
            this.lbl.Text = "NO.:11";
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Line;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.btn_Ok);
            this.pnl.Controls.Add(this.lbl);
            this.pnl.Controls.Add(this.btn_Close);
            this.pnl.Controls.Add(this.txt_name);
            this.pnl.Location = new System.Drawing.Point(21, 39);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(311, 106);
            this.pnl.TabIndex = 7;
            // 
            // FrmEqPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BorderWidth = 8;
            this.CanResize = false;
            this.CaptionHeight = 25;
            this.ClientSize = new System.Drawing.Size(354, 167);
            this.ControlBoxOffset = new System.Drawing.Point(8, 0);
            this.Controls.Add(this.pnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEqPreset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please enter the preset name";
            this.Load += new System.EventHandler(this.FrmEqPreset_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
