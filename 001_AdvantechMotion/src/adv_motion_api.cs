/*
 * Declares the managed data shapes exchanged with a native motion-control library, and the integer
 * codes it uses. The sequential-layout structs mirror native records for errors, event callbacks,
 * cam input parameters, slave callback data and resource names. Field order, widths and
 * marshalling attributes fix the binary layout, so reordering or retyping a field changes what
 * native code reads. Many enums give several names to one numeric value.
 */
using System;
using System.Runtime.InteropServices;

namespace Advantech.Motion
{
    /************************** Structures ***************************/

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct EVENT_FUNC
    {
        /// <summary>
        /// Each delegate field is marshalled as a native function pointer in declaration order, so
        /// the position of a field decides which native callback slot it fills.
        /// </summary>
        public ptrRegCallBack Disable_Motion_Event;
        public ptrRegCallBack Ax_Motion_Done;
        public ptrRegCallBack Ax_Compared;
        public ptrRegCallBack Ax_Latched;
        public ptrRegCallBack Ax_Error;
        public ptrRegCallBack Ax_VHStart;
        public ptrRegCallBack Ax_VHEnd;
        public ptrRegCallBack Ax_LatchBuffer_Done;
        public ptrRegCallBack Gp_Motion_Done;
        public ptrRegCallBack Gp_VHStart;
        public ptrRegCallBack Gp_VHEnd;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ERROR
    {
        /// <summary>
        /// Explicit widths put the fields at offsets 0, 8, 12, 16, 20 and 24, which is 28 bytes of
        /// data; with 8-byte alignment the marshalled size comes to 32 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.U8)]
        public System.UInt64 Microseconds;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 ObjectType;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 ObjectID;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 ErrorCode;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 AxisState;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 AxisIOState;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ERROR_DEBUG
    {
        /// <summary>
        /// Embedding ERROR first means the native record starts with exactly the ERROR layout.
        /// FunctionName is an inline 64-character buffer, so longer text is cut short to leave room
        /// for the terminating null.
        /// </summary>
        public ERROR public_error;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string FunctionName;
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 Line;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CAM_IN_PRM
    {
        public double PrimaryOffset;
        public double FollowingOffset;
        public double PrimaryScaling;
        public double FollowingScaling;
        public UInt32 CamTableID;
        /// <summary>
        /// POSITION_TYPE is marshalled as its underlying integer type, after the four doubles and
        /// CamTableID.
        /// </summary>
        public POSITION_TYPE RefSrc;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ECAT_CALLBACK_PAR
    {
        [MarshalAs(UnmanagedType.U4)]
        public System.UInt32 SlaveID;
        /// <summary>
        /// A 4-byte SlaveID followed by two 2-byte fields packs to 8 bytes with no padding.
        /// </summary>
        [MarshalAs(UnmanagedType.U2)]
        public System.UInt16 State;
        [MarshalAs(UnmanagedType.U2)]
        public System.UInt16 AL_Status;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct ARES_NAME
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Name;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_ARES_INFO
    {
        /// <summary>
        /// The 12 entries are stored inline, each as a 32-character buffer. With the default ANSI
        /// character set this takes 12 × 32 = 384 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public ARES_NAME[] Name;
    }
    /************************ Enumerations ***************************/
    public enum AresState
    {
        IDLE = 0,
        FREE_RUN = 1,
        DEBUG_RUN = 2,
        HOLD = 3,
        STEP_RUN = 4,
        ERROR = 5
    }
    public enum EXT_DRIVE_MODE
    {
        JOG_STOP_MODE = 0,
        JOG_MODE = 1,
        MPG_MODE = 2,
        /// <summary>
        /// These aliases reuse the first three values, so a value cannot tell which name was
        /// written, and ToString may return either name.
        /// </summary>
        EXT_DRIVE_MODE_DISABLE = JOG_STOP_MODE,
        EXT_DRIVE_MODE_JOG = JOG_MODE,
        EXT_DRIVE_MODE_MPG = MPG_MODE
    }
    public enum ADV_OBJ_TYPE
    {
        ADV_DEVICE = 0,
        ADV_AXIS = 1,
        ADV_GROUP = 2,
        ADV_LATCH_CHANNEL = 3,
        ADV_COMPARE_CHANNEL = 4,
        ADV_RING = 5,
        ADV_GENERAL_DI_PORT = 6,
        ADV_GENERAL_DO_PORT = 7,
        ADV_GENERAL_AI_CHANNEL = 8,
        ADV_GENERAL_AO_CHANNEL = 9,
        ADV_COUNTER_CHANNEL = 10,
        ADV_MDAQ_CHANNEL = 11,
        /// <summary>
        /// AXIS, ADV_OBJ_AXIS and ADV_OBJ_TYPE_AXIS all equal 1, and GP_OBJ equals 2.
        /// </summary>
        AXIS = ADV_AXIS,
        ADV_OBJ_AXIS = ADV_AXIS,
        ADV_OBJ_TYPE_AXIS = ADV_AXIS,
        GP_OBJ = ADV_GROUP
    }
    public enum ARC_DIRECTION
    {
        ARC_CW = 0,
        ARC_CCW = 1,
    }
    public enum DO_ONOFF
    {
        DO_OFF = 0,
        DO_ON = 1,
        OFF = DO_OFF,
        SET_OFF = DO_OFF,
        ON = DO_ON,
        SET_ON = DO_ON
    }
    public enum ADV_EVENT_SUBSCRIBE
    {
        /// <summary>
        /// Codes fall into ranges: -1 disables, 0–6 are axis events, 100–102 are group events and
        /// 200 is a device event. Because the values are not contiguous, they cannot serve as array
        /// indexes.
        /// </summary>
        EVENT_DISABLE = -1,
        AXIS_MOTION_DONE = 0,
        AXIS_COMPARE = 1,
        AXIS_LATCHED = 2,
        AXIS_ERROR = 3,
        AXIS_VH_START = 4,
        AXIS_VH_END = 5,
        AXIS_LATCH_BUFFER_DONE = 6,
        GROUP_MOTION_DONE = 100,
        GROUP_VH_START = 101,
        GROUP_VH_END = 102,
        DEVICE_LATCHED = 200
    }
    public enum ABS_MODE
    {
        MOVE_REL = 0,
        MOVE_ABS = 1,
        RELATIVE_MOVE = MOVE_REL,
        ABS = MOVE_ABS,
        ABSOLUTE = MOVE_ABS
    }
    public enum AXIS_STATUS_TYPE
    {
        AXIS_STATE = 0,
        MOTION_STATUS = 1,
        /// <summary>
        /// Every alias here collapses onto 0, so only MOTION_STATUS selects a different value.
        /// </summary>
        STA = AXIS_STATE,
        CMD_STATE = AXIS_STATE,
        IN_STATUS = AXIS_STATE,
        AX_STS_MOTION = AXIS_STATE,
        STA_AX_MOTION_STATUS = AXIS_STATE,
        AXIS_STATUS_ERROR = AXIS_STATE
    }
    public enum AX_BATCH_MODE
    {
        AX_BATCH_MODE_DISABLE = 0,
        AX_BATCH_MODE_ENABLE = 1
    }
    public enum DAQ_DATA_TYPE
    {
        RAW_DATA = 0,
        SCALED_DATA = 1
    }
    /// <summary>
    /// These device-level enums use uint as their underlying type, so they match unsigned native
    /// fields.
    /// </summary>
    public enum DevCmpDoChannel : uint
    {
        SingleEnded0 = 0,
        SingleEnded1 = 1,
        Differential0 = 2,
    }
    public enum DevDoChannel : uint
    {
        Do0 = 0,
        Do1 = 1,
    }
    public enum DevDoFuncSelect : uint
    {
        Disable = 0,
        General = 1,
        Comparator = 2,
        /// <summary>
        /// 0xFFFF (65535) marks an unsupported option, well outside the small ordinary codes.
        /// </summary>
        NOT_SUPPORT = 0xFFFF,
    }
    public enum DevErrReact : uint
    {
        ERR_ACT_DISABLE = 0,
        ERR_IMMED_STOP = 1,
        ERR_DEC_TO_STOP = 2,
        NOT_SUPPORT = 0xFFFF
    }

    public enum DevPulseInChannel : uint
    {
        PulseIn0 = 0,
        PulseIn1 = 1,
    }
    public enum DevPulseInMaxFreq : uint
    {
        FILTER_OFF = 0,
        FREQ_2_5MHZ = 1,
        FREQ_1_25MHZ = 2,
        FREQ_1MHZ = 3,
        FREQ_500KHZ = 4,
        NOT_SUPPORT = 0xFFFF
    }
    public enum DevPulseInMode : uint
    {
        AB_1X = 0,
        AB_2X = 1,
        AB_4X = 2,
        I_CW_CCW = 3,
        I_PULSE_DIR = 4,
        NOT_SUPPORT = 0xFFFF
    }
    public enum CONTACT_STATE
    {
        A_CONTACT_NO = 0,
        B_CONTACT_NC = 1,
        NOT_SUPPORT = 0xFFFF,
        LOW = A_CONTACT_NO,
        Normal_Open = A_CONTACT_NO,
        CONTACT_STATE_OPEN = A_CONTACT_NO,
        /// <summary>
        /// DISABLE shares 0 with the normally-open state, so a disabled input cannot be told apart
        /// from A_CONTACT_NO by value.
        /// </summary>
        DISABLE = A_CONTACT_NO,
        ACTIVE_HIGH = B_CONTACT_NC,
        HighActive = B_CONTACT_NC,
        NOT_SUPPORTED = NOT_SUPPORT,
        UnSupport = NOT_SUPPORT,
        Unknow = NOT_SUPPORT
    }
    public enum DifferentialDoLogic : uint
    {
        Default = 0,
        Inverted = 1,
        /// <summary>
        /// Unlike the other enums, this one marks lack of support with 2 rather than 0xFFFF.
        /// </summary>
        NotSupported = 2
    }
}
