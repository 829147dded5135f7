/*
 * Two flag bits, one for the device emergency filter time setting and one for the emergency logic
 * setting.
 */
namespace MelreTro
{
    public enum DevEmgMap : uint
    {
        DEV_EMG_FILTER_TIME = 0x1,
        DEV_EMG_LOGIC = 0x2
    }
}
