/*
 * Maintains the Param table in a grid: it loads all rows on open, can replace them with rows
 * imported from Excel, and writes edits, imports or deletions back through statements from
 * CCommon.AutoSql. Each row's SelectBox holds "T" or "F", and both select-all and delete go
 * through it. Changes are accepted only after the database run succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
	/// <summary>
	/// 默认参数维护
	/// </summary>
	public partial class FrmParam : WinCtls.Win8Form
	{
        private void FrmParam_Load(object sender, EventArgs e)
        {
            // Shows only the designer columns, which bind to same-named result columns by
            // DataPropertyName.
            datagrid.AutoGenerateColumns = false;
            DataTable dt = CSysMess.DB.ExecSql("select * from Param", true);
            datagrid.DataSource = dt;
        }
        public FrmParam()
        {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;
            if (MessageBox.Show("是否确认删除所选？", "提问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DataTable dt = datagrid.DataSource as DataTable;
            // Select skips rows that are already deleted; Delete only flags rows until
            // AcceptChanges.
            DataRow[] rows = dt.Select("SelectBox='T'");
            if (rows.Length == 0) return;
            int count = rows.Length;
            for (int i = 0; i < count; i++)
            {
                rows[i].Delete();
            }
   
            List<string> listsql = CCommon.AutoSql("Param", dt, "proid,module,parmname,chntype");  //自动生成多条sql语句
            if (listsql == null || listsql.Count == 0)
            {
                return;
            }
            if (CSysMess.DB.NoExecSqlList(listsql))
            {
                MessageBox.Show("删除成功！");
                // AcceptChanges removes the deleted rows. After a failure, or when no statements
                // come back, the rows stay flagged as deleted.
                dt.AcceptChanges();
            }
            else
            {
                MessageBox.Show("删除失败！");
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (datagrid.Rows.Count == 0) return;
            DataTable dt = datagrid.DataSource as DataTable;               
            List<string> listsql = CCommon.AutoSql("Param", dt, "proid,module,parmname,chntype");  //自动生成多条sql语句
            if (listsql == null || listsql.Count == 0)
            {
                return;
            }
            if (CSysMess.DB.NoExecSqlList(listsql))
            {
                MessageBox.Show("保存成功！");
                dt.AcceptChanges();
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            DataTable dt = AppCommon.LoadDataFromExcel();
            if (dt == null) return;
            // Adds the column that the checkbox column, select-all and the delete filter rely on.
            dt.Columns.Add("SelectBox");
            foreach (DataRow row in dt.Rows)
            {
                // Marks each imported row Added so a save sees it as new; SetAdded throws unless
                // the row is Unchanged.
                row.SetAdded();
            }
            // The database rows loaded earlier are no longer shown.
            datagrid.DataSource = dt;

        }

        private void Select_AllRow_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                DataRow dr = (row.DataBoundItem as DataRowView).Row;
                // "T"/"F" match the checkbox column's TrueValue and FalseValue; writing the value
                // also moves Unchanged rows to Modified.
                dr["SelectBox"] = Select_AllRow.Checked ? "T" : "F";
            }
        }
	}
}
