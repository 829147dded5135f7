/*
 * EZ signal polarity, active low or active high, with NOT_SUPPORT at 2.
 */
namespace MelreTro
{
    public enum EZLogic : uint
    {
        EZ_ACT_LOW = 0,
        EZ_ACT_HIGH = 1,
        NOT_SUPPORT = 2,
    }
}
