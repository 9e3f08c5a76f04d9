// Replacement for the maker's device library (DevOpt): database access (SQLite through Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace DevOpt
{
    public enum DataBaseUseType
    {
        SqliteDB
    }

    public static class DbOpt
    {
        /// <summary>Connection string for the database file; backslashes in the path become the platform's separator.</summary>
        public static string GetDBTypeString(string server, string file, string user, string password, DataBaseUseType type)
        {
            return "Data Source=" + file.Replace('\\', Path.DirectorySeparatorChar) + ";Version=3;";
        }
    }

    public class DbOleCtrl
    {
        readonly string _conn;

        public DbOleCtrl(string connection)
        {
            _conn = connection;
        }

        SqliteConnection Open()
        {
            SqliteConnection c = new SqliteConnection(_conn);
            c.Open();
            return c;
        }

        static DataTable Fill(SqliteConnection c, string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, c))
                da.Fill(dt);
            return dt;
        }

        /// <summary>Runs a query. selectBox adds the string column SelectBox ("T" = row checked, "F" = not) for grids.</summary>
        public DataTable ExecSql(string sql, bool selectBox = false)
        {
            using (SqliteConnection c = Open())
            {
                DataTable dt = Fill(c, sql);
                // A default set before the column is added also fills the rows already there, leaving them Unchanged.
                if (selectBox)
                    dt.Columns.Add(new DataColumn("SelectBox", typeof(string)) { DefaultValue = "F" });
                return dt;
            }
        }

        /// <summary>Runs the queries; one table per query, in list order.</summary>
        public DataSet ExecSqlList(List<string> list)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection c = Open())
                foreach (string sql in list)
                    ds.Tables.Add(Fill(c, sql));
            return ds;
        }

        /// <summary>Runs the statements in one transaction, binding @p0, @p1, ... when the list carries values
        /// (CCommon.AutoSql); true when all ran.</summary>
        public bool NoExecSqlList(List<string> list)
        {
            SqlList sl = list as SqlList;
            try
            {
                using (SqliteConnection c = Open())
                using (SqliteTransaction t = c.BeginTransaction())
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(list[i], c, t))
                        {
                            if (sl != null && i < sl.Values.Count)
                                for (int j = 0; j < sl.Values[i].Length; j++)
                                    cmd.Parameters.AddWithValue("@p" + j, sl.Values[i][j]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    t.Commit();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
