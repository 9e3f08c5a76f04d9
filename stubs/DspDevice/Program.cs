// Stand-in for the DSP audio processor: a console program on UDP loopback that answers the program's frames
// (encoded with DevOpt's own classes) and prints one line per frame it handles.
// Usage: mono DspDevice.exe [port] [17|27] [database file]; defaults: the settings' default UDP port, model 17,
// database.dll in this program's folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DevOpt;

namespace DspDevice
{
    static class Program
    {
        const byte DevAddr = 0x01;
        static byte _proId;
        static DevMess _mess;
        /// <summary>Live values: every block (sound included) by its address.</summary>
        static Dictionary<int, DevBlock> _blocks = new Dictionary<int, DevBlock>();
        /// <summary>Preset slots: the channel blocks' values by block address (the sound block is the device's own), flag, name.</summary>
        static Dictionary<int, byte[]>[] _slots = new Dictionary<int, byte[]>[32];
        static byte[] _flags = new byte[32];
        static string[] _names = new string[32];
        static byte _current = 1, _boot = 1;

        static void Main(string[] args)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            int port = args.Length > 0 ? int.Parse(args[0]) : new SystemSetting().DevPort;
            _proId = args.Length > 1 ? byte.Parse(args[1]) : (byte)17;
            string db = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.dll");

            CSysMess.DB = new DbOleCtrl(DbOpt.GetDBTypeString("", db, "", "", DataBaseUseType.SqliteDB));
            DataSet ds = CSysMess.DB.ExecSqlList(new List<string> { "select * from ModIndex where proId=" + _proId + " order by mdindex", "select * from Param where proId=" + _proId });
            DevHelper.InlitTable();
            DataRow row = CSysMess.ProjectDt.NewRow();
            row["proid"] = _proId;
            _mess = DevHelper.InlitDevMess(ds.Tables[0], ds.Tables[1], row);
            foreach (DevBlock b in _mess.Blocks().Concat(new DevBlock[] { _mess.Sound }))
                _blocks[Key(b.ModAddr, b.Chn, b.Band)] = b;
            for (int i = 0; i < 32; i++)
            {
                _slots[i] = Snapshot();
                _names[i] = "";
            }
            _flags[1] = 1;
            _names[1] = "Default";

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Print("model " + _proId + ", " + _blocks.Count + " blocks, listening on 127.0.0.1:" + port);
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                List<byte> buf = new List<byte>(udp.Receive(ref ep));
                DataFrame f;
                while ((f = DataFrame.Parse(buf)) != null)
                {
                    byte[] a;
                    try
                    {
                        a = Handle(f);
                    }
                    catch (Exception ex)
                    {
                        Print(string.Format("cmd=0x{0:X2} error {1}", f.Cmd, ex.Message));
                        a = new byte[] { 1 };
                    }
                    byte[] b = new DataFrame(f.Cmd, DevAddr, a).ToBytes();
                    udp.Send(b, b.Length, ep);
                }
            }
        }

        /// <summary>Carries out one request; returns the answer's payload ([error, data...]).</summary>
        static byte[] Handle(DataFrame f)
        {
            byte[] d = f.Data;
            string cmd = string.Format("cmd=0x{0:X2} ", f.Cmd);
            DevBlock b;
            switch (f.Cmd)
            {
                case FrameBuild.CmdBroadcast:
                    Print(cmd + "broadcast: model " + _proId + " addr " + DevAddr + " version 1.0.3");
                    return new byte[] { 0, _proId, DevAddr, 1, 0, 3, (byte)_mess.InputNames.Count, (byte)_mess.OutputNames.Count };
                case 0x05:
                    b = _blocks[Key(d[1], d[2], d[3])];
                    byte[] v = d[0] == 0 ? b.GetValues() : _slots[d[0]][Key(d[1], d[2], d[3])];
                    DevBlock shown = (DevBlock)Activator.CreateInstance(b.GetType());
                    shown.SetValues(v, 0);
                    Print(cmd + "read " + Where(b) + " preset=" + d[0] + " " + Show(shown));
                    return new byte[] { 0, d[1], d[2], d[3] }.Concat(v).ToArray();
                case 0x06:
                case 0x1B:
                    b = _blocks[Key(d[0], d[1], d[2])];
                    b.SetValues(d, 3);
                    Print(cmd + (f.Cmd == 0x06 ? "write " : "sound ") + Where(b) + " preset=0 " + Show(b));
                    return f.Cmd == 0x06 ? new byte[] { 0 } : new byte[] { 0, d[0], d[1], d[2] }.Concat(b.GetValues()).ToArray();
                case 0x07:
                    Print(cmd + "preset info: current=" + _current + " boot=" + _boot + " used=" + string.Join(",", Enumerable.Range(0, 32).Where(i => _flags[i] == 1)));
                    return new byte[] { 0, _current, _boot }.Concat(_flags).Concat(_names.SelectMany(n => Encoding.ASCII.GetBytes(n.PadRight(20)))).ToArray();
                case 0x08:
                    _boot = (byte)Decode<ProPresetLoad>(d).LoadNo;
                    Print(cmd + "boot preset=" + _boot);
                    break;
                case 0x0A:
                    ProPresetSave save = Decode<ProPresetSave>(d);
                    Store(save.PresetNo);
                    _names[save.PresetNo] = new string(save.PresetName).TrimEnd();
                    Print(cmd + "save preset=" + save.PresetNo + " name=\"" + _names[save.PresetNo] + "\"");
                    break;
                case 0x0B:
                    uint no = Decode<ProPresetLoad>(d).LoadNo;
                    foreach (KeyValuePair<int, byte[]> kv in _slots[no])
                        _blocks[kv.Key].SetValues(kv.Value, 0);
                    _current = (byte)no;
                    Print(cmd + "load preset=" + no);
                    break;
                case 0x0D:
                    ProPresetCopy copy = Decode<ProPresetCopy>(d);
                    if (copy.SaveFlag == 2)
                        Store(copy.PresetNo);
                    // A copy begins the presets import, slot by slot upwards: the slots from PresetNo on are emptied.
                    for (uint i = copy.PresetNo; copy.SaveFlag == 1 && i < 32; i++)
                    {
                        _flags[i] = 0;
                        _names[i] = "";
                    }
                    Print(cmd + "copy preset=" + copy.PresetNo + " flag=" + copy.SaveFlag);
                    break;
                case 0x1A:
                    Print(cmd + "online test");
                    break;
                default:
                    Print(cmd + "unknown");
                    return new byte[] { 1 };
            }
            return new byte[] { 0 };
        }

        static int Key(byte modAddr, byte chn, byte band)
        {
            return modAddr << 16 | chn << 8 | band;
        }

        static Dictionary<int, byte[]> Snapshot()
        {
            return _blocks.Where(kv => kv.Value != _mess.Sound).ToDictionary(kv => kv.Key, kv => kv.Value.GetValues());
        }

        /// <summary>Live values into preset no, which then holds a preset.</summary>
        static void Store(uint no)
        {
            _slots[no] = Snapshot();
            _flags[no] = 1;
        }

        static T Decode<T>(byte[] d) where T : DevBlock, new()
        {
            T t = new T();
            t.SetValues(d, 0);
            return t;
        }

        static string Where(DevBlock b)
        {
            return b.GetType().Name + " block=" + b.ModAddr + " chn=" + b.Chn + " band=" + b.Band;
        }

        /// <summary>The block's values as "Name=value ...".</summary>
        static string Show(object o)
        {
            return string.Join(" ", o.GetType().GetFields().Where(fi => fi.DeclaringType != typeof(DevBlock)).Select(fi =>
            {
                object v = fi.GetValue(o);
                return v.GetType().IsPrimitive ? fi.Name + "=" + v : Show(v);
            }));
        }

        static void Print(string line)
        {
            Console.WriteLine(line);
            Console.Out.Flush();
        }
    }
}
