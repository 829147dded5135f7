/*
 * One bit per ERCOnTime choice, set at 1 << value, so ERC_ON_LEVEL (7) is 0x80 and all eight bits
 * fit in one byte.
 */
namespace MelreTro
{
    public enum ErcOnTimeMap : uint
    {
        AX_ERC_ON_12US = 0x1,
        AX_ERC_ON_102US = 0x2,
        AX_ERC_ON_409US = 0x4,
        AX_ERC_ON_1600US = 0x8,
        AX_ERC_ON_13MS = 0x10,
        AX_ERC_ON_52MS = 0x20,
        AX_ERC_ON_104MS = 0x40,
        AX_ERC_ON_LEVEL = 0x80,
    }
}
