// Replacement for the maker's device library (DevOpt): decodes the device's answers into the row's DevMess
// and raises the events the program waits for (see DataFrame for the bytes).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;

namespace DevOpt
{
    public static class DataReceive
    {
        public delegate void RecEvents(string key);
        public delegate void NewEvents(string key, BaseMode bm, ProDevInf inf);
        public delegate void AckEvents(string key, uint err);

        /// <summary>The device went online (after InitiEvents).</summary>
        public static event RecEvents OnLineState;
        /// <summary>A device identified itself (broadcast answer).</summary>
        public static event NewEvents InitiEvents;
        /// <summary>Raised once per answered frame.</summary>
        public static event AckEvents RecAckEvents;

        /// <summary>The DevMess of the ProjectDt row with that guid, or null.</summary>
        internal static DevMess Mess(string key)
        {
            DataTable dt = CSysMess.ProjectDt;
            if (dt == null || key == null)
                return null;
            DataRow[] rows = dt.Select("guid='" + key + "'");
            return rows.Length == 0 ? null : rows[0]["mess"] as DevMess;
        }

        /// <summary>Handles every whole frame in buf (bytes received by a link) as answers of device key.</summary>
        internal static void Receive(string key, List<byte> buf)
        {
            DataFrame f;
            while ((f = DataFrame.Parse(buf)) != null)
            {
                DataSend.Answered();
                DevMess mess = Mess(key);
                byte[] d = f.Data;
                if (mess == null || d.Length == 0)
                    continue;
                if ((f.Cmd == 0x05 || f.Cmd == 0x1B) && d.Length > 4)
                {
                    DevBlock b = mess.FindBlock(d[1], d[2], d[3]);
                    if (b != null)
                        b.SetValues(d, 4);
                }
                else if (f.Cmd == 0x07 && d.Length >= 35 + 32 * 20)
                {
                    mess.CurrentPreset = d[1];
                    mess.BootPreset = d[2];
                    mess.PresetFlag = d.Skip(3).Take(32).ToArray();
                    for (int i = 0; i < 32; i++)
                        mess.ArchiveNames[i] = Encoding.ASCII.GetString(d, 35 + i * 20, 20).TrimEnd(' ', '\0');
                }
                else if (f.Cmd == FrameBuild.CmdBroadcast && d.Length >= 8)
                {
                    RecAckEvents?.Invoke(key, d[0]);
                    if (mess.Online)
                        continue;
                    ProDevInf inf = new ProDevInf();
                    inf.ProId = d[1];
                    inf.DevAddr = d[2];
                    inf.DevVer.Rev1 = d[3];
                    inf.DevVer.Rev2 = d[4];
                    inf.DevVer.Rev3 = d[5];
                    BaseMode bm = new BaseMode();
                    bm.InCount = d[6];
                    bm.OutCount = d[7];
                    mess.Online = true;
                    InitiEvents?.Invoke(key, bm, inf);
                    OnLineState?.Invoke(key);
                    continue;
                }
                // Raised off the link's receive thread, so a handler that waits (a message box) holds no answer back.
                ThreadPool.QueueUserWorkItem(s => RecAckEvents?.Invoke(key, d[0]));
            }
        }
    }
}
