/*
 * Only DI (0) and DO (1), the same values as DAQDeviceType's first two members.
 */
namespace UtilityControl.CommonClass
{
    public enum DeviceType
    {
        DI = 0,
        DO,
    }
}
