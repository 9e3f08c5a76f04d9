/*
 * Starts the Windows Forms client: it picks a language code from the machine's UI culture, records
 * the version, and opens the database file in the startup folder as SQLite. It then loads UI text,
 * the device list, and each device's module and parameter tables into static state on CSysMess.
 * Only after all of this does it show the main form, so the form can read the cached tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using System.Globalization;
using WinCtls;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Net.NetworkInformation;


namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it stays ahead of everything that
            // builds UI.
            Application.SetCompatibleTextRenderingDefault(false);

            AppCommon.InitiSystemSet();    //初始化系统配置
            string Str_Temp;

            //语言
            Str_Temp = System.Globalization.CultureInfo.InstalledUICulture.Name;  //获取本机语言
            // Only an exact "zh-CN" match selects L001; every other culture, including other
            // Chinese ones such as zh-TW, falls back to L003.
            if (Str_Temp == "zh-CN")
            {
                Str_Temp = "L001";
            }
            else
            {
                Str_Temp = "L003";
            }
            CSysMess.SystemSet.SysLang = Str_Temp;
            CSysMess.SysLang = CSysMess.SystemSet.SysLang;
            CSysMess.IsAdmin = false;
            CSysMess.Ver = "Ver 1.3.0"; //软件版本  
            CSysMess.VerDate = "2019-07-04"; //软件版本日期  
            //连接数据库
            string Str_DbFileName = Application.StartupPath + @"\database.dll";

            string t_DBConnecting = DbOpt.GetDBTypeString("", Str_DbFileName, "", "", DataBaseUseType.SqliteDB);
            CSysMess.DBConnecting = t_DBConnecting;
            CSysMess.DB = new DbOleCtrl(t_DBConnecting);

            //取文本信息 
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "' order by cname", true);

            //设备列表信息
            DataTable dt = CSysMess.DB.ExecSql("select * from DevList  order by proid");
            CSysMess.DevListDt = dt;
            //模块列表信息
            List<string> t_SqlList;
            DataSet t_ds;
            uint t_Key;
            // For each device, both queries run in one batch. Table 0 holds its modules and table
            // 1 its parameters, and both are stored under the same proId key.
            foreach (DataRow dr in dt.Rows)
            {
                t_SqlList = new List<string>();
                t_SqlList.Add("select * from ModIndex where proId=" + Convert.ToUInt32(dr["proId"].ToString()) + " order by mdindex");
                t_SqlList.Add("select * from Param where proId=" + Convert.ToUInt32(dr["proId"].ToString()));
                t_ds = CSysMess.DB.ExecSqlList(t_SqlList);
                t_Key = Convert.ToUInt32(dr["proId"].ToString());
                CSysMess.ModuleDt.Add(t_Key, t_ds.Tables[0]);
                CSysMess.DefValueDt.Add(t_Key, t_ds.Tables[1]);
            }

            ControlMess.AppColor = Color.FromArgb(207, 186, 170);
            // This call blocks until the main form closes.
            Application.Run(new FrmMain());

        }
    }
}
