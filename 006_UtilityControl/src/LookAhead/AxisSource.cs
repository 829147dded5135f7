/*
 * Four axis choices whose values equal their index: Axis0 is 0 and Axis3 is 3.
 */
namespace UtilityControl.LookAhead
{
    public enum AxisSource
    {
        Axis0 = 0,
        Axis1,
        Axis2,
        Axis3
    };
}
