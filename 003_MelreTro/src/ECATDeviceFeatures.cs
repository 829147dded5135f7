namespace MelreTro
{
    /// <summary>
    /// Device-level capabilities of a fieldbus device; per-axis data sits in MotorFeature rather
    /// than inline as in DeviceFeatures.
    /// </summary>
    public struct ECATDeviceFeatures
    {
        public uint DevFunctionMap;         //!< Support ECAT device function bit-mapping
        public uint DevIPOTypeMap;          //!< Support ECAT device IPO bit-mapping
        public uint DevAxesCount;           //!< The number of ECAT device axes
        public uint DevMDAQTypeMap;         //!< Support ECAT device multiple I/O reserved for future
        public uint DevMDAQTrigMap;         //!< Support ECAT device multiple I/O trigger mode reserved for future
        public uint DevMDAQMaxChan;         //!< Support ECAT device multiple I/O max channel reserved for future
        public uint DevMDAQMaxBufCount;     //!< Support ECAT device multiple I/O buffer count reserved for future
        public uint DevLTCBufMaxCount;      //!< Support ECAT device latch event buffer count reserved for future
        public uint DevEmgMap;              //!< Support ECAT device emergency setting logic and filter time
        public uint DaqDiMaxChan;           //!< The number of ECAT device digital input channel
        public uint DaqDoMaxChan;           //!< The number of ECAT device digital output channel
        public uint DaqAiRangeMap;          //!< Support ECAT device analog input type bit-mapping
        public uint DaqAoRangeMap;          //!< Support ECAT device analog output type bit-mapping
        public uint DaqAiMaxSingleChan;     //!< The number of ECAT device analog input single channel
        public uint DaqAiMaxDiffChan;       //!< The number of ECAT device analog input difference channel
        public uint DaqAiResolution;        //!< Support ECAT device analog input resolution bit-mapping
        public uint DaqAoMaxChan;           //!< The number of ECAT device analog output channel
        public uint DaqAoResolution;        //!< Support ECAT device analog output resolution bit-mapping
        public uint MaxGroupCount;          //!< 最大 Group 數量
        public uint MaxCylCount;            //!< 最大 Cylinder 數量
        /// <summary>
        /// One entry per axis; its length should match DevAxesCount, and the array has no fixed
        /// size for marshalling.
        /// </summary>
        public ECATAxisFeatures[] MotorFeature;
    }
}
