using System;
using System.Runtime.InteropServices;

namespace Advantech.Motion
{
    #region Structures
    /// <summary>
    /// One entry of the device list that mAcm_GetAvailableDevs and mAcm2_GetAvailableDevs fill:
    /// a 4-byte device number followed by an inline, NUL-terminated name of 50 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEV_LIST
    {
        public uint DeviceNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string DeviceName;
    }
    #endregion

    #region Results
    /// <summary>
    /// The codes the driver calls return. Several names stand for one code: callers spell the
    /// unsupported-property and read-only codes more than one way.
    /// </summary>
    public enum ErrorCode : uint
    {
        SUCCESS = 0,
        ERR_ParasInvalid = 0x80000001,
        ERR_ParaOutOfRange = 0x80000002,
        ERR_FunctionNotSupport = 0x80000003,
        ERR_BoardNonsupport = 0x80000004,
        ERR_BoardNoInit = 0x80000005,
        ERR_LoadConfigFailed = 0x80000006,
        ERR_SET_FAIL = 0x80000007,
        PropertyIDNotSupported = 0x8000000A,
        ERR_InvalidPropID = PropertyIDNotSupported,
        ERR_NOT_SUPPORTED_PROPERTY = PropertyIDNotSupported,
        e2DevOpenFail = 0x80001001,
        Err_Motion_DeviceIsNotOpned = 0x80001002,
        Err_Motion_DeviceIsAlreadyOpned = 0x80001003,
        SetPropValueNotAllowed = 0x80005002,
        ERR_ReadOnlyProp = SetPropValueNotAllowed,
        ERR_PropertyReadOnly = SetPropValueNotAllowed,
    }

    public enum AdvErr : uint
    {
        ERR_NoError = (uint)ErrorCode.SUCCESS,
    }

    public enum EventID : uint
    {
        EVT_SUCCESS = (uint)ErrorCode.SUCCESS,
        XAACM_00_SUCCESS = (uint)ErrorCode.SUCCESS,
    }
    #endregion

    #region Property ids
    /// <summary>
    /// First-generation axis property ids under the names the Axis class gives them.
    /// </summary>
    public static class PropID
    {
        public const uint FT_AxFunctionMap = (uint)PropertyID.FT_AxFunctionMap;
        public const uint FT_AxMaximumVelocity = (uint)PropertyID.FT_AxMaxVel;
        public const uint FT_AxMaxAcceleration = (uint)PropertyID.FT_AxMaxAcc;
        public const uint FT_AxMaxDeceleration = (uint)PropertyID.FT_AxMaxDec;
        public const uint FT_AxMaxJerk = (uint)PropertyID.FT_AxMaxJerk;
        public const uint CFG_AxUnitPulse = (uint)PropertyID.CFG_AxPPU;
    }

    /// <summary>
    /// The same axis properties as PropID, with their second-generation ids.
    /// </summary>
    public static class PropID2
    {
        public const uint FT_AxFunctionMap = (uint)PropertyID2.FT_AxFunctionMap;
        public const uint FT_AxMaximumVelocity = (uint)PropertyID2.FT_AxMaxVel;
        public const uint FT_AxMaxAcceleration = (uint)PropertyID2.FT_AxMaxAcc;
        public const uint FT_AxMaxDeceleration = (uint)PropertyID2.FT_AxMaxDec;
        public const uint FT_AxMaxJerk = (uint)PropertyID2.FT_AxMaxJerk;
        public const uint CFG_AxUnitPulse = (uint)PropertyID2.CFG_AxPPU;
    }

    /// <summary>
    /// Second-generation axis property ids under the names Axis.ProfileCounterPulseIn gives them.
    /// </summary>
    public static class mAcm2_Property
    {
        public const uint PAR_AxVelHigh = (uint)PropertyID2.PAR_AxVelHigh;
        public const uint PAR_AxAcc = (uint)PropertyID2.PAR_AxAcc;
        public const uint PAR_AxDec = (uint)PropertyID2.PAR_AxDec;
        public const uint PAR_AxJerk = (uint)PropertyID2.PAR_AxJerk;
        public const uint PAR_AxPVTVelLow = (uint)PropertyID2.CFG_AxPVTVelLow;
        public const uint PAR_AxPVTDec = (uint)PropertyID2.CFG_AxPVTDec;
        public const uint PAR_AxCmdFilterMode = (uint)PropertyID2.CFG_AxCmdFilterMode;
        public const uint PAR_AxCmdFilterFactor = (uint)PropertyID2.CFG_AxCmdFilterFactor;
        public const uint PAR_CntCounterMax = (uint)PropertyID2.CFG_AxCounterMax;
        public const uint PAR_CntCounterMin = (uint)PropertyID2.CFG_AxCounterMin;
        public const uint PAR_CntPulseInMode = (uint)PropertyID2.CFG_AxPulseInMode;
        public const uint PAR_CntPulseInLogic = (uint)PropertyID2.CFG_AxPulseInLogic;
    }

    /// <summary>
    /// First-generation group property ids under the names Group gives them.
    /// </summary>
    public enum PROPERTY_ID : uint
    {
        PAR_GpVelLow = (uint)PropertyID.PAR_GpVelLow,
        PAR_GpVelHigh = (uint)PropertyID.PAR_GpVelHigh,
        PAR_GpAcc = (uint)PropertyID.PAR_GpAcc,
        PAR_GpDec = (uint)PropertyID.PAR_GpDec,
        PAR_GpJerk = (uint)PropertyID.PAR_GpJerk,
        PAR_GpRefPlane = (uint)PropertyID.PAR_GpRefPlane,
        PAR_GpAxesInGroup = (uint)PropertyID.CFG_GpAxesInGroup,
        PAR_GpBldTime = (uint)PropertyID.CFG_GpBldTime,
        PAR_GpSFEnable = (uint)PropertyID.CFG_GpSFEnable,
        /// <summary>
        /// The first generation has no group curve-factor property; this id is the
        /// second-generation one, which no PropertyID member uses.
        /// </summary>
        PAR_GpJerkFactor = (uint)PropertyID2.PAR_GpJerkFactor,
    }

    /// <summary>
    /// Second-generation group property ids under the names Group gives them.
    /// </summary>
    public enum FEATURE_ID : uint
    {
        PAR_GpVelLow = (uint)PropertyID2.PAR_GpVelLow,
        PAR_GpVelHigh = (uint)PropertyID2.PAR_GpVelHigh,
        PAR_GpAcc = (uint)PropertyID2.PAR_GpAcc,
        PAR_GpDec = (uint)PropertyID2.PAR_GpDec,
        PAR_GpJerk = (uint)PropertyID2.PAR_GpJerk,
        PAR_GpJerkFactor = (uint)PropertyID2.PAR_GpJerkFactor,
        PAR_GpRefPlane = (uint)PropertyID2.PAR_GpRefPlane,
        PAR_GpAxesInGroup = (uint)PropertyID2.CFG_GpAxesInGroup,
        PAR_GpBldTime = (uint)PropertyID2.CFG_GpBldTime,
        PAR_GpSFEnable = (uint)PropertyID2.CFG_GpSFEnable,
        PAR_GpCornerAngelFloor = (uint)PropertyID2.CFG_GpCornerAngleFloor,
        PAR_GpCornerAngleCeiling = (uint)PropertyID2.CFG_GpCornerAngleCeiling,
        PAR_GpCornerSpeedRatio = (uint)PropertyID2.CFG_GpCornerSpeedRatio,
    }

    /// <summary>
    /// Second-generation axis property ids under the names Axis.OrgHomeBacklashExt gives them.
    /// </summary>
    public enum PROPERTYID : uint
    {
        ACM2_PRP_ORG_LOGIC = (uint)PropertyID2.CFG_AxOrgLogic,
        ACM2_PRP_EZ_LOGIC = (uint)PropertyID2.CFG_AxEzLogic,
        ACM2_PRP_HOME_REACT_ORG = (uint)PropertyID2.CFG_AxOrgReact,
        ACM2_PRP_HOME_RESET_ENABLE = (uint)PropertyID2.CFG_AxHomeResetEnable,
        ACM2_PRP_HOME_OFFSET = (uint)PropertyID2.CFG_AxHomeOffsetDistance,
        ACM2_PRP_HOME_OFFSET_VEL = (uint)PropertyID2.CFG_AxHomeOffsetVel,
        ACM2_PRP_BACKLASH_ENABLE = (uint)PropertyID2.CFG_AxBacklashEnable,
        ACM2_PRP_BACKLASH_PULSES = (uint)PropertyID2.CFG_AxBacklashPulses,
        ACM2_PRP_MPG_INPUT_AXIS = (uint)PropertyID2.CFG_AxExtPrimarySrc,
        ACM2_PRP_MPG_OUTPUT_PULSE_NUM = (uint)PropertyID2.CFG_AxExtPulseNum,
    }

    /// <summary>
    /// Text and version properties of a device, read the same way on both generations. They
    /// have ids of their own above every PropertyID and PropertyID2 value; the firmware and CPLD
    /// texts are one id each, whichever generation asks.
    /// </summary>
    public enum EE_CAPSYS : uint
    {
        PROP_DriverVersion = 0x10000,
        PROP_DllVersion = 0x10001,
    }

    public enum EE_CAPBRDCFG : uint
    {
        PROP_DeviceMinorFwVer = 0x10002,
    }

    public enum CFG_CardPropertyID : uint
    {
        PT_GetProductFirmwareVersion = 0x10003,
        PT_GetProductCPLDVersion = 0x10004,
    }

    public enum EE_ACM2_SYSPROP : uint
    {
        PROP_DEVICE_FIRMWARE_VERSION = (uint)CFG_CardPropertyID.PT_GetProductFirmwareVersion,
        PROP_DEVICE_CPLD_VERSION = (uint)CFG_CardPropertyID.PT_GetProductCPLDVersion,
    }
    #endregion

    #region Feature maps
    /// <summary>
    /// The bits the Axis feature-map getters (FtBacklashMap, FtCompareMap, FtLatchMap, ...)
    /// combine for cards that are not asked. Each map's flags count up from bit 0 in the order
    /// of that map's settings (for the backlash map: enable, pulses, velocity), which is the
    /// bit the matching property tests.
    /// </summary>
    public enum FeatureFlag : uint
    {
        FT_DevBacklashEnableDec = 0x1,
        FT_DevBacklashDec = 0x2,
        FT_DevBacklashCompDec = 0x4,

        FT_DevVibrationEnableDec = 0x1,
        FT_DevVibrationDec = 0x2,
        FT_DevVibrationCompDec = 0x4,

        FT_PrimaryFixedPulse = 0x1,
        FT_DevComparatorTable = 0x2,
        FT_DevLtc = 0x4,
        FT_DevLatch = 0x8,
        FT_DevLtcTriggerByGantry = 0x10,
        FT_DevLatchTriggerByGantry = 0x20,

        FT_DevLatchedFeedback = 0x1,
        FT_DevLatchedCommand = 0x2,
        FT_DevLatchedError = 0x4,
        FT_DevLatchMainSubMathValue = 0x8,
        FT_DevContinuousLatch = 0x10,
        FT_DevLatchInputRouting = 0x20,
        FT_DevLatchedEI = 0x40,
        FT_DevLatch3EdgesPerDI = 0x80,

        FT_DevCamDoVcmpCmdns = 0x1,
        FT_DevCamDoVcmpFbs = 0x2,
        FT_DevCamDoVcmpCmdnc = 0x4,
        FT_DevCamDoVcmpFbc = 0x8,
        FT_DevCamDoEventCapture = 0x10,
        FT_DevCamDoVcmpErr = 0x20,

        FT_DevExternalDriveMode1 = 0x1,
        FT_DevExternalDriveMode2 = 0x2,
        FT_DevExternalDriveMode3 = 0x4,
        FT_DevExternalDriveMpg = 0x8,
        FT_DevExternalDriveMpgMul = 0x10,
        FT_DevEmgStop = 0x20,

        /// <summary>
        /// Master-source bits: bit n is ExtMasterSrc n.
        /// </summary>
        FT_DevExternalDriveMasterPa = 0x1,
        FT_DevExternalDriveMasterPb = 0x2,
        FT_DevExternalDriveMasterPc = 0x4,
        FT_DevExternalDriveMasterPd = 0x8,
    }

    /// <summary>
    /// Master-source bits of the cards whose external drive takes the pulse (PA/PB) or the
    /// counter (CA/CB) inputs.
    /// </summary>
    public enum ExternalDriveSourceType : uint
    {
        EX_PA_PB = 0x1,
        EX_CA_CB = 0x2,
    }

    /// <summary>
    /// The input filter bits of FtDIFilterTimeMap that gate the IN1/IN2, IN4 and IN5 filter
    /// times, from DIFilterTimeMap.
    /// </summary>
    public enum DIFilterTimeFlagEx : uint
    {
        ORG_FILTERTIME = 0x20,
        SLD_FILTERTIME = 0x40,
        SVON_FILTERTIME = 0x80,
    }

    /// <summary>
    /// The function map an axis reports in FT_AxFunctionMap; bit 12 is position compare.
    /// </summary>
    public enum AxisMotionFunction : uint
    {
    }

    /// <summary>
    /// Device main ids (bits 24 to 31 of a device number), as DevTypeID numbers them; the models
    /// DevTypeID lacks have ids of their own.
    /// </summary>
    public enum LType : uint
    {
        PCI1240 = 0x20,
        PCI1202 = 0x22,
        PCI1244 = 0x26,
        PCI1245 = 0x27,
        PCI1265 = 0x28,
        PCI1245E = 0x29,
        PCI1285 = 0x2A,
        PCI1285E = 0x2B,
        PCI1245V = 0x2C,
        PCI1245L = 0x2D,
        PCI1245S = 0x2E,
        PCI1285V = 0x2F,
        PCI324X = 0x34,
        PCI328X = 0x35,
        PCI324XS = 0x3B,
        PCI1203 = 0x62,
        PCI1204 = 0x90,
        PCI1205 = 0x91,
        PCI1241 = 0x92,
        PCI1242 = 0x93,
        PCI1243 = 0x94,
        PCI1261 = 0x95,
        PCI1262 = 0x96,
        PCI1263 = 0x97,
        PCI1264 = 0x98,
        VMotion = 0xBC,
    }
    #endregion

    #region Settings
    /// <summary>
    /// In the setting enums below, 0xFFFF (UInt16.MaxValue) is the value the Axis getters return
    /// for a setting the card lacks and the setters never send; the other values are those of
    /// the MelreTro member of the same meaning.
    /// </summary>
    public enum AlarmEnable : uint
    {
        Disable = 0,
        DISABLE = 0,
        ALM_EN = 1,
        UnSupport = 0xFFFF,
    }

    public enum AlarmReact : uint
    {
        DISABLE = 0,
        ALM_DEC_TO_STOP = 1,
        UnSupport = 0xFFFF,
    }

    public enum InPositionEnable : uint
    {
        Disable = 0,
        DISABLE = 0,
        INP_EN = 1,
        UnSupport = 0xFFFF,
    }

    /// <summary>
    /// AxisSetupView maps the combo text back to the value by name, so ToString of 0 must give
    /// ERC_ON_DISABLE. For a value with several names the runtime returns the one its binary
    /// search over the value-sorted names meets first; with DISABLE last, that is
    /// ERC_ON_DISABLE.
    /// </summary>
    public enum ERCModeEnable : uint
    {
        ERC_ON_DISABLE = 0,
        ERC_ON_HOME = 1,
        ERC_ON_MIO = 2,
        ERC_ON_HOME_MIO = 3,
        NOT_SUPPORT = 0xFFFF,
        DISABLE = 0,
    }

    public enum ERCOnTime : uint
    {
        DISABLE = 0,
        ERC_ON_102US = 1,
        ERC_ON_409US = 2,
        ERC_ON_1600US = 3,
        ERC_ON_13MS = 4,
        ERC_ON_52MS = 5,
        ERC_ON_104MS = 6,
        ERC_ON_LEVEL = 7,
        NOT_SUPPORT = 0xFFFF,
    }

    public enum ERCOffTime : uint
    {
        DISABLE = 0,
        ERC_OFF_12US = 1,
        ERC_OFF_1600US = 2,
        ERC_OFF_104MS = 3,
        NOT_SUPPORT = 0xFFFF,
    }

    public enum HLmtEnable : uint
    {
        DISABLE = 0,
        HLMT_EN = 1,
        NOT_SUPPORT = 0xFFFF,
    }

    public enum HLmtReact : uint
    {
        DISABLE = 0,
        HLMT_DEC_TO_STOP = 1,
        NOT_SUPPORT = 0xFFFF,
    }

    public enum HLmtToleranceEnable : uint
    {
        DISABLE = 0,
        TOLERANCE_ENABLE = 1,
        NOT_SUPPORT = 0xFFFF,
    }

    public enum IN1StopEnable : uint
    {
        Disable = 0,
        Disabled = 0,
        STOP_ENABLE = 1,
        Unknow = 0xFFFF,
    }

    public enum IN1StopReact : uint
    {
        Disable = 0,
        DecToZeroVelerocity = 1,
        Unknow = 0xFFFF,
    }

    public enum IN2StopEnable : uint
    {
        Disabled = 0,
        Unknow = 0xFFFF,
    }

    public enum IN2StopReact : uint
    {
        DecToZeroVelerocity = 1,
        Unknow = 0xFFFF,
    }

    public enum IN4StopEnable : uint
    {
        DISABLE = 0,
    }

    public enum IN4StopReact : uint
    {
        STOP_ALL = 0,
    }

    public enum IN5StopEnable : uint
    {
        DISABLE = 0,
    }

    public enum IN5StopReact : uint
    {
        STOP_DECELERATION = 1,
    }

    public enum ORGReact : uint
    {
        DISABLE = 0,
        ORGReact_Start_Home_FN = 0,
        ORG_DEC_TO_STOP = 1,
        NOT_SUPPORTED = 0xFFFF,
    }

    public enum HomeReset : uint
    {
        DISABLE = 0,
        HOME_AUTORESET_ENABLE = 1,
        NOT_SUPPORTED = 0xFFFF,
    }

    public enum HomeExSwitchMode : uint
    {
        UNTIL_EL_SIGNAL = 0,
    }

    public enum BacklashEnable : uint
    {
        Disable = 0,
        BacklashEnable_Disable = 0,
        BKSH_EN = 1,
        NOT_SUPPORTED = 0xFFFF,
    }

    /// <summary>
    /// Values 0 to 3 are the axes whose external signal drives this one; None and Internal
    /// (no external axis) are MelreTro's NOT_DEFINE.
    /// </summary>
    public enum ExtMasterSrc : uint
    {
        EXT_SIGNAL_FROM_AXIS_0 = 0,
        EXT_SIGNAL_FROM_AXIS_1 = 1,
        EXT_SIGNAL_FROM_AXIS_2 = 2,
        EXT_SIGNAL_FROM_AXIS_3 = 3,
        NOT_SUPPORTED = 0xFFFF,
        None = 0xFFFFFFFF,
        Internal = 0xFFFFFFFF,
    }

    public enum ExtSelEnable : uint
    {
        Disable = 0,
        E_C = 0,
        EXT_SEL_EN = 1,
        None = 0xFFFF,
    }

    public enum ExtPulseInMode : uint
    {
        WayDir = 0,
    }

    public enum CmpSource : uint
    {
        Disable = 0,
        CommandPos = 0,
        SRC_ACTUAL_POSITION = 1,
        None = 0xFFFF,
    }

    public enum CmpMethod : uint
    {
        None = 0xFFFF,
    }

    public enum LatchBufSource : uint
    {
        Disable = 0,
        TriggerSignal = 0,
        SRC_ACTUAL_POSITION = 1,
        None = 0xFFFF,
    }

    public enum GenDoEnable : uint
    {
        Disable = 0,
        None = 0xFFFF,
    }

    public enum CamDOEnable : uint
    {
        Disable = 0,
    }

    public enum CamDOLogic : uint
    {
        High = 1,
    }

    public enum CamDOCmpSrc : uint
    {
        Command = 0,
    }

    /// <summary>
    /// The filter time of an axis input: us0 is the shortest (MelreTro's DI_FILTER_5us, 0).
    /// </summary>
    public enum DIFilterTime : uint
    {
        us0 = 0,
        Invalid = 0xFFFF,
    }

    /// <summary>
    /// The state an axis reports; callers show it with the STA_AX_ prefix removed, so every
    /// state has its name.
    /// </summary>
    public enum AxisState : uint
    {
        STA_AX_DISABLE = 0,
        STA_AX_READY = 1,
        STA_AX_STOPPING = 2,
        STA_AX_ERROR_STOP = 3,
        STA_AX_HOMING = 4,
        STA_AX_PTP_MOT = 5,
        STA_AX_CONTI_MOT = 6,
        STA_AX_SYNC_MOT = 7,
        STA_AX_EXT_JOG = 8,
        STA_AX_EXT_MPG = 9,
        STA_AX_PAUSE = 10,
        STA_AX_BUSY = 11,
    }
    #endregion

    #region Synchronous motion and compare
    /// <summary>
    /// Gear-in mode (GEAR_IN_PRM.Mode): static follows absolute master positions, dynamic
    /// relative ones.
    /// </summary>
    public enum INSYNC_MODE : uint
    {
        STATIC_MODE = 0,
        DYNAMIC_MODE = 1,
    }

    /// <summary>
    /// Compare channel output mode (CFG_CH_DaqCmpDoOutputMode).
    /// </summary>
    public enum CMP_DO_OUT_MODE : uint
    {
        CMP_DO_OUT_MODE_PULSE = 0,
        CMP_DO_OUT_MODE_TOGGLE = 1,
        CMP_DO_OUT_MODE_PWM = 2,
    }

    /// <summary>
    /// Compare channel output logic (CFG_CH_DaqCmpDoLogic): 0 active high, 1 active low.
    /// </summary>
    public enum CMP_LOGIC : uint
    {
        CMP_LOGIC_LOW = 1,
    }
    #endregion
}
