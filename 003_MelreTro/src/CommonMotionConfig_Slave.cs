/*
 * Describes one slave: its names, vendor and product identity, revision and serial numbers, and
 * MissWkc, AssignActivate, delay and DcEnable settings. It also holds I/O channel counts and its
 * port and module records. PortNum and ModuleNum are separate from the array lengths, and DcEnable
 * is a byte while IsMDPDevice is a bool.
 */
namespace MelreTro
{
    public struct CommonMotionConfig_Slave
    {
        public string SlaveName;
        public string VendorName;
        public string SlaveType;
        public uint VendorID;
        public uint ProductCode;
        public uint RevisionNo;
        public uint SerialNo;
        public uint SlaveID;
        public uint MissWkc;
        public uint AssignActivate;
        public uint TransmissionDelay;
        public byte DcEnable;
        public uint AxisNum;
        public uint DINum;
        public uint DONum;
        public uint AINum;
        public uint AONum;
        public bool IsMDPDevice;
        public uint ModuleNum;
        public uint PortNum;
        public PortInfo[] PortInfo;
        public ModuleInfo[] ModuleInfo;
    }
}
