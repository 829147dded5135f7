namespace MelreTro
{
    public struct DeviceFeatures
    {
        public uint DevFunctionMap;
        public uint DevIPOTypeMap;
        public uint DevAxesCount;
        public uint DevMDAQTypeMap;
        public uint DevMDAQTrigMap;
        public uint DevMDAQMaxChan;
        public uint DevMDAQMaxBufCount;
        public uint DevLTCBufMaxCount;
        public uint DevEmgMap;
        public uint DaqDiMaxChan;
        public uint DaqDoMaxChan;
        public uint DaqAiRangeMap;
        public uint DaqAoRangeMap;
        public uint DaqAiMaxSingleChan;
        public uint DaqAiMaxDiffChan;
        public uint DaqAiResolution;
        public uint DaqAoMaxChan;
        public uint DaqAoResolution;
        /// <summary>
        /// From here through AxJogMap, the fields match ECATAxisFeatures one for one in name, type
        /// and order.
        /// </summary>
        public uint AxFunctionMap;
        /// <summary>
        /// AxMaxVel through AxMaxJerk are the only doubles in this struct; every other field is a
        /// uint.
        /// </summary>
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
        public uint AxDIFilterTimeMap;
        public uint AxJogMap;
        public uint MaxGroupCount;      //!< 最大 Group 數量
        public uint MaxCylCount;        //!< 最大 Cylinder 數量
    }
}
