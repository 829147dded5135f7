/*
 * Describes a master's timing and thresholds plus its slave records; SlaveCount is not tied to
 * SlaveInfo.Length.
 */
namespace MelreTro
{
    public struct CommonMotionConfig_Master
    {
        public string Name;
        public uint SlaveCount;
        public uint CycleTime;
        public uint ShiftTime;
        public uint LostFrameThreshold;
        public uint DisconnectEventTime;
        public CommonMotionConfig_Slave[] SlaveInfo;
    }
}
