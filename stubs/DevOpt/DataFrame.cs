// Replacement for the maker's device library (DevOpt): one frame of the device protocol.
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>
    /// Bytes of a frame, both ways:
    /// 0xA5 0x5A | cmd | device address | payload length (lo, hi) | payload | checksum (low byte of the sum of all bytes before it).
    /// Requests: 0x05 read [preset, block, channel, band]; 0x06 write and 0x1B sound [block, channel, band, values...];
    /// preset commands their fields; 0x01 broadcast (address 0xFF) and 0x1A online test no payload.
    /// Answers carry the request's command; payload [error (0 = ok), data...]: 0x05 and 0x1B [err, block, channel, band, values...],
    /// 0x07 [err, current preset, boot preset, 32 flags, 32 names of 20 chars], 0x01 [err, model id, address, version x, y, z, BaseMode inputs, outputs].
    /// </summary>
    public class DataFrame
    {
        public byte Cmd;
        public byte Addr;
        public byte[] Data;
        /// <summary>The next frame of the queue waits for this one's answer (or a timeout).</summary>
        public bool Wait;

        public DataFrame(byte cmd, byte addr, byte[] data)
        {
            Cmd = cmd;
            Addr = addr;
            Data = data;
        }

        public byte[] ToBytes()
        {
            byte[] b = new byte[Data.Length + 7];
            b[0] = 0xA5; b[1] = 0x5A; b[2] = Cmd; b[3] = Addr; b[4] = (byte)Data.Length; b[5] = (byte)(Data.Length >> 8);
            Data.CopyTo(b, 6);
            for (int i = 0; i < b.Length - 1; i++)
                b[b.Length - 1] += b[i];
            return b;
        }

        /// <summary>Takes the first whole frame off the front of buf (bytes before a head or of a bad frame are dropped); null when none is complete.</summary>
        public static DataFrame Parse(List<byte> buf)
        {
            while (buf.Count >= 7)
            {
                if (buf[0] != 0xA5 || buf[1] != 0x5A)
                {
                    buf.RemoveAt(0);
                    continue;
                }
                int len = buf[4] | buf[5] << 8;
                if (buf.Count < len + 7)
                    return null;
                byte sum = 0;
                for (int i = 0; i < len + 6; i++)
                    sum += buf[i];
                if (sum != buf[len + 6])
                {
                    buf.RemoveAt(0);
                    continue;
                }
                DataFrame f = new DataFrame(buf[2], buf[3], buf.GetRange(6, len).ToArray());
                buf.RemoveRange(0, len + 7);
                return f;
            }
            return null;
        }
    }
}
