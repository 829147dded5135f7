/*
 * Kinds of variable, each with a fixed uint value from 0 to 5.
 */
namespace MotionNaviUtility.FunctionalForm.DIO
{
    /// <summary>
    /// 變數型態
    /// </summary>
    public enum VarType : uint
    {
        VR = 0,
        TABLE = 1,
        IN = 2,
        OUT = 3,
        AIN = 4,
        AOUT = 5
    }
}
