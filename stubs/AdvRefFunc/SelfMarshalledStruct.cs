// Stand-in for the outside AdvRefFunc library, which has no package: the base of structures kept
// as a byte buffer in the driver's memory layout (little-endian fields at byte offsets). A view
// made with (data, offset) shares the caller's buffer, so its setters write into it.
using System;

namespace AdvRefFunc
{
    public class SelfMarshalledStruct
    {
        protected byte[] data;
        protected int baseOffset;

        public SelfMarshalledStruct(int size)
        {
            data = new byte[size];
        }

        public SelfMarshalledStruct(byte[] data, int offset)
        {
            this.data = data;
            baseOffset = offset;
        }

        /// <summary>The whole buffer (shared, not copied).</summary>
        public byte[] Data
        {
            get { return data; }
        }

        public int GetInt32(int offset) { return BitConverter.ToInt32(data, baseOffset + offset); }
        public void SetInt32(int offset, int value) { BitConverter.GetBytes(value).CopyTo(data, baseOffset + offset); }
        public uint GetUInt32(int offset) { return BitConverter.ToUInt32(data, baseOffset + offset); }
        public void SetUInt32(int offset, uint value) { BitConverter.GetBytes(value).CopyTo(data, baseOffset + offset); }
        public double GetDouble(int offset) { return BitConverter.ToDouble(data, baseOffset + offset); }
        public void SetDouble(int offset, double value) { BitConverter.GetBytes(value).CopyTo(data, baseOffset + offset); }
    }
}
