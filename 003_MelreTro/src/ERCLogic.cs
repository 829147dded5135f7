/*
 * ERC signal polarity, active low or active high; the value 2 marks not supported.
 */
namespace MelreTro
{
    public enum ERCLogic : uint
    {
        ERC_ACT_LOW = 0,
        ERC_ACT_HIGH = 1,
        NOT_SUPPORT = 2,
    }
}
