// Replacement for the maker's device library (DevOpt): the preset and online-test commands,
// sent like the parameter blocks (their fields are the payload).
using System.IO;
using System.Text;

namespace DevOpt
{
    /// <summary>0x0A: save the live values into preset PresetNo under a 20-char name.</summary>
    public class ProPresetSave : DevBlock
    {
        public uint PresetNo;
        public char[] PresetName = new char[20];

        protected override void Write(BinaryWriter w)
        {
            w.Write((byte)PresetNo);
            w.Write(Encoding.ASCII.GetBytes(new string(PresetName).PadRight(20).Substring(0, 20)));
        }

        protected override void Read(BinaryReader r)
        {
            PresetNo = r.ReadByte();
            PresetName = Encoding.ASCII.GetChars(r.ReadBytes(20));
        }
    }

    /// <summary>0x0B: load preset LoadNo into the live values; 0x08: make it the boot preset.</summary>
    public class ProPresetLoad : DevBlock
    {
        public uint LoadNo;

        protected override void Write(BinaryWriter w) { w.Write((byte)LoadNo); }

        protected override void Read(BinaryReader r) { LoadNo = r.ReadByte(); }
    }

    /// <summary>0x0D: SaveFlag 1 begins a copy, 2 stores the live values into PresetNo.</summary>
    public class ProPresetCopy : DevBlock
    {
        public uint PresetNo;
        public uint SaveFlag;

        protected override void Write(BinaryWriter w) { w.Write((byte)PresetNo); w.Write((byte)SaveFlag); }

        protected override void Read(BinaryReader r) { PresetNo = r.ReadByte(); SaveFlag = r.ReadByte(); }
    }

    /// <summary>0x07: asks for the current and boot preset and the 32 preset flags and names.</summary>
    public class ProPresetInfoGet : DevBlock
    {
        protected override void Write(BinaryWriter w) { }

        protected override void Read(BinaryReader r) { }
    }

    /// <summary>0x1A: online test.</summary>
    public class ProOnlineTest : DevBlock
    {
        protected override void Write(BinaryWriter w) { }

        protected override void Read(BinaryReader r) { }
    }
}
