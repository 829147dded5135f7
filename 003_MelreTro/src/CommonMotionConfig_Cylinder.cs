/*
 * Describes one cylinder by its ID and alias, with InpDOCount and two inline slots each for DO
 * numbers and in-position mode settings.
 */
using System.Runtime.InteropServices;

namespace MelreTro
{
    public struct CommonMotionConfig_Cylinder
    {
        public uint CylID;
        public uint InpDOCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] InpDO;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public InpModeConfig[] inpModeConfig;
        public string CylAlias;
    }
}
