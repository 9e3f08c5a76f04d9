// Replacement for the maker's device library (DevOpt): common helpers (settings file, keys, generated SQL,
// EQ preset files, serialisation, log, serial port).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace DevOpt
{
    /// <summary>SQL statements with their parameter values (@p0, @p1, ...), bound by DbOleCtrl.NoExecSqlList.</summary>
    class SqlList : List<string>
    {
        public readonly List<object[]> Values = new List<object[]>();

        public void Add(string sql, object[] values)
        {
            Add(sql);
            Values.Add(values);
        }
    }

    public static class CCommon
    {
        /// <summary>Writes CSysMess.SystemSet to SystemSet.xml beside the exe; true when written.</summary>
        public static bool SaveSystemSet()
        {
            try
            {
                using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.xml"), FileMode.Create))
                    new XmlSerializer(typeof(SystemSetting)).Serialize(fs, CSysMess.SystemSet);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>Next serial: prefix + (largest number after prefix in column + 1), padded with zeros to len digits.</summary>
        public static string AutoId(string prefix, int len, string column, DataTable dt)
        {
            int max = 0, n;
            foreach (DataRow r in dt.Rows)
            {
                string s = r.RowState == DataRowState.Deleted ? "" : r[column].ToString();
                if (s.StartsWith(prefix) && int.TryParse(s.Substring(prefix.Length), out n) && n > max)
                    max = n;
            }
            return prefix + (max + 1).ToString().PadLeft(len, '0');
        }

        /// <summary>Parses each item as a byte: decimal when dec is true, else hexadecimal.</summary>
        public static byte[] ArrStringToArrByte(string[] items, bool dec)
        {
            return items.Select(s => Convert.ToByte(s.Trim(), dec ? 10 : 16)).ToArray();
        }

        /// <summary>Insert / update / delete statements for the Added / Modified / Deleted rows of dt, rows identified
        /// by keyColumns (comma-separated, original values); the SelectBox column is left out.</summary>
        public static List<string> AutoSql(string table, DataTable dt, string keyColumns)
        {
            string[] keys = keyColumns.Split(',');
            string[] cols = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "SelectBox").ToArray();
            SqlList list = new SqlList();
            foreach (DataRow r in dt.Rows)
            {
                List<object> vals = new List<object>();
                Func<object, string> p = v => { vals.Add(v); return "@p" + (vals.Count - 1); };
                Func<string> where = () => " where " + string.Join(" and ", keys.Select(k => k + "=" + p(r[k, DataRowVersion.Original])));
                string sql;
                if (r.RowState == DataRowState.Added)
                    sql = "insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", cols.Select(c => p(r[c]))) + ")";
                else if (r.RowState == DataRowState.Modified)
                    sql = "update " + table + " set " + string.Join(",", cols.Select(c => c + "=" + p(r[c]))) + where();
                else if (r.RowState == DataRowState.Deleted)
                    sql = "delete from " + table + where();
                else
                    continue;
                list.Add(sql, vals.ToArray());
            }
            return list;
        }

        public static bool SaveEqPreset(DevEqPreset preset, string path)
        {
            try
            {
                File.WriteAllBytes(path, ObjHelper.SerializeObject(preset));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static DevEqPreset ReadEqPreset(string path)
        {
            return (DevEqPreset)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
        }
    }

    public static class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
                return new BinaryFormatter().Deserialize(ms);
        }
    }

    public static class LogHelper
    {
        /// <summary>Adds the exception to table SysLog of the database; a failure to log is ignored.</summary>
        public static void WriteLog(string connection, Exception ex)
        {
            SqlList l = new SqlList();
            l.Add("insert into SysLog (logtime, message) values (@p0, @p1)",
                new object[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ex.ToString() });
            new DbOleCtrl(connection).NoExecSqlList(l);
        }
    }

    public static class PortHelper
    {
        static SerialPort _port;

        /// <summary>Opens the serial port (no parity, one stop bit) and keeps it open; false when it cannot.</summary>
        public static bool OpenComPort(string port, int baudRate, int dataBits)
        {
            try
            {
                if (_port != null)
                    _port.Close();
                _port = new SerialPort(port, baudRate, Parity.None, dataBits, StopBits.One);
                _port.Open();
                return true;
            }
            catch
            {
                _port = null;
                return false;
            }
        }
    }
}
