/*
 * Holds one axis's full configuration as a struct of public fields. It covers pulse scaling,
 * motion limits and the default profile, and the signal logic and reactions for alarm, ERC,
 * hardware and software limits, home, backlash, compare, latch, external drive, CAM DO and the
 * IN1/IN2/IN4/IN5 stop inputs. It ends with input filter times and separate jog and home profiles.
 * Most settings use the enums declared alongside, and many of those include a NOT_SUPPORT member.
 * Assigning the struct copies every field, and default(...) sets each enum field to its zero value
 * and HomeMode to null.
 */
namespace MelreTro
{
    public struct CommonMotionConfig_Axis
    {
        /// <summary>
        /// AxisID is a signed short, while PhyID uses the AxID enum, whose named members cover 0 to
        /// 31.
        /// </summary>
        public short AxisID;
        public AxID PhyID;
        /// <summary>
        /// PPU and PPUDenominator are both uint, unlike the double J1PPU to J6PPU fields of the
        /// robot config.
        /// </summary>
        public uint PPU;
        public uint ModuleRange;
        public uint PPUDenominator;
        public uint MaxErrorCnt;
        public double MaxVel;
        public double MaxAcc;
        public double MaxDec;
        public double KillDec;
        public double VelLow;
        public double VelHigh;
        public double Acc;
        public double Dec;
        public double Jerk;
        public AlarmEnable AlarmEnable;
        public AlarmLogic AlarmLogic;
        public AlarmReact AlarmReact;
        public PulseInMode PulseInMode;
        public PulseInLogic PulseInLogic;
        public PulseInMaxFreq PulseInMaxFreq;
        public PulseOutMode PulseOutMode;
        public PulseOutReverse PulseOutReverse;
        public InPositionEnable InpEnable;
        public InPositionLogic InpLogic;
        public ERCLogic ErcLogic;
        public ERCModeEnable ErcEnableMode;
        public HLmtEnable ElEnable;
        public HLmtLogic ElLogic;
        public HLmtReact ElReact;
        public HLmtToleranceEnable PelToleranceEnable;
        public uint PelToleranceValue;
        public HLmtToleranceEnable MelToleranceEnable;
        public uint MelToleranceValue;
        public SwLmtEnable SwMelEnable;
        public SwLmtReact SwMelReact;
        /// <summary>
        /// Software limit positions are signed int, so they can be negative, while the matching
        /// tolerance values are uint.
        /// </summary>
        public int SwMelValue;
        public SwLmtEnable SwPelEnable;
        public SwLmtReact SwPelReact;
        public int SwPelValue;
        public SwLmtToleranceEnable SwPelToleranceEnable;
        public uint SwPelToleranceValue;
        public SwLmtToleranceEnable SwMelToleranceEnable;
        public uint SwMelToleranceValue;
        public ORGLogic OrgLogic;
        public EZLogic EzLogic;
        public HomeReset HomeResetEnable;
        public double HomeCrossDistance;
        public HomeExSwitchMode HomeSwitchMode;
        public ORGReact OrgReact;
        public double HomeOffsetDistance;
        public double HomeOffsetVel;
        /// <summary>
        /// HomeMode is a string rather than an enum such as Cia402HomeMode, and it is null in a
        /// default value.
        /// </summary>
        public string HomeMode;
        public BacklashEnable BacklashEnable;
        public uint BacklashPulses;
        public uint BacklashVel;
        public CmpEnable CmpEnable;
        /// <summary>
        /// A zeroed CmpMethod is MTD_GREATER_POSITION, so a default config selects that method
        /// rather than MTD_NOT_DEFINE.
        /// </summary>
        public CmpMethod CmpMethod;
        public CmpSource CmpSource;
        public CmpPulseMode CmpPulseMode;
        public CmpPulseLogic CmpPulseLogic;
        public CmpPulseWidth CmpPulseWidth;
        public uint CmpPulseWidthEx;
        public LatchEnable LatchEnable;
        public LatchLogic LatchLogic;
        public LatchBufEnable LatchBufEnable;
        public uint LatchBufMinDist;
        public uint LatchBufEventNum;
        public LatchBufSource LatchBufSource;
        public LatchBufAxisID LatchBufAxisID;
        public LatchBufEdge LatchBufEdge;
        public GenDoEnable GenDOEnable;
        public ExtMasterSrc ExtMasterSrc;
        public ExtSelEnable ExtSelEnable;
        public uint ExtPulseNum;
        public ExtPulseInMode ExtPulseInMode;
        public uint ExtPresetNum;
        public IN1StopEnable IN1StopEnable;
        public IN1StopLogic IN1StopLogic;
        public IN1StopReact IN1StopReact;
        /// <summary>
        /// All four stop inputs share INStopEdge for the edge but use their own enums for enable,
        /// logic and react.
        /// </summary>
        public INStopEdge IN1StopEdge;
        public double IN1StopOffset;
        public IN2StopEnable IN2StopEnable;
        public IN2StopLogic IN2StopLogic;
        public IN2StopReact IN2StopReact;
        public INStopEdge IN2StopEdge;
        public double IN2StopOffset;
        public IN4StopEnable IN4StopEnable;
        public IN4StopLogic IN4StopLogic;
        public IN4StopReact IN4StopReact;
        public INStopEdge IN4StopEdge;
        public double IN4StopOffset;
        public IN5StopEnable IN5StopEnable;
        public IN5StopLogic IN5StopLogic;
        public IN5StopReact IN5StopReact;
        public INStopEdge IN5StopEdge;
        public double IN5StopOffset;
        public CamDOEnable CamDOEnable;
        public CamDOLogic CamDOLogic;
        public int CamDOLoLimit;
        public int CamDOHiLimit;
        public CamDOCmpSrc CamDOCmpSrc;
        public SimStartSource SimulateStartSource;
        /// <summary>
        /// These eight fields follow the bit order of DIFilterTimeMap: ALM 0x1, LMTP 0x2, LMTN 0x4,
        /// IN1 0x8, IN2 0x10, ORG 0x20, IN4 0x40 and IN5 0x80.
        /// </summary>
        public DIFilterTime ALMFilterTime;
        public DIFilterTime LMTPFilterTime;
        public DIFilterTime LMTNFilterTime;
        public DIFilterTime IN1FilterTime;
        public DIFilterTime IN2FilterTime;
        public DIFilterTime ORGFilterTime;
        public DIFilterTime IN4FilterTime;
        public DIFilterTime IN5FilterTime;
        /// <summary>
        /// Jog and home each have their own velocity, acceleration, deceleration and jerk set, kept
        /// apart from VelLow through Jerk.
        /// </summary>
        public uint JogVLTime;
        public double JogVelLow;
        public double JogVelHigh;
        public double JogAcc;
        public double JogDec;
        public double JogJerk;
        public double HomeVelLow;
        public double HomeVelHigh;
        public double HomeAcc;
        public double HomeDec;
        public double HomeJerk;
        public uint IN1StopAssign;
        public uint CamDOAssign;
        public uint JogPAssign;
        public uint JogNAssign;
    }
}
