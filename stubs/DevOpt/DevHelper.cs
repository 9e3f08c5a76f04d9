// Replacement for the maker's device library (DevOpt): builds the device table and a device's model from
// the database (ModIndex: one row per block; Param: limits and defaults).
using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace DevOpt
{
    public static class DevHelper
    {
        /// <summary>Creates CSysMess.ProjectDt, one row per device.</summary>
        public static void InlitTable()
        {
            DataTable dt = new DataTable("Project");
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("proid", typeof(int));
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("addr", typeof(int));
            dt.Columns.Add("cpuid", typeof(int));
            dt.Columns.Add("devname", typeof(string));
            dt.Columns.Add("unit", typeof(string));
            dt.Columns.Add("dt", typeof(object));
            dt.Columns.Add("defdt", typeof(object));
            dt.Columns.Add("mess", typeof(object));
            CSysMess.ProjectDt = dt;
        }

        /// <summary>Builds the device's blocks from its ModIndex rows (mdindex = block address; module, chntype,
        /// chncount, bandcount) with the defaults of its Param rows.</summary>
        public static DevMess InlitDevMess(DataTable modules, DataTable defaults, DataRow row)
        {
            DevMess m = new DevMess();
            m.DevInf.ProId = Convert.ToByte(row["proid"]);
            foreach (DataRow r in modules.Rows)
            {
                byte addr = Convert.ToByte(r["mdindex"]);
                string mod = r["module"].ToString(), ct = r["chntype"].ToString();
                int chns = Convert.ToInt32(r["chncount"]), bands = Convert.ToInt32(r["bandcount"]);
                DataRow[] defs = defaults.Select("module='" + mod + "' and chntype='" + ct + "'");
                if (mod == "PEQ" && ct == "In")
                    m.InPeqCount = bands;
                else if (mod == "PEQ")
                    m.OutPeqCount = bands;
                for (int c = 0; c < chns; c++)
                {
                    string key = ct + c;
                    if (ct == "Out")
                        m.OutputNames[key] = "CH " + (c + 1);
                    else if (ct == "In")
                        m.InputNames[key] = "CH " + (c + 1);
                    switch (mod)
                    {
                        case "GAIN":
                            ProGain g = new ProGain();
                            m.GainList[key] = Blk(g, g.Gain, addr, c, 0, defs, c);
                            break;
                        case "DELAY":
                            ProDelay d = new ProDelay();
                            m.DelayList[key] = Blk(d, d.Delay, addr, c, 0, defs, c);
                            break;
                        case "PEQ":
                            ProPeq[] peqs = new ProPeq[bands];
                            for (int b = 0; b < bands; b++)
                            {
                                peqs[b] = new ProPeq();
                                Blk(peqs[b], peqs[b].Peq, addr, c, b, defs, c * bands + b);
                            }
                            m.PeqList[key] = peqs;
                            break;
                        case "HPF":
                        case "LPF":
                            ProHlpf h = new ProHlpf();
                            (mod == "HPF" ? m.HpfList : m.LpfList)[key] = Blk(h, h.Hlpf, addr, c, 0, defs, c);
                            break;
                        case "MIXER":
                            // Chn = output, Band = input.
                            for (int b = 0; b < bands; b++)
                            {
                                ProMixer x = new ProMixer();
                                m.MixerList["In" + b + "-" + key] = Blk(x, x.Mixer, addr, c, b, defs, c * bands + b);
                                m.InputNames["In" + b] = "CH " + (b + 1);
                            }
                            break;
                        case "SOUND":
                            m.Sound = Blk(new ProSound(), null, addr, c, 0, defs, c);
                            break;
                    }
                }
            }
            return m;
        }

        /// <summary>Sets the block's address and each field of val (the block itself when null) that a Param row
        /// names. defvalue may list several values, comma-separated: the block's index (channel, or
        /// channel * bands + band) picks one, the list repeating.</summary>
        static T Blk<T>(T block, object val, byte addr, int chn, int band, DataRow[] defs, int index) where T : DevBlock
        {
            block.ModAddr = addr;
            block.Chn = (byte)chn;
            block.Band = (byte)band;
            val = val ?? block;
            foreach (DataRow d in defs)
            {
                FieldInfo f = val.GetType().GetField(d["parmname"].ToString());
                string[] v = d["defvalue"].ToString().Split(',');
                if (f != null)
                    f.SetValue(val, Convert.ChangeType(v[index % v.Length], f.FieldType, CultureInfo.InvariantCulture));
            }
            return block;
        }
    }
}
