// Replacement for the maker's device library (DevOpt): builds the frames sent to the device (bytes: see DataFrame).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DevOpt
{
    public static class FrameBuild
    {
        /// <summary>Command of the broadcast that asks a device to identify itself.</summary>
        public const byte CmdBroadcast = 0x01;

        /// <summary>
        /// Frame of command cmd for a block or preset command (values copied now): 0x05 reads the block from
        /// preset row DevMess.PresetIndex (0 = live values), 0x06 / 0x1B write it, other commands send the object's fields.
        /// </summary>
        public static DataFrame BuildFrame(DataRow row, object data, byte cmd)
        {
            DevBlock b = (DevBlock)data;
            byte[] addr = { b.ModAddr, b.Chn, b.Band };
            byte[] payload = cmd == 0x05 ? new[] { (byte)((DevMess)row["mess"]).PresetIndex }.Concat(addr).ToArray()
                : cmd == 0x06 || cmd == 0x1B ? addr.Concat(b.GetValues()).ToArray()
                : b.GetValues();
            return new DataFrame(cmd, Convert.ToByte(row["addr"]), payload);
        }

        /// <summary>Builds the frame and queues it for the row's device (dropped while it has no queue); with flag
        /// true the next frame waits for this one's answer.</summary>
        public static void BuildFrame(DataRow row, object data, byte cmd, bool flag)
        {
            DataFrame f = BuildFrame(row, data, cmd);
            f.Wait = flag;
            Queue<DataFrame> q;
            if (DataSend.DevFrameList.TryGetValue(row["guid"].ToString(), out q))
                q.Enqueue(f);
        }

        /// <summary>Gives the device a new, empty send queue and sends it the broadcast.</summary>
        public static void Broadcast(string guid)
        {
            Queue<DataFrame> q = new Queue<DataFrame>();
            q.Enqueue(new DataFrame(CmdBroadcast, 0xFF, new byte[0]));
            DataSend.DevFrameList[guid] = q;
        }

        public static DataFrame OnlineTest(DataRow row)
        {
            return BuildFrame(row, new ProOnlineTest(), 0x1A);
        }
    }
}
