namespace AppClient
{
	partial class FrmParam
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParam));
			this.pnl = new WinCtls.MyPanel();
			this.datagrid = new WinCtls.MyDataGrid();
			this.myPanel6 = new WinCtls.MyPanel();
			this.Select_AllRow = new WinCtls.MyCheckBox();
			this.btn_Close = new WinCtls.MyBaseButton();
			this.btn_Save = new WinCtls.MyBaseButton();
			this.btn_Del = new WinCtls.MyBaseButton();
			this.btn_Add = new WinCtls.MyBaseButton();
			this.myPanel2 = new WinCtls.MyPanel();
			this.rem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.step = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.defvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valrange = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fixedval = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.maxvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.minvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.datatype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chntype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.parmname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.module = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.proid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SelectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.pnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
			this.myPanel6.SuspendLayout();
			this.myPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl
			// 
			this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
			this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.pnl.Controls.Add(this.datagrid);
			this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl.Location = new System.Drawing.Point(8, 25);
			this.pnl.MouseWheelScroll = true;
			this.pnl.Name = "pnl";
			this.pnl.Padding = new System.Windows.Forms.Padding(2);
			this.pnl.Size = new System.Drawing.Size(1124, 544);
			this.pnl.TabIndex = 11;
			// 
			// datagrid
			// 
			this.datagrid.AllowUserToAddRows = false;
			this.datagrid.AllowUserToDeleteRows = false;
			this.datagrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
			this.datagrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.datagrid.BackgroundColor = System.Drawing.Color.White;
			this.datagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.datagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			this.datagrid.ColumnHeadersHeight = 24;
			this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.SelectBox,
			this.proid,
			this.module,
			this.parmname,
			this.chntype,
			this.datatype,
			this.minvalue,
			this.maxvalue,
			this.fixedval,
			this.valrange,
			this.defvalue,
			this.step,
			this.unit,
			this.enable,
			this.rem});
			this.datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.datagrid.Location = new System.Drawing.Point(3, 3);
			this.datagrid.MultiSelect = false;
			this.datagrid.Name = "datagrid";
			this.datagrid.RowHeadersVisible = false;
			this.datagrid.RowTemplate.Height = 23;
			this.datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.datagrid.Size = new System.Drawing.Size(1117, 537);
			this.datagrid.TabIndex = 14;
			// 
			// myPanel6
			// 
			this.myPanel6.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
			this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.myPanel6.Controls.Add(this.Select_AllRow);
			this.myPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.myPanel6.Location = new System.Drawing.Point(8, 569);
			this.myPanel6.MouseWheelScroll = true;
			this.myPanel6.Name = "myPanel6";
			this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
			this.myPanel6.Size = new System.Drawing.Size(1124, 38);
			this.myPanel6.TabIndex = 15;
			// 
			// Select_AllRow
			// 
			this.Select_AllRow.AutoSize = true;
			this.Select_AllRow.BackColor = System.Drawing.Color.Transparent;
			this.Select_AllRow.Location = new System.Drawing.Point(19, 11);
			this.Select_AllRow.Name = "Select_AllRow";
			this.Select_AllRow.Size = new System.Drawing.Size(48, 16);
			this.Select_AllRow.TabIndex = 0;
			this.Select_AllRow.Text = "全选";
			this.Select_AllRow.UseVisualStyleBackColor = false;
			this.Select_AllRow.CheckedChanged += new System.EventHandler(this.Select_AllRow_CheckedChanged);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(9, 97);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
			this.btn_Close.ShowNice = true;
			this.btn_Close.Size = new System.Drawing.Size(122, 23);
			this.btn_Close.TabIndex = 8;
			this.btn_Close.Text = "关闭";
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// btn_Save
			// 
			this.btn_Save.Location = new System.Drawing.Point(9, 68);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.RoundStyle = WinCtls.RoundStyle.None;
			this.btn_Save.ShowNice = true;
			this.btn_Save.Size = new System.Drawing.Size(122, 23);
			this.btn_Save.TabIndex = 6;
			this.btn_Save.Text = "保存";
			this.btn_Save.UseVisualStyleBackColor = true;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_Del
			// 
			this.btn_Del.Location = new System.Drawing.Point(9, 37);
			this.btn_Del.Name = "btn_Del";
			this.btn_Del.RoundStyle = WinCtls.RoundStyle.None;
			this.btn_Del.ShowNice = true;
			this.btn_Del.Size = new System.Drawing.Size(122, 23);
			this.btn_Del.TabIndex = 9;
			this.btn_Del.Text = "删除";
			this.btn_Del.UseVisualStyleBackColor = true;
			this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
			// 
			// btn_Add
			// 
			this.btn_Add.Location = new System.Drawing.Point(9, 6);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.RoundStyle = WinCtls.RoundStyle.None;
			this.btn_Add.ShowNice = true;
			this.btn_Add.Size = new System.Drawing.Size(122, 23);
			this.btn_Add.TabIndex = 10;
			this.btn_Add.Text = "导入Excel";
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// myPanel2
			// 
			this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
			this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.myPanel2.Controls.Add(this.btn_Add);
			this.myPanel2.Controls.Add(this.btn_Del);
			this.myPanel2.Controls.Add(this.btn_Save);
			this.myPanel2.Controls.Add(this.btn_Close);
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.myPanel2.Location = new System.Drawing.Point(1132, 25);
			this.myPanel2.MouseWheelScroll = true;
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Padding = new System.Windows.Forms.Padding(2);
			this.myPanel2.Size = new System.Drawing.Size(138, 582);
			this.myPanel2.TabIndex = 13;
			// 
			// rem
			// 
			this.rem.DataPropertyName = "rem";
			this.rem.HeaderText = "备注";
			this.rem.Name = "rem";
			// 
			// enable
			// 
			this.enable.DataPropertyName = "enable";
			this.enable.HeaderText = "可用";
			this.enable.Name = "enable";
			// 
			// unit
			// 
			this.unit.DataPropertyName = "unit";
			this.unit.HeaderText = "单位";
			this.unit.Name = "unit";
			// 
			// step
			// 
			this.step.DataPropertyName = "step";
			this.step.HeaderText = "步进";
			this.step.Name = "step";
			// 
			// defvalue
			// 
			this.defvalue.DataPropertyName = "defvalue";
			this.defvalue.HeaderText = "默认值";
			this.defvalue.Name = "defvalue";
			// 
			// valrange
			// 
			this.valrange.DataPropertyName = "valrange";
			this.valrange.HeaderText = "数据范围";
			this.valrange.Name = "valrange";
			// 
			// fixedval
			// 
			this.fixedval.DataPropertyName = "fixedval";
			this.fixedval.HeaderText = "默认列表";
			this.fixedval.Name = "fixedval";
			// 
			// maxvalue
			// 
			this.maxvalue.DataPropertyName = "maxvalue";
			this.maxvalue.HeaderText = "最大值";
			this.maxvalue.Name = "maxvalue";
			// 
			// minvalue
			// 
			this.minvalue.DataPropertyName = "minvalue";
			this.minvalue.HeaderText = "最小值";
			this.minvalue.Name = "minvalue";
			// 
			// datatype
			// 
			this.datatype.DataPropertyName = "datatype";
			this.datatype.HeaderText = "数据类型";
			this.datatype.Name = "datatype";
			this.datatype.ReadOnly = true;
			// 
			// chntype
			// 
			this.chntype.DataPropertyName = "chntype";
			this.chntype.HeaderText = "通道类型";
			this.chntype.Name = "chntype";
			this.chntype.ReadOnly = true;
			// 
			// parmname
			// 
			this.parmname.DataPropertyName = "parmname";
			this.parmname.HeaderText = "参数名称";
			this.parmname.Name = "parmname";
			// 
			// module
			// 
			this.module.DataPropertyName = "module";
			this.module.HeaderText = "模块名称";
			this.module.Name = "module";
			this.module.ReadOnly = true;
			// 
			// proid
			// 
			this.proid.DataPropertyName = "proid";
			this.proid.HeaderText = "产品Id";
			this.proid.Name = "proid";
			this.proid.ReadOnly = true;
			// 
			// SelectBox
			// 
			this.SelectBox.DataPropertyName = "SelectBox";
			this.SelectBox.FalseValue = "F";
			this.SelectBox.Frozen = true;
			this.SelectBox.HeaderText = "选择";
			this.SelectBox.Name = "SelectBox";
			this.SelectBox.TrueValue = "T";
			this.SelectBox.Width = 40;
			// 
			// FrmParam
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.BorderWidth = 8;
			this.CanResize = false;
			this.CaptionHeight = 25;
			this.ClientSize = new System.Drawing.Size(1278, 615);
			this.ControlBoxOffset = new System.Drawing.Point(8, 0);
			this.Controls.Add(this.pnl);
			this.Controls.Add(this.myPanel6);
			this.Controls.Add(this.myPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmParam";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "默认参数维护";
			this.Load += new System.EventHandler(this.FrmParam_Load);
			this.pnl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
			this.myPanel6.ResumeLayout(false);
			this.myPanel6.PerformLayout();
			this.myPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private WinCtls.MyPanel pnl;
		private WinCtls.MyDataGrid datagrid;
		private WinCtls.MyPanel myPanel6;
		private WinCtls.MyCheckBox Select_AllRow;
		private WinCtls.MyBaseButton btn_Close;
		private WinCtls.MyBaseButton btn_Save;
		private WinCtls.MyBaseButton btn_Del;
		private WinCtls.MyBaseButton btn_Add;
		private WinCtls.MyPanel myPanel2;
		private System.Windows.Forms.DataGridViewCheckBoxColumn SelectBox;
		private System.Windows.Forms.DataGridViewTextBoxColumn proid;
		private System.Windows.Forms.DataGridViewTextBoxColumn module;
		private System.Windows.Forms.DataGridViewTextBoxColumn parmname;
		private System.Windows.Forms.DataGridViewTextBoxColumn chntype;
		private System.Windows.Forms.DataGridViewTextBoxColumn datatype;
		private System.Windows.Forms.DataGridViewTextBoxColumn minvalue;
		private System.Windows.Forms.DataGridViewTextBoxColumn maxvalue;
		private System.Windows.Forms.DataGridViewTextBoxColumn fixedval;
		private System.Windows.Forms.DataGridViewTextBoxColumn valrange;
		private System.Windows.Forms.DataGridViewTextBoxColumn defvalue;
		private System.Windows.Forms.DataGridViewTextBoxColumn step;
		private System.Windows.Forms.DataGridViewTextBoxColumn unit;
		private System.Windows.Forms.DataGridViewTextBoxColumn enable;
		private System.Windows.Forms.DataGridViewTextBoxColumn rem;
	}
}
