/*
 * Defines fixed numeric codes for motion-axis and group settings: property keys, single-bit
 * capability masks, option values for each setting, path command codes, and three plain data
 * structs. None of the types holds behavior or shared state. They relate only through matching
 * names and numbers: many *Map bit names line up with a PropertyID entry and with an option enum
 * of the same stem. Every value is explicit, so renumbering or reordering a member changes the
 * number any caller stores, sends or decodes.
 */
namespace MelreTro
{
    /// <summary>
    /// Holds two numbering schemes in one type. Cia402HomeModeN is 100 + N, so Cia402HomeMode17 is
    /// 117. MODEn is n − 1, so MODE16_LmtSearchReFind_Ref is 15. The ranges 0–15 and 101–137 do not
    /// overlap, so a value tells which set it came from, and subtracting 100 recovers N.
    /// default(EtherCATHomeMode) is 0, which is MODE1_Abs.
    /// </summary>
    public enum EtherCATHomeMode : uint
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
        /// <summary>
        /// These sixteen entries match HomeMode name for name and value for value. Casting a
        /// HomeMode through uint to this type therefore keeps the name: HomeMode.MODE7_AbsSearch
        /// (6) becomes EtherCATHomeMode.MODE7_AbsSearch.
        /// </summary>
        MODE1_Abs = 0,
        MODE2_Lmt = 1,
        MODE3_Ref = 2,
        MODE4_Abs_Ref = 3,
        MODE5_Abs_NegRef = 4,
        MODE6_Lmt_Ref = 5,
        MODE7_AbsSearch = 6,
        MODE8_LmtSearch = 7,
        MODE9_AbsSearch_Ref = 8,
        MODE10_AbsSearch_NegRef = 9,
        MODE11_LmtSearch_Ref = 10,
        MODE12_AbsSearchReFind = 11,
        MODE13_LmtSearchReFind = 12,
        MODE14_AbsSearchReFind_Ref = 13,
        MODE15_AbsSearchReFind_NegRef = 14,
        MODE16_LmtSearchReFind_Ref = 15
    }
    /// <summary>
    /// Each member is one distinct bit, 0x01 to 0x10, so several can be OR-ed into a uint mask and
    /// tested with a bitwise AND. The same one-bit-per-member layout holds for every *Map enum in
    /// this file. No [Flags] attribute is applied, so ToString on a combined value such as 0x03
    /// prints the number, not the names. The bit names match CFG_AxExtMasterSrc,
    /// CFG_AxExtSelEnable, CFG_AxExtPulseNum, CFG_AxExtPulseInMode and CFG_AxExtPresetNum.
    /// </summary>
    public enum ExtDriveMap : uint
    {
        AX_EXT_MASTER_SRC = 0x0001,
        AX_EXT_SEL_EN = 0x0002,
        AX_EXT_PULSE_Num = 0x0004,
        AX_EXT_PULSE_IN_MODE = 0x0008,
        AX_EXT_PRESET_NUM = 0x0010
    }
    public enum ExtMasterSrc : uint
    {
        /// <summary>
        /// NOT_DEFINE is uint.MaxValue, not 0. A default-initialized ExtMasterSrc therefore reads
        /// as EXT_SIGNAL_FROM_AXIS_0, and an unset source cannot be told from axis 0 by value
        /// alone.
        /// </summary>
        NOT_DEFINE = 0xffffffff,
        EXT_SIGNAL_FROM_AXIS_0 = 0,
        EXT_SIGNAL_FROM_AXIS_1 = 1,
        EXT_SIGNAL_FROM_AXIS_2 = 2,
        EXT_SIGNAL_FROM_AXIS_3 = 3,
        NOT_SUPPORT = 4
    }
    /// <summary>
    /// Bit n sits at 1 &lt;&lt; n, matching the axis number in ExtMasterSrc. For example,
    /// EXT_SIGNAL_FROM_AXIS_2 (2) corresponds to AX_2 (1 &lt;&lt; 2 = 0x04).
    /// </summary>
    public enum ExtMasterSrcMap : uint
    {
        AX_0 = 0x01,
        AX_1 = 0x02,
        AX_2 = 0x04,
        AX_3 = 0x08
    }
    /// <summary>
    /// AB_1X, AB_2X and AB_4X hold 0, 1 and 2, so the value is not the multiplier. Getting 4 from
    /// AB_4X has to go through the name, because 2 does not yield 4 by any simple step.
    /// </summary>
    public enum ExtPulseInMode : uint
    {
        AB_1X = 0,
        AB_2X = 1,
        AB_4X = 2,
        I_CW_CCW = 3,
        NOT_SUPPORT = 4
    }
    /// <summary>
    /// Like many enable, logic and react enums here, 0 and 1 are the two working choices and 2 is
    /// NOT_SUPPORT. Because default(T) is 0, an unset field of such a type reads as disabled,
    /// active-low or immediate stop, never as NOT_SUPPORT.
    /// </summary>
    public enum ExtSelEnable : uint
    {
        EXT_SEL_DIS = 0,
        EXT_SEL_EN = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// Eight bits run from 0x01 to 0x80, so a mask with every feature set is 0xFF.
    /// </summary>
    public enum FeatureMap : uint
    {
        AX_FUNC_INP = 0x0001,
        AX_FUNC_ALM = 0x0002,
        AX_FUNC_ERC = 0x0004,
        AX_FUNC_SD = 0x0008,
        AX_FUNC_EL = 0x0010,
        AX_FUNC_SW_EL = 0x0020,
        AX_FUNC_ORG = 0x0040,
        AX_FUNC_EZ = 0x0080
    }
    /// <summary>
    /// Seven bits run from 0x01 to 0x40. A mask holding DEV_FUNC_MOT, DEV_FUNC_DI and DEV_FUNC_DO
    /// is 0x01 | 0x02 | 0x04 = 0x07.
    /// </summary>
    public enum FuncMap : uint
    {
        DEV_FUNC_MOT = 0x0001,
        DEV_FUNC_DI = 0x0002,
        DEV_FUNC_DO = 0x0004,
        DEV_FUNC_AI = 0x0008,
        DEV_FUNC_AO = 0x0010,
        DEV_FUNC_TMR = 0x0020,
        DEV_FUNC_CNT = 0x0040
    }
    public enum GenDoEnable : uint
    {
        GEN_DO_DIS = 0,
        GEN_DO_EN = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// Backed by ushort, unlike the uint enums around it, so a value takes two bytes instead of
    /// four. Codes run 0 to 8 without gaps. The prefix changes from STA_Gp_ to STA_GP_ at 5, so any
    /// search by exact name must use each spelling as written.
    /// </summary>
    public enum GroupState : ushort
    {
        STA_Gp_Disable = 0,
        STA_Gp_Ready = 1,
        STA_Gp_Stopping = 2,
        STA_Gp_ErrorStop = 3,
        STA_Gp_Motion = 4,
        STA_GP_AX_MOTION = 5,
        STA_GP_Pathing = 6,
        STA_GP_PAUSE = 7,
        STA_GP_BUSY = 8
    }
    public enum HLmtEnable : uint
    {
        HLMT_DIS = 0,
        HLMT_EN = 1,
        NOT_SUPPORT = 2
    }
    public enum HLmtLogic : uint
    {
        HLMT_ACT_LOW = 0,
        HLMT_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// Ax_EL_TOLERANCE has a lowercase x where the other three have AX_, which matters to any
    /// lookup by exact name.
    /// </summary>
    public enum HLmtMap : uint
    {
        AX_EL_EN = 0x0001,
        AX_EL_LOGIC = 0x0002,
        AX_EL_REACT = 0x0004,
        Ax_EL_TOLERANCE = 0x0008
    }
    public enum HLmtReact : uint
    {
        HLMT_IMMED_STOP = 0,
        HLMT_DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    public enum HLmtToleranceEnable : uint
    {
        TOLERANCE_DISABLE = 0,
        TOLERANCE_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// Unlike the enable enums, this type has no NOT_SUPPORT member. All four values 0–3 are
    /// choices, and the default 0 is PosiDir.
    /// </summary>
    public enum HomeDir : uint
    {
        PosiDir = 0,
        NegDir = 1,
        SwitchPosi = 2,
        SwitchNeg = 3
    }
    /// <summary>
    /// NOT_SUPPORT sits at 4, right after the four modes, the same layout as HomeExSwitchMode.
    /// </summary>
    public enum HomeExMode : uint
    {
        AbsSwitch = 0,
        LmtSwitch = 1,
        RefPulse = 2,
        Direct = 3,
        NOT_SUPPORT = 4
    }
    public enum HomeExSwitchMode : uint
    {
        LevelOn = 0,
        LevelOff = 1,
        EdgeOn = 2,
        EdgeOff = 3,
        NOT_SUPPORT = 4
    }
    /// <summary>
    /// Six bits run from 0x01 to 0x20. AX_HM_RESET_ENABLE, AX_HM_ORG_REACT and AX_HM_OFFSET share
    /// name stems with CFG_AxHomeResetEnable, CFG_AxOrgReact and CFG_AxHomeOffsetDistance.
    /// </summary>
    public enum HomeMap : uint
    {
        AX_HM_MODE = 0x0001,
        AX_HM_ORG_LOGIC = 0x0002,
        AX_HM_EZ_LOGIC = 0x0004,
        AX_HM_RESET_ENABLE = 0x0008,
        AX_HM_ORG_REACT = 0x0010,
        AX_HM_OFFSET = 0x0020
    }
    /// <summary>
    /// The number in each name is one more than its value: MODE9_AbsSearch_Ref is 8. An unset
    /// HomeMode is 0, which is MODE1_Abs.
    /// </summary>
    public enum HomeMode : uint
    {
        MODE1_Abs = 0,
        MODE2_Lmt = 1,
        MODE3_Ref = 2,
        MODE4_Abs_Ref = 3,
        MODE5_Abs_NegRef = 4,
        MODE6_Lmt_Ref = 5,
        MODE7_AbsSearch = 6,
        MODE8_LmtSearch = 7,
        MODE9_AbsSearch_Ref = 8,
        MODE10_AbsSearch_NegRef = 9,
        MODE11_LmtSearch_Ref = 10,
        MODE12_AbsSearchReFind = 11,
        MODE13_LmtSearchReFind = 12,
        MODE14_AbsSearchReFind_Ref = 13,
        MODE15_AbsSearchReFind_NegRef = 14,
        MODE16_LmtSearchReFind_Ref = 15
    }
    public enum HomeReset : uint
    {
        HOME_RESET_DIS = 0,
        HOME_RESET_EN = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// IN1Map, IN2Map, IN4Map and IN5Map give the same five bits in the same order. A mask built
    /// for one input therefore matches the others bit for bit, e.g. EN | REACT = 0x05 for each.
    /// </summary>
    public enum IN1Map : uint
    {
        AX_IN1_EN = 0x0001,
        AX_IN1_LOGIC = 0x0002,
        AX_IN1_REACT = 0x0004,
        AX_IN1_EDGE = 0x0008,
        AX_IN1_OFFSET = 0x0010
    }
    /// <summary>
    /// The IN1 to IN5 enable, logic and react enums repeat identical members and values but are
    /// separate types. Moving a value from one to another needs an explicit cast, usually through
    /// uint.
    /// </summary>
    public enum IN1StopEnable : uint
    {
        STOP_DISABLE = 0,
        STOP_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    public enum IN1StopLogic : uint
    {
        STOP_ACT_LOW = 0,
        STOP_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum IN1StopReact : uint
    {
        IMMED_STOP = 0,
        DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    public enum IN2Map : uint
    {
        AX_IN2_EN = 0x0001,
        AX_IN2_LOGIC = 0x0002,
        AX_IN2_REACT = 0x0004,
        AX_IN2_EDGE = 0x0008,
        AX_IN2_OFFSET = 0x0010
    }
    public enum IN2StopEnable : uint
    {
        STOP_DISABLE = 0,
        STOP_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    public enum IN2StopLogic : uint
    {
        STOP_ACT_LOW = 0,
        STOP_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum IN2StopReact : uint
    {
        IMMED_STOP = 0,
        DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    public enum IN4Map : uint
    {
        AX_IN4_EN = 0x0001,
        AX_IN4_LOGIC = 0x0002,
        AX_IN4_REACT = 0x0004,
        AX_IN4_EDGE = 0x0008,
        AX_IN4_OFFSET = 0x0010
    }
    public enum IN4StopEnable : uint
    {
        STOP_DISABLE = 0,
        STOP_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    public enum IN4StopLogic : uint
    {
        STOP_ACT_LOW = 0,
        STOP_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum IN4StopReact : uint
    {
        IMMED_STOP = 0,
        DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    public enum IN5Map : uint
    {
        AX_IN5_EN = 0x0001,
        AX_IN5_LOGIC = 0x0002,
        AX_IN5_REACT = 0x0004,
        AX_IN5_EDGE = 0x0008,
        AX_IN5_OFFSET = 0x0010
    }
    public enum IN5StopEnable : uint
    {
        STOP_DISABLE = 0,
        STOP_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    public enum IN5StopLogic : uint
    {
        STOP_ACT_LOW = 0,
        STOP_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum IN5StopReact : uint
    {
        IMMED_STOP = 0,
        DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// One edge type is shared by all four inputs, unlike the per-input enable, logic and react
    /// types. It lines up by name with CFG_AxIN1StopEdge through CFG_AxIN5StopEdge.
    /// </summary>
    public enum INStopEdge : uint
    {
        RISING_EGDE = 0,
        FALLING_EDGE = 1,
        NOT_SUPPORT = 2
    }
    public enum InPositionEnable : uint
    {
        INP_DIS = 0,
        INP_EN = 1,
        NOT_SUPPORT = 2
    }
    public enum InPositionLogic : uint
    {
        INP_ACT_LOW = 0,
        INP_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum InPositionMap : uint
    {
        AX_INP_EN = 0x0001,
        AX_INP_LOGIC = 0x0002
    }
    /// <summary>
    /// A value struct: assignment and pass-by-value copy every field, so a change made to a copy
    /// does not reach the original. default(InpModeConfig) leaves every uint and InpEncValue at
    /// zero.
    /// </summary>
    public struct InpModeConfig
    {
        public uint InpMode;
        public uint DelayTime;
        public uint InpDI;
        public uint AxisID;
        public double InpEncValue;
        public uint WarnTime;
    }
    /// <summary>
    /// Three bits run from 0x01 to 0x04. Two names begin with Ax_ rather than AX_, which matters to
    /// any lookup by exact name.
    /// </summary>
    public enum JogMap : uint
    {
        AX_JOG_SPEED = 0x0001,  //VelHigh
        Ax_JOG_VLTIME = 0x0002, //VelLowTime
        Ax_JOG_SOFTJOG = 0x0004
    }
    /// <summary>
    /// Axis slots 0–7 equal their values. NOT_SUPPORT here is 0xFFFF (65535), not 2 or
    /// uint.MaxValue as elsewhere, so an unsupported check must compare against this exact member.
    /// </summary>
    public enum LatchBufAxisID : uint
    {
        LATCH_BUF_AX0 = 0,
        LATCH_BUF_AX1 = 1,
        LATCH_BUF_AX2 = 2,
        LATCH_BUF_AX3 = 3,
        LATCH_BUF_AX4 = 4,
        LATCH_BUF_AX5 = 5,
        LATCH_BUF_AX6 = 6,
        LATCH_BUF_AX7 = 7,
        NOT_SUPPORT = 0xFFFF
    }
    /// <summary>
    /// Here 2 is a working choice, both edges, which is why NOT_SUPPORT is 0xFFFF. A check that
    /// treats 2 as unsupported across enums would misread LATCH_BUF_BOTH_EDGE.
    /// </summary>
    public enum LatchBufEdge : uint
    {
        LATCH_BUF_RISING_EDGE = 0,
        LATCH_BUF_FALLING_EDGE = 1,
        LATCH_BUF_BOTH_EDGE = 2,
        NOT_SUPPORT = 0xFFFF
    }
    public enum LatchBufEnable : uint
    {
        LATCH_BUF_DIS = 0,
        LATCH_BUF_EN = 1,
        NOT_SUPPORT = 2
    }
    public enum LatchBufSource : uint
    {
        SRC_COMMAND_POSITION = 0,
        SRC_ACTUAL_POSITION = 1,
        NOT_SUPPORT = 2
    }
    public enum LatchEnable : uint
    {
        LATCH_DIS = 0,
        LATCH_EN = 1,
        NOT_SUPPORT = 2
    }
    public enum LatchLogic : uint
    {
        LATCH_ACT_LOW = 0,
        LATCH_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// Eight bits run from 0x01 to 0x80. Bits 0x04 through 0x80 follow the order of
    /// CFG_AxLatchBufEnable through CFG_AxLatchBufEdge (647–652). Each step up in bit matches the
    /// next property number: 0x08 with MinDist (648), 0x80 with Edge (652).
    /// </summary>
    public enum LatchMap : uint
    {
        AX_LATCH_EN = 0x0001,
        AX_LATCH_LOGIC = 0x0002,
        AX_LATCH_BUF_EN = 0x0004,
        AX_LATCH_BUF_MINDST = 0x0008,
        AX_LATCH_BUF_EVTNUM = 0x0010,
        AX_LATCH_BUF_SRC = 0x0020,
        AX_LATCH_BUF_AXID = 0x0040,
        AX_LATCH_BUF_EDGE = 0x0080
    }
    /// <summary>
    /// Name and ModuleType are strings, so default(ModuleInfo) holds null for both and zero in
    /// every numeric field.
    /// </summary>
    public struct ModuleInfo
    {
        public string Name;
        public string ModuleType;
        public uint VendorID;
        public uint ProductCode;
        public uint Ident;
        public uint SlotIndex;
        public uint DINum;
        public uint DONum;
        public uint AINum;
        public uint AONum;
    }
    /// <summary>
    /// No underlying type is given, so it is int, unlike the uint enums around it. Values are
    /// sparse: 32–33, 37, 39–51 and 209–210. A cast from an unlisted number such as 34 still
    /// succeeds; Enum.IsDefined separates such a value from a listed one.
    /// </summary>
    public enum MotionDeviceType
    {
        PCI1240         = 32,
        PCM3240         = 33,
        PCI1220         = 37,
        PCI1245         = 39,
        PCI1265         = 40,
        PCI1245E        = 41,
        PCI1285         = 42,
        PCI1285E        = 43,
        PCI1245V        = 44,
        PCI1245L        = 45,
        PCI1245S        = 46,
        PCI1285V        = 47,
        MIC3285         = 48,
        MIC3245         = 49,
        PCI1245HP       = 50,
        PCI1245LIO      = 51,
        MVP3245         = 209,
        MVP3245P        = 210
    }
    public enum ORGEnable : uint
    {
        ORG_DISABLE = 0,
        ORG_ENABLE = 1,
        NOT_SUPPORT = 2
    }
    public enum ORGInputMethod : uint
    {
        ORG_LATCH = 0,
        ORG_LEVEL = 1,
        NOT_SUPPORT = 2
    }
    public enum ORGLogic : uint
    {
        ORG_ACT_LOW = 0,
        ORG_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    public enum ORGReact : uint
    {
        ORG_IMMED_STOP = 0,
        ORG_DEC_TO_STOP = 1,
        NOT_SUPPORT = 2
    }
    public enum OutLogic : uint
    {
        OUT_ACT_LOW = 0,
        OUT_ACT_HIGH = 1,
        NOT_SUPPORT = 2
    }
    /// <summary>
    /// EndPath is 0, which is also the default value of an uninitialized PathCmd. Codes are not
    /// grouped by dimension: GPDELAY sits at 29 among the helix codes, and Abs7DDirect to
    /// Rel8DDirect sit at 82 to 85, after the angle codes. From 86 the codes are those that
    /// FrmLookAhead's cell rules (UpdateCellBackColor) name; 125 to 132 are not used here. Append
    /// new codes, never insert them.
    /// </summary>
    public enum PathCmd : uint
    {
        EndPath = 0,
        Abs2DLine = 1,
        Rel2DLine = 2,
        /// <summary>
        /// Rel2DArcCW is 5, two past Abs2DArcCW, and Rel2DArcCCW is 6, two past 4. Every other
        /// Abs/Rel pair follows Rel = Abs + 1. Parity says nothing about Abs or Rel: Abs2DDirect is
        /// odd (11) while Abs4DHelixCW is even (30).
        /// </summary>
        Abs2DArcCW = 3,
        Abs2DArcCCW = 4,
        Rel2DArcCW = 5,
        Rel2DArcCCW = 6,
        Abs3DLine = 7,
        Rel3DLine = 8,
        AbsMultiLine = 9,
        RelMultiLine = 10,
        /// <summary>
        /// For 2 to 6 axes, AbsNDDirect is 11 + 2 × (N − 2), so Abs5DDirect is 11 + 6 = 17 and
        /// Rel5DDirect is 18. The 1D pair is at 91 and 92.
        /// </summary>
        Abs2DDirect = 11,
        Rel2DDirect = 12,
        Abs3DDirect = 13,
        Rel3DDirect = 14,
        Abs4DDirect = 15,
        Rel4DDirect = 16,
        Abs5DDirect = 17,
        Rel5DDirect = 18,
        Abs6DDirect = 19,
        Rel6DDirect = 20,
        Abs3DArcCW = 21,
        Rel3DArcCW = 22,
        Abs3DArcCCW = 23,
        Rel3DArcCCW = 24,
        Abs3DHelixCW = 25,
        Rel3DHelixCW = 26,
        Abs3DHelixCCW = 27,
        Rel3DHelixCCW = 28,
        GPDELAY = 29,
        /// <summary>
        /// Helix codes from 4D up come in blocks of four: Abs CW, Rel CW, Abs CCW, Rel CCW.
        /// AbsNDHelixCW is 30 + 4 × (N − 4), so 6D starts at 38 and Rel6DHelixCCW is 38 + 3 = 41.
        /// </summary>
        Abs4DHelixCW = 30,
        Rel4DHelixCW = 31,
        Abs4DHelixCCW = 32,
        Rel4DHelixCCW = 33,
        Abs5DHelixCW = 34,
        Rel5DHelixCW = 35,
        Abs5DHelixCCW = 36,
        Rel5DHelixCCW = 37,
        Abs6DHelixCW = 38,
        Rel6DHelixCW = 39,
        Abs6DHelixCCW = 40,
        Rel6DHelixCCW = 41,
        Abs7DHelixCW = 42,
        Rel7DHelixCW = 43,
        Abs7DHelixCCW = 44,
        Rel7DHelixCCW = 45,
        Abs8DHelixCW = 46,
        Rel8DHelixCW = 47,
        Abs8DHelixCCW = 48,
        Rel8DHelixCCW = 49,
        Abs2DArcCWAngle = 50,
        Rel2DArcCWAngle = 51,
        Abs2DArcCCWAngle = 52,
        Rel2DArcCCWAngle = 53,
        Abs3DArcCWAngle = 54,
        Rel3DArcCWAngle = 55,
        Abs3DArcCCWAngle = 56,
        Rel3DArcCCWAngle = 57,
        /// <summary>
        /// Angle helix codes use the same four-member block, with AbsNDHelixCWAngle = 58 + 4 × (N −
        /// 3). For 7D that gives 74, and Rel7DHelixCCWAngle is 77.
        /// </summary>
        Abs3DHelixCWAngle = 58,
        Rel3DHelixCWAngle = 59,
        Abs3DHelixCCWAngle = 60,
        Rel3DHelixCCWAngle = 61,
        Abs4DHelixCWAngle = 62,
        Rel4DHelixCWAngle = 63,
        Abs4DHelixCCWAngle = 64,
        Rel4DHelixCCWAngle = 65,
        Abs5DHelixCWAngle = 66,
        Rel5DHelixCWAngle = 67,
        Abs5DHelixCCWAngle = 68,
        Rel5DHelixCCWAngle = 69,
        Abs6DHelixCWAngle = 70,
        Rel6DHelixCWAngle = 71,
        Abs6DHelixCCWAngle = 72,
        Rel6DHelixCCWAngle = 73,
        Abs7DHelixCWAngle = 74,
        Rel7DHelixCWAngle = 75,
        Abs7DHelixCCWAngle = 76,
        Rel7DHelixCCWAngle = 77,
        Abs8DHelixCWAngle = 78,
        Rel8DHelixCWAngle = 79,
        Abs8DHelixCCWAngle = 80,
        Rel8DHelixCCWAngle = 81,
        Abs7DDirect = 82,
        Rel7DDirect = 83,
        Abs8DDirect = 84,
        Rel8DDirect = 85,
        Abs2DArcCW_3P = 86,
        Rel2DArcCW_3P = 87,
        Abs2DArcCCW_3P = 88,
        Rel2DArcCCW_3P = 89,
        DOControl = 90,
        Abs1DDirect = 91,
        Rel1DDirect = 92,
        /// <summary>
        /// Spiral codes use the same block layout, with AbsNDSpiralCW_3P = 93 + 4 × (N − 3). 5D
        /// therefore starts at 101, and Rel5DSpiralCCW_3P is 104.
        /// </summary>
        Abs3DSpiralCW_3P = 93,
        Rel3DSpiralCW_3P = 94,
        Abs3DSpiralCCW_3P = 95,
        Rel3DSpiralCCW_3P = 96,
        Abs4DSpiralCW_3P = 97,
        Rel4DSpiralCW_3P = 98,
        Abs4DSpiralCCW_3P = 99,
        Rel4DSpiralCCW_3P = 100,
        Abs5DSpiralCW_3P = 101,
        Rel5DSpiralCW_3P = 102,
        Abs5DSpiralCCW_3P = 103,
        Rel5DSpiralCCW_3P = 104,
        Abs6DSpiralCW_3P = 105,
        Rel6DSpiralCW_3P = 106,
        Abs6DSpiralCCW_3P = 107,
        Rel6DSpiralCCW_3P = 108,
        Abs7DSpiralCW_3P = 109,
        Rel7DSpiralCW_3P = 110,
        Abs7DSpiralCCW_3P = 111,
        Rel7DSpiralCCW_3P = 112,
        Abs8DSpiralCW_3P = 113,
        Rel8DSpiralCW_3P = 114,
        Abs8DSpiralCCW_3P = 115,
        Rel8DSpiralCCW_3P = 116,
        WaitforAxis = 117,
        /// <summary>
        /// The 3D three-point arcs sit exactly 32 above their 2D counterparts, in the same order:
        /// Abs2DArcCW_3P 86 pairs with Abs3DArcCW_3P 118, and Rel2DArcCCW_3P 89 with Rel3DArcCCW_3P
        /// 121.
        /// </summary>
        Abs3DArcCW_3P = 118,
        Rel3DArcCW_3P = 119,
        Abs3DArcCCW_3P = 120,
        Rel3DArcCCW_3P = 121,
        AxDoControl = 122,
        WaitforDI = 123,
        SetRefPlane = 124,
        WaitforDevDI = 133,
        WaitforSlaveDI = 134,
        WaitforAxDI = 135,
        DevDoControl = 136,
        SlaveDoControl = 137
    }
    /// <summary>
    /// A value struct: default(PortInfo) has LinkUp and LoopClosed false and the numeric fields
    /// zero.
    /// </summary>
    public struct PortInfo
    {
        public uint DelayToNextDC;
        public uint Descriptor;
        public bool LinkUp;
        public bool LoopClosed;
        public uint NextSlave;
    }
    /// <summary>
    /// Values fall in bands: device capability 0–58, device configuration 201–253, axis capability
    /// 301–337, axis parameters 401–408, axis configuration 484–716, group parameters 701–709 and
    /// group configuration 801–809. Declaration order does not follow value order. The CFG_Mas
    /// entries (232–241) are listed after CFG_Daq (251–253), and two axis configuration entries sit
    /// below 551.
    /// </summary>
    public enum PropertyID : uint
    {
        //--- Board-related properties
        FT_DevIpoTypeMap = 0,
        /// <summary>
        /// No member uses 4 or 5, so the board entries jump from FT_DevOverflowCntr (3) to
        /// FT_DevMDAQTypeMap (6).
        /// </summary>
        FT_DevAxesCount = 1,
        FT_DevFunctionMap = 2,
        FT_DevOverflowCntr = 3,
        FT_DevMDAQTypeMap = 6,
        FT_DevMDAQTrigMap = 7,
        FT_DevMDAQMaxChan = 8,
        FT_DevMDAQMaxBufCount = 9,
        FT_DevLTCBufMaxCount = 10,
        FT_DevVersion = 11,

        //--- DAQ-related properties
        FT_DaqDiMaxChan = 50,		// 0x00000032
        FT_DaqDoMaxChan = 51,		// 0x00000033
        FT_DaqAiRangeMap = 52,		// 0x00000034
        FT_DaqAoRangeMap = 53,		// 0x00000035
        FT_DaqAiMaxSingleChan = 54, // 0x00000036
        FT_DaqAiMaxDiffChan = 55,   // 0x00000037
        FT_DaqAiResolution = 56,    // 0x00000038
        FT_DaqAoMaxChan = 57,       // 0x00000039
        FT_DaqAoResolution = 58,    // 0x0000003A

        //--- 配置信息的属性定义
        CFG_DevBoardID = 201,
        CFG_DevRingID = 202,
        CFG_DevBaseAddress = 203,
        CFG_DevInterrupt = 204,
        CFG_DevBusNumber = 205,
        CFG_DevSlotNumber = 206,
        CFG_DevDriverVersion = 207,
        CFG_DevDllVersion = 208,
        CFG_DevComQualityContiErr = 209,
        CFG_DevComQualityErrRate = 210,
        CFG_DevComWdgMode = 211,
        CFG_DevFwMemory = 212,
        CFG_DevEmgReact = 213,
        CFG_DevFwVersion = 214,
        CFG_DevBelongsTo = 215,
        CFG_DevMasterDev = 216,
        CFG_DevSlaveDevs = 217,
        CFG_DevCPLDVersion = 218,
        CFG_DevCPLD_1Version = 219,
        CFG_DevEmgLogic = 220,
        CFG_DevLatestFwVersion = 221,
        //---- DAQ
        CFG_DaqAiChanType = 251,    //单端/差分
        CFG_DaqAiRanges = 252,      //DAQ Ai Range
        CFG_DaqAoRanges = 253,      //DAQ Ao Range
        // MVP
        CFG_MasBaudRate_R0 = 232,
        /// <summary>
        /// The _R0 and _R1 entries come in consecutive pairs, R0 even and R1 odd, from 232 to 241.
        /// </summary>
        CFG_MasBaudRate_R1 = 233,
        CFG_MasComErrRate_R0 = 234,
        CFG_MasComErrRate_R1 = 235,
        CFG_MasComContiErr_R0 = 236,
        CFG_MasComContiErr_R1 = 237,
        CFG_MasIoComContiErr_R0 = 238,
        CFG_MasIoComContiErr_R1 = 239,
        CFG_MasDataComContiErr_R0 = 240,
        CFG_MasDataComContiErr_R1 = 241,

        FT_AxFunctionMap = 301,         //0x0012D
        FT_AxMaxVel = 302,              //0x0012E
        FT_AxMaxAcc = 303,              //0x0012F
        FT_AxMaxDec = 304,              //0x00130
        FT_AxMaxJerk = 305,             //0x00131
        FT_AxPulseInMap = 306,          //0x00132
        FT_AxPulseInModeMap = 307,      //0x00133
        FT_AxPulseOutMap = 308,         //0x00134
        FT_AxPulseOutModeMap = 309,     //0x00135
        FT_AxAlarmMap = 310,            //0x00136
        FT_AxInpMap = 311,              //0x00137
        FT_AxErcMap = 312,              //0x00138
        FT_AxErcEnableModeMap = 313,    //0x00139
        FT_AxErcOnTimeMap = 314,        //0x0013A
        FT_AxErcOffTimeMap = 315,       //0x0013B
        FT_AxSdMap = 316,               //0x0013C
        FT_AxElMap = 317,               //0x0013D
        FT_AxSwMelMap = 318,            //0x0013E
        FT_AxSwPelMap = 319,            //0x0013F
        FT_AxHomeMap = 320,             //0x00140
        FT_AxBackLashMap = 321,         //0x00141
        FT_AxVibrationMap = 322,        //0x00142
        FT_AxAlmMap = 323,              //0x00143
        FT_AxCompareMap = 324,          //0x00144
        FT_AxLatchMap = 325,            //0x00145
        FT_AxCamDOMap = 326,            //0x00146
        FT_AxExtDriveMap = 327,         //0x00147
        FT_AxExtMasterSrcMap = 328,     //0x00148
        FT_AxGenDOMap = 329,            //0x00149
        FT_AxGenDIMap = 330,            //0x0014A
        FT_AxSimStartSourceMap = 331,   //0x0014B
        FT_AxHomeModeMap = 332,         //0x0014C
        FT_AxIN1Map = 333,              //0x0014D
        FT_AxIN2Map = 334,              //0x0014E
        FT_AxIN3Map = 335,              //0x0014F
        FT_AxIN4Map = 336,              //0x00150
        FT_AxIN5Map = 337,              //0x00151

        //--- Motion Command ------
        PAR_AxVelLow = 401,             //0x00191
        PAR_AxVelHigh = 402,            //0x00192
        PAR_AxAcc = 403,                //0x00193
        PAR_AxDec = 404,                //0x00194
        PAR_AxJerk = 405,               //0x00195
        PAR_AxHomeExMode = 406,         //0x00196
        PAR_AxHomeExSwitchMode = 407,   //0x00197
        PAR_AxHomeCrossDistance = 408,  //0x00198

        //--- Configure for axis ------
        CFG_AxPPU = 551,                        //0x00227
        CFG_AxPhyID = 552,                      //0x00228

        CFG_AxMaxVel = 553,                     //0x00229
        CFG_AxMaxAcc = 554,                     //0x0022A
        CFG_AxMaxDec = 555,                     //0x0022B
        CFG_AxMaxJerk = 556,                    //0x0022C

        CFG_AxPulseInMode = 557,                //0x0022D
        CFG_AxPulseInLogic = 558,               //0x0022E
        CFG_AxPulseInSource = 559,              //0x0022F
        CFG_AxPulseOutMode = 560,               //0x00230

        CFG_AxAlmEnable = 561,                  //0x00231
        CFG_AxAlmLogic = 562,                   //0x00232
        CFG_AxAlmReact = 563,                   //0x00233

        CFG_AxInpEnable = 564,                  //0x00234
        CFG_AxInpLogic = 565,                   //0x00235

        CFG_AxErcLogic = 566,                   //0x00236
        CFG_AxErcOnTime = 567,                  //0x00237
        CFG_AxErcOffTime = 568,                 //0x00238
        CFG_AxErcEnableMode = 569,              //0x00239

        CFG_AxSdEnable = 570,                   //0x0023A
        CFG_AxSdLogic = 571,                    //0x0023B
        CFG_AxSdReact = 572,                    //0x0023C
        CFG_AxSdLatch = 573,                    //0x0023D

        CFG_AxElEnable = 574,                   //0x0023E
        CFG_AxElLogic = 575,                    //0x0023F
        CFG_AxElReact = 576,                    //0x00240
        CFG_AxSwMelEnable = 577,                //0x00241
        CFG_AxSwPelEnable = 578,                //0x00242
        CFG_AxSwMelReact = 579,                 //0x00243
        CFG_AxSwPelReact = 580,                 //0x00244
        CFG_AxSwMelValue = 581,                 //0x00245
        CFG_AxSwPelValue = 582,                 //0x00246

        /// <summary>
        /// CFG_AxHomeDir and CFG_AxHomePosition are 484 and 486, well below their neighbours. No
        /// member uses 485 or 583–587.
        /// </summary>
        CFG_AxHomeDir = 484,
        CFG_AxHomePosition = 486,

        CFG_AxOrgEnable = 588,
        CFG_AxOrgLogic = 589,
        CFG_AxEzEnable = 590,
        CFG_AxEzLogic = 591,
        CFG_AxEzCount = 592,

        CFG_AxBacklashEnable = 593,
        CFG_AxBacklashPulses = 594,

        CFG_AxVibrationEnable = 595,
        CFG_AxVibrationReverseTime = 596,
        CFG_AxVibrationForwardTime = 597,

        CFG_AxPositionLagEn = 598,
        CFG_AxMaxPositionLag = 599,

        CFG_AxEmgReaction = 600,

        CFG_AxLatchLogic = 601,

        CFG_AxHomeResetEnable = 602,

        CFG_AxCmpSrc = 603,
        CFG_AxCmpMethod = 604,
        CFG_AxCmpPulseMode = 605,
        CFG_AxCmpPulseLogic = 606,
        CFG_AxCmpPulseWidth = 607,
        CFG_AxCmpEnable = 608,

        CFG_AxRange = 609,
        CFG_AxGenDoEnable = 610,

        CFG_AxExtMasterSrc = 611,
        CFG_AxExtSelEnable = 612,
        CFG_AxExtPulseNum = 613,
        CFG_AxOrgLatch = 614,
        CFG_AxOutLogic = 615,
        CFG_AxDirLogic = 616,
        CFG_AxExtPulseInMode = 617,
        CFG_AxExtPresetNum = 618,

        CFG_AxErcOffTmEnable = 619,
        CFG_AxAuxOutEnable = 620,
        CFG_AxAuxOutTime = 621,

        CFG_AxCamDOEnable = 622,
        CFG_AxCamDOLoLimit = 623,
        CFG_AxCamDOHiLimit = 624,
        CFG_AxCamDOMode = 625,
        CFG_AxCamDODir = 626,
        CFG_AxCamDOCmpSrc = 627,
        CFG_AxCamDOLogic = 628,

        CFG_AxModuleRange = 629,

        CFG_AxBacklashVel = 630,

        CFG_AxLatchEnable = 631,

        CFG_AxPulseInMaxFreq = 632,
        CFG_AxSimStartSource = 633,

        CFG_AxOrgReact = 634,

        /// <summary>
        /// Each input gets three consecutive codes in Enable, React, Logic order, starting at 635
        /// for IN1 and rising by 3. IN2 begins at 638, IN4 at 641 and IN5 at 644.
        /// </summary>
        CFG_AxIN1StopEnable = 635,
        CFG_AxIN1StopReact = 636,
        CFG_AxIN1StopLogic = 637,

        CFG_AxIN2StopEnable = 638,
        CFG_AxIN2StopReact = 639,
        CFG_AxIN2StopLogic = 640,

        CFG_AxIN4StopEnable = 641,
        CFG_AxIN4StopReact = 642,
        CFG_AxIN4StopLogic = 643,

        CFG_AxIN5StopEnable = 644,
        CFG_AxIN5StopReact = 645,
        CFG_AxIN5StopLogic = 646,

        CFG_AxLatchBufEnable = 647,
        CFG_AxLatchBufMinDist = 648,
        CFG_AxLatchBufEventNum = 649,
        CFG_AxLatchBufSource = 650,
        CFG_AxLatchBufAxisID = 651,
        CFG_AxLatchBufEdge = 652,

        CFG_AxHomeOffsetDistance = 653,
        CFG_AxHomeOffsetVel = 654,

        CFG_AxPWMFreq = 655,
        CFG_AxPWMDuty = 656,

        CFG_AxPPUDenominator = 657,
        CFG_AxGantryMaxDiffValue = 658,

        /// <summary>
        /// No member uses 659–665. Tolerance entries come in enable/value pairs for the positive
        /// limits (666–669) and the negative limits (671–674), with CFG_AxCmpPulseWidthEx at 670
        /// between them.
        /// </summary>
        CFG_AxPelToleranceEnable = 666,
        CFG_AxPelToleranceValue = 667,
        CFG_AxSwPelToleranceEnable = 668,
        CFG_AxSwPelToleranceValue = 669,

        CFG_AxCmpPulseWidthEx = 670,

        CFG_AxMelToleranceEnable = 671,
        CFG_AxMelToleranceValue = 672,
        CFG_AxSwMelToleranceEnable = 673,
        CFG_AxSwMelToleranceValue = 674,

        /// <summary>
        /// Eight filter-time codes run without gaps from 675 to 682, in the order listed.
        /// </summary>
        CFG_AxALMFilterTime = 675,
        CFG_AxLMTPFilterTime = 676,
        CFG_AxLMTNFilterTime = 677,
        CFG_AxIN1FilterTime = 678,
        CFG_AxIN2FilterTime = 679,
        CFG_AxORGFilterTime = 680,
        CFG_AxIN4FilterTime = 681,
        CFG_AxIN5FilterTime = 682,

        CFG_AxEncoderRatio = 683,
        CFG_AxMaxErrCount = 684,
        CFG_AxResponseTime = 685,
        CFG_AxMaxCorrectTimes = 686,

        CFG_AxisMultiCmpDeviation = 687,
        CFG_AxForcePWMOutTime = 688,

        CFG_AxLatchStopEnable = 689,
        CFG_AxLatchStopReact = 690,
        CFG_AxPulseStopSrc = 691,

        CFG_AxJogVLTime = 692,

        CFG_AxPulseOutReverse = 693,

        CFG_AxKillDec = 694,

        CFG_AxJogVelLow = 695,
        CFG_AxJogVelHigh = 696,
        CFG_AxJogAcc = 697,
        CFG_AxJogDec = 698,
        CFG_AxJogJerk = 699,

        CFG_AxMaxErrorCnt = 700,                //0x002BC

        CFG_AxCounterMax = 701,                 //0x002BD
        CFG_AxOverflowMode = 702,               //0x002BE

        CFG_AxGantryActDiffValue = 703,           //0x002BF

        /// <summary>
        /// Edge codes for inputs 1, 2, 4 and 5 run 709–712, and offset codes run 713–716. No member
        /// uses 704–708.
        /// </summary>
        CFG_AxIN1StopEdge = 709,
        CFG_AxIN2StopEdge = 710,
        CFG_AxIN4StopEdge = 711,
        CFG_AxIN5StopEdge = 712,

        CFG_AxIN1OffsetValue = 713,
        CFG_AxIN2OffsetValue = 714,
        CFG_AxIN4OffsetValue = 715,
        CFG_AxIN5OffsetValue = 716,


        //--- Motion Command ------
        PAR_GpVelLow = 701,
        /// <summary>
        /// The group parameters reuse 701–709. 701, 702, 703 and 709 are also CFG_AxCounterMax,
        /// CFG_AxOverflowMode, CFG_AxGantryActDiffValue and CFG_AxIN1StopEdge. Each such pair is
        /// one value: the two compare equal, cannot both be case labels in one switch, and ToString
        /// on 701 may return either name.
        /// </summary>
        PAR_GpVelHigh = 702,
        PAR_GpAcc = 703,
        PAR_GpDec = 704,
        PAR_GpJerk = 705,
        PAR_GpGroupID = 706,
        PAR_GpJerkL = 707,
        PAR_GpIsPathDec = 708,
        PAR_GpRefPlane = 709,

        /// <summary>
        /// Group configuration occupies 801–809 with no gaps.
        /// </summary>
        CFG_GpMaxVel = 801,
        CFG_GpMaxAcc = 802,
        CFG_GpMaxDec = 803,
        CFG_GpMaxJerk = 804,
        CFG_GpPPU = 805,
        CFG_GpAxesInGroup = 806,
        CFG_GpGroupID = 807,
        CFG_GpBldTime = 808,
        CFG_GpSFEnable = 809
    }
}
