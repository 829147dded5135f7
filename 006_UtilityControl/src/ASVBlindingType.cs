/*
 * Declares two uint-backed binding kinds: AxisType is 0 and GroupType is 1.
 */
namespace UtilityControl
{
    public enum ASVBlindingType : uint
    {
        AxisType,
        GroupType,
    };
}
