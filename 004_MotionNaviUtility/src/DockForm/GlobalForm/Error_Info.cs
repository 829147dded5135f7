/*
 * A plain record for one reported error: which object raised it, its code, the axis and I/O states
 * at that time, and where in the code, with index, time and line as text.
 */
using System;

using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public class Error_Info
    {
        public string Index { get; set; }

        public string Time { get; set; }

        public ObjectType ObjectType { get; set; }

        public uint ObjectID { get; set; }

        public uint ErrorCode { get; set; }

        public AxisStateValue AxisStateValue { get; set; }

        public AxisIOStateValue AxisIOStateValue { get; set; }

        public string FunctionName { get; set; }

        public string Line { get; set; }
    }
}
