/*
 * Eight ERC on-time choices as indexes 0 to 7, with NOT_SUPPORT at 8; the ErcOnTimeMap bit for
 * index n is 1 << n, so ERC_ON_13MS (4) maps to 0x10.
 */
namespace MelreTro
{
    public enum ERCOnTime : uint
    {
        ERC_ON_12US = 0,
        ERC_ON_102US = 1,
        ERC_ON_409US = 2,
        ERC_ON_1600US = 3,
        ERC_ON_13MS = 4,
        ERC_ON_52MS = 5,
        ERC_ON_104MS = 6,
        ERC_ON_LEVEL = 7,
        NOT_SUPPORT = 8,
    }
}
