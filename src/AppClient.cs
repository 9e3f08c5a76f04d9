/*
 * Two modal dialogs built on Win8Base. FrmArchive names and saves one preset slot of the current
 * device: the caller sets ArcIndex and ArcName before showing it, and OK checks the name, updates
 * the device's in-memory slot arrays and sends a preset-save frame. FrmPortSelect lists the serial
 * ports and baud rates, opens the chosen port, and saves the settings only when the port opens.
 * Both return DialogResult.OK on success and Cancel from their Close button.
 */
namespace AppClient
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using WinCtls;
    using DevOpt;
    using System.Text.RegularExpressions;
    using System.Linq;

    public class FrmArchive : Win8Base
    {
        #region UI Declarations
        private MyBaseButton btn_Ok;
        private MyBaseButton btn_Close;
        private ImageList img;
        private MyTextBox txt_name;
        private Label lbl;
        private MyPanel pnl;
        #endregion

        #region Fields
        /// <summary>
        /// Slot being edited; it indexes ArchiveNames, PresetFlag and the archive array and is sent
        /// as PresetNo, so it must be a valid slot index before OK is pressed.
        /// </summary>
        private int arcIndex;
        private string _arcname = "";
        private IContainer components = null;
        #endregion

        #region Constructors
        public FrmArchive()
        {
            this.InitializeComponent();
            this.SetColor();
        }
        #endregion

        #region Properties
        public int ArcIndex
        {
            get { return this.arcIndex; }
            set { this.arcIndex = value; }
        }

        public string ArcName
        {
            get
            {
                return this._arcname;
            }
            set
            {
                this._arcname = value;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs on first show, so ArcIndex and ArcName must already be set; the designer's
        /// placeholder label text is replaced here.
        /// </summary>
        private void FrmArchive_Load(object sender, EventArgs e)
        {
            this.lbl.Text = AppCommon.GetText("C0027") + this.ArcIndex;
            this.txt_name.Text = this._arcname;
            this.txt_name.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Trim is used only for this blank test; the stored and sent name keeps its spaces as
            // typed.
            if (this.txt_name.Text.Trim() == "")
            {
                AppCommon.ShowTips("M0005");
            }
            else
            {
                // Rejects the name if it contains any character in the CJK ideograph range U+4E00
                // to U+9FA5.
                string pattern = "[\\u4e00-\\u9fa5]";
                Regex regex = new Regex(pattern);
                Match match = regex.Match(this.txt_name.Text);
                if (match.Success)
                {
                    AppCommon.ShowTips("M0037");
                }
                else
                {
                    DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                    // Exact, case-sensitive match; a name equal to this slot's own current name is
                    // allowed, so re-saving under the same name passes.
                    for (int i = 0; i < devMess.ArchiveNames.Length; i++)
                    {
                        if (devMess.ArchiveNames[i] == this.txt_name.Text && i != this.ArcIndex)
                        {
                            AppCommon.ShowTips("M0058");
                            return;
                        }
                    }
                    // The archive is built before the overwrite question, but nothing in devMess
                    // changes until the user confirms.
                    DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                    // A flag of 1 marks an occupied slot, so the user must confirm overwriting it;
                    // declining leaves the dialog open.
                    if (devMess.PresetFlag[this.ArcIndex] == 1)
                    {
                        if (AppCommon.ShowYesNoQuestion("M0007") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    devMess.Aarhive[this.ArcIndex] = archive;
                    devMess.ArchiveNames[this.ArcIndex] = this.txt_name.Text;
                    this._arcname = this.txt_name.Text;
                    devMess.PresetFlag[this.ArcIndex] = 1;
                    ProPresetSave obj = new ProPresetSave();
                    obj.PresetNo = (uint)this.ArcIndex;
                    // Pads to exactly 20 characters, which matches the text box MaxLength of 20;
                    // for example "Mix" becomes "Mix" followed by 17 spaces.
                    obj.PresetName = this.txt_name.Text.PadRight(20, ' ').ToArray<char>();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, obj, 10, true);
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Closes without touching device data and returns Cancel.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
        #endregion

        #region Methods
        public void SetColor()
        {
            Color color = ControlMess.AppColor;
            this.btn_Close.BaseColor = color;
            this.btn_Ok.BaseColor = color;
        }

        /// <summary>
        /// Disposes the designer container, which owns the ImageList.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The label text set here is only a placeholder until Load runs, and
        /// MaxLength 20 on txt_name sets the upper bound for the padded name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmArchive));
            this.img = new ImageList(this.components);
            this.btn_Ok = new MyBaseButton();
            this.btn_Close = new MyBaseButton();
            this.txt_name = new MyTextBox();
            this.lbl = new Label();
            this.pnl = new MyPanel();
            this.pnl.SuspendLayout();
            base.SuspendLayout();
            this.img.ImageStream = (ImageListStreamer)resources.GetObject("img.ImageStream");
            this.img.TransparentColor = Color.Transparent;
            this.img.Images.SetKeyName(0, "normal.png");
            this.img.Images.SetKeyName(1, "move.png");
            this.btn_Ok.Location = new Point(0x35, 0x41);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = RoundStyle.None;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new Size(0x4b, 0x17);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Close.Location = new Point(0xd5, 0x41);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new Size(0x4b, 0x17);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.txt_name.BackColor = Color.Transparent;
            this.txt_name.DownButtonIcon = (Image)resources.GetObject("txt_name.DownButtonIcon");
            this.txt_name.InputTypeSet = MyBaseTextBox.Inputtype.Text;
            this.txt_name.IsPasswordChat = '\0';
            this.txt_name.IsSystemPasswordChar = false;
            this.txt_name.Lines = new string[0];
            this.txt_name.Location = new Point(0x69, 0x10);
            this.txt_name.MaxLength = 20;
            this.txt_name.MinimumSize = new Size(20, 0x18);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = false;
            this.txt_name.ScrollBars = ScrollBars.None;
            this.txt_name.ShowDownButton = false;
            this.txt_name.Size = new Size(0xb7, 0x18);
            this.txt_name.TabIndex = 5;
            this.txt_name.TextAlign = HorizontalAlignment.Left;
            this.txt_name.WaterColor = Color.DarkGray;
            this.txt_name.WaterText = "";
            this.txt_name.WordWrap = true;
            this.lbl.AutoSize = true;
            this.lbl.Location = new Point(0x16, 0x16);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(0x4d, 12);
            this.lbl.TabIndex = 6;
            this.lbl.Text = "Memory No:11";
            this.pnl.Border3DStyle = MyPanel.BorderMode.FixedSingle;
            this.pnl.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.btn_Ok);
            this.pnl.Controls.Add(this.lbl);
            this.pnl.Controls.Add(this.btn_Close);
            this.pnl.Controls.Add(this.txt_name);
            this.pnl.Location = new Point(0x15, 0x27);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new Padding(2);
            this.pnl.Size = new Size(0x137, 0x6a);
            this.pnl.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            base.BorderWidth = 8;
            base.CanResize = false;
            base.CaptionHeight = 0x19;
            base.ClientSize = new Size(0x162, 0xa7);
            base.ControlBoxOffset = new Point(8, 0);
            base.Controls.Add(this.pnl);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmArchive";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please enter the archive name";
            this.Load += new EventHandler(this.FrmArchive_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            base.ResumeLayout(false);
        }
        #endregion
    }

    public class FrmPortSelect : Win8Base
    {
        #region UI Declarations
        private MyGroupBox GpUints;
        private MyBaseButton btn_Ok;
        private MyBaseButton btn_Close;
        private MyComboBox cob_Rate;
        private MyLable myLable2;
        private MyComboBox cob_Port;
        private MyLable myLable1;
        private MyBaseButton btn_Refresh;
        #endregion

        #region Fields
        private IContainer components = null;
        #endregion

        #region Constructors
        public FrmPortSelect()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The port list is filled before the rate is shown, so a previously saved port can be
        /// preselected.
        /// </summary>
        private void FrmPortSelect_Load(object sender, EventArgs e)
        {
            this.AddCom();
            this.cob_Rate.Text = CSysMess.BaudRate.ToString() + " bps";
            this.SetColor();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are written to CSysMess before the open attempt, so they stay
                // changed even if opening fails; only SystemSet is saved, and only on success.
                CSysMess.Port = this.cob_Port.Text;
                // Removing " bps" from "9600  bps" leaves "9600 ", which Convert.ToInt32 accepts
                // because trailing whitespace is allowed.
                CSysMess.BaudRate = Convert.ToInt32(this.cob_Rate.Text.Replace(" bps", ""));
                if (PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8))
                {
                    CSysMess.SystemSet.BaudRate = CSysMess.BaudRate;
                    CSysMess.SystemSet.Port = CSysMess.Port;
                    CCommon.SaveSystemSet();
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    AppCommon.ShowTips("M0004");
                }
            }
            catch (Exception ex)
            {
                // Any exception, from parsing or from opening the port, is shown as a tip with its
                // full text, and the dialog stays open.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Rescans the ports, so a device plugged in after the dialog opened can be selected.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            this.AddCom();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds the port items from SerialPort.GetPortNames. The current port is kept when it
        /// is still present, otherwise the first port is chosen. With no ports, the items are empty
        /// and Text is left as it was.
        /// </summary>
        private void AddCom()
        {
            this.cob_Port.Items = null;
            string[] portNames = SerialPort.GetPortNames();
            List<string> list = new List<string>();
            foreach (string text in portNames)
            {
                list.Add(text);
            }
            this.cob_Port.Items = list.ToArray<string>();
            if (this.cob_Port.Items.Length > 0)
            {
                if (CSysMess.Port != "" && list.Contains(CSysMess.Port))
                {
                    this.cob_Port.Text = CSysMess.Port;
                }
                else
                {
                    this.cob_Port.Text = this.cob_Port.Items[0];
                }
            }
        }

        /// <summary>
        /// Not called by the constructor; Load applies it after filling the combo boxes.
        /// </summary>
        private void SetColor()
        {
            Color color = ControlMess.AppColor;
            this.btn_Close.BaseColor = color;
            this.btn_Ok.BaseColor = color;
            this.btn_Refresh.BaseColor = color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The baud rates offered are fixed to the five items listed for cob_Rate,
        /// and both combo boxes are read-only drop-down lists.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPortSelect));
            this.GpUints = new MyGroupBox();
            this.cob_Rate = new MyComboBox();
            this.myLable2 = new MyLable();
            this.cob_Port = new MyComboBox();
            this.myLable1 = new MyLable();
            this.btn_Ok = new MyBaseButton();
            this.btn_Close = new MyBaseButton();
            this.btn_Refresh = new MyBaseButton();
            this.GpUints.SuspendLayout();
            base.SuspendLayout();
            this.GpUints.BorderColor = Color.FromArgb(180, 180, 180);
            this.GpUints.Controls.Add(this.cob_Rate);
            this.GpUints.Controls.Add(this.myLable2);
            this.GpUints.Controls.Add(this.cob_Port);
            this.GpUints.Controls.Add(this.myLable1);
            this.GpUints.Dock = DockStyle.Top;
            this.GpUints.Location = new Point(8, 0x19);
            this.GpUints.Name = "GpUints";
            this.GpUints.Size = new Size(290, 0x72);
            this.GpUints.TabIndex = 1;
            this.GpUints.TabStop = false;
            this.GpUints.TextAlign = HorizontalAlignment.Left;
            this.GpUints.TextColor = Color.Blue;
            this.cob_Rate.BackColor = Color.Transparent;
            this.cob_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cob_Rate.InputTypeSet = MyBaseTextBox.Inputtype.Text;
            this.cob_Rate.ItemHeight = 0x15;
            this.cob_Rate.Items = new string[] { "9600  bps", "19200 bps", "38400 bps", "57600 bps", "115200 bps" };
            this.cob_Rate.ItemWidth = 0xac;
            this.cob_Rate.Lines = new string[0];
            this.cob_Rate.Location = new Point(100, 0x43);
            this.cob_Rate.MaxLength = 0x7fff;
            this.cob_Rate.MinimumSize = new Size(20, 0x18);
            this.cob_Rate.Name = "cob_Rate";
            this.cob_Rate.ReadOnly = true;
            this.cob_Rate.SelectedIndex = -1;
            this.cob_Rate.Size = new Size(0xac, 0x18);
            this.cob_Rate.TabIndex = 3;
            this.cob_Rate.TextAlign = HorizontalAlignment.Left;
            this.cob_Rate.WaterColor = Color.DarkGray;
            this.cob_Rate.WaterText = "";
            this.myLable2.Location = new Point(0x1d, 0x49);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new Size(0x47, 12);
            this.myLable2.TabIndex = 2;
            this.myLable2.Text = "Baud Rate：";
            this.myLable2.TextAlign = ContentAlignment.MiddleRight;
            this.myLable2.TextStyle = TextStyle.Normal;
            this.cob_Port.BackColor = Color.Transparent;
            this.cob_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cob_Port.InputTypeSet = MyBaseTextBox.Inputtype.Text;
            this.cob_Port.ItemHeight = 0x15;
            this.cob_Port.Items = null;
            this.cob_Port.ItemWidth = 0xac;
            this.cob_Port.Lines = new string[0];
            this.cob_Port.Location = new Point(100, 20);
            this.cob_Port.MaxLength = 0x7fff;
            this.cob_Port.MinimumSize = new Size(20, 0x18);
            this.cob_Port.Name = "cob_Port";
            this.cob_Port.ReadOnly = true;
            this.cob_Port.SelectedIndex = -1;
            this.cob_Port.Size = new Size(0xac, 0x18);
            this.cob_Port.TabIndex = 1;
            this.cob_Port.TextAlign = HorizontalAlignment.Left;
            this.cob_Port.WaterColor = Color.DarkGray;
            this.cob_Port.WaterText = "";
            this.myLable1.Location = new Point(0x11, 0x1a);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new Size(0x53, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "Serial Port：";
            this.myLable1.TextAlign = ContentAlignment.MiddleRight;
            this.myLable1.TextStyle = TextStyle.Normal;
            this.btn_Ok.Location = new Point(0x74, 0x99);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = RoundStyle.None;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new Size(0x4b, 0x17);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Close.Location = new Point(0xcd, 0x99);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new Size(0x4b, 0x17);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.btn_Refresh.Location = new Point(0x1b, 0x99);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.RoundStyle = RoundStyle.None;
            this.btn_Refresh.ShowNice = true;
            this.btn_Refresh.Size = new Size(0x4b, 0x17);
            this.btn_Refresh.TabIndex = 4;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new EventHandler(this.btn_Refresh_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            base.BorderWidth = 8;
            base.CanResize = false;
            base.CaptionHeight = 0x19;
            base.ClientSize = new Size(0x132, 0xc3);
            base.ControlBoxOffset = new Point(8, 0);
            base.Controls.Add(this.btn_Refresh);
            base.Controls.Add(this.btn_Close);
            base.Controls.Add(this.btn_Ok);
            base.Controls.Add(this.GpUints);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmPortSelect";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PortSelect";
            this.Load += new EventHandler(this.FrmPortSelect_Load);
            this.GpUints.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        #endregion
    }
}
