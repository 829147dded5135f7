/*
 * Holds one robot's settings: five Arm values, an RZ coupling switch with its RZNum/RZDenom pair,
 * a double PPU for each of six joints, and six zero positions. Unlike the axis config, PPU is a
 * double here. A default value leaves ZeroAbsPosition null.
 */
using System.Runtime.InteropServices;

namespace MelreTro
{
    public struct CommonMotionConfig_Robot
    {
        public uint RbID;
        public double Arm1;
        public double Arm2;
        public double Arm3;
        public double Arm4;
        public double Arm5;
        public bool EnableRZCoupling;
        public uint RZNum;
        public uint RZDenom;
        public double J1PPU;
        public double J2PPU;
        public double J3PPU;
        public double J4PPU;
        public double J5PPU;
        public double J6PPU;
        /// <summary>
        /// ZeroAbsPosition is stored per robot config and marshalled inline as six values.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public double[] ZeroAbsPosition;
    }
}
