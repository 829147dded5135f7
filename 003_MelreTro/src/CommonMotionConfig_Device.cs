/*
 * Holds one board's settings: its type string and board ID, the axis, group and cylinder ranges it
 * takes, emergency logic and filter time as raw uints, input and output address windows, a
 * variable prefix, and robot and EtherCAT markers.
 */
namespace MelreTro
{
    public struct CommonMotionConfig_Device
    {
        public string DeviceType;
        public uint BoardID;
        public uint StartAxis;
        public uint AxesCount;
        public uint StartGroup;
        public uint GroupCount;
        public uint CylCount;
        public uint EmgLogic;
        public uint EmgFilterTime;
        public uint InStartAddress;
        public uint OutStartAddress;
        public uint InSize;
        public uint OutSize;
        public string VarPrefix;
        public bool IsRobot;
        public RobotType RobotType;
        public bool IsEtherCAT;
    }
}
