/*
 * Four flag bits, one for each ERC setting: enable mode, logic, on time and off time.
 */
namespace MelreTro
{
    public enum ERCMap : uint
    {
        AX_ERC_EN_MODE = 0x1,
        AX_ERC_LOGIC = 0x2,
        AX_ERC_ON_TIME = 0x4,
        AX_ERC_OFF_TIME = 0x8
    }
}
