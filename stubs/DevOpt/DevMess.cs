// Replacement for the maker's device library (DevOpt): the device model (DevMess), its identity and the
// preset containers written to files.
using System;
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>One device: its parameter blocks, keyed "Out0".. / "In0".. (mixer "In&lt;n&gt;-Out&lt;m&gt;"), and presets.</summary>
    public class DevMess
    {
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProPeq[,]> EqPreset = new Dictionary<string, ProPeq[,]>();
        public Dictionary<string, ProHlpf[]> HpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, ProHlpf[]> LpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, string[]> EqPresetNames = new Dictionary<string, string[]>();
        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();
        public int OutPeqCount;
        public int InPeqCount;
        /// <summary>Device presets by slot (0-31); PresetFlag 1 = slot holds a preset.</summary>
        public DevArchive[] Aarhive = new DevArchive[32];
        public string[] ArchiveNames = new string[32];
        public byte[] PresetFlag = new byte[32];
        /// <summary>1-4 = fixed presets, 5 and up = custom.</summary>
        public byte CurrentPreset;
        public uint BootPreset;
        /// <summary>Preset slot the current reads are for.</summary>
        public byte PresetIndex;
        public bool Online;
        public ProDevInf DevInf = new ProDevInf();
        public BaseMode BaseMode = new BaseMode();
        /// <summary>Device-wide sound-effects block (model 17).</summary>
        public ProSound Sound = new ProSound();

        /// <summary>All parameter blocks except Sound: gains, delays, PEQ bands, HPFs, LPFs, mixer routes, each in key order.</summary>
        public List<DevBlock> Blocks()
        {
            List<DevBlock> l = new List<DevBlock>();
            l.AddRange(GainList.Values);
            l.AddRange(DelayList.Values);
            foreach (ProPeq[] p in PeqList.Values)
                l.AddRange(p);
            l.AddRange(HpfList.Values);
            l.AddRange(LpfList.Values);
            l.AddRange(MixerList.Values);
            return l;
        }

        /// <summary>The block (Sound included) at that address, or null.</summary>
        public DevBlock FindBlock(byte modAddr, byte chn, byte band)
        {
            List<DevBlock> l = Blocks();
            l.Add(Sound);
            return l.Find(b => b.ModAddr == modAddr && b.Chn == chn && b.Band == band);
        }
    }

    /// <summary>Copy of a device's parameter blocks (one preset); filled by AppCommon.BuildArchive.</summary>
    [Serializable]
    public class DevArchive
    {
        public Dictionary<string, ProGain> GainList;
        public Dictionary<string, ProDelay> DelayList;
        public Dictionary<string, ProMixer> MixerList;
        public Dictionary<string, ProPeq[]> PeqList;
        public Dictionary<string, ProHlpf> HpfList;
        public Dictionary<string, ProHlpf> LpfList;
        public ProSound Sound;
    }

    /// <summary>Presets file content: slot 0 = current settings, 1-31 = device presets.</summary>
    [Serializable]
    public class DevFactory
    {
        public DevArchive[] Presets;
        public string[] PresetNames;
        public string DevUint;
        public uint ProId;
        public byte CurrentPreset;
        public uint BootPreset;
        public ProSound Sound;
    }

    /// <summary>EQ preset file content of one channel.</summary>
    [Serializable]
    public class DevEqPreset
    {
        public int Index;
        public uint ProId;
        public string Unit;
        public ProPeq[] EqPreset;
        /// <summary>1 = input, 2 = output.</summary>
        public int InOrOut;
        public ProHlpf HpfPreset;
        public ProHlpf LpfPreset;
    }

    /// <summary>What a device tells about itself when it answers the broadcast.</summary>
    public class ProDevInf
    {
        public byte ProId;
        public byte DevAddr;
        public DevVersion DevVer = new DevVersion();
    }

    public class DevVersion
    {
        public byte Rev1, Rev2, Rev3;
    }

    /// <summary>The device's channel layout from its broadcast answer.</summary>
    [Serializable]
    public class BaseMode
    {
        public byte InCount;
        public byte OutCount;
    }
}
