/*
 * Declares the axis kinds Virtual (0) and Actual (1), a uint enum of vertical coordinate data
 * sources, and WaitForAxisInfo, which holds a pause time, source and compare settings, a range
 * value and an axis number.
 */
using System.Windows.Forms;

namespace UtilityControl
{
    public enum AxisType
    {
        Virtual = 0,
        Actual
    };

    public enum VerticalCoordinateSource : uint
    {
        /// <summary>
        /// Velocity is 0, Actual_Position 1 and Command_Position 2, so All is 6 and None is 7.
        /// </summary>
        Velocity,
        Actual_Position,
        Command_Position,
        Velocity_Actual_Position,
        Velocity_Command_Position,
        Command_Actual_Position,
        All,
        None,
        /// <summary>
        /// Lag_Position follows None and takes 8; Velocity_Lag_Position is 9.
        /// </summary>
        Lag_Position,
        Velocity_Lag_Position

    }; //vertical coordinate device , each represents a data source

    public struct WaitForAxisInfo
    {
        public uint PauseTime;
        public int SourceMode;
        public int CmpMode;
        public int CmpValue;
        public int RangeValue;
        public uint AxisNO;
    };
}
