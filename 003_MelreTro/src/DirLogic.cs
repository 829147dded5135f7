/*
 * Direction signal polarity, active low or active high, with NOT_SUPPORT at 2.
 */
namespace MelreTro
{
    public enum DirLogic : uint
    {
        DIR_ACT_LOW = 0,
        DIR_ACT_HIGH = 1,
        NOT_SUPPORT = 2,
    }
}
