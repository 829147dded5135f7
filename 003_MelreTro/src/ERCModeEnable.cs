/*
 * Sequential ERC modes; ERC_ON_HOME_MIO is 3 here, but its ErcModeMap flag is 0x4, not 0x1|0x2.
 */
namespace MelreTro
{
    public enum ERCModeEnable : uint
    {
        ERC_ON_DISABLE = 0,
        ERC_ON_HOME = 1,
        ERC_ON_MIO = 2,
        ERC_ON_HOME_MIO = 3,
        NOT_SUPPORT = 4,
    }
}
