/*
 * One bit per ERCOffTime choice, set at 1 << value; ERC_OFF_1600US is 2, so its bit is 0x4.
 */
namespace MelreTro
{
    public enum ErcOffTimeMap : uint
    {
        AX_ERC_OFF_0US = 0x1,
        AX_ERC_OFF_12US = 0x2,
        AX_ERC_OFF_1600US = 0x4,
        AX_ERC_OFF_104MS = 0x8
    }
}
