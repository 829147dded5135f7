/*
 * Per-axis capability record, used as the element type of ECATDeviceFeatures.MotorFeature so that
 * a device can report features axis by axis. Its fields repeat the Ax* block of DeviceFeatures
 * exactly: four doubles for the velocity, acceleration, deceleration and jerk ceilings, and uint
 * bit maps for the rest.
 */
namespace MelreTro
{
    public struct ECATAxisFeatures
    {
        public uint AxFunctionMap;
        public double AxMaxVel;
        public double AxMaxAcc;
        public double AxMaxDec;
        public double AxMaxJerk;
        public uint AxPulseInMap;
        public uint AxPulseInModeMap;
        public uint AxPulseOutMap;
        public uint AxPulseOutModeMap;
        public uint AxAlmMap;
        public uint AxInpMap;
        public uint AxErcMap;
        public uint AxErcEnableModeMap;
        public uint AxErcOnTimeMap;
        public uint AxErcOffTimeMap;
        public uint AxSdMap;
        public uint AxElMap;
        public uint AxSwMelMap;
        public uint AxSwPelMap;
        public uint AxHomeMap;
        public uint AxBackLashMap;
        public uint AxVibrationMap;
        public uint AxCompareMap;
        public uint AxLatchMap;
        public uint AxCamDOMap;
        public uint AxExtDriveMap;
        public uint AxExtMasterSrcMap;
        public uint AxGenDOMap;
        public uint AxGenDIMap;
        public uint AxSimStartSourceMap;
        public uint AxHomeModeMap;
        public uint AxIn1Map;
        public uint AxIn2Map;
        public uint AxIn4Map;
        public uint AxIn5Map;
        /// <summary>
        /// A DIFilterTimeMap combination fits here as a uint; for example, AX_IN1_FILTER_TIME |
        /// AX_ORG_FILTER_TIME is 0x28.
        /// </summary>
        public uint AxDIFilterTimeMap;
        public uint AxJogMap;
    }
}
