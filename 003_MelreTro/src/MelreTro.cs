/*
 * Declares the setting and flag enums used by the configuration and feature structs. Value enums
 * number their choices 0, 1, 2 and so on, and many of them end in NOT_SUPPORT, whose number
 * differs per enum: 2 for AlarmLogic, 4 for CmpMethod and 8 for CmpPulseWidth. Compare against the
 * named member, not a fixed number. Map enums use single-bit members that can be ORed into one
 * uint. None of them carries [Flags], so a combined map value prints as a plain number from
 * ToString.
 */
namespace MelreTro
{
    #region Enums
    public enum A2242 : uint
    {
        A2242_MEM_MODE0 = 0,
        A2242_MEM_MODE1 = 1,
        A2242_MEM_MODE2 = 2,
        A2242_MEM_MODE3 = 3,
    }
    /// <summary>
    /// Has the same four members and values as A2242 but is a separate type, so a value must be
    /// cast to move between the two.
    /// </summary>
    public enum A2242_FW_MEMORY : uint
    {
        A2242_MEM_MODE0 = 0,
        A2242_MEM_MODE1 = 1,
        A2242_MEM_MODE2 = 2,
        A2242_MEM_MODE3 = 3,
    }
    public enum AlarmEnable : uint
    {
        ALM_DIS = 0,
        ALM_EN = 1,
        NOT_SUPPORT = 2
    }
    public enum AlarmLogic : uint
    {
        ALM_ACT_LOW = 0,
        ALM_ACT_HIGH = 1,
        NOT_SUPPORT = 2,
    }
    /// <summary>
    /// Flag bits for the three alarm settings; because there is no [Flags] attribute, (AlarmMap)0x3
    /// prints as 3 rather than as a list of names.
    /// </summary>
    public enum AlarmMap : uint
    {
        AX_ALM_EN = 0x1,
        AX_ALM_LOGIC = 0x2,
        AX_ALM_REACT = 0x4,
    }
    public enum AlarmReact : uint
    {
        ALM_IMMED_STOP = 0,
        ALM_DEC_TO_STOP = 1,
        NOT_SUPPORT = 2,
    }
    public enum ArcDir : uint
    {
        DIR_CW = 0,
        DIR_CCW = 1,
        NOT_SUPPORT = 2,
    }
    public enum AuxOutEnable : uint
    {
        AUX_OUT_DIS = 0,
        AUX_OUT_EN = 1,
        NOT_SUPPORT = 2,
    }
    /// <summary>
    /// Names physical axes 0 through 31; casting any other uint still compiles and yields an
    /// unnamed value.
    /// </summary>
    public enum AxID : uint
    {
        AXIS_0 = 0,
        AXIS_1 = 1,
        AXIS_2 = 2,
        AXIS_3 = 3,
        AXIS_4 = 4,
        AXIS_5 = 5,
        AXIS_6 = 6,
        AXIS_7 = 7,
        AXIS_8 = 8,
        AXIS_9 = 9,
        AXIS_10 = 10,
        AXIS_11 = 11,
        AXIS_12 = 12,
        AXIS_13 = 13,
        AXIS_14 = 14,
        AXIS_15 = 15,
        AXIS_16 = 16,
        AXIS_17 = 17,
        AXIS_18 = 18,
        AXIS_19 = 19,
        AXIS_20 = 20,
        AXIS_21 = 21,
        AXIS_22 = 22,
        AXIS_23 = 23,
        AXIS_24 = 24,
        AXIS_25 = 25,
        AXIS_26 = 26,
        AXIS_27 = 27,
        AXIS_28 = 28,
        AXIS_29 = 29,
        AXIS_30 = 30,
        AXIS_31 = 31,
    }
    /// <summary>
    /// Codes 0 to 11 in sequence; READY is 1, so a zeroed value reads as DISABLE.
    /// </summary>
    public enum AxisState : uint
    {
        DISABLE = 0,
        READY = 1,
        STOPPING = 2,
        ERROR_STOP = 3,
        HOMING = 4,
        PTP_MOT = 5,
        CONTI_MOT = 6,
        SYNC_MOT = 7,
        EXT_JOG = 8,
        EXT_MPG = 9,
        PAUSE = 10,
        BUSY = 11,
    }
    public enum BackLashMap : uint
    {
        AX_BKSH_EN = 0x1,
        AX_BKSH_VALUE = 0x2,
        AX_BKSH_VEL = 0x4,
    }
    public enum BacklashEnable : uint
    {
        BKSH_DIS = 0,
        BKSH_EN = 1,
        NOT_SUPPORT = 2,
    }
    /// <summary>
    /// AMONET rates use 0 to 3 and CAN rates use 0x10 to 0x17, so for these members bit 0x10 tells
    /// the family; for example, BR_CAN_125K is 0x13.
    /// </summary>
    public enum Baudrate : uint
    {
        BR_AMONET_2500K = 0,
        BR_AMONET_5M = 1,
        BR_AMONET_10M = 2,
        BR_AMONET_20M = 3,
        BR_CAN_10K = 0x10,
        BR_CAN_20K = 0x11,
        BR_CAN_50K = 0x12,
        BR_CAN_125K = 0x13,
        BR_CAN_250K = 0x14,
        BR_CAN_500K = 0x15,
        BR_CAN_800K = 0x16,
        BR_CAN_1000K = 0x17,
    }
    public enum COM_STATE : uint
    {
        COM_ST_DISCONNECTED = 0,
        COM_ST_CONNECTED = 1,
        COM_ST_SLAVE_ERROR = 2,
        COM_ST_BUSY = 3,
        COM_ST_ERROR = 4,
    }
    public enum CamDOCmpSrc : uint
    {
        SRC_COMMAND_POSITION = 0,
        SRC_ACTUAL_POSITION = 1,
        NOT_SUPPORT = 2,
    }
    public enum CamDODir : uint
    {
        DIR_CW = 0,
        DIR_CCW = 1,
        NOT_SUPPORT = 2,
    }
    public enum CamDOEnable : uint
    {
        CAM_DO_DIS = 0,
        CAM_DO_EN = 1,
        NOT_SUPPORT = 2,
    }
    public enum CamDOLogic : uint
    {
        CAM_DO_LOW = 0,
        CAM_DO_HIGH = 1,
        NOT_SUPPORT = 2,
    }
    /// <summary>
    /// Seven single-bit flags, 0x1 through 0x40, one per CAM DO setting, including mode and
    /// direction.
    /// </summary>
    public enum CamDOMap : uint
    {
        AX_CAMDO_EN = 0x1,
        AX_CAMDO_LOGIC = 0x2,
        AX_CAMDO_CMP_SRC = 0x4,
        AX_CAMDO_LOW_LIMIT = 0x8,
        AX_CAMDO_HIGH_LIMIT = 0x10,
        AX_CAMDO_MODE = 0x20,
        AX_CAMDO_DIR = 0x40,
    }
    public enum CamDOMode : uint
    {
        CamDOByPosition = 0,
        CamDOByTime = 1,
        NOT_SUPPORT = 2,
    }
    public enum CardType : int
    {
        Motion = 0,
        IO = 1,
    }
    /// <summary>
    /// Each value is 100 plus the mode number, so Cia402HomeMode7 is 107 and Cia402HomeMode37 is
    /// 137; subtracting 100 gives 1 to 37.
    /// </summary>
    public enum Cia402HomeMode : uint
    {
        Cia402HomeMode1 = 101,
        Cia402HomeMode2 = 102,
        Cia402HomeMode3 = 103,
        Cia402HomeMode4 = 104,
        Cia402HomeMode5 = 105,
        Cia402HomeMode6 = 106,
        Cia402HomeMode7 = 107,
        Cia402HomeMode8 = 108,
        Cia402HomeMode9 = 109,
        Cia402HomeMode10 = 110,
        Cia402HomeMode11 = 111,
        Cia402HomeMode12 = 112,
        Cia402HomeMode13 = 113,
        Cia402HomeMode14 = 114,
        Cia402HomeMode15 = 115,
        Cia402HomeMode16 = 116,
        Cia402HomeMode17 = 117,
        Cia402HomeMode18 = 118,
        Cia402HomeMode19 = 119,
        Cia402HomeMode20 = 120,
        Cia402HomeMode21 = 121,
        Cia402HomeMode22 = 122,
        Cia402HomeMode23 = 123,
        Cia402HomeMode24 = 124,
        Cia402HomeMode25 = 125,
        Cia402HomeMode26 = 126,
        Cia402HomeMode27 = 127,
        Cia402HomeMode28 = 128,
        Cia402HomeMode29 = 129,
        Cia402HomeMode30 = 130,
        Cia402HomeMode31 = 131,
        Cia402HomeMode32 = 132,
        Cia402HomeMode33 = 133,
        Cia402HomeMode34 = 134,
        Cia402HomeMode35 = 135,
        Cia402HomeMode36 = 136,
        Cia402HomeMode37 = 137,
    }
    public enum CmpEnable : uint
    {
        CMP_DIS = 0,
        CMP_EN = 1,
        NOT_SUPPORT = 2,
    }
    public enum CmpMethod : uint
    {
        /// <summary>
        /// MTD_NOT_DEFINE is 0xFFFFFFFF, the uint maximum, and is a different value from
        /// MTD_NOT_DEFINED at 3; a zeroed field means MTD_GREATER_POSITION.
        /// </summary>
        MTD_NOT_DEFINE = 0xFFFFFFFF,
        MTD_GREATER_POSITION = 0,
        MTD_SMALLER_POSITION = 1,
        MTD_DIRECTIONLESS = 2,
        MTD_NOT_DEFINED = 3,
        NOT_SUPPORT = 4,
    }
    public enum CmpPulseLogic : uint
    {
        CP_ACT_LOW = 0,
        CP_ACT_HIGH = 1,
        NOT_SUPPORT = 2,
    }
    public enum CmpPulseMode : uint
    {
        CMP_PULSE = 0,
        CMP_TOGGLE = 1,
        NOT_SUPPORT = 2,
    }
    /// <summary>
    /// Widths run from 5 µs to 1000 µs as indexes 0 to 7, so NOT_SUPPORT sits at 8 rather than at
    /// 2.
    /// </summary>
    public enum CmpPulseWidth : uint
    {
        CP_5us = 0,
        CP_10us = 1,
        CP_20us = 2,
        CP_50us = 3,
        CP_100us = 4,
        CP_200us = 5,
        CP_500us = 6,
        CP_1000us = 7,
        NOT_SUPPORT = 8,
    }
    public enum CmpSource : uint
    {
        SRC_COMMAND_POSITION = 0,
        SRC_ACTUAL_POSITION = 1,
        NOT_SUPPORT = 2,
    }
    #endregion
}
