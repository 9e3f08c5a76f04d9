// Replacement for the maker's device library (DevOpt): the program's shared state and its settings.
using System;
using System.Collections.Generic;
using System.Data;

namespace DevOpt
{
    public enum ProEditEnum
    {
        Editon_Personal,
        Editon_Network
    }

    /// <summary>Contents of SystemSet.xml beside the exe (XmlSerializer).</summary>
    [Serializable]
    public class SystemSetting
    {
        public string SysLang = "L003";
        /// <summary>0 = WiFi/UDP, 1 = USB.</summary>
        public int LinkMode;
        public string Port = "";
        public int BaudRate = 115200;
        public ProEditEnum Edition;
        /// <summary>The device's UDP address and port.</summary>
        public string DevIp = "127.0.0.1";
        public int DevPort = 5000;
        /// <summary>USB HID vendor and product id of the device.</summary>
        public int UsbVid = 0x0483;
        public int UsbPid = 0x5750;
    }

    public static class CSysMess
    {
        public static SystemSetting SystemSet = new SystemSetting();
        public static string SysLang = "L003";
        public static bool IsAdmin;
        public static string Ver;
        public static string VerDate;
        public static string DBConnecting;
        public static DbOleCtrl DB;
        /// <summary>SysLang rows of the current language.</summary>
        public static DataTable TextDt;
        public static DataTable DevListDt;
        /// <summary>ModIndex and Param rows per product id.</summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        public static string Port = "";
        public static int BaudRate = 115200;
        /// <summary>One row per device (columns: DevHelper.InlitTable).</summary>
        public static DataTable ProjectDt;
        public static DataRow CurDevRow;
        public static bool Connected;
        public static bool IsConnecting;
        /// <summary>0 = EQ presets go to files.</summary>
        public static int ProMode;
        public const int EqPresetCount = 40;
    }
}
