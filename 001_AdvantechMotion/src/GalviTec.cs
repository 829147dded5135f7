namespace Advantech.Motion
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each member is the raw identifier passed across the driver boundary, so the numeric values
    /// must stay exactly as they are. Members are not listed in numeric order: CFG_DevLogMsg (0xE5)
    /// sits among 0xDF–0xE2, and the CFG_Mas* entries (0xE8–0xF1) follow 0x105. Check the value
    /// itself, not the member's position, before inserting an id.
    /// </summary>
    public enum PropertyID : uint
    {
        // ===== Device Property 1, Read Only =====
        FT_DevIpoTypeMap = 0x00u,            // Device IPO Support Type Map. (unsigned int) Devices.
        FT_DevAxesCount = 0x01u,             // Device Number of Axes. (unsigned int) DeviceID.
        FT_DevFunctionMap = 0x02u,           // Device Function Map. (unsigned int) Device's FunctionID.
        /// <summary>
        /// Per its own text, this counts how many times the master cyclic counter has wrapped. The
        /// full elapsed count is therefore this value times the counter's range, plus the current
        /// counter value.
        /// </summary>
        FT_DevOverflowCntr = 0x03u,          // Device Counter Overflow Counter. Master Cyclic Counter reaches its range's limit but does not reset, it add overflow times.
        /// <summary>
        /// Worked value at 0.01 µs per count: a peak of 12500 counts is 125 µs. Zero is the floor,
        /// so a zero reading means no cycle time was measured, not a negative one.
        /// </summary>
        FT_MasCyclicCnt_R0 = 0x04u,          // Peak count of whole cycle time at each secs for Ring0. Minimum is zero, divide by operation frequency is the measure value. for PCIe-8254/7254, the unit is 0.01usec.
        FT_MasCyclicCnt_R1 = 0x05u,          // Peak count of whole cycle time at each secs for Ring1. Minimum is zero, divide by operation frequency is the measure value. for PCIe-8254/7254, the unit is 0.01usec.
        FT_DevMDAQTypeMap = 0x06u,           // Device MDAQ Type Map. (unsigned int) Devices.
        FT_DevMDAQTrigMap = 0x07u,           // Device MDAQ Trigger Map. (unsigned int) Devices.
        FT_DevMDAQMaxChan = 0x08u,           // Device MDAQ Maximum Supported Channel Number. (unsigned int) Devices.
        FT_DevMDAQMaxBufCount = 0x09u,       // Device MDAQ Maximum Supported buffer Count. (unsigned int) Devices.
        FT_DevLTCBufMaxCount = 0x0Au,        // Device LTC Maximum Supported buffer Count. (unsigned int) Devices.
        /// <summary>
        /// Returned packed into one unsigned int; the fields are taken apart according to
        /// DevVersionMap.
        /// </summary>
        FT_DevVersion = 0x0Bu,               // Device Version Information. (unsigned int) Devices. Ref DevVersionMap
        FT_DevEmgMap = 0x0Cu,                // Device Emergency Map. (unsigned int) Devices.

        // ===== Open Device Property 2 (DAQ related) =====
        // ----- Read Only ----- 
        FT_DaqDiMaxChan = 0x32u,             // Device Maximum Supported DI Channel Number. (unsigned int) Devices.
        FT_DaqDoMaxChan = 0x33u,             // Device Maximum Supported DO Channel Number. (unsigned int) Devices.
        FT_DaqAiRangeMap = 0x34u,            // Device AI Range Availability Map. (unsigned int) Devices. Ref DaqAiRangeMap
        FT_DaqAoRangeMap = 0x35u,            // Device AO Range Availability Map. (unsigned int) Devices. Ref DaqAoRangeMap
        FT_DaqAiMaxSingleChan = 0x36u,       // Device Maximum Supported Single-Ended AI Channels. (unsigned int) Devices.
        FT_DaqAiMaxDiffChan = 0x37u,         // Device Maximum Supported Differential AI Channels. (unsigned int) Devices.
        FT_DaqAiResolution = 0x38u,          // Device Resolution of Analog Input. (unsigned int) Devices. 
        FT_DaqAoMaxChan = 0x39u,             // Device Maximum Supported AO Channel Number. (unsigned int) Devices.
        FT_DaqAoResolution = 0x3Au,          // Device Resolution of Analog Output. (unsigned int) Devices. 

        // ===== Device Property 3 =====
        // ----- Read only, Configuration -----
        CFG_DevBoardID = 0xC9u,              // Hardware Board Setting ID. (unsigned int) DeviceID.
        CFG_DevRingID = 0xCAu,               // Ring Number. (unsigned int) DeviceID.
        CFG_DevBaseAddress = 0xCBu,          // Ring interface IO Port Number. (unsigned int) DeviceID.
        CFG_DevInterrupt = 0xCCu,            // Copy transaction data type. (unsigned int) DeviceID.
        CFG_DevBusNumber = 0xCDu,            // Ring interface Bus Number. (unsigned int) DeviceID.
        CFG_DevSlotNumber = 0xCEu,           // Ring interface Slot Number. (unsigned int) DeviceID.
        CFG_DevDriverVersion = 0xCFu,        // Device Driver Version. (unsigned int) DeviceID.
        CFG_DevDllVersion = 0xD0u,           // Device Dll Version. (unsigned int) DeviceID.
        CFG_DevComQualityContiErr = 0xD1u,   // Counts of continuous error exceed the threshold. (unsigned int) DeviceID.
        CFG_DevComQualityErrRate = 0xD2u,    // Percent of error rate. (unsigned int) DeviceID.
        CFG_DevComWdgMode = 0xD3u,           // Reacts when watchdog from master. (unsigned int) DeviceID.
        CFG_DevFwMemory = 0xD4u,             // First unused memory address. (unsigned int) DeviceID.
        CFG_DevEmgReact = 0xD5u,             // Device Emergency Stop Decelerate Rate. (unsigned int) DeviceID.
        CFG_DevFwVersion = 0xD6u,            // Firmware Version. (unsigned int) DeviceID. Ref FwVersionMap
        CFG_DevBelongsTo = 0xD7u,            // Physical Device ID for Remote Devices (unsigned int) DeviceID.
        CFG_DevMasterDev = 0xD8u,            // Structure of the master converter, if the device is a master.(unsigned int) DeviceID.
        CFG_DevSlaveDevs = 0xD9u,            // Structure of the slave issued by this @DeviceID. (unsigned int) DeviceID.   
        CFG_DevCPLDVersion = 0xDAu,          // CPLD Version. (unsigned int) DeviceID.
        CFG_DevCPLD_1Version = 0xDBu,        // CPLD_1 Version. (unsigned int) DeviceID.
        CFG_DevEmgLogic = 0xDCu,             // Emergency logic map. (unsigned int) DeviceID.
        CFG_DevLatestFwVersion = 0xDDu,      // Firmware Version which is driver or DLL support. (unsigned int) DeviceID. Ref FwVersionMap
        CFG_DevEmgFilterTime = 0xDEu,        // Device EMG. filter time. (unsigned int) DeviceID.
        CFG_DevLogMsg = 0xE5u,               // Device Log message control. (unsigned int) DeviceID.
        CFG_DevMultiCmpAxisEnable = 0xDFu,   // Device MultiCmp axis enable setting. (unsigned int) DeviceID.
        CFG_DevMultiCmpOutChannel = 0xE0u,   // Device MultiCmp output channel setting. (unsigned int) DeviceID.
        CFG_DevMultiCmpPulseLogic = 0xE1u,   // Device MultiCmp pulse logic setting. (unsigned int) DeviceID.
        CFG_DevMultiCmpPulseWidth = 0xE2u,   // Device MultiCmp pulse width setting. (unsigned int) DeviceID.
        CFG_DevMultiTrigPulseMode = 0x10Au,  // Device MultiTrig pulse mode setting. (unsigned int) DeviceID.
        CFG_DevMultiTrigAutoEmptyEn = 0x10Du,// Device MultiTrig auto empty mode setting. (unsigned int) DeviceID.

        /// <summary>
        /// Per its own text, the value splits into two halves: 0–15 carry the array index and 16–31
        /// the differential value. Keep both halves when building or reading it.
        /// </summary>
        CFG_DaqAiChanType = 0xFBu,           // ArrayIndex from 0 ~ 15, DiffValue from 16 ~ 31 (unsigned int) DeviceID.
        /// <summary>
        /// Read-only arrays. Setting them is not part of their contract; only the per-channel
        /// CFG_CH_DaqAiRange and CFG_CH_DaqAoRange members take writes.
        /// </summary>
        CFG_DaqAiRanges = 0xFCu,             // Array read only (unsigned int) DeviceID
        CFG_DaqAoRanges = 0xFDu,             // Array read only (unsigned int) DeviceID

        CFG_MasCycleTime = 0x105u,           // Setting of Ring Cycle Time. (unsigned int) DeviceID.
        CFG_IOCycleTime = 0x106u,            // Setting of Expansion IO Cycle Time. (unsigned int) DeviceID.

        CFG_MasBaudRate_R0 = 0xE8u,          // Ring [0] baudrate. (unsigned int) DeviceID.
        CFG_MasBaudRate_R1 = 0xE9u,          // Ring [1] baudrate. (unsigned int) DeviceID.
        CFG_MasComErrRate_R0 = 0xEAu,        // Error rate of Ring [0]. (unsigned int) DeviceID.
        CFG_MasComErrRate_R1 = 0xEBu,        // Error rate of Ring [1]. (unsigned int) DeviceID.
        CFG_MasComContiErr_R0 = 0xECu,       // Threshold of continous errors of Ring [0]. (unsigned int) DeviceID.
        CFG_MasComContiErr_R1 = 0xEDu,       // Threshold of continous errors of Ring [1]. (unsigned int) DeviceID.
        CFG_MasIoComContiErr_R0 = 0xEEu,     // Threshold of IO's continous errors of Ring [0]. (unsigned int) DeviceID.
        CFG_MasIoComContiErr_R1 = 0xEFu,     // Threshold of IO's continous errors of Ring [1]. (unsigned int) DeviceID.
        CFG_MasDataComContiErr_R0 = 0xF0u,   // Threshold of Data's continous errors of Ring [0]. (unsigned int) DeviceID.
        CFG_MasDataComContiErr_R1 = 0xF1u,   // Threshold of Data's continous errors of Ring [1]. (unsigned int) DeviceID.

        // ===== Axis Property =====
        // ----- Read Only -----
        FT_AxFunctionMap = 0x12Du,          // Axis Function Map, Motion's Function Map Ref AxisFunctionMap. (unsigned int) Axis.
        FT_AxMaxVel = 0x12Eu,               // Axis maximum velocity in setting unit. (unsigned int) Axis.
        FT_AxMaxAcc = 0x12Fu,               // Axis maximum acceleration in setting unit. (unsigned int) Axis.
        FT_AxMaxDec = 0x130u,               // Axis maximum deceleration in setting unit. (unsigned int) Axis.
        FT_AxMaxJerk = 0x131u,              // Axis maximum jerk in setting unit. (unsigned int) Axis.
        FT_AxPulseInMap = 0x132u,           // Pulse input availability map. (unsigned int) Axis.
        FT_AxPulseInModeMap = 0x133u,       // Pulse input mode availability map. (unsigned int) Axis.
        FT_AxPulseOutMap = 0x134u,          // Pulse output availability map. (unsigned int) Axis.
        FT_AxPulseOutModeMap = 0x135u,      // Pulse output mode map. (unsigned int) Axis.
        FT_AxAlarmMap = 0x136u,             // Alarm Feature availability map. (unsigned int) Axis.
        FT_AxInpMap = 0x137u,               // INP(In Position) Feature availability map. (unsigned int) Axis.
        FT_AxErcMap = 0x138u,               // ERC(Error Counter Reset) Feature availability map. (unsigned int) Axis.
        FT_AxErcEnableModeMap = 0x139u,     // ERC(Error Counter Reset) ContactMode Feature availability map. (unsigned int) Axis.
        FT_AxErcOnTimeMap = 0x13Au,         // ERC(Error Counter Reset) Feature Ontime availability map. (unsigned int) Axis.
        FT_AxErcOffTimeMap = 0x13Bu,        // ERC(Error Counter Reset) Feature Offtime availability map. (unsigned int) Axis.
        FT_AxSdMap = 0x13Cu,                // SD(Stop Deceleration) Feature availability map. (unsigned int) Axis.
        FT_AxElMap = 0x13Du,                // EL(External Limit) Stop Function availability map. (unsigned int) Axis.
        FT_AxSwMelMap = 0x13Eu,             // SW MEL(Software Minus End Limit) Input availability map. (unsigned int) Axis.
        FT_AxSwPelMap = 0x13Fu,             // SW PEL(Software Plus End Limit) Input availability map. (unsigned int) Axis.
        FT_AxHomeMap = 0x140u,              // Home Function availability map. (unsigned int) Axis.
        FT_AxBackLashMap = 0x141u,          // Backlash Function availability map. (unsigned int) Axis.
        FT_AxVibrationMap = 0x142u,         // Vibration Suppression availability map. (unsigned int) Axis.
        FT_AxAlmMap = 0x143u,               // Alarm Mask availability map. (unsigned int) Axis.
        FT_AxCompareMap = 0x144u,           // Position Compare availability map. (unsigned int) Axis.
        FT_AxLatchMap = 0x145u,             // Position Latch availability map. (unsigned int) Axis.
        FT_AxCamDOMap = 0x146u,             // CamDO(IN3) availability map. (unsigned int) Axis.
        FT_AxExtDriveMap = 0x147u,          // Extend Drive(Gear/Cam) availability map. (unsigned int) Axis.
        FT_AxExtMasterSrcMap = 0x148u,      // Extend Master Signal Source Select availability map. (unsigned int) Axis.
        FT_AxGenDOMap = 0x149u,             // SYNC_MOVE_END pulse output map. (unsigned int) Axis.
        FT_AxGenDIMap = 0x14Au,             // INP input map. (unsigned int) Axis.
        FT_AxSimStartSourceMap = 0x14Bu,    // SIM Start Source Map. (unsigned int) Axis.
        FT_AxHomeModeMap = 0x14Cu,          // Home Mode availability Map. (unsigned int) Axis.
        FT_AxIN1Map = 0x14Du,               // Input1(IN1) availability map. (unsigned int) Axis.
        FT_AxIN2Map = 0x14Eu,               // Input2(IN2) availability map. (unsigned int) Axis.
        FT_AxIN3Map = 0x14Fu,               // Input3(CamDO / IN3) availability map. (unsigned int) Axis.
        FT_AxIN4Map = 0x150u,               // Input4(IN4) availability map. (unsigned int) Axis.
        FT_AxIN5Map = 0x151u,               // Input5(IN5) availability map. (unsigned int) Axis.
        FT_AxDIFilterTimeMap = 0x152u,      // Input availability map. (unsigned int) Axis.
        FT_AxJogMap = 0x153u,               // Jog availability map. (unsigned int) Axis.

        // ---- Defined in CiA402 ----
        // ----- Command Parameter, Asymmetric -----
        PAR_AxVelLow = 0x191u,               // Axis Start/Stop Velocity. (double) Axis.
        PAR_AxVelHigh = 0x192u,              // Axis Drive Velocity. (double) Axis.
        PAR_AxAcc = 0x193u,                  // Axis Acceleration. (double) Axis.
        PAR_AxDec = 0x194u,                  // Axis Deceleration. (double) Axis.
        PAR_AxJerk = 0x195u,                 // Axis Curve Factor. (double) Axis. Ref Motion Library S-curve introduction
        PAR_AxHomeExMode = 0x196u,
        PAR_AxHomeExSwitchMode = 0x197u,     // Home Switch Mode
        PAR_AxHomeCrossDistance = 0x198u,

        // Earlier before v1.13, Home parameters are shared with normal move parameters. 
        // For avoiding compatibility issue, we add a new set of home parameters here.
        // Normal move parameters set with the following value will become the default used home value. 
        PAR_AxHomeVelLow = 0x19Fu,           // Axis Home Start/Stop Velocity. (double) Axis.
        PAR_AxHomeVelHigh = 0x1A0u,          // Axis Home Drive Velocity. (double) Axis.
        PAR_AxHomeAcc = 0x1A1u,              // Axis Home Acceleration. (double) Axis.
        PAR_AxHomeDec = 0x1A2u,              // Axis Home Deceleration. (double) Axis.
        PAR_AxHomeJerk = 0x1A3u,             // Axis Home Move Curve Factor. (double) Axis. Ref Motion Library S-curve introduction
        
        // ----- Configuration, Asymmetric -----
        CFG_AxPPU = 0x227u,                  // Axis Drive displacement per Pulse. Unit: display. (double) Axis. Ref SCurve
        CFG_AxPhyID = 0x228u,                // Axis Physical ID. (unsigned int) Axis.
        CFG_AxMaxVel = 0x229u,               // Axis Max Velocity. (double) Axis.
        CFG_AxMaxAcc = 0x22Au,               // Axis Max Acceleration. (double) Axis.
        CFG_AxMaxDec = 0x22Bu,               // Axis Max Deceleration. (double) Axis.
        CFG_AxMaxJerk = 0x22Cu,              // Axis Max Curve Factor. (double) Axis.
        CFG_AxPulseInMode = 0x22Du,          // Pulse input mode setting. (unsigned int) Axis. Ref PulseInMode
        CFG_AxPulseInLogic = 0x22Eu,         // Pulse input logic setting. (unsigned int) Axis. Ref PulseInLogic
        CFG_AxPulseInSource = 0x22Fu,        // Pulse input signal source setting. (unsigned int) Axis. Ref PulseInSource
        CFG_AxPulseOutMode = 0x230u,         // Pulse Output mode setting. (unsigned int) Axis. Ref PulseOutMode.
        CFG_AxAlmEnable = 0x231u,            // Alarm Feature Enable. (unsigned int) Axis.
        CFG_AxAlmLogic = 0x232u,             // Alarm Pulse logic. (unsigned int) Axis.
        CFG_AxAlmReact = 0x233u,             // Alarm Stop mode. (unsigned int) Axis.
        CFG_AxInpEnable = 0x234u,            // INP(In Position) Feature Enable. (unsigned int) Axis.
        CFG_AxInpLogic = 0x235u,             // INP Feature Pulse logic. (unsigned int) Axis.
        CFG_AxErcLogic = 0x236u,             // ERC Feature Pulse Level. (unsigned int) Axis.
        CFG_AxErcOnTime = 0x237u,            // ERC Output Pulse Ontime. Unit: ms. (unsigned int) Axis.
        CFG_AxErcOffTime = 0x238u,           // ERC Output Pulse Offtime. Unit: ms. (unsigned int) Axis.
        CFG_AxErcEnableMode = 0x239u,        // ERC Output Pulse Constant or Chopping. (unsigned int) Axis.
        CFG_AxSdEnable = 0x23Au,             // SD(Stop Decelearion) Feature Enable. (unsigned int) Axis.
        CFG_AxSdLogic = 0x23Bu,              // SD Feature Pulse Logic. (unsigned int) Axis.
        CFG_AxSdReact = 0x23Cu,              // SD Stop Mode. (unsigned int) Axis.
        CFG_AxSdLatch = 0x23Du,              // SD Clear Selection. (unsigned int) Axis.
        CFG_AxElEnable = 0x23Eu,             // EL(External Limit Stop) Feature Enable. (unsigned int) Axis.
        CFG_AxElLogic = 0x23Fu,              // EL Feature Pulse Logic. (unsigned int) Axis.
        CFG_AxElReact = 0x240u,              // EL stop mode. (unsigned int) Axis.
        CFG_AxSwMelEnable = 0x241u,          // SW MEL(Software Minus End Limit) Feature Enable. (unsigned int) Axis.
        CFG_AxSwPelEnable = 0x242u,          // SW PEL(Software Plus End Limit) Feature Enable. (unsigned int) Axis.
        CFG_AxSwMelReact = 0x243u,           // SW MEL Stop Mode. (unsigned int) Axis.
        CFG_AxSwPelReact = 0x244u,           // SW PEL Stop Mode. (unsigned int) Axis.
        CFG_AxSwMelValue = 0x245u,           // SW MEL value. Unit:pulse. (double) Axis.
        CFG_AxSwPelValue = 0x246u,           // SW PEL value. Unit:pulse. (double) Axis.
        CFG_AxHomeDir = 0x1E4u,              // Axis Home move direction. (unsigned int) Axis. Ref VelMoveDir
        CFG_AxHomePosition = 0x1E6u,         // Axis Home Position. (double) Axis.                           
        CFG_AxOrgEnable = 0x24Cu,            // ORG(Original) Sensor Feature Enable. (unsigned int) Axis.
        CFG_AxOrgLogic = 0x24Du,             // ORG Sensor Pulse logic. (unsigned int) Axis.
        CFG_AxEzEnable = 0x24Eu,             // EZ Index Sensor during Home search Feature Enable. (unsigned int) Axis.
        CFG_AxEzLogic = 0x24Fu,              // EZ Pulse logic. (unsigned int) Axis.
        CFG_AxEzCount = 0x250u,              // Move distance after ORG Sensor active. Unit:pulse. (double) Axis.
        CFG_AxBacklashEnable = 0x251u,       // Backlash Compensation Feature Enable. (unsigned int) Axis.
        CFG_AxBacklashPulses = 0x252u,       // Backlash Feed-forward Pulse. Unit: pulse. (double) Axis.
        CFG_AxVibrationEnable = 0x253u,      // Vibration Suppression Feature Enable. (unsigned int) Axis.
        CFG_AxVibrationReverseTime = 0x254u, // Vibration Suppression Reverse Time. Unit: ms. (unsigned int) Axis.
        CFG_AxVibrationForwardTime = 0x255u, // Vibration Suppression Forward Time. Unit: ms. (unsigned int) Axis.
        CFG_AxPositionLagEn = 0x256u,        // Positon Lag Checking Enable. (unsigned int) Axis.
        CFG_AxMaxPositionLag = 0x257u,       // Maximum Positon Lag. Unit: pulse. (double) Axis.
        CFG_AxEmgReaction = 0x258u,          // Emergency Stop Reaction. (unsigned int) Axis.
        CFG_AxLatchLogic = 0x259u,           // Position Latch Sense. (unsigned int) Axis.
        CFG_AxHomeResetEnable = 0x25Au,      // Position Counter Reset to 0 while Home done. (unsigned int) Axis.
        CFG_AxCmpSrc = 0x25Bu,               // Position Compare Signal Source. (unsigned int) Axis.
        CFG_AxCmpMethod = 0x25Cu,            // Position Compare Method. (unsigned int) Axis.
        CFG_AxCmpPulseMode = 0x25Du,         // Position Compare Pulse Mode. (unsigned int) Axis.
        CFG_AxCmpPulseLogic = 0x25Eu,        // Position Compare Pulse Logic. (unsigned int) Axis.
        CFG_AxCmpPulseWidth = 0x25Fu,        // Position Compare Pulse width. (unsigned int) Axis.
        CFG_AxCmpEnable = 0x260u,            // Position Compare Feature Enable. (unsigned int) Axis.
        CFG_AxRange = 0x261u,                // Positon Counter Range. (unsigned int) Axis.
        CFG_AxGenDoEnable = 0x262u,          // Motion End in Synchronous Move End Pulse Out Feature Enable. (unsigned int) Axis.
        CFG_AxExtMasterSrc = 0x263u,         // Extend Master Signal Source. (unsigned int) Axis.
        /// <summary>
        /// Reserved: per its text it must stay 0. The same holds for CFG_AxExtPulseNum,
        /// CFG_AxExtPresetNum, CFG_AxAuxOutEnable, CFG_AxAuxOutTime and the CFG_RbRZC* members.
        /// </summary>
        CFG_AxExtSelEnable = 0x264u,         // (Reserved, Must set to 0) DPRAM Sync Master Signal Select Feature. (unsigned int) Axis.
        CFG_AxExtPulseNum = 0x265u,          // (Reserved, Must set to 0) DPRAM Sync Master Signal NumberOfPulse. (unsigned int) Axis.
        CFG_AxOrgLatch = 0x266u,             // ORG Latch Enable. (unsigned int) Axis.
        CFG_AxOutLogic = 0x267u,             // Pulse Output Line Logic. (unsigned int) Axis.
        CFG_AxDirLogic = 0x268u,             // Pulse Output Direction Line Logic. (unsigned int) Axis.
        CFG_AxExtPulseInMode = 0x269u,       // Extend Master Device Pulse input Mode. (unsigned int) Axis.
        CFG_AxExtPresetNum = 0x26Au,         // (Reserved, Must set to 0) Move Pulse Count while Extend Master Signal becomes Active. (unsigned int) Axis.
        CFG_AxErcOffTmEnable = 0x26Bu,       // ERC Feature OFFTIME Enable/Dsiable. (unsigned int) Axis.
        CFG_AxAuxOutEnable = 0x26Cu,         // (Reserved, Must set to 0) AUX_OUT Enable. (unsigned int) Axis.
        CFG_AxAuxOutTime = 0x26Du,           // (Reserved, Must set to 0) AUX_OUT Signal Time. (unsigned int) Axis.
        CFG_AxCamDOEnable = 0x26Eu,          // Cam DO(IN3) Feature Enable. (unsigned int) Axis.
        CFG_AxCamDOLoLimit = 0x26Fu,         // Cam DO(IN3) Low Limit. (double) Axis.
        CFG_AxCamDOHiLimit = 0x270u,         // Cam DO(IN3) High Limit. (double) Axis.
        CFG_AxCamDOMode = 0x271u,            // Cam DO(IN3) Output Mode. (unsigned int) Axis.
        CFG_AxCamDODir = 0x272u,             // Cam DO(IN3) Track Direction. (unsigned int) Axis.
        CFG_AxCamDOCmpSrc = 0x273u,          // Cam DO(IN3) Direction-Change Trigger Source. (unsigned int) Axis.
        CFG_AxCamDOLogic = 0x274u,           // Cam DO(IN3) Signal Logic. (unsigned int) Axis.
        CFG_AxModuleRange = 0x275u,          // Setting of Axis Module Range. (unsigned int) Axis.
        CFG_AxBacklashVel = 0x276u,          // Velocity of the movement caused by Backlash. (double) Axis.
        CFG_AxLatchEnable = 0x277u,          // Latch Feature Enable. (unsigned int) Axis.
        CFG_AxPulseInMaxFreq = 0x278u,       // Pulse In Maximum Frequency Setting. (unsigned int) Axis. Ref PulseInMaxFreq
        CFG_AxSimStartSource = 0x279u,       // Sim Start Source Setting. (unsigned int) Axis. Ref SimStartSourceMap
        CFG_AxOrgReact = 0x27Au,             // ORG Input Event Stop Mode. (unsigned int) Axis.
        CFG_AxIN1StopEnable = 0x27Bu,        // IN1 Stop Feature Enable. (unsigned int) Axis.
        CFG_AxIN1StopReact = 0x27Cu,         // IN1 Stop Mode. (unsigned int) Axis.
        CFG_AxIN1StopLogic = 0x27Du,         // IN1 Active Signal Logic. (unsigned int) Axis.
        CFG_AxIN2StopEnable = 0x27Eu,        // IN2 Stop Feature Enable. (unsigned int) Axis.
        CFG_AxIN2StopReact = 0x27Fu,         // IN2 Stop Mode. (unsigned int) Axis.
        CFG_AxIN2StopLogic = 0x280u,         // IN2 Active Signal Logic. (unsigned int) Axis.
        CFG_AxIN4StopEnable = 0x281u,        // IN4 Stop Feature Enable. (unsigned int) Axis.
        CFG_AxIN4StopReact = 0x282u,         // IN4 Stop Mode. (unsigned int) Axis.
        CFG_AxIN4StopLogic = 0x283u,         // IN4 Active Signal Logic. (unsigned int) Axis.
        CFG_AxIN5StopEnable = 0x284u,        // IN5 Stop Feature Enable. (unsigned int) Axis.
        CFG_AxIN5StopReact = 0x285u,         // IN5 Stop Mode. (unsigned int) Axis.
        CFG_AxIN5StopLogic = 0x286u,         // IN5 Active Signal Logic. (unsigned int) Axis.
        CFG_AxLatchBufEnable = 0x287u,       // BufLatch Feature Enable. (unsigned int) Axis.
        CFG_AxLatchBufMinDist = 0x288u,      // BufLatch Minimun Distance between 2 latch event. (unsigned int) Axis.
        CFG_AxLatchBufEventNum = 0x289u,     // BufLatch Number of buffered event. (unsigned int) Axis.
        CFG_AxLatchBufSource = 0x28Au,       // BufLatch Source. (unsigned int) Axis.
        CFG_AxLatchBufAxisID = 0x28Bu,       // BufLatch Source of AxisID that feature depend on. (unsigned int) Axis.
        CFG_AxLatchBufEdge = 0x28Cu,         // BufLatch Signal Edge. (unsigned int) Axis.
        CFG_AxHomeOffsetDistance = 0x28Du,   // Home task shifts the axis verticle distance when home done. (double) Axis.
        CFG_AxHomeOffsetVel = 0x28Eu,        // Home task shifts the axis verticle distance on the designated velocity. (double) Axis.
        CFG_AxPWMFreq = 0x28Fu,              // PWM output frequency
        CFG_AxPWMDuty = 0x290u,              // PWM output duty
        /// <summary>
        /// Stated as the value used to restore AxPPU. Keep it consistent with CFG_AxPPU when
        /// changing either.
        /// </summary>
        CFG_AxPPUDenominator = 0x291u,       // AxPPU recover value
        CFG_AxGantryMaxDiffValue = 0x292u,   // During sync master move, maximum position difference between 2 axes 
        CFG_AxPelToleranceEnable = 0x29Au,   // PEL(Hardware Plus End Limit) Tolerance Feature Enable. (unsigned int) Axis.
        CFG_AxPelToleranceValue = 0x29Bu,    // PEL(Hardware Plus End Limit) Tolerance value. (unsigned int) Axis.
        CFG_AxSwPelToleranceEnable = 0x29Cu, // SW PEL(Software Plus End Limit) Tolerance Feature Enable. (unsigned int) Axis.
        CFG_AxSwPelToleranceValue = 0x29Du,  // SW PEL(Software Plus End Limit) Tolerance value. (unsigned int) Axis.
        CFG_AxCmpPulseWidthEx = 0x29Eu,      // Position Compare Pulse width Ex. (unsigned int) Axis.
        CFG_AxMelToleranceEnable = 0x29Fu,   // MEL(Hardware Minus End Limit) Tolerance Feature Enable. (unsigned int) Axis.
        CFG_AxMelToleranceValue = 0x2A0u,    // MEL(Hardware Minus End Limit) Tolerance value. (unsigned int) Axis.
        CFG_AxSwMelToleranceEnable = 0x2A1u, // SW MEL(Software Minus End Limit) Tolerance Feature Enable. (unsigned int) Axis.
        CFG_AxSwMelToleranceValue = 0x2A2u,  // SW MEL(Software Minus End Limit) Tolerance value. (unsigned int) Axis.
        CFG_AxALMFilterTime = 0x2A3u,        // ALM signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxLMTPFilterTime = 0x2A4u,       // LMTP signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxLMTNFilterTime = 0x2A5u,       // LMTN signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxIN1FilterTime = 0x2A6u,        // Input1(IN1) signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxIN2FilterTime = 0x2A7u,        // Input2(IN2) signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxORGFilterTime = 0x2A8u,        // Origin signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxIN4FilterTime = 0x2A9u,        // Input4(IN4) signal filter time. Unit:ms. (unsigned int) Axis.
        CFG_AxIN5FilterTime = 0x2AAu,        // Input5(IN5) signal filter time. Unit:ms. (unsigned int) Axis.
        /// <summary>
        /// Worked example of the stated formula: Command 1000, EncRatio 2, EncCount 480, cPPU 1
        /// gives Round(500 − 480) = 20. An alarm is raised once this reaches the CFG_AxMaxErrCount
        /// limit.
        /// </summary>
        CFG_AxEncoderRatio = 0x2ABu,         // Setting of Encoder and Axis command ratio. ErrorCounter(0x0004[1,0]) == Round(float(Command / EncRatio) - float(EncCount * cPPU)), When >=cMaxErrorCount, (0x0000[7])Alarm. (unsigned int) Axis.
        CFG_AxMaxErrCount = 0x2ACu,          // Setting of maximum of ErrorCounter. ErrorCounter(0x0004[1,0]) == Round(float(Command / EncRatio) - float(EncCount * cPPU)), When >=cMaxErrorCount, (0x0000[7])Alarm. Error-Correction(plus compensation or stop correction by roadmap.) (unsigned int) Axis.
        /// <summary>
        /// Per its own text, only 1 and 2 are listed as methods here.
        /// </summary>
        CFG_AxResponseTime = 0x2ADu,         // Setting of correction method for ErrorCounter. 1 = Only stop and Alarm; 2 = Then, encoder-less supported, encoder compare as usual. Encoder supported, AT-402-defined as usual. By firmware check to correct. (unsigned int) Axis.
        /// <summary>
        /// Per the text, each correction step is ErrorCounter / CorrectTimes. For example, an error
        /// of 20 with a setting of 4 corrects 5 per step.
        /// </summary>
        CFG_AxMaxCorrectTimes = 0x2AEu,      // Setting of correction amount = ErrorCounter(0x0004[1,0]) / CorrectTimes. ErrorCounter(0x0004[1,0]) == Round(float(Command / EncRatio) - float(EncCount * cPPU)), When >=cMaxErrorCount, (0x0000[7])Alarm and Stop. (unsigned int) Axis.
        CFG_AxMultiCmpDeviation = 0x2AFu,    // Setting of error bound of Multi-Trigidx triggered timestamp considered as equal. (unsigned int) Axis.
        CFG_AxForcePWMOutTime = 0x2B0u,      // Setting of pulse-out sync and async command judge timespan. When force sync now, forecast at the setting-time after. When there is 2 large-enough async command pending, made to sync. (unsigned int) Axis.
        CFG_AxLatchStopEnable = 0x2B1u,      // Latch Stop Feature Enable. (unsigned int) Axis.
        CFG_AxLatchStopReact = 0x2B2u,       // Latch Stop Mode. (unsigned int) Axis.
        CFG_AxPulseStopSrc = 0x2B3u,         // Stop Source Selection while Motion Done. (unsigned int) Axis.
        CFG_AxJogVLTime = 0x2B4u,            // Duration of Velocity Low Part while jogging. (unsigned int) Axis.
        CFG_AxPulseOutReverse = 0x2B5u,      // Pulse out reverse emulate forward/backward limit swap. (unsigned int) Axis.
        CFG_AxKillDec = 0x2B6u,              // Kill-Alarm stop deceleration. Unit:pps/ms. (unsigned int) Axis.
        CFG_AxJogVelLow = 0x2B7u,            // Jog Start/Stop Velocity. (double) Axis.
        CFG_AxJogVelHigh = 0x2B8u,           // Jog Drive Velocity. (double) Axis.
        CFG_AxJogAcc = 0x2B9u,               // Jog Acceleration. (double) Axis.
        CFG_AxJogDec = 0x2BAu,               // Jog Deceleration. (double) Axis.
        CFG_AxJogJerk = 0x2BBu,              // Jog Curve Factor. Unit:second. (double) Axis.
        CFG_AxMaxErrorCnt = 0x2BCu,          // Max allowable Error Counter. (unsigned int) Axis.
        /// <summary>
        /// Typed as signed int, unlike most of its unsigned neighbours, so negative thresholds can
        /// be represented.
        /// </summary>
        CFG_AxCounterMax = 0x2BDu,           // Position Counter overflow threshold. (int) Axis.
        CFG_AxOverflowMode = 0x2BEu,         // Position Counter stop/continue after overflow. (unsigned int) Axis.
        CFG_AxGantryActDiffValue = 0x2BFu,   // During sync master move, allow maximum position difference between 2 axes 
        CFG_AxPelLogic = 0x2C0u,             // Logic of Pelmel after convert
        CFG_AxMelLogic = 0x2C1u,             // Logic of Melmel after convert
        CFG_AxJogPAssign = 0x2D1u,           // Digital input of Jog P
        CFG_AxJogNAssign = 0x2D2u,           // Digital input of Jog N
        CFG_AxCamDOAssign = 0x2D3u,          // Digital input as CamDO selection
        CFG_AxIN1StopAssign = 0x2D4u,        // Digital input of stop selection
        CFG_AxCmdErrorProtection = 0x2D5u,   // Axis Move Command Error Protection
        CFG_AxTorqueEnable = 0x2D6u,         // Axis Torque Output Enable
        CFG_AxJogJerkFactor = 0x2D7u,        // Jog curve factor

        // ===== Gantry Property =====
        // This deviceID always comes from SetupGantry method
        // ----- Command Parameter, Asymmetric -----
        PAR_GpVelLow = 0x2BDu,               // Velocity when segment starts or ends. (double) Group.
        PAR_GpVelHigh = 0x2BEu,              // Maximum velocity during a move. (double) Group.
        PAR_GpAcc = 0x2BFu,                  // Acceleration rate. (double) Group.
        PAR_GpDec = 0x2C0u,                  // Deceleration rate. (double) Group.
        PAR_GpJerk = 0x2C1u,                 // Curve factor. (double) Group.
        PAR_GpGroupID = 0x2C2u,              // GroupID setting value. (unsigned int) Group.
        PAR_GpJerkL = 0x2C3u,
        PAR_GpIsPathDec = 0x2C4u,
        PAR_GpRefPlane = 0x2C5u,

        // Gantry Configuration
        // ----- Configuration, Asymmetric -----
        CFG_GpMaxVel = 0x321u,               // maximum velocity in display unit. (double) Group.
        CFG_GpMaxAcc = 0x322u,               // maximum acceleration in display unit. (double) Group.
        CFG_GpMaxDec = 0x323u,               // maximum deceleration in display unit. (double) Group.
        CFG_GpMaxJerk = 0x324u,              // maximum curve factor in display unit. (double) Group.
        /// <summary>
        /// Per its text the unit is pps per display unit, whereas the axis PPU is display units per
        /// pulse. Do not copy one value into the other unchanged.
        /// </summary>
        CFG_GpPPU = 0x325u,                  // Drive distance per pulse. Unit: pps/display. (double) Group.
        /// <summary>
        /// Returned as an axis id list, even though the stated type is a single unsigned int.
        /// </summary>
        CFG_GpAxesInGroup = 0x326u,          // Axis ID list of the axes in the gantry. (unsigned int) Group.
        CFG_GpGroupID = 0x327u,              // GroupID setting. (unsigned int) Group.
        CFG_GpBldTime = 0x328u,
        CFG_GpSFEnable = 0x329u,             // Router Speed feature Enable. (unsigned int) Group

        // ===== Robot Property =====
        // ----- Command Parameter, Asymmetric -----
        PAR_RbVelLow = 0x3E8u,               // Robot Start/Stop velocity.  (double) Robot.
        PAR_RbVelHigh = 0x3E9u,              // Robot Drive velocity.  (double) Robot.
        PAR_RbAcc = 0x3EAu,                  // Robot Acceleration.  (double) Robot.
        PAR_RbDec = 0x3EBu,                  // Robot Deceleration.  (double) Robot.
        PAR_RbJerk = 0x3ECu,                 // Robot Curve Factor.  (double) Robot.
        /// <summary>
        /// The stated type is double, but the values are those of RefPlane (0, 1 or 2). Write the
        /// enum value converted to double.
        /// </summary>
        PAR_RbRefPlane = 0x3EDu,             // Robot Reference Plane.  (double) Robot. Ref RbRefPlane

        // ----- Configuration, Asymmetric -----
        CFG_RbLengthArm1 = 0x4B0u,           // Length of Raobt arm 1(unit: pulse). (double) Robot
        CFG_RbLengthArm2 = 0x4B1u,           // Length of Raobt arm 2(unit: pulse). (double) Robot
        CFG_RbLengthArm3 = 0x4B2u,           // Length of Raobt arm 3(unit: pulse). (double) Robot
        CFG_RbHandMode = 0x4B3u,             // Movement mode of Hand Axis (Axis-4 or Axis-5). (unsigned int) Robot
        CFG_RbSFEnable = 0x4B4u,             // Router Speed feature Enable. (unsigned int) Robot
        CFG_RbLengthArm4 = 0x4B5u,           // Length of Raobt arm 4. (double) Robot
        CFG_RbLengthArm5 = 0x4B6u,           // Length of Raobt arm 5. (double) Robot
        CFG_RbCSys = 0x4B7u,                 // Coordinate system. (unsigned int) Robot
        CFG_RbJogAxis = 0x4B8u,              // Jog axis selection.  (unsigned int) Robot
        CFG_RbRZCOUPLING = 0x4B9u,           // (Reserved, Must set to 0) R-Z Coupling feature.  (unsigned int) Robot
        CFG_RbRZCFNumerator = 0x4BAu,        // (Reserved, Must set to 0) Numerator of R-Z Coupling Factor.  (unsigned int) Robot
        CFG_RbRZCFDenominator = 0x4BBu,      // (Reserved, Must set to 0) Denominator of R-Z Coupling Factor.  (unsigned int) Robot

        // ===== Device DAQ Channel Property =====
        CFG_CH_DaqDiInvertEnable = 0x5DCu,   // DI Channel Input Invert Enable (unsigned int ) Devices[DIChannel]
        CFG_CH_DaqDiLowFilter = 0x5DDu,      // DI Channel filter setting. (unsigned int ) Devices[DIChannel]
        CFG_CH_DaqDiHighFilter = 0x5DEu,     // DI Channel filter setting. (unsigned int ) Devices[DIChannel]

        CFG_CH_DaqDoFsvEnable = 0x5DFu,      // DO Channel FailSafeValue Enable (unsigned int) Devices[DOChannel]
        CFG_CH_DaqAoRange = 0x5E0u,          // AO Channel Range Setting (unsigned int ) Devices[AOChannel]
        CFG_CH_DaqAiRange = 0x5E1u,          // AI Channel Range Setting (unsigned int ) Devices[AIChannel]
        CFG_CH_DaqAiEnable = 0x5E2u,         // AI Channel Enable Setting (unsigned int ) Devices[AIChannel]
        CFG_CH_DaqAiIntegrationTime = 0x5E3u,// AI Channel Delay Setting (unsigned int ) Devices[AIChannel]
        /// <summary>
        /// The AO fail-safe and start-up values are doubles, while the other channel settings are
        /// unsigned ints.
        /// </summary>
        CFG_CH_DaqAoFsv = 0x5E4u,            // AO FailSafeValue Channel Setting (double) Devices[AOChannel]
        CFG_CH_DaqAoStartup = 0x5E5u,        // AO StartUpValue Channel Setting (double) Devices[AOChannel]

        // Other names the callers give some of the ids above
        FT_DevInterpolateCap = FT_DevIpoTypeMap,
        FT_DevAxisCount = FT_DevAxesCount,
        FT_DevMotionDaqType = FT_DevMDAQTypeMap,
        FT_DevMotionDaqTrigMode = FT_DevMDAQTrigMap,
        FT_DevMotionDaqMaxChan = FT_DevMDAQMaxChan,
        FT_DevMotionDaqMaxBufCount = FT_DevMDAQMaxBufCount,
        FT_DevLatchBufMaxCount = FT_DevLTCBufMaxCount,
        FT_DevEmergency = FT_DevEmgMap,
        FT_FUN_DiMaxChan = FT_DaqDiMaxChan,
        FT_FUN_DoMaxChan = FT_DaqDoMaxChan,
        FT_FUN_AiRangeMap = FT_DaqAiRangeMap,
        FT_FUN_AoRangeMap = FT_DaqAoRangeMap,
        FT_FUN_AiMaxSingleChan = FT_DaqAiMaxSingleChan,
        FT_FUN_AiMaxDiffChan = FT_DaqAiMaxDiffChan,
        FT_FUN_AiResolution = FT_DaqAiResolution,
        FT_FUN_AoMaxChan = FT_DaqAoMaxChan,
        FT_FUN_AoResolution = FT_DaqAoResolution,
        FT_DevEmergencyLogic = CFG_DevEmgLogic,
        FT_DevMasterDeviceNum = CFG_DevMasterDev,
        FT_DevSlaveDevices = CFG_DevSlaveDevs,
        FT_DevFeaturePulseInMap = FT_AxPulseInMap,
        FT_DevFeaturePulseInModeMap = FT_AxPulseInModeMap,
        FT_DevFeaturePulseOutMap = FT_AxPulseOutMap,
        FT_DevFeaturePulseOutModeMap = FT_AxPulseOutModeMap,
        FT_DevFeatureAlarmMap = FT_AxAlarmMap,
        FT_DevBacklash = FT_AxBackLashMap,
        FT_DevAntiVibration = FT_AxVibrationMap,
        FT_DevComparator = FT_AxCompareMap,
        FT_DevLatchedFeedbackValue = FT_AxLatchMap,
        FT_DevCamDoControl = FT_AxCamDOMap,
        FT_DevExternalDrive = FT_AxExtDriveMap,
        FT_DevExternalDriveMasterSource = FT_AxExtMasterSrcMap,
        FT_AxGeneralDoMap = FT_AxGenDOMap,
        CFG_AxGeneralDoMap = FT_AxGenDOMap,
        FT_AxGeneralDiMap = FT_AxGenDIMap,
        CFG_AxGeneralDiMap = FT_AxGenDIMap,
        CFG_AxSimStartSourceMap = FT_AxSimStartSourceMap,
        CFG_AxHomeModeMap = FT_AxHomeModeMap,
        FT_AxIn1Map = FT_AxIN1Map,
        FT_DevFeatureIn1Map = FT_AxIN1Map,
        CFG_FT_DIFilterTimeMap = FT_AxDIFilterTimeMap,
        CFG_AxJogMap = FT_AxJogMap,
        PAR_AxHmVLo = PAR_AxHomeVelLow,
        PAR_AxHmVHi = PAR_AxHomeVelHigh,
        CFG_HomeCrossDistance = PAR_AxHomeCrossDistance,
        CFG_AxMaxVelocity = CFG_AxMaxVel,
        CNT_PulseInMode = CFG_AxPulseInMode,
        CNT_PulseInLogic = CFG_AxPulseInLogic,
        CNT_CounterMax = CFG_AxCounterMax,
        PRP_ORG_LOGIC = CFG_AxOrgLogic,
        PRP_EZ_LOGIC = CFG_AxEzLogic,
        PRP_BACKLASH_EN = CFG_AxBacklashEnable,
        PRP_BACKLASH_PULSES = CFG_AxBacklashPulses,
        PRP_HOME_RESET_ENABLE = CFG_AxHomeResetEnable,
        PRP_MPG_INPUT_AXIS = CFG_AxExtMasterSrc,
        PRP_MPG_OUTPUT_PULSE_NUM = CFG_AxExtPulseNum,
        CFG_ExtPulseInMode = CFG_AxExtPulseInMode,
        CFG_CamDOEnable = CFG_AxCamDOEnable,
        CFG_CamDOLoLimit = CFG_AxCamDOLoLimit,
        CFG_CamDOHiLimit = CFG_AxCamDOHiLimit,
        CFG_CamDOCmpSrc = CFG_AxCamDOCmpSrc,
        CFG_CamDOLogic = CFG_AxCamDOLogic,
        CFG_MechanicalRange = CFG_AxModuleRange,
        CFG_SimStartSource = CFG_AxSimStartSource,
        PRP_HOME_REACT_ORG = CFG_AxOrgReact,
        PFB_IN2StopLogic = CFG_AxIN2StopLogic,
        PFB_IN4StopEnable = CFG_AxIN4StopEnable,
        PFB_IN4StopReact = CFG_AxIN4StopReact,
        PFB_IN4StopLogic = CFG_AxIN4StopLogic,
        PFB_IN5StopEnable = CFG_AxIN5StopEnable,
        PFB_IN5StopReact = CFG_AxIN5StopReact,
        PFB_IN5StopLogic = CFG_AxIN5StopLogic,
        PRP_HOME_OFFSET = CFG_AxHomeOffsetDistance,
        PRP_HOME_OFFSET_VEL = CFG_AxHomeOffsetVel,
        PAR_AxGantryMaxDiffValue = CFG_AxGantryMaxDiffValue,
        CFG_AxDI1FilterTime = CFG_AxIN1FilterTime,
        CFG_AxDI2FilterTime = CFG_AxIN2FilterTime,
        CFG_AxDI4FilterTime = CFG_AxIN4FilterTime,
        CFG_AxDI5FilterTime = CFG_AxIN5FilterTime,
        CFG_AxPulseReverse = CFG_AxPulseOutReverse,
        PAR_JgVelL = CFG_AxJogVelLow,
        PAR_JgVelH = CFG_AxJogVelHigh,
        PAR_JgAcc = CFG_AxJogAcc,
        PAR_JgDec = CFG_AxJogDec,

        // Ids the callers name that this numbering lacks. Each takes the PropertyID2 id of the
        // same meaning where there is one (all above 0x5E5, so apart from the ids above); the
        // coordinate ids that Axis.JogHomeSpeeds uses for jogging and the PWM polarity have ids
        // of their own.
        PFB_JerkFactor = (uint)PropertyID2.PAR_AxJerkFactor,
        PAR_AxHomeJerkFactor = (uint)PropertyID2.PAR_AxHomeJerkFactor,
        PAR_AxHomeAdjTime = (uint)PropertyID2.CFG_AxHomeAdjustTime,
        PAR_AxHomeCompensateTime = (uint)PropertyID2.CFG_AxHomeAdjustTime,
        PAR_AxPVTVelLow = (uint)PropertyID2.CFG_AxPVTVelLow,
        PAR_AxPVTDec = (uint)PropertyID2.CFG_AxPVTDec,
        PAR_AxCmdFilterMode = (uint)PropertyID2.CFG_AxCmdFilterMode,
        PAR_AxCmdFilterFactor = (uint)PropertyID2.CFG_AxCmdFilterFactor,
        CNT_CounterMin = (uint)PropertyID2.CFG_AxCounterMin,
        PAR_AxGantryCompFactor = (uint)PropertyID2.CFG_AxGantryCompFactor,
        CFG_CrdFL = 0x600u,
        CFG_CrdMxF = 0x601u,
        CFG_CrdMxA = 0x602u,
        CFG_CrdMxD = 0x603u,
        CFG_CrdMxJ = 0x604u,
        CFG_PWMPolarity = 0x605u
    }

    /// <summary>
    /// Many setting enums end in NOT_SUPPORT. Its value is the first one after the valid settings,
    /// so its number differs from enum to enum (2, 4 or 0x400). Compare against the member, never
    /// against a fixed number.
    /// </summary>
    public enum PulseInLogic : uint
    {
        NO_INV_DIR = 0,
        INV_DIR = 1,
        NOT_SUPPORT = 2
    }

    /// <summary>
    /// The *Map enums are bit masks read from the FT_ feature properties. Test a feature with (map
    /// &amp; (uint)member) != 0, not with equality, because several bits can be set at once.
    /// </summary>
    public enum PulseInMap : uint
    {
        AX_PI_MODE = 1,
        AX_PI_LOGIC = 2,
        AX_PI_SOURCE = 4,
        AX_PI_MAX_FREQ = 8,
        PULSE_IN_MODE = AX_PI_MODE,
        PULSE_IN_LOGIC = AX_PI_LOGIC
    }

    /// <summary>
    /// These are sequential setting values, not bits: ENC_4MHZ is 3, not a mask.
    /// </summary>
    public enum PulseInMaxFreq : uint
    {
        ENC_500KHZ = 0,
        ENC_1MHZ = 1,
        ENC_2MHZ = 2,
        ENC_4MHZ = 3,
        NOT_SUPPORT = 4
    }

    /// <summary>
    /// The modes are sequential, while PulseInModeMap holds the matching bits 1 &lt;&lt; mode. For
    /// example, AB_4X = 2 corresponds to AX_PIM_4XAB = 4.
    /// </summary>
    public enum PulseInMode : uint
    {
        AB_1X = 0,
        AB_2X = 1,
        AB_4X = 2,
        I_CW_CCW = 3,
        NOT_SUPPORT = 4,
        ABswap1x = AB_1X
    }

    public enum PulseInModeMap : uint
    {
        AX_PIM_1XAB = 1,
        AX_PIM_2XAB = 2,
        AX_PIM_4XAB = 4,
        AX_PIM_CWCCW = 8
    }

    public enum PulseInSource : uint
    {
        EXTERNAL_FEEBACK = 0,
        COMMAND_PULSE = 1,
        NOT_SUPPORT = 2
    }

    public enum PulseOutMap : uint
    {
        AX_PO_MODE = 1,
        AX_PO_PIN_REVERSE = 2,
        PulseOutputReversal = AX_PO_PIN_REVERSE
    }

    /// <summary>
    /// Each mode is a single bit. The first eight match PulseOutModeMap one for one, so a mode is
    /// available when (map &amp; (uint)mode) != 0. CW_CCW_OUT_NEG, CW_CCW_DIR_NEG and NOT_SUPPORT
    /// have no bit in PulseOutModeMap.
    /// </summary>
    public enum PulseOutMode : uint
    {
        OUT_DIR = 0x1,
        OUT_DIR_OUT_NEG = 0x2,
        OUT_DIR_DIR_NEG = 0x4,
        OUT_DIR_ALL_NEG = 0x8,
        O_CW_CCW = 0x10,
        CW_CCW_ALL_NEG = 0x20,
        AB_PHASE = 0x40,
        BA_PHASE = 0x80,
        CW_CCW_OUT_NEG = 0x100,
        CW_CCW_DIR_NEG = 0x200,
        NOT_SUPPORT = 0x400,
        Disable = 0,
        OneHighOneLowLow = O_CW_CCW
    }

    public enum PulseOutModeMap : uint
    {
        AX_POM_OUT_DIR = 0x1,
        AX_POM_OUT_DIR_OUTNEG = 0x2,
        AX_POM_OUT_DIR_DIRNEG = 0x4,
        AX_POM_OUT_DIR_ALLNEG = 0x8,
        AX_POM_CW_CCW = 0x10,
        AX_POM_CW_CCW_ALLNEG = 0x20,
        AX_POM_AB = 0x40,
        AX_POM_BA = 0x80
    }

    /// <summary>
    /// Invalid (0xFFFF) is what the axis reports for a card without pulse-out reversal.
    /// AxisSetupView compares the shown text with "REVERSE_DISABLE" and "REVERSE_ENABLE". For a
    /// value with several names the runtime returns the one its binary search over the
    /// value-sorted names meets first, so the synonyms stand where those two names are met.
    /// </summary>
    public enum PulseOutReverse : uint
    {
        DISABLE = 0,
        REVERSE_DISABLE = 0,
        REVERSE_ENABLE = 1,
        NOT_SUPPORT = 2,
        disable = 0,
        All_Reverse = REVERSE_ENABLE,
        Invalid = 0xFFFF,
        All_Undefined = Invalid
    }

    public enum RefPlane : uint
    {
        X_Y_PLANE = 0,
        Y_Z_PLANE = 1,
        X_Z_PLANE = 2
    }

    /// <summary>
    /// The values fall in three blocks starting at 0x00, 0x20 and 0x40. The type is ushort, so it
    /// cannot be used directly where a uint property value is expected; it needs a cast.
    /// </summary>
    public enum TypeID : ushort
    {
        Adv_ADAM5202 = 0x00,
        Adv_ADAM5240 = 0x01,
        Adv_APAX5202 = 0x02,
        Adv_PCI1240 = 0x20,
        Adv_PCM3240 = 0x21,
        Adv_PCI1202 = 0x22,
        Adv_PCI2050 = 0x23,
        Adv_PCM3202 = 0x24,
        Adv_PCI1220 = 0x25,
        Adv_AMAX2210 = 0x40,
        Adv_AMAX2240 = 0x41,
        Adv_AMAX2710 = 0x42,
        Adv_AMAX2754 = 0x43,
        Adv_AMAX2730 = 0x44,
        Adv_AMAX2756 = 0x45,
        Adv_AMAX2752 = 0x46
    }

    public enum ServoState : uint
    {
        SV_OFF = 0,
        SV_ON = 1,
        NOT_SUPPORT = 2
    }

    /// <summary>
    /// Values 15–19 are unused, so Delay and DOControl are not contiguous with the move commands.
    /// EndPath is 0, so a zero-filled command record reads as the end of a path.
    /// </summary>
    public enum RobotPathCmd : uint
    {
        EndPath = 0,
        AbsMove = 1,
        RelMove = 2,
        AbsMoveDirect = 3,
        RelMoveDirect = 4,
        AbsMoveLine = 5,
        RelMoveLine = 6,
        AbsMoveArcCW = 7,
        RelMoveArcCW = 8,
        AbsMoveArcCCW = 9,
        RelMoveArcCCW = 10,
        AbsMoveArcCW_3P = 11,
        RelMoveArcCW_3P = 12,
        AbsMoveArcCCW_3P = 13,
        RelMoveArcCCW_3P = 14,
        Delay = 20,
        DOControl = 21
    }

    /// <summary>
    /// Backed by ushort, unlike the uint setting enums. Casts from a uint status word can truncate
    /// bits above 16.
    /// </summary>
    public enum RobotState : ushort
    {
        STA_RB_DISABLE = 0,
        STA_RB_READY = 1,
        STA_RB_STOPPING = 2,
        STA_RB_ERROR_STOP = 3,
        STA_RB_MOTION = 4,
        STA_RB_AX_MOTION = 5,
        STA_RB_MOTION_PATH = 6,
        STA_RB_PAUSE = 7,
        STA_RB_BUSY = 8,
        STA_RB_EXT_JOG = 9,
        STA_RB_EXT_MPG = 10,
        STA_RB_EXT_JOG_MOVING = 11
    }

    public enum SFEnable : uint
    {
        SF_DIS = 0,
        SF_EN = 1,
        NOT_SUPPORT = 2
    }

    /// <summary>
    /// The polarity is reversed from the other enable enums: 0 enables and 1 disables. Copying a
    /// 0/1 value from another *Enable enum would turn SD the opposite way.
    /// </summary>
    public enum SDEnable : uint
    {
        SD_EN = 0,
        SD_DIS = 1,
        NOT_SUPPORT = 2
    }

    public enum SDLatch : uint
    {
        SD_LATCH_DIS = 0,
        SD_LATCH_EN = 1,
        NOT_SUPPORT = 2
    }

    public enum SdMap : uint
    {
        AX_SD_EN = 1,
        AX_SD_LOGIC = 2,
        AX_SD_REACT = 4,
        AX_SD_LATCH = 8
    }

    public enum SDLogic : uint
    {
        SD_ACT_LOW = 0,
        SD_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }

    public enum SDReact : uint
    {
        SD_DEC = 0,
        SD_DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }

    /// <summary>
    /// Bit layout: 1 is start on command, 0x100 &lt;&lt; n triggers on axis n and 0x10000 &lt;&lt;
    /// n stops on axis n, for n from 0 to 7. For example, trigger from axis 2 together with stop on
    /// axis 2 is 0x400 | 0x40000 = 0x40400. NOT_SUPPORT = 2 lies outside those bit ranges, so it
    /// never collides with a combination. SIM_DISABLE (0) cannot be combined with anything.
    /// </summary>
    public enum SimStartSource : uint
    {
        SIM_DISABLE = 0U,
        SIM_ON_START = 1,
        SIM_TRIGP_AX0 = 0x100,
        SIM_TRIGP_AX1 = 0x200,
        SIM_TRIGP_AX2 = 0x400,
        SIM_TRIGP_AX3 = 0x800,
        SIM_TRIGP_AX4 = 0x1000,
        SIM_TRIGP_AX5 = 0x2000,
        SIM_TRIGP_AX6 = 0x4000,
        SIM_TRIGP_AX7 = 0x8000,
        SIM_STOP_AX0 = 0x10000,
        SIM_STOP_AX1 = 0x20000,
        SIM_STOP_AX2 = 0x40000,
        SIM_STOP_AX3 = 0x80000,
        SIM_STOP_AX4 = 0x100000,
        SIM_STOP_AX5 = 0x200000,
        SIM_STOP_AX6 = 0x400000,
        SIM_STOP_AX7 = 0x800000,
        NOT_SUPPORT = 2,
        Command = SIM_ON_START
    }

    /// <summary>
    /// The map bits are one position higher than the matching SimStartSource values: axis 0 trigger
    /// is 0x200 here but 0x100 there, and axis 0 stop is 0x20000 here but 0x10000 there. They only
    /// cover axes 0–5. A map bit must not be passed as a SimStartSource setting, nor the other way
    /// round.
    /// </summary>
    public enum SimStartSourceMap : uint
    {
        SIM_ON_START = 1,
        SIM_TRIGP_AX0 = 0x200,
        SIM_TRIGP_AX1 = 0x400,
        SIM_TRIGP_AX2 = 0x800,
        SIM_TRIGP_AX3 = 0x1000,
        SIM_TRIGP_AX4 = 0x2000,
        SIM_TRIGP_AX5 = 0x4000,
        SIM_STOP_AX0 = 0x20000,
        SIM_STOP_AX1 = 0x40000,
        SIM_STOP_AX2 = 0x80000,
        SIM_STOP_AX3 = 0x100000,
        SIM_STOP_AX4 = 0x200000,
        SIM_STOP_AX5 = 0x400000
    }

    /// <summary>
    /// Signed int backing, unlike the surrounding enums.
    /// </summary>
    public enum SkipType : int
    {
        Not_Skip = 0,
        Skip = 1
    }

    public enum SlaveDataType : uint
    {
        DO = 0,
        DI = 1,
        AO = 2,
        AI = 3,
        INPUT = 4,
        OUTPUT = 5,
        AXIS = 6
    }

    public enum SwLmtEnable : uint
    {
        SLMT_DIS = 0,
        SLMT_EN = 1,
        NOT_SUPPORT = 2,
        DISABLE = SLMT_DIS
    }

    public enum SwLmtReact : uint
    {
        SLMT_IMMED_STOP = 0,
        SLMT_DEC_TO_STOP = 1,
        NOT_SUPPORT = 2,
        DISABLE = SLMT_IMMED_STOP
    }

    public enum SwLmtToleranceEnable : uint
    {
        TOLERANCE_DISABLE = 0,
        TOLERANCE_ENABLE = 1,
        NOT_SUPPORT = 2,
        DISABLE = TOLERANCE_DISABLE,
        Disabled = TOLERANCE_DISABLE,
        // The value the axis reports for a card without the setting, which the setters never send.
        Unknow = 0xFFFF
    }

    /// <summary>
    /// The bit names use Ax_ for the tolerance bit but AX_ for the others; use them exactly as
    /// spelled.
    /// </summary>
    public enum SwMelLmtMap : uint
    {
        AX_SW_MEL_EN = 1,
        AX_SW_MEL_REACT = 2,
        AX_SW_MEL_VALUE = 4,
        Ax_SW_MEL_TOLERANCE = 8
    }

    public enum SwPelLmtMap : uint
    {
        AX_SW_PEL_EN = 1,
        AX_SW_PEL_REACT = 2,
        AX_SW_PEL_VALUE = 4,
        Ax_SW_PEL_TOLERANCE = 8
    }

    public enum VIBRAEnable : uint
    {
        VIBRA_DIS = 0,
        VIBRA_EN = 1,
        NOT_SUPPORT = 2
    }

    public enum VelMoveDir : uint
    {
        DIR_POSITIVE = 0,
        DIR_NEGATIVE = 1,
        NOT_SUPPORT = 2
    }

    public enum VibrationMap : uint
    {
        AX_VIBRA_EN = 1,
        AX_VIBRA_FWD_VALUE = 2,
        AX_VIBRA_REV_VALUE = 4
    }

    /// <summary>
    /// Here 0 is decelerate-to-stop and 2 is immediate stop, which is the reverse of the SwLmtReact
    /// ordering. There is no NOT_SUPPORT member.
    /// </summary>
    public enum WATCHDOG_REACT : uint
    {
        WDG_DEC_TO_STOP = 0,
        WDG_IGNORE = 1,
        WDG_IMMED_STOP = 2
    }

    /// <summary>
    /// When any of these delegates is handed to native code, the managed delegate instance must
    /// stay referenced for as long as native code may call it. Otherwise the garbage collector can
    /// reclaim it and the callback will fault.
    /// </summary>
    public delegate uint ptrCustomFunctionCallback(uint CustomMCommand, uint TWordValue);
    public delegate uint ptrExtDiFunctionCallback(uint uDiCh);
    public delegate uint ptrExtDoFunctionCallback(uint uDoCh, uint uDoLevel);
    public delegate uint ptrMotionCustomFunctionCallback(uint motionCmd, double track_length);

    /// <summary>
    /// UserParameter is passed back as an opaque IntPtr. Whatever it points to must stay valid, and
    /// pinned if it is managed memory, until the callback is removed.
    /// </summary>
    public delegate uint ptrRegCallBack(uint EvtValue, IntPtr UserParameter);

    /// <summary>
    /// Unicode marshalling makes each ByValTStr count UTF-16 characters, so the native record is
    /// 256*2 + 128*2 + 6 + 16*2 = 806 bytes. The field order and sizes must match the native layout
    /// exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public struct tagNicInfoStruct
    {
        /// <summary>
        /// A fixed buffer of 256 characters including the terminator, so at most 255 characters
        /// survive marshalling and longer strings are cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Description;
        /// <summary>
        /// Marshalled as exactly 6 inline bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddr;
        /// <summary>
        /// 16 characters including the terminator leaves room for a 15-character dotted IPv4 text
        /// such as 255.255.255.255.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IP;
    }
}
