/*
 * Lists eight members, Axis at 0 through MotionMode at 7, named after back-and-forth motion
 * settings.
 */
using System.Windows.Forms;

namespace UtilityControl
{
    public enum BackForthMotion
    {
        Axis,
        PositionP,
        WaitTimeP,
        PositionN,
        WaitTimeN,
        Times,
        Direction,
        MotionMode
    };
}
