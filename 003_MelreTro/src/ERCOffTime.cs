/*
 * ERC off-time choices as indexes 0 to 3; the ErcOffTimeMap flag for each index n is 1 << n.
 */
namespace MelreTro
{
    public enum ERCOffTime : uint
    {
        ERC_OFF_0US = 0,
        ERC_OFF_12US = 1,
        ERC_OFF_1600US = 2,
        ERC_OFF_104MS = 3,
        NOT_SUPPORT = 4,
    }
}
