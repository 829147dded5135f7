/*
 * Declares the motion enums MotionType, PosSource and MPBlindingType in UtilityControl. It also
 * declares MsgKey in UtilityControl.CommonClass, whose members cover parameter groups, start and
 * stop labels, sixteen homing modes, PWM settings and library names.
 */
namespace UtilityControl
{
    public enum MotionType : int
    {
        /// <summary>
        /// The int-backed values run from PTP at 0 to SyncContinue at 5.
        /// </summary>
        PTP = 0,
        Continue,
        Homing,
        Jog,
        GroupMotion,
        SyncContinue
    }

    public enum PosSource : uint
    {
        /// <summary>
        /// Command_Position is 0 and Actual_Position is 1, the reverse of their order in
        /// VerticalCoordinateSource, where Actual_Position is 1 and Command_Position is 2. The same
        /// names therefore carry different numbers in the two enums.
        /// </summary>
        Command_Position,
        Actual_Position
    }

    public enum MPBlindingType
    {
        /// <summary>
        /// Axis is 0 and Group is 1, matching ASVBlindingType's order.
        /// </summary>
        Axis,
        Group
    }
}

namespace UtilityControl.CommonClass
{
    //motion panel
    public enum MsgKey
    {
        /// <summary>
        /// Axis is 0 and MappingTable is 13, so HomeMode1_Abs is 14 and home mode n maps to 13 + n,
        /// giving 29 for HomeMode16. LanChange is last at 38.
        /// </summary>
        Axis = 0,
        PTP_Params,
        Continue_Params,
        Jog_Params,
        Homing_Params,
        Group_Params,
        Txt_Start,
        Txt_Stop,
        Txt_EndPoint,
        Msg_GroupNotCreate,
        Col_Desc,
        System,
        Configuration,
        MappingTable,
        HomeMode1_Abs,
        HomeMode2_Lmt,
        HomeMode3_Ref,
        HomeMode4_Abs_Ref,
        HomeMode5_Abs_NegRef,
        HomeMode6_Lmt_Ref,
        HomeMode7_AbsSearch,
        HomeMode8_LmtSearch,
        HomeMode9_AbsSearch_Ref,
        HomeMode10_AbsSearch_NegRef,
        HomeMode11_LmtSearch_Ref,
        HomeMode12_AbsSearchReFind,
        HomeMode13_LmtSearchReFind,
        HomeMode14_AbsSearchReFind_Ref,
        HomeMode15_AbsSearchReFind_NegRef,
        HomeMode16_LmtSearchReFind_Ref,
        PWMFreq,
        PWMPulse,
        PWMDutyCycle,
        Text_Common_Motion_Library,
        Text_Motion_DOTNET_Component_Library,
        Text_Common_Motion_Utility_Application,
        Text_Kernel_Mode_Driver,
        Text_User_Mode_Driver,
        LanChange
    };
}
