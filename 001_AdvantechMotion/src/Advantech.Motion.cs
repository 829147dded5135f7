/*
 * Defines the value types that a motion-control API exchanges through interop marshaling. These
 * are int- or uint-backed enumerations, many with several names per value, fixed-layout parameter
 * and status records, and the numeric property id table PropertyID2. There are no methods, so
 * everything rests on member values, field order and field sizes. Plain structs use the default
 * sequential layout, while GEAR_IN_PRM, PATH_DO_PRM and PATH_DI_WAIT_PRM pin each field to a byte
 * offset, and the four-word PATH_*_DO_PRM and PATH_*_DI_WAIT_PRM records are sized to fill the
 * Para1 to Para4 words of those generic records. Reordering fields, changing a field type or
 * renumbering a member changes what a marshaled call carries.
 */
using System;
using System.Runtime.InteropServices;

namespace Advantech.Motion
{
    #region Enumeration
    /// <summary>
    /// The named values are 0, 1 and 65535. Any other number still casts to OverflowMode without
    /// error, since C# enum casts do not validate, so check with Enum.IsDefined where that matters.
    /// </summary>
    public enum OverflowMode : int
    {
        MinToMax = 0,
        ZeroToMax = 1,
        NOT_SUPPORT = 65535
    }

    /// <summary>
    /// SERVO_ON_HIGH is the same value 1 as SVON_HIGH, so the two compare equal and cannot both be
    /// case labels in one switch. Which name ToString prints for 1 is not fixed.
    /// </summary>
    public enum SvOnLogic : int
    {
        SVON_LOW = 0,
        SVON_HIGH = 1,
        NOT_SUPPORT = 65535,
        SERVO_ON_HIGH = SVON_HIGH
    }

    /// <summary>
    /// Backed by uint, unlike the int-backed SvOnLogic, so moving a value between the two or into
    /// an int field needs an explicit cast.
    /// </summary>
    public enum RstLogic : uint
    {
        RST_ACT_LOW = 0,
        RST_ACT_HIGH = 1,
        NOT_SUPPORT = 65535
    }

    /// <summary>
    /// Also uint-backed. DISABLE is another name for NO_INV_DIR (0), so a zero-initialized field of
    /// this type reads as both.
    /// </summary>
    public enum PulseInDirReverse : uint
    {
        NO_INV_DIR = 0,
        INV_DIR = 1,
        NOT_SUPPORT = 65535,
        DISABLE = NO_INV_DIR
    }
    #endregion

    #region Structures for One-Axis motion
    /// <summary>
    /// Five doubles in sequential layout make 40 bytes with no padding, since every field is 8
    /// bytes wide.
    /// </summary>
    public struct SPEED_PROFILE_PRM
    {
        public double FH;
        public double FL;
        public double Acc;
        public double Dec;
        public double JerkFac;
    }

    /// <summary>
    /// Four doubles, 32 bytes. The rates and distances are in pulses per the field comments, not in
    /// any scaled unit.
    /// </summary>
    public struct PHASE_AXIS_PRM
    {
        public double Acc;          //pulse/sec^2
        public double Dec;          //pulse/sec^2
        public double PhaseVel;     //pulse/sec                                        
        public double PhaseDistance;  //pulse   
    }

    /// <summary>
    /// Same five-double shape and 40-byte size as SPEED_PROFILE_PRM, but the fifth field is VLTime
    /// in seconds instead of JerkFac, so one record must not be reinterpreted as the other.
    /// </summary>
    public struct JOG_SPEED_PROFILE_PRM
    {
        public double FH;    //pulse/sec
        public double FL;    //pulse/sec
        public double Acc;   //pulse/sec^2
        public double Dec;   //pulse/sec^2
        public double VLTime; //sec
    }

    /// <summary>
    /// Only 0 and 1 exist, each with three names. A zero-initialized field of this type therefore
    /// means positive.
    /// </summary>
    public enum MOTION_DIRECTION : int
    {
        DIRECTION_POS = 0x00,
        DIRECTION_NEG = 0x01,
        Positive = DIRECTION_POS,
        MOTION_POSITIVE = DIRECTION_POS,
        Negative = DIRECTION_NEG,
        MOTION_NEGATIVE = DIRECTION_NEG
    }

    /// <summary>
    /// DEC_STOP and STP_DEC both alias 0, so a zero-initialized field selects MOTION_STOP_MODE_DEC
    /// rather than the emergency mode 1.
    /// </summary>
    public enum MOTION_STOP_MODE : int
    {
        MOTION_STOP_MODE_DEC = 0x00,
        MOTION_STOP_MODE_EMG = 0x01,
        DEC_STOP = MOTION_STOP_MODE_DEC,
        STP_DEC = MOTION_STOP_MODE_DEC,
        EMG_STOP = MOTION_STOP_MODE_EMG
    }

    /// <summary>
    /// Two int-backed enum fields, 8 bytes in sequential layout. RefSrc takes a POSITION_TYPE
    /// value, 0 for command or 1 for actual.
    /// </summary>
    public struct GANTRY_IN_PRM
    {
        public POSITION_TYPE RefSrc;
        public MOTION_DIRECTION Direction;
    }

    /// <summary>
    /// Two doubles, 16 bytes, a size GEAR_IN_PRM relies on to place Mode at offset 20. Nothing here
    /// divides Num by Den, so a zero Den passes through unchanged.
    /// </summary>
    public struct GEAR_RATIO_RATE
    {
        public double Num;
        public double Den;
    }

    /// <summary>
    /// Offsets are fixed by hand: RefSrc is 4 bytes at 0, the 16-byte GearRatioRate runs from 4 to
    /// 20, and Mode follows at 20, ending at byte 24. Explicit layout keeps GearRatioRate at 4,
    /// where sequential layout would have moved it to the 8-byte boundary. CharSet has no effect
    /// because the struct holds no string or char field.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi)]
    public struct GEAR_IN_PRM
    {
        [FieldOffset(0)]
        public POSITION_TYPE RefSrc;
        [FieldOffset(4)]
        public GEAR_RATIO_RATE GearRatioRate;
        /// <summary>
        /// If GEAR_RATIO_RATE gains or loses a field this offset must move with it, or Mode will
        /// overlay its bytes or leave a gap.
        /// </summary>
        [FieldOffset(20)]
        public uint Mode;
    }
    #endregion

    #region Structure and Enumations for Group Motion
    /// <summary>
    /// Values 0 to 3. The *_XY names alias LINE_REL, LINE_ABS and DIRECT_ABS; DIRECT_REL has no
    /// alias.
    /// </summary>
    public enum GP_LINE_MODE : int
    {
        LINE_REL = 0x00,
        LINE_ABS = 0x01,
        DIRECT_REL = 0x02,
        DIRECT_ABS = 0x03,
        LINE_REL_XY = LINE_REL,
        LINE_ABS_XY = LINE_ABS,
        LINE_DIRECT_ABS_XY = DIRECT_ABS
    }

    /// <summary>
    /// Here 0 disables path mode and the buffer, blending, fly and speed-forward modes are 1 to 4.
    /// That is one higher than the same-named modes of PATH_MOVE_MODE_CM2: PATH_BLENDING_MODE is 2
    /// while BLENDING_MODE is 1, so casting one enum to the other changes the meaning.
    /// </summary>
    public enum GP_PATH_MODE : int
    {
        PATH_MODE_DISABLE = 0,
        PATH_BUFFER_MODE = 1,
        PATH_BLENDING_MODE = 2,
        PATH_FLY_MODE = 3,
        PATH_SPEED_FORWARD_MODE = 4
    }

    /// <summary>
    /// In a zero-initialized instance StartVectorArray is null, so it must be given an array before
    /// the struct is marshaled.
    /// </summary>
    public struct TANGENT_IN_PRM
    {
        /// <summary>
        /// The marshaler writes this array inline as a fixed block of three Int32 values, 12 bytes,
        /// before Working_plane. Supply an array of exactly length three.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Int32[] StartVectorArray;
        public UInt32 Working_plane;
        public MOTION_DIRECTION Direction;
    }

    #endregion

    #region Path Control structures
    /// <summary>
    /// Four UInt32 words, 16 bytes. The counts are unsigned, so subtracting a larger one from a
    /// smaller one wraps to a large number instead of going negative.
    /// </summary>
    public struct PATH_STATUS
    {
        public UInt32 CurIndex;
        public UInt32 CurCmdFunc;
        public UInt32 RemainCount;
        public UInt32 FreeSpaceCount;
    }
    
    /// <summary>
    /// Each PATH_*_DO_PRM record is four UInt32 words. This matches Para1 to Para4 of PATH_DO_PRM,
    /// and the Reserved word pads the device and axis records to that size.
    /// </summary>
    public struct PATH_DEV_DO_PRM
    {
        public UInt32 DOPort;
        public UInt32 DOEnable;
        public UInt32 DOValue;
        /// <summary>
        /// Reserved is private and nothing in the struct assigns it, so it keeps its zero default
        /// and callers cannot set it.
        /// </summary>
        private UInt32 Reserved;
    }

    /// <summary>
    /// In this record all four words carry data and there is no reserved word.
    /// </summary>
    public struct PATH_SUBDEVICE_DO_PRM
    {
        /// <summary>
        /// SubDeviceID takes the first word, so if the words are copied in order each DO field
        /// lands one word later than in PATH_DEV_DO_PRM. DOPort becomes Para2 here but Para1 there.
        /// </summary>
        public UInt32 SubDeviceID;
        public UInt32 DOPort;
        public UInt32 DOEnable;
        public UInt32 DOValue;
    }

    public struct PATH_AX_DO_PRM
    {
        /// <summary>
        /// AxID occupies the first word and there is no port field, so DOEnable and DOValue remain
        /// the second and third words, as in PATH_DEV_DO_PRM.
        /// </summary>
        public UInt32 AxID;
        public UInt32 DOEnable;
        public UInt32 DOValue;
        /// <summary>
        /// Private and never assigned, so this fourth word stays zero.
        /// </summary>
        private UInt32 Reserved;
    }

    /// <summary>
    /// Para1 to Para4 are untyped words. Their meaning depends on MoveMode, which selects how the
    /// matching PATH_*_DO_PRM record's fields map onto them.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi)]
    public struct PATH_DO_PRM
    {
        /// <summary>
        /// MoveMode sits at 0 and the four 4-byte words at 4 to 19. DO_Output_Time then starts at
        /// 20 with no gap to an 8-byte boundary, where a sequential layout would have placed it at
        /// 24.
        /// </summary>
        [FieldOffset(0)]
        public UInt32 MoveMode;
        [FieldOffset(4)]
        public UInt32 Para1;
        [FieldOffset(8)]
        public UInt32 Para2;
        [FieldOffset(12)]
        public UInt32 Para3;
        [FieldOffset(16)]
        public UInt32 Para4;
        [FieldOffset(20)]
        public double DO_Output_Time;
    }

    /// <summary>
    /// The layout mirrors PATH_DEV_DO_PRM. The four UInt32 words fill Para1 to Para4 of
    /// PATH_DI_WAIT_PRM.
    /// </summary>
    public struct PATH_DEV_DI_WAIT_PRM
    {
        public UInt32 DIPort;
        public UInt32 DIEnable;
        public UInt32 DIValue;
        /// <summary>
        /// Private and never assigned here, so the fourth word stays zero.
        /// </summary>
        private UInt32 Reserved;       
    }

    /// <summary>
    /// Same one-word shift as PATH_SUBDEVICE_DO_PRM: SubDeviceID takes the first word and DIPort
    /// moves to the second.
    /// </summary>
    public struct PATH_SUBDEVICE_DI_WAIT_PRM
    {
        public UInt32 SubDeviceID;
        public UInt32 DIPort;
        public UInt32 DIEnable;
        public UInt32 DIValue;
    }

    public struct PATH_AX_DI_WAIT_PRM
    {
        /// <summary>
        /// AxID fills the first word, leaving DIEnable and DIValue as words two and three.
        /// </summary>
        public UInt32 AxID;
        public UInt32 DIEnable;
        public UInt32 DIValue;
        /// <summary>
        /// Private and unassigned, so the fourth word stays zero.
        /// </summary>
        private UInt32 Reserved;
    }

    [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi)]
    public struct PATH_DI_WAIT_PRM
    {
        /// <summary>
        /// Same offsets as PATH_DO_PRM, with DI_Wait_Time starting at 20, right after Para4.
        /// </summary>
        [FieldOffset(0)]
        public UInt32 MoveMode;
        [FieldOffset(4)]
        public UInt32 Para1;
        [FieldOffset(8)]
        public UInt32 Para2;
        [FieldOffset(12)]
        public UInt32 Para3;
        [FieldOffset(16)]
        public UInt32 Para4;
        [FieldOffset(20)]
        public double DI_Wait_Time;
    }

    /// <summary>
    /// Numbering starts at 0 with buffer mode, unlike GP_PATH_MODE where 0 means disabled.
    /// </summary>
    public enum PATH_MOVE_MODE_CM2 : int
    {
        BUFFER_MODE         = 0,
        BLENDING_MODE       = 1,
        FLY_MODE            = 2,
        SPEED_FORWARD_MODE  = 3, //Don't wait for previous motion done.
    }

    /// <summary>
    /// In sequential layout AxID is at 0, CmpMethod at 4, CmpValue at 8, ValueRange at 16 and
    /// CmpSrc at 24. Four padding bytes follow so Timeout can start at 32, giving 40 bytes in all.
    /// A 4-byte field added after CmpSrc would fill that padding without moving Timeout.
    /// </summary>
    public struct PATH_AX_WAIT_PRM
    {
        public UInt32 AxID;
        public UInt32 CmpMethod;
        public double CmpValue;
        public double ValueRange;
        public POSITION_TYPE CmpSrc;
        public double Timeout;
    }
    #endregion

    #region PWM structures
    
    /// <summary>
    /// Two UInt32 words, 8 bytes. Both are whole unsigned numbers, so fractional or negative
    /// velocities cannot be held.
    /// </summary>
    public struct PWM_TABLE_STATUS
    {
        public UInt32 Velocity;
        public UInt32 PWMValue;
    }

    /// <summary>
    /// Three modes, 0 to 2. A zero-initialized field selects PWM_MODE_FIXED_FREQ.
    /// </summary>
    public enum PWM_CONTROL_MODE : int
    {
        PWM_MODE_FIXED_FREQ = 0x00,
        PWM_MODE_FIXED_WIDTH = 0x01,
        PWM_MODE_FIXED_DUTY = 0x02,
    }
    #endregion

    #region Others

    /// <summary>
    /// Twenty-one one-byte fields in sequential layout, 21 bytes with no padding. Each field's
    /// offset is its position, from RDY at 0 to RESETREADY at 20, so inserting or reordering a
    /// field shifts every later one. ALM and ALRM are separate bytes at offsets 1 and 15.
    /// </summary>
    public struct MOTION_IO
    {
        public Byte RDY;
        public Byte ALM;
        public Byte LMT_P;
        public Byte LMT_N;
        public Byte ORG;
        public Byte DIR;
        public Byte EMG;
        public Byte PCS;
        public Byte ERC;
        public Byte EZ;
        public Byte CLR;
        public Byte LTC;
        public Byte SD;
        public Byte INP;
        public Byte SVON;
        public Byte ALRM;
        public Byte SLMT_P;
        public Byte SLMT_N;
        public Byte CMP;
        public Byte CAMDO;
        public Byte RESETREADY;
    };

    /// <summary>
    /// Same 0 and 1 shape as POSITION_TYPE, with COMMAND and ACTUAL as aliases.
    /// </summary>
    public enum VELOCITY_TYPE : int
    {
        VELOCITY_CMD = 0x00,
        VELOCITY_ACT = 0x01,
        COMMAND = VELOCITY_CMD,
        ACTUAL = VELOCITY_ACT
    }

    /// <summary>
    /// Only 0 and 1 exist. The eight other names each equal one of them, so a test against
    /// POSITION_CMD or POSITION_ACT matches whichever name the caller used.
    /// </summary>
    public enum POSITION_TYPE : int
    {
        POSITION_CMD = 0x00,
        POSITION_ACT = 0x01,
        COMMAND = POSITION_CMD,
        COMMAND_POS = POSITION_CMD,
        CMD_POS = POSITION_CMD,
        CMD_POSITION = POSITION_CMD,
        FEEDBACK = POSITION_ACT,
        ACTUAL_POS = POSITION_ACT,
        CNT_POS = POSITION_ACT,
        FB_POSITION = POSITION_ACT
    }


    /// <summary>
    /// Two UInt16 fields, 4 bytes in total.
    /// </summary>
    public struct IO_PORT_INFO
    {
        public UInt16 PortNum;
        public UInt16 BitLength;
    }

    /// <summary>
    /// The *_ID members are block bases 1000 apart, from FT_Dev_ID at 0 to CFG_CH_DaqCnt_ID at
    /// 33000, with 9000 and 11000 unused. Each property lies at or above its block base and below
    /// the next one; for example CFG_AxPPU at 5050 falls between CFG_Ax_ID (5000) and FT_Gp_ID
    /// (6000). Many names share a value with a base or another name, so two such names cannot be
    /// case labels in one switch, and ToString may print either.
    /// </summary>
    public enum PropertyID2 : uint
    {
        //feature
        FT_Dev_ID = 0,                  //for FT
        PAR_Dev_ID = 1000,              //for Par
        CFG_Dev_ID = 2000,              //for cfg
        FT_Ax_ID = 3000,                //for FT
        PAR_Ax_ID = 4000,               //for Par
        CFG_Ax_ID = 5000,               //for Cfg
        FT_Gp_ID = 6000,                //for FT
        PAR_Gp_ID = 7000,               //for Par
        CFG_Gp_ID = 8000,               //for Cfg
        PAR_RB_ID = 10000,              //for Retentive Block Par
        CFG_RB_ID = 12000,              //for Retentive Block Cfg
        FT_CH_DaqDI_ID = 13000,         //for FT
        PAR_CH_DaqDI_ID = 14000,        //for Par
        CFG_CH_DaqDI_ID = 15000,        //for Cfg
        FT_CH_DaqDO_ID = 16000,         //for FT
        PAR_CH_DaqDO_ID = 17000,        //for Par
        CFG_CH_DaqDO_ID = 18000,        //for Cfg
        FT_CH_DaqAI_ID = 19000,         //for FT
        PAR_CH_DaqAI_ID = 20000,        //for Par
        CFG_CH_DaqAI_ID = 21000,        //for Cfg
        FT_CH_DaqAO_ID = 22000,         //for FT
        PAR_CH_DaqAO_ID = 23000,        //for Par
        CFG_CH_DaqAO_ID = 24000,        //for Cfg
        FT_CH_LtcDI_ID = 25000,         //for FT
        PAR_CH_LtcDI_ID = 26000,        //for Par
        CFG_CH_LtcDI_ID = 27000,        //for Cfg
        FT_CH_CmpDO_ID = 28000,         //for FT
        PAR_CH_CmpDO_ID = 29000,        //for Par
        CFG_CH_CmpDO_ID = 30000,        //for Cfg
        FT_CH_DaqCnt_ID = 31000,        //for FT
        PAR_CH_DaqCnt_ID = 32000,       //for Par
        CFG_CH_DaqCnt_ID = 33000,       //for Cfg

        //feature
        //Device FT
        FT_DevIpoTypeMap = 0,           //Default = 0, Feature 2.
        /// <summary>
        /// Device feature ids run 0 to 22, then 50 to 65, then 70 and 80. FT_DevIpoTypeMap shares 0
        /// with FT_Dev_ID.
        /// </summary>
        FT_DevAxesCount = 1,            //Read only, Feature 2.
        FT_DevFunctionMap = 2,          //Read only, Feature 2.
        FT_DevOverflowCntr = 3,         //Default = 0, Feature 2.
        FT_MDeviceCyclicCnt_R0 = 4,     //Read Only, Feature 2.
        FT_MDeviceCyclicCnt_R1 = 5,     //Read Only, Feature 2.
        FT_DevMDAQTypeMap = 6,          //Read Only, Feature 2
        FT_DevMDAQTrigMap = 7,          //Read Only, Feature 2
        FT_DevMDAQMaxChan = 8,          //Read Only, Feature 2
        FT_DevMDAQMaxBufCount = 9,      //Read Only, Feature 2
        FT_DevLTCBufMaxCount = 10,      //Read Only, Feature 2
        FT_DevVersion = 11,             //Read Only, Feature 2
        FT_DevEmgMap = 12,
        FT_DevSupportAxesCount = 13,
        FT_AresVariableCount = 14,      //For Run mode
        FT_AresSupportProcessCount = 15,//For Run mode
        FT_ECAT_Version = 16,
        FT_DevPulseInMap = 17,
        FT_DevPulseInModeMap = 18,
        FT_DevCompareMap = 19,
        FT_DevLatchMap = 20,
        FT_DevExtDriveMap = 21,
        FT_SubVersion = 22,
        FT_DaqDiMaxChan = 50,
        FT_DaqDoMaxChan = 51,
        FT_DaqAiRangeMap = 52,
        FT_DaqAoRangeMap = 53,
        FT_DaqAiMaxSingleChan = 54,
        FT_DaqAiMaxDiffChan = 55,
        FT_DaqAiResolution = 56,
        FT_DaqAoMaxChan = 57,
        FT_DaqAoResolution = 58,
        FT_DaqCntMaxChan = 59,
        FT_DevEmgFilterBasicTime = 60,
        FT_DevDIFilterBasicTime = 61,
        FT_DevPulseInFilterBasicTime = 62,
        FT_DevHSDIFilterBasicTime = 63,
        FT_DevHSDODelayBasicTime = 64,
        FT_DevHSDOPWMBasicTime = 65,

        FT_DevCmpMaxChan = 70,
        FT_DevLtcMaxChan = 80,
        
        //Device PAR
        //Device Cfg
        CFG_DevBoardID = 2000,
        /// <summary>
        /// Device configuration ids start at CFG_DevBoardID, which equals CFG_Dev_ID (2000), and
        /// stay inside the 2000 block up to 2112.
        /// </summary>
        CFG_DevBaseAddress = 2002,
        CFG_DevInterrupt = 2003,
        CFG_DevBusNumber = 2004,
        CFG_DevSlotNumber = 2005,
        CFG_DevDriverVersion = 2006,
        CFG_DevDllVersion = 2007,
        CFG_DevEmgReact = 2012,
        CFG_DevFwVersion = 2013,
        CFG_DevCPLD_1Version = 2018,
        CFG_DevEmgLogic = 2019,
        CFG_DevLatestFwVersion = 2020,
        CFG_DevKillDec = 2026,
        CFG_DevErrorReact = 2029,
        CFG_DevCompensateTableEnable = 2030,
        CFG_MDeviceCycleTime = 2060,
        CFG_IoCycleTime = 2061,
        CFG_DevSetAxisBatchMode = 2105,
        CFG_DevEvenTime = 2106,
        CFG_DevEmgFilterTimeEx = 2107,
        CFG_DevZAxisCompensateTableEnable = 2108,
        CFG_DevAutoRecovery = 2109,
        CFG_DevWaitStableTime = 2110,
        CFG_DevRecoveryTimeout = 2111,

        CFG_DevChangeWithPPU = 2112,


        //Axis FT
        FT_AxFunctionMap = 3000,        //Feature 2.
        /// <summary>
        /// Axis feature ids run 3000 to 3044. FT_AxFunctionMap equals FT_Ax_ID.
        /// </summary>
        FT_AxMaxVel = 3001,             //Feature 2.
        FT_AxMaxAcc = 3002,             //Feature 2.
        FT_AxMaxDec = 3003,             //Feature 2.
        FT_AxMaxJerk = 3004,            //Feature 2.
        FT_AxPulseInMap = 3005,         //Feature 2.
        FT_AxPulseInModeMap = 3006,     //Feature 2.
        FT_AxPulseOutMap = 3007,        //Feature 2.
        FT_AxPulseOutModeMap = 3008,    //Feature 2.
        FT_AxAlmMap = 3009,             //Feature 2.
        FT_AxInpMap = 3010,             //Feature 2.
        FT_AxErcMap = 3011,             //Feature 2.
        FT_AxErcEnableModeMap = 3012,   //Feature 2.
        FT_AxErcOnTimeMap = 3013,       //Feature 2.
        FT_AxErcOffTimeMap = 3014,      //Feature 2.
        FT_AxSdMap = 3015,              //Feature 2.
        FT_AxElMap = 3016,              //Feature 2.
        FT_AxSwMelMap = 3017,           //Feature 2.
        FT_AxSwPelMap = 3018,           //Feature 2.
        FT_AxHomeMap = 3019,            //Feature 2.
        FT_AxBackLashMap = 3020,        //Feature 2.
        FT_AxVibrationMap = 3021,       //Feature 2.
        FT_AxAlarmMap = 3022,           //Feature 2.
        FT_AxCompareMap = 3023,         //Feature 2.
        FT_AxLatchMap = 3024,           //Feature 2.
        FT_AxCamDOMap = 3025,           //Feature 2.
        FT_AxExtDriveMap = 3026,        //Feature 2.
        FT_AxExtPrimarySrcMap = 3027,   //Feature 2.
        FT_AxGenDOMap = 3028,           //Feature 2.
        FT_AxGenDIMap = 3029,           //Feature 2.
        FT_AxSimStartSourceMap = 3030,  //Feature 2.
        FT_AxHomeModeMap = 3031,        //Feature 2.
        FT_AxIN1Map = 3032,             //Feature 2.
        FT_AxIN2Map = 3033,             //Feature 2.
        FT_AxIN3Map = 3034,             //Feature 2.
        FT_AxIN4Map = 3035,             //Feature 2.
        FT_AxIN5Map = 3036,             //Feature 2.
        FT_AxDIFilterMap = 3037,        //Feature 2.
        FT_AxJogMap = 3038,             //Feature 2.
        FT_AxSimStartSourceMapEx = 3039,//Feature 2.
        FT_AxSvOnMap = 3040,            //Feature 2.
        FT_AxRingCounterMap = 3041,     //Feature 2.

        FT_AxPVTMap = 3042,             //Feature 2.
        FT_AxCmdFilterMap = 3043,       //Feature 2.

        FT_AxParameterDecimalScale  = 3044,   //Feature 2.


        //Axis Par
        PAR_AxVelLow = 4000,
        /// <summary>
        /// PAR_AxVelLow equals PAR_Ax_ID. The home profile ids 4014 to 4018 follow the same order
        /// as 4000 to 4004, each 14 higher, and PAR_AxHomeJerkFactor is one above PAR_AxJerkFactor.
        /// </summary>
        PAR_AxVelHigh = 4001,
        PAR_AxAcc = 4002,
        PAR_AxDec = 4003,
        PAR_AxJerk = 4004,
        PAR_AxHomeExMode = 4005,
        PAR_AxHomeExSwitchMode = 4006,
        PAR_AxHomeCrossDistance = 4007,
        PAR_AxHomeVelLow = 4014,
        PAR_AxHomeVelHigh = 4015,
        PAR_AxHomeAcc = 4016,
        PAR_AxHomeDec = 4017,
        PAR_AxHomeJerk = 4018,

        PAR_AxJerkFactor = 4042,
        PAR_AxHomeJerkFactor = 4043,

        //Axis Cfg
        CFG_AxPPU = 5050,
        /// <summary>
        /// Axis configuration ids run from CFG_AxPPU (5050) to 5264, all within the 5000 block.
        /// </summary>
        CFG_AxPhyID = 5051,
        CFG_AxMaxVel = 5052,
        CFG_AxMaxAcc = 5053,
        CFG_AxMaxDec = 5054,
        CFG_AxMaxJerk = 5055,
        CFG_AxPulseInMode = 5056,
        CFG_AxPulseInLogic = 5057,
        CFG_AxPulseOutMode = 5059,
        CFG_AxAlmEnable = 5060,
        CFG_AxAlmLogic = 5061,
        CFG_AxAlmReact = 5062,
        CFG_AxInpEnable = 5063,
        CFG_AxInpLogic = 5064,
        CFG_AxErcLogic = 5065,
        CFG_AxErcOnTime = 5066,
        CFG_AxErcOffTime = 5067,
        CFG_AxErcEnableMode = 5068,
        CFG_AxElEnable = 5073,
        CFG_AxElLogic = 5074,
        CFG_AxElReact = 5075,
        CFG_AxSwMelEnable = 5076,
        CFG_AxSwPelEnable = 5077,
        CFG_AxSwMelReact = 5078,
        CFG_AxSwPelReact = 5079,
        CFG_AxSwMelValue = 5080,
        CFG_AxSwPelValue = 5081,
        CFG_AxOrgLogic = 5088,
        CFG_AxEzLogic = 5090,
        CFG_AxBacklashEnable = 5092,
        CFG_AxBacklashPulses = 5093,
        CFG_AxLatchLogic = 5100,
        CFG_AxHomeResetEnable = 5101,
        CFG_AxCmpSrc = 5102,
        CFG_AxCmpMethod = 5103,
        CFG_AxGenDoEnable = 5109,
        CFG_AxExtPrimarySrc = 5110,
        CFG_AxExtSelEnable = 5111,
        CFG_AxExtPulseNum = 5112,
        CFG_AxExtPulseInMode = 5116,
        CFG_AxExtPresetNum = 5117,
        CFG_AxErcOffTmEnable = 5118,
        CFG_AxCamDOEnable = 5121,
        CFG_AxCamDOLoLimit = 5122,
        CFG_AxCamDOHiLimit = 5123,
        CFG_AxCamDOMode = 5124,
        CFG_AxCamDODir = 5125,
        CFG_AxCamDOCmpSrc = 5126,
        CFG_AxCamDOLogic = 5127,
        CFG_AxModuleRange = 5128,
        CFG_AxBacklashVel = 5129,
        CFG_AxLatchEnable = 5130,
        CFG_AxSimStartSource = 5132,
        CFG_AxOrgReact = 5133,
        /// <summary>
        /// IN stop ids come in Enable, React and Logic triples: IN1 at 5134 to 5136, IN2 at 5137 to
        /// 5139, IN4 at 5140 to 5142 and IN5 at 5143 to 5145.
        /// </summary>
        CFG_AxIN1StopEnable = 5134,
        CFG_AxIN1StopReact = 5135,
        CFG_AxIN1StopLogic = 5136,
        CFG_AxIN2StopEnable = 5137,
        CFG_AxIN2StopReact = 5138,
        CFG_AxIN2StopLogic = 5139,
        CFG_AxIN4StopEnable = 5140,
        CFG_AxIN4StopReact = 5141,
        CFG_AxIN4StopLogic = 5142,
        CFG_AxIN5StopEnable = 5143,
        CFG_AxIN5StopReact = 5144,
        CFG_AxIN5StopLogic = 5145,
        CFG_AxLatchBufEnable = 5146,
        CFG_AxLatchBufMinDist = 5147,
        CFG_AxLatchBufEventNum = 5148,
        CFG_AxLatchBufSource = 5149,
        CFG_AxLatchBufAxisID = 5150,
        CFG_AxLatchBufEdge = 5151,
        CFG_AxHomeOffsetDistance = 5152,
        CFG_AxHomeOffsetVel = 5153,

        CFG_AxPPUDenominator = 5156,
        CFG_AxGantryMaxDiffValue = 5157,
        CFG_AxPelToleranceEnable = 5165,
        CFG_AxPelToleranceValue = 5166,
        CFG_AxSwPelToleranceEnable = 5167,
        CFG_AxSwPelToleranceValue = 5168,
        CFG_AxCmpPulseWidthEx = 5169,
        CFG_AxMelToleranceEnable = 5170,
        CFG_AxMelToleranceValue = 5171,
        CFG_AxSwMelToleranceEnable = 5172,
        CFG_AxSwMelToleranceValue = 5173,
        CFG_AxALMFilterTime = 5174,
        /// <summary>
        /// These four filter-time ids also carry the CFG_AxDI*FilterTime names defined at the end
        /// of the enum.
        /// </summary>
        CFG_AxIN1FilterTime = 5177,
        CFG_AxIN2FilterTime = 5178,
        CFG_AxIN4FilterTime = 5180,
        CFG_AxIN5FilterTime = 5181,
        /// <summary>
        /// CFG_AxMaxErrCount (5183) and CFG_AxMaxErrorCnt (5199) are distinct ids despite their
        /// similar names.
        /// </summary>
        CFG_AxMaxErrCount = 5183,
        CFG_AxMultiCmpDeviation = 5186,
        CFG_AxPulseStopSrc = 5190,
        CFG_AxJogVLTime = 5191,
        CFG_AxPulseOutReverse = 5192,
        CFG_AxKillDec = 5193,
        CFG_AxJogVelLow = 5194,
        CFG_AxJogVelHigh = 5195,
        CFG_AxJogAcc = 5196,
        CFG_AxJogDec = 5197,
        CFG_AxJogJerk = 5198,
        CFG_AxMaxErrorCnt = 5199,
        CFG_AxCounterMax = 5200,
        CFG_AxOverflowMode = 5201,

        CFG_AxGantryActDiffValue = 5202,
        CFG_AxPelLogic = 5203,
        CFG_AxMelLogic = 5204,

        CFG_AxJogPAssign = 5220,
        CFG_AxJogNAssign = 5221,
        CFG_AxCamDOAssign = 5222,
        CFG_AxIN1StopAssign = 5223,

        CFG_AxCompensateEnable = 5230,
        CFG_AxCounterMin = 5232,
        CFG_AxSvOnLogic = 5235,
        CFG_AxGantryCompFactor = 5237,
        CFG_AxRstLogic = 5238,
        CFG_AxRstOn = 5239,
        CFG_AxErcOn = 5240,
        CFG_AxPVTVelLow = 5241,
        CFG_AxPVTDec = 5242,
        CFG_AxCmdFilterMode = 5243,
        CFG_AxCmdFilterFactor = 5244,
        CFG_AxRstOnTime = 5248,
        CFG_AxRstOffTime = 5249,

        CFG_AxRstOffTmEnable = 5250,   //UseRSTWhenReady
        CFG_AxRstEnableMode = 5251, 
        CFG_AxHomeAdjustTime = 5255,

        CFG_AxPelEnable = 5256,
        CFG_AxMelEnable = 5257,
        CFG_AxALMFilterTimeEx = 5258,
        CFG_AxLMTPFilterTimeEx = 5259,
        CFG_AxLMTNFilterTimeEx = 5260,
        CFG_AxORGFilterTimeEx = 5261,
        CFG_AxPulseInMaxFreqEx = 5262,

        CFG_AxAlmCommErrorEnable = 5263,
        CFG_AxPulseInDirReverse  = 5264,

        //Group Par
        PAR_GpVelLow = 7000,
        /// <summary>
        /// Group parameters use the same order as the axis parameter block: VelLow, VelHigh, Acc,
        /// Dec and Jerk at offsets 0 to 4, so PAR_GpVelLow equals PAR_Gp_ID.
        /// </summary>
        PAR_GpVelHigh = 7001,
        PAR_GpAcc = 7002,
        PAR_GpDec = 7003,
        PAR_GpJerk = 7004,
        PAR_GpGroupID = 7005,
        PAR_GpRefPlane = 7008,
        PAR_GpJerkFactor = 7009,
        //Group Cfg
        CFG_GpPPU = 8004,
        /// <summary>
        /// Group configuration ids run 8004 to 8023 within the 8000 block.
        /// </summary>
        CFG_GpAxesInGroup = 8005,
        CFG_GpGroupID = 8006,
        CFG_GpBldTime = 8007,
        CFG_GpSFEnable = 8008,
        CFG_GpCornerAngleFloor = 8015,
        CFG_GpCornerAngleCeiling = 8016,
        CFG_GpCornerSpeedRatio = 8017,
        CFG_GpSFMinCornerTime = 8018,
        CFG_GpPathMode = 8023,

        //Channel DI Par
        //Channel DI CFG
        CFG_CH_DaqDiInvertEnable = 15000,
        /// <summary>
        /// Channel DI configuration ids run 15000 to 15007. The first one,
        /// CFG_CH_DaqDiInvertEnable, equals CFG_CH_DaqDI_ID.
        /// </summary>
        CFG_CH_DaqDiLowFilter = 15001,
        CFG_CH_DaqDiHighFilter = 15002,
        CFG_CH_DaqDiFilter = 15003,
        CFG_CH_DaqDiLogic = 15004,
        CFG_CH_DaqDiAssignSubDeviceID = 15005,
        CFG_CH_DaqDiAssignPDOIndex = 15006,
        CFG_CH_DaqDiAssignPDOSubIndex = 15007,

        //Channel DO Par
        //Channel DO CFG
        CFG_CH_DaqDoFsvEnable = 18000,
        /// <summary>
        /// Channel DO configuration ids run 18000 to 18009, starting at the CFG_CH_DaqDO_ID base.
        /// </summary>
        CFG_CH_DaqDoFuncSelect = 18001,
        CFG_CH_DaqDoOutputMode = 18002,
        CFG_CH_DaqDoLogic = 18003,
        CFG_CH_DaqDoPulseWidth = 18004,
        CFG_CH_DaqDoDelayTime = 18005,
        CFG_CH_DaqDoLinkCmpDo = 18006,
        CFG_CH_DaqDoAssignSubDeviceID = 18007,
        CFG_CH_DaqDoAssignPDOIndex = 18008,
        CFG_CH_DaqDoAssignPDOSubIndex = 18009,

        //Channel AI Par
        //Channel AI CFG
        CFG_CH_DaqAiRange = 21000,
        /// <summary>
        /// Channel AI configuration ids run 21000 to 21009, starting at the CFG_CH_DaqAI_ID base.
        /// </summary>
        CFG_CH_DaqAiEnable = 21001,
        CFG_CH_DaqAiIntegrationTime = 21002,
        CFG_CH_DaqAiAssignSubDeviceID = 21003,
        CFG_CH_DaqAiAssignPDOIndex = 21004,
        CFG_CH_DaqAiAssignPDOSubIndex = 21005,
        CFG_CH_DaqAiUpperBound = 21006,
        CFG_CH_DaqAiLowerBound = 21007,
        CFG_CH_DaqAiResolution = 21008,
        CFG_CH_DaqAiTransType = 21009,

        //Channel AO Par
        //Channel AO CFG
        CFG_CH_DaqAoRange = 24000,
        /// <summary>
        /// Channel AO configuration ids run 24000 to 24010, starting at the CFG_CH_DaqAO_ID base.
        /// </summary>
        CFG_CH_DaqAoFsv = 24001,
        CFG_CH_DaqAoStartup = 24002,
        CFG_CH_DaqAoEnable = 24003,
        CFG_CH_DaqAoAssignSubDeviceID = 24004,
        CFG_CH_DaqAoAssignPDOIndex = 24005,
        CFG_CH_DaqAoAssignPDOSubIndex = 24006,
        CFG_CH_DaqAoUpperBound = 24007,
        CFG_CH_DaqAoLowerBound = 24008,
        CFG_CH_DaqAoResolution = 24009,
        CFG_CH_DaqAoTransType = 24010,

        //Channel Compare DO Par
        //Channel Compare DO CFG
        CFG_CH_DaqCmpDoEnable = 30000,
        /// <summary>
        /// Compare DO configuration ids run 30000 to 30024, with 30017 to 30019 unused.
        /// </summary>
        CFG_CH_DaqCmpDoOutputMode = 30001,
        CFG_CH_DaqCmpDoLogic = 30002,
        CFG_CH_DaqCmpDoPulseWidth = 30003,
        CFG_CH_DaqCmpDoLinkPulseIn = 30004,
        CFG_CH_DaqCmpLinkAxis = 30005,
        CFG_CH_DaqCmpAxisEnableEx = 30006,
        CFG_CH_DaqCmpMethod = 30007,
        CFG_CH_DaqCmpDoType = 30008,
        CFG_CH_DaqCmpDoDelay = 30009,
        CFG_CH_DaqCmpDoPulseWidthEx = 30010,
        CFG_CH_DaqCmpDoToggleInitial = 30011,
        CFG_CH_DaqCmpDoEmptyTrig = 30012,
        CFG_CH_DaqCmpDoPWMInitial = 30013,
        CFG_CH_DaqCmpDoPWMFreq = 30014,
        CFG_CH_DaqCmpDoPWMDuty = 30015,
        CFG_CH_DaqCmpDoPWMKeepTime = 30016,
        CFG_CH_DaqCmpDoPWMTableEnable = 30020,
        CFG_CH_DaqCmpDoPWMTableMode = 30021,
        CFG_CH_DaqCmpDoMultiTrigFifoWriteEnable = 30022,
        CFG_CH_DaqCmpDoPWMTableObjType = 30023,
        CFG_CH_DaqCmpDoPWMTableObjID = 30024,

        //Channel Ltc DI Par
        //Channel Ltc DI CFG
        CFG_CH_DaqLtcLinkAxis = 27000,
        /// <summary>
        /// Latch DI ids run 27000 to 27004, numerically below the compare block although listed
        /// after it. Source order has no effect on enum values.
        /// </summary>
        CFG_CH_DaqLtcAxisEnableEx = 27001,
        CFG_CH_DaqLtcLogic = 27002,
        CFG_CH_DaqLtcFilter = 27003,
        CFG_CH_DaqLtcTrigSel = 27004,

        // Other names the callers give some of the ids above
        CFG_AxDI1FilterTime = CFG_AxIN1FilterTime,
        /// <summary>
        /// Each of these names copies the value of an id above, so it reads and writes the same
        /// property. The prefix does not decide the block: CFG_HomeCrossDistance is
        /// PAR_AxHomeCrossDistance (4007) and CFG2_FT_DIFilterTimeMap is FT_AxDIFilterMap (3037).
        /// </summary>
        CFG_AxDI2FilterTime = CFG_AxIN2FilterTime,
        CFG_AxDI4FilterTime = CFG_AxIN4FilterTime,
        CFG_AxDI5FilterTime = CFG_AxIN5FilterTime,
        CFG_AxEDIALMFilterTime = CFG_AxALMFilterTimeEx,
        CFG_AxEDILMTPFilterTime = CFG_AxLMTPFilterTimeEx,
        CFG_AxEDILMTNFilterTime = CFG_AxLMTNFilterTimeEx,
        CFG_AxEDIORGFilterTime = CFG_AxORGFilterTimeEx,
        CFG_AxEPulseInMaxFreq = CFG_AxPulseInMaxFreqEx,
        CFG_AxPulseReverse = CFG_AxPulseOutReverse,
        CFG_DaqDiFilter = CFG_CH_DaqDiFilter,
        CFG_HomeCrossDistance = PAR_AxHomeCrossDistance,
        /// <summary>
        /// The PFB_* names alias one axis parameter, PAR_AxJerkFactor (4042), and the IN2, IN4 and
        /// IN5 stop configuration ids from 5139 to 5145.
        /// </summary>
        PFB_JerkFactor = PAR_AxJerkFactor,
        PFB_IN2StopLogic = CFG_AxIN2StopLogic,
        PFB_IN4StopEnable = CFG_AxIN4StopEnable,
        PFB_IN4StopReact = CFG_AxIN4StopReact,
        PFB_IN4StopLogic = CFG_AxIN4StopLogic,
        PFB_IN5StopEnable = CFG_AxIN5StopEnable,
        PFB_IN5StopReact = CFG_AxIN5StopReact,
        PFB_IN5StopLogic = CFG_AxIN5StopLogic,
        /// <summary>
        /// The CFG2_* names alias axis configuration ids such as CFG_AxCamDOEnable (5121) and
        /// CFG_AxModuleRange (5128), plus one axis feature id at the end.
        /// </summary>
        CFG2_ExtPulseInMode = CFG_AxExtPulseInMode,
        CFG2_CamDOEnable = CFG_AxCamDOEnable,
        CFG2_CamDOLoLimit = CFG_AxCamDOLoLimit,
        CFG2_CamDOHiLimit = CFG_AxCamDOHiLimit,
        CFG2_CamDOCmpSrc = CFG_AxCamDOCmpSrc,
        CFG2_CamDOLogic = CFG_AxCamDOLogic,
        CFG2_MechanicalRange = CFG_AxModuleRange,
        CFG2_SimStartSource = CFG_AxSimStartSource,
        CFG2_FT_DIFilterTimeMap = FT_AxDIFilterMap
    }
    #endregion

}
