// Replacement for the maker's device library (DevOpt): the parameter blocks of the DSP.
// Every object that goes into a frame carries its block address (ModAddr = ModIndex.mdindex,
// Chn = channel, Band = PEQ band or mixer input) and writes / reads its values as payload bytes.
using System;
using System.IO;

namespace DevOpt
{
    [Serializable]
    public abstract class DevBlock
    {
        public byte ModAddr;
        public byte Chn;
        public byte Band;

        public byte[] GetValues()
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                Write(w);
                return ms.ToArray();
            }
        }

        public void SetValues(byte[] data, int offset)
        {
            using (BinaryReader r = new BinaryReader(new MemoryStream(data, offset, data.Length - offset)))
                Read(r);
        }

        protected abstract void Write(BinaryWriter w);
        protected abstract void Read(BinaryReader r);
    }

    [Serializable]
    public class Peq : ICloneable
    {
        public int Type;
        public uint Fc;
        public float Gain;
        public float Q;
        public int Bypass;

        public object Clone() { return MemberwiseClone(); }
    }

    [Serializable]
    public class ProPeq : DevBlock, ICloneable
    {
        public Peq Peq = new Peq();

        public object Clone()
        {
            ProPeq p = (ProPeq)MemberwiseClone();
            p.Peq = (Peq)Peq.Clone();
            return p;
        }

        protected override void Write(BinaryWriter w)
        {
            w.Write((byte)Peq.Type); w.Write(Peq.Fc); w.Write(Peq.Gain); w.Write(Peq.Q); w.Write((byte)Peq.Bypass);
        }

        protected override void Read(BinaryReader r)
        {
            Peq.Type = r.ReadByte(); Peq.Fc = r.ReadUInt32(); Peq.Gain = r.ReadSingle(); Peq.Q = r.ReadSingle(); Peq.Bypass = r.ReadByte();
        }
    }

    [Serializable]
    public class Hlpf : ICloneable
    {
        public int Bypass;
        public uint Fc;
        public int Type;

        public object Clone() { return MemberwiseClone(); }
    }

    [Serializable]
    public class ProHlpf : DevBlock, ICloneable
    {
        public Hlpf Hlpf = new Hlpf();

        public object Clone()
        {
            ProHlpf p = (ProHlpf)MemberwiseClone();
            p.Hlpf = (Hlpf)Hlpf.Clone();
            return p;
        }

        protected override void Write(BinaryWriter w) { w.Write((byte)Hlpf.Bypass); w.Write(Hlpf.Fc); w.Write((byte)Hlpf.Type); }

        protected override void Read(BinaryReader r) { Hlpf.Bypass = r.ReadByte(); Hlpf.Fc = r.ReadUInt32(); Hlpf.Type = r.ReadByte(); }
    }

    [Serializable]
    public class GainValue
    {
        public byte Mute;
        public byte Phase;
        public float Value;
    }

    [Serializable]
    public class ProGain : DevBlock
    {
        public GainValue Gain = new GainValue();

        protected override void Write(BinaryWriter w) { w.Write(Gain.Mute); w.Write(Gain.Phase); w.Write(Gain.Value); }

        protected override void Read(BinaryReader r) { Gain.Mute = r.ReadByte(); Gain.Phase = r.ReadByte(); Gain.Value = r.ReadSingle(); }
    }

    [Serializable]
    public class DelayValue
    {
        public float Time;
    }

    [Serializable]
    public class ProDelay : DevBlock
    {
        public DelayValue Delay = new DelayValue();

        protected override void Write(BinaryWriter w) { w.Write(Delay.Time); }

        protected override void Read(BinaryReader r) { Delay.Time = r.ReadSingle(); }
    }

    [Serializable]
    public class MixerValue
    {
        public int Mute;
        public float Gain;
    }

    /// <summary>One route of the mixer: input Band to output Chn.</summary>
    [Serializable]
    public class ProMixer : DevBlock
    {
        public MixerValue Mixer = new MixerValue();

        protected override void Write(BinaryWriter w) { w.Write((byte)Mixer.Mute); w.Write(Mixer.Gain); }

        protected override void Read(BinaryReader r) { Mixer.Mute = r.ReadByte(); Mixer.Gain = r.ReadSingle(); }
    }

    /// <summary>The device-wide sound-effects block (model 17).</summary>
    [Serializable]
    public class ProSound : DevBlock
    {
        public sbyte BassDive, BassPotency, Emperor, SpaceSense, SurRoun, VoiceDental, VoicePotency, VoiceThickness;
        public sbyte BoostOn, EmperorOn, SurRounOn, SoundOn;

        protected override void Write(BinaryWriter w)
        {
            foreach (sbyte v in new[] { BassDive, BassPotency, Emperor, SpaceSense, SurRoun, VoiceDental, VoicePotency, VoiceThickness, BoostOn, EmperorOn, SurRounOn, SoundOn })
                w.Write(v);
        }

        protected override void Read(BinaryReader r)
        {
            BassDive = r.ReadSByte(); BassPotency = r.ReadSByte(); Emperor = r.ReadSByte(); SpaceSense = r.ReadSByte();
            SurRoun = r.ReadSByte(); VoiceDental = r.ReadSByte(); VoicePotency = r.ReadSByte(); VoiceThickness = r.ReadSByte();
            BoostOn = r.ReadSByte(); EmperorOn = r.ReadSByte(); SurRounOn = r.ReadSByte(); SoundOn = r.ReadSByte();
        }
    }
}
