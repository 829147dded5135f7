/*
 * Support flags for the three ERC modes other than disabled; no bit stands for ERC_ON_DISABLE.
 */
namespace MelreTro
{
    public enum ErcModeMap : uint
    {
        AX_ERC_ON_HOME = 0x1,
        AX_ERC_ON_MIO = 0x2,
        AX_ERC_ON_HOME_MIO = 0x4
    }
}
