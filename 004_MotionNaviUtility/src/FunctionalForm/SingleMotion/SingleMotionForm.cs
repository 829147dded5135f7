/*
 * Holds the settings and run state for a back-and-forth move: the distance and wait time for each
 * direction, a repeat count, and flags that are tracked while it runs.
 */
using System;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    #region Struct Define

    public struct BackAndForth
    {
        public double PosDistance;
        public UInt32 PosWaitTime;
        public double NegDistance;
        public UInt32 NegWaitTime;
        public UInt32 Times;
        /// <summary>
        /// This is a UInt32, so the enum values are cast: Relative is 0 and Absolute is 1.
        /// </summary>
        public UInt32 MovementMode;
        public UInt32 InitialDir;
        public bool PosDir;
        public UInt32 DoneTimes;
        public bool IsWaiting;
        public bool IsSuccess;
        public bool Start;
        public UInt32 WaitTime;
    }

    #endregion

    #region Enum Define

    public enum MovementMode : uint
    {
        Relative,
        Absolute
    }

    public enum InitialDir : uint
    {
        Positive,
        Negative
    }

    #endregion
}
