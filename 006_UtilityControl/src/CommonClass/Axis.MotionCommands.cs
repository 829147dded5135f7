/*
 * Gives one motion axis a single set of command methods over two generations of the Advantech
 * motion library, choosing one per call by comparing BindingDevice.CMVersion with CMVersion.CM1.
 * On CM1 the calls go to Motion.mAcm_* and address the axis through the Handle that Open fills and
 * Close clears, so Open has to succeed before those calls. On any other version they go to
 * Motion2.mAcm2_* and address the axis by AxisID, with no handle involved. Where one generation
 * has no matching call, the method returns a fixed code of 2 or 1 without calling the library.
 * GantryHome and the block from SetRstOn to the end call Motion2 whatever the version. Library
 * status codes are mostly handed back unchanged, while some CM1 branches reshape arguments or
 * results, such as choosing a position or velocity read by type and unpacking the motion I/O word
 * bit by bit.
 */
using Advantech.Motion;
using HomeMode = MelreTro.HomeMode;
using HomeExMode = MelreTro.HomeExMode;
using LatchEnable = MelreTro.LatchEnable;
using LatchBufEnable = MelreTro.LatchBufEnable;
using LatchBufEdge = MelreTro.LatchBufEdge;
using LatchBufAxisID = MelreTro.LatchBufAxisID;
using CmpPulseWidth = MelreTro.CmpPulseWidth;
using CmpPulseMode = MelreTro.CmpPulseMode;
using CmpEnable = MelreTro.CmpEnable;
using CamDOMode = MelreTro.CamDOMode;
using CamDODir = MelreTro.CamDODir;
using AuxOutEnable = MelreTro.AuxOutEnable;
using System;
using System.Collections;
namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// 马达等的动作状态.
        /// </summary>
        public uint MotionIOStatus { get; set; }
        /// <summary>
        /// 轴的命令位置
        /// </summary>
        public double CmdPostion { get; set; }
        /// <summary>
        /// 轴的实际位置
        /// </summary>
        public double ActPostion { get; set; }
        /// <summary>
        /// Per-axis configuration values grouped by the headings inside it. Being a struct, each
        /// copy is independent, so changing a copy leaves the original untouched.
        /// </summary>
        private struct DesignValue
        {
            public uint PPU;                              // PPU
            //Cfg Limit
            public double CfgMaxVel;              // Cfg Vmax
            public double CfgMaxAcc;              // Cfg Amax
            public double CfgMaxDec;              // Cfg Dmax
            public double CfgMaxJerk;            // Cfg Jmax
            //Profile VDJ
            public double VelLow;                      // Vs
            public double VelHigh;                    // Vm
            public double Acc;                             // A
            public double Dec;                              // D
            public double Jerk;                           // J
            //ProfilePVT VDA
            public double PVTVelLow;                // PVTVs 20/2/12 增加参数
            public double PVTDec;                        // PVTDec
            public double CmdFilterMode;          // CmdMode
            public double CmdFilterFactor;      // CmdFactor
            public double PVTVelHigh;              // PVTVm
            //External Counter
            public double CounterMax;              // CntrMax
            public double CounterMin;              // CntrMin
            public OverflowMode OverflowMode;         // OverflowEvent
            //External Pulse Input	
            public PulseInMode PulseInMode;              // PulseInMode
            public CONTACT_STATE PulseInLogic;       // PulseInLogic
            public PulseInSource PulseInSource;    // PulseInSource
            public PulseInMaxFreq PulseInMaxFreq;//PulseInMaxFreq
            //External Pulse Output
            public PulseOutMode PulseOutMode;       // PulseOutMode
            //Alarm
            public AlarmReact AlarmReact;            // AlarmReact
            public CONTACT_STATE AlarmLogic;        // AlarmLogic
            //SVON
            public SvOnLogic SvOnLogic;                 // SvOnLogic
            //ALARM Enable
            public AlarmEnable AlarmEnable;           // AlarmEnable
            //Position Finish
            public InPositionEnable InpEnable;      // In-Position En
            public CONTACT_STATE InpLogic;             // In-Position  Logic
            //Servo ERC
            public CONTACT_STATE ErcLogic;             // ErcLogic
            public ERCModeEnable ErcEnableMode;  // ErcEnableMode
            public ERCOnTime ErcOnTime;                // ErcOnTime
            public ERCOffTime ErcOffTime;              // ErcOffTime
            //SD
            public CONTACT_STATE SdLogic;              // SdLogic
            public SDEnable SdEnable;                     // SdEnable
            public SDReact SdReact;                             // SdReact
            public SDLatch SdLatch;                             // SdLatch
            //PEL & MEL
            public HLmtEnable ElEnable;                  // ElEnable
            public HLmtEnable PelEnable;                // PelEnable
            public HLmtEnable MelEnable;                // MelEnable
            public CONTACT_STATE ElLogic;                // ElLogic
            public HLmtReact ElReact;                        // ElReact
            public HLmtToleranceEnable PelToleranceEnable;      // PelToleranceEn
            /// <summary>
            /// The hardware limit tolerance values are uint and cannot hold a negative amount,
            /// unlike the signed software limit positions below.
            /// </summary>
            public uint PelToleranceValue;                  // PelToleranceValue
            public HLmtToleranceEnable MelToleranceEnable;      // MelToleranceEn
            public uint MelToleranceValue;                   // MelToleranceValue
            //SWH & SWL
            public SwLmtEnable SwMelEnable;                   // SwMelEnable
            public SwLmtReact SwMelReact;                     // SwMelReact
            /// <summary>
            /// The software limit positions are signed int, so either limit can be set to a
            /// negative position such as -500.
            /// </summary>
            public int SwMelValue;                                 // SwMelValue
            public SwLmtEnable SwPelEnable;                   // SwPelEnable
            public SwLmtReact SwPelReact;                     // SwPelReact
            public int SwPelValue;                                 // SwPelValue
            public SwLmtToleranceEnable SwPelToleranceEnable;      // SwPelToleranceEn
            public uint SwPelToleranceValue;                // SwPelToleranceValue
            public SwLmtToleranceEnable SwMelToleranceEnable;      // SwMelToleranceEn
            public uint SwMelToleranceValue;                 // SwMelToleranceValue
            //HOME EX
            public HomeExMode HomeExMode;              // HomeExMode
            public double HomeCrossDistance;                // HomeCrossDistance
            public double JerkFactor;                                // JerkFactor
            public HomeExSwitchMode HomeExSwitchMode;  // HomeExSwitchMode
            public CONTACT_STATE OrgLogic;                // Org Logic
            public ORGReact OrgReact;                        // ORG Reaction
            public CONTACT_STATE EzLogic;                 // EZ Logic
            public HomeReset HomeResetEnable;         // HomeRst
            public double HomeOffsetDistance;                // HomeOffsetDistance
            public double HomeOffsetVel;                          // HomeOffsetVel
            //BacklashPulse
            public BacklashEnable BacklashEnable;// BacklashEnable
            public uint BacklashVel;                             // BacklashVel
            public uint BacklashPulses;                         // BacklashPulses
            //Gearing/Latching Vibration	
            public VIBRAEnable VibrationEnable;     // VibraEnable
            public uint VibrationReverseTime;               // VibraRevTime
            public uint VibrationForwardTime;               // VibraFwdTime
            //External Multi-Purpose Event	
            public ExtMasterSrc ExtMasterSrc;          // ExtMasterSrc not set
            public uint ExtPulseNum;                             // ExtPulseNumber
            public ExtSelEnable ExtSelEnable;        // ExtSelEnable
            /// <summary>
            /// ExtPresetNum is typed object, so a number stored in it is boxed and has to be
            /// unboxed to its exact stored type when read back.
            /// </summary>
            public object ExtPresetNum;                                                                                                     // ExtPresetNumber
            public ExtPulseInMode ExtPulseInMode;//ExtPulseInMode
            public AuxOutEnable AuxOutEnable;        // AuxOutEnable
            public uint AuxOutTime;                             // AuxOutTime
            public GenDoEnable GenDoEnable;           // GenDoEnable
            //Position Compare
            public CmpSource CompareSource;            // CompareSource
            public CmpMethod CompareMethod;           // CompareMethod
            public CmpPulseMode ComparePulseMode;   // ComparePulseMode
            public CONTACT_STATE ComparePulseLogic;//ComparePulseLogic
            public CmpPulseWidth ComparePulseWidth;//ComparePulseWidth
            public uint ComparePulseWidthEx;                  // ComparePulseWidthEx
            public uint MultiCmpDeviation;                    // MultiCmpDeviation
            public CmpEnable CompareEnable;             // CompareEnable
            //Position Latch
            public CONTACT_STATE LatchLogic;            // Latch Logic
            public LatchEnable LatchEnable;              // LatchEnable
            //PVT Table
            public LatchBufEnable LatchBufEnable; // PVT Enable
            public uint LatchBufMinDist;                      // Buffering Pulses
            public uint LatchBufEventNum;                      // Buffering Num
            public LatchBufSource LatchBufSource;//Source encoder Input
            public LatchBufAxisID LatchBufAxisID;//Pulse Out PPU From
            public LatchBufEdge LatchBufEdge;        // Latch EdgeSelect
            //External Digital Output	                                                                                                            // Binary Table
            public CamDOEnable CamDOEnable;              // CamDO Enable
            public CamDOLogic CamDOLogic;                 // CamDO Logic
            /// <summary>
            /// CamDOLoLimit and CamDOHiLimit are both signed int, and nothing in the struct forces
            /// the low value to be below the high one.
            /// </summary>
            public int CamDOLoLimit;                             // CamDOLow Limit
            public int CamDOHiLimit;                             // CamDOHigh Limit
            public CamDOMode CamDOMode;                    // CamDO Mode
            public CamDODir CamDODir;                        // CamDO Direction
            public CamDOCmpSrc CamDOCmpSrc;             // CamDO Source
            public uint ModuleRange;
            //Simultaneous Start	                                                                                                                 // simultaneous start not set
            public SimStartSource SimStartSource;// Start Source
            //DI Stop
            public IN1StopEnable IN1StopEnable;     // IN1StopEnable
            public IN1StopReact IN1StopReact;        // IN1StopReact
            public CONTACT_STATE IN1StopLogic;       // IN1StopLogic
            public IN2StopEnable IN2StopEnable;  // IN2StopEnable	
            public IN2StopReact IN2StopReact;        // IN2StopReact
            public CONTACT_STATE IN2StopLogic;       // IN2StopLogic
            public IN4StopEnable IN4StopEnable;     // IN4StopEnable
            public IN4StopReact IN4StopReact;        // IN4StopReact
            public CONTACT_STATE IN4StopLogic;       // IN4StopLogic
            public IN5StopEnable IN5StopEnable;     // IN5StopEnable
            public IN5StopReact IN5StopReact;        // IN5StopReact
            public CONTACT_STATE IN5StopLogic;       // IN5StopLogic
                                              // Input TIME (Use Unit 2 Only)	
            public DIFilterTime ALMFilterTime;        // ALMFilterTime
            public DIFilterTime LMTPFilterTime;    // LMTPFilterTime
            public DIFilterTime LMTNFilterTime;    // LMTNFilterTime
            public DIFilterTime IN1FilterTime;                      // IN1FilterTime
            public DIFilterTime IN2FilterTime;      // IN2FilterTime
            public DIFilterTime ORGFilterTime;         // ORGFilterTime
            public DIFilterTime IN4FilterTime;         // IN4FilterTime
            public DIFilterTime IN5FilterTime;         // IN5FilterTime
            public double KillDec;                           // KillSoftwareDec
            public double GantryMaxDiffValue;    // GantryMaxDiff
            public double ALMFilterTimeEx;         // Alarm Diverse
            public double PulseInMaxFreqEx;       // Freqency Demulti
            public double DIFilterBasicTime;      // BasicTime
            public double LMTPFilterTimeEx;       // LmtPFilterTimeEx
            public double LMTNFilterTimeEx;       // LmtNFilterTimeEx
            public double ORGFilterTimeEx;        // OrgFilterTimeEx
            public double DaqDiFilter;                // DaqDI FilterTime
            //Sampling Time 	
            public uint PPUDenominator;              // PPUDemonominator
                                       //Pulse input, output directly control	
            public PulseOutReverse PulseOutReverse;//invert Pulse output direction
            public PulseInDirReverse PulseInDirReverse;//Pulse in direction invert
                                                       //Profile Jog	                                                                                                                        
            public uint JogVLTime;                                                                                                          // VL transition time
            public double JogVelLow;         // JogVs
            public double JogVelHigh;        // JogVm
            public double JogAcc;            // JogA
            public double JogDec;            // JogD
            public double JogJerk;           // JogJ
            public double JogJerkFactor;     // JogJerkFctor
            public double HomeVelLow;          // HomeVs
            public double HomeVelHigh;       // HomeVm
            public double HomeAcc;           // HomeA
            public double HomeDec;           // HomeD
            public double HomeJerk;          // HomeJ
            public double HomeJerkFactor;    // HomeJerkFctor
            public uint HomeAdjustTime;    // HomeWt
            //Servo
            public double MaxErrorCnt;       //MaxErrorCnt
            public CONTACT_STATE PelLogic;//PelLogic
            public CONTACT_STATE MelLogic;                                                                                                      // add in 20/08/29
        }
        /// <summary>
        /// Only the CM1 branch opens anything. With a zero Handle it calls mAcm_AxOpen for this
        /// AxisID on the bound device's handle, and the library writes the new axis handle into
        /// Handle through ref. A non-zero Handle skips the call, so a second Open does not open the
        /// axis again, and it returns whatever the shared result field last held. Other versions
        /// return 1 at once because their calls address the axis by AxisID.
        /// </summary>
        public uint Open()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (Handle == IntPtr.Zero)
                {
                    // The cast to ushort keeps only the low 16 bits of AxisID, so an id of 65537
                    // would arrive as 1.
                    result = Motion.mAcm_AxOpen(BindingDevice.Handle, (ushort)AxisID, ref Handle);
                    
                }
                return result;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// On CM1, mAcm_AxClose is called only when a handle is held; with none held, 0 is returned
        /// unchanged, so closing an already closed axis reports 0. Handle is cleared only when the
        /// library returns 0. A handle whose close failed therefore stays available for another
        /// Close, and after a successful close, Open sees a zero Handle and reopens. Other versions
        /// return 1.
        /// </summary>
        public uint Close()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint returnvalue = 0;
                if (Handle != IntPtr.Zero)
                {
                    returnvalue = Motion.mAcm_AxClose(ref Handle);
                    if (returnvalue == 0)
                    {
                        Handle = IntPtr.Zero;
                    }
                }
                return returnvalue;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// 設定 Servo on xa設定 1 = ON, 0 = OFF
        /// </summary>
        /// <param name="OnOff"></param>
        /// <returns></returns>
        public uint SetSvOn(DO_ONOFF OnOff)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxSetSvOn(Handle, (uint)OnOff);
            }
            else
            {
                return Motion2.mAcm2_AxSetSvOn(AxisID, OnOff);
            }
        }
        /// <summary>
        /// 設定 全部軸 Servo on xa設定 1 = ON, 0 = OFF
        /// </summary>
        /// <param name="OnOff"></param>
        /// <returns></returns>
        public uint SetAllSvOn(DO_ONOFF OnOff)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxSetAllSvOn(OnOff);
            }
        }
        /// <summary>
        /// 設定 ERC On
        /// </summary>
        /// <param name="OnOff"></param>
        /// <returns></returns>
        public uint SetErcOn(DO_ONOFF OnOff)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxSetErcOn(Handle, (uint)OnOff);
            }
            else
            {
                return Motion2.mAcm2_AxSetErcOn(AxisID, OnOff);
            }
        }
        /// <summary>
        /// 重置 PC 警報 訊號準位能設定 warning ON = 1, 警報訊號 warning OFF = 0,alarm target = 1, 警報訊號 alarm OFF = 0 
        /// </summary>
        /// <param name="OnOff"></param>
        /// <returns></returns>
        public uint ResetAlm(DO_ONOFF OnOff)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxResetAlm(Handle, (uint)OnOff);
            }
            else
            {
                return Motion2.mAcm2_AxResetAlm(AxisID, OnOff);
            }
        }
        /// <summary>
        ///  clear alarm status For PCI-8254/8258 use. Please note that all alarm event, such as ALM, EL, EMG, ELn, SEL, SLMT will be cleared by this function. Please call AxResetError to clear incorrect operation error.
        /// </summary>
        /// <returns></returns>
        public uint ResetError()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxResetError(Handle);
            }
            else
            {
                return Motion2.mAcm2_AxResetError(AxisID);
            }
        }
        /// <summary>
        /// DO not Support
        /// </summary>
        /// <param name="ErrorList"></param>
        /// <returns></returns>
        public uint ResetAllError(int[] ErrorList)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxResetAllError();
            }
        }
        /// <summary>
        /// PTP  plane motion point to point motion
        /// </summary>
        /// <param name="ptpMode"></param>
        /// <param name="Distance"></param>
        /// <returns></returns>
        public uint PTP(ABS_MODE ptpMode, double Distance)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (ptpMode == ABS_MODE.ABSOLUTE)
                    return Motion.mAcm_AxMoveAbs(Handle, Distance);
                else
                    return Motion.mAcm_AxMoveRel(Handle, Distance);

            }
            else
            {
                return Motion2.mAcm2_AxPTP(AxisID, ptpMode, Distance);
            }
            
        }
        /// <summary>
        ///  連續運行
        /// </summary>
        /// <param name="Direction"></param>
        /// <returns></returns>
        public uint MoveContinue(MOTION_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxMoveVel(Handle, (ushort)Direction);
                
            }
            else
            {
                return Motion2.mAcm2_AxMoveContinue(AxisID, Direction);
            }
           
        }
        /// <summary>
        /// 　【PCI8458】
        /// 門型軸移動找 Home
        /// </summary>
        /// <param name="Direction"></param>
        /// <returns></returns>
        public uint GantryHome(MOTION_DIRECTION Direction)
        {
            return Motion2.mAcm2_AxMoveGantryHome(AxisID, HomeMode, Direction);

        }
        /// <summary>
        /// 取得錯誤碼
        /// </summary>
        /// <returns></returns>
        public uint GetLastError()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GetLastError(Handle);
            }
            else
            {
                return Motion2.mAcm2_GetLastError(ADV_OBJ_TYPE.ADV_OBJ_AXIS, AxisID);
            }
        }
        /// <summary>
        /// PCI-8X54/8X58：【PCI-8254/8258/8158】
        /// position 目標位置 v_new 新的運行速度
        /// 繼續即時多軸運動
        /// </summary>
        /// <returns></returns>
        public uint MoveImpose(double Position,double NewVelocity)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                 return Motion.mAcm_AxMoveImpose(Handle, Position, NewVelocity);

            }
            else
            {
                return Motion2.mAcm2_AxMoveImpose(AxisID, Position, NewVelocity);
            }
          
        }
        /// <summary>
        /// 【PCI-8158】 Change Velocity On The Fly V_Last =/= V_First
        /// v_value 新的速度
        /// ACC_new 新的ACC
        /// Dec_new 新的Dec
        /// </summary>
        /// <param name="NewVel"></param>
        /// <param name="NewAcc"></param>
        /// <param name="NewDec"></param>
        /// <returns></returns>
        public uint ChangeVelEx(double NewVel, double NewAcc, double NewDec)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
               return  Motion.mAcm_AxChangeVelEx(Handle, NewVel, NewAcc, NewDec);
            }
            else
            {
                return Motion2.mAcm2_AxChangeVel(AxisID, NewVel, NewAcc, NewDec);
            }
        }
        /// <summary>
        /// 【PCI-82C154,PCI-824x,... for Stepping】 Change Velocity On The Fly , V_Last =/= V_First
        /// Acc_new = default Acc
        /// Dec_new = default Dec
        /// Ex:
        /// ch_vel(5, 64000, 0, 0) for keep Acc & Dec
        /// ch_vel(5, 64000, 1000, 2000)
        /// </summary>
        /// <param name="Rate"></param>
        /// <param name="NewAcc"></param>
        /// <param name="NewDec"></param>
        /// <returns></returns>
        public uint ChangeVelExByRate(uint Rate, double NewAcc, double NewDec)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxChangeVelExByRate(Handle, Rate, NewAcc, NewDec);
            }
            else
            {
                return Motion2.mAcm2_AxChangeVelByRate(AxisID, Rate, NewAcc, NewDec);
            }
        }
        /// <summary>
        /// 【PCI-8158】 Change Target Position On The Fly
        /// NewPos  新的目標值
        /// </summary>
        /// <param name="NewPos"></param>
        /// <returns></returns>
        public uint ChangePos(double NewPos)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxChangePos(Handle, NewPos);
            }
            else
            {
                return Motion2.mAcm2_AxChangePos(AxisID, NewPos);
            }
        }
        /// <summary>
        /// Home mode，請參閱 Home Operation module。
        /// DirMoe 起始搜尋方向
        /// </summary>
        /// <param name="HomeMode"></param>
        /// <param name="DirMode"></param>
        /// <returns></returns>
        public uint Home(HomeMode HomeMode, MOTION_DIRECTION DirMode)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxHome(Handle, (uint)HomeMode, (uint)DirMode);
            }
            else
            {
                return Motion2.mAcm2_AxHome(AxisID, HomeMode, DirMode);
            }
            
        }
        /// <summary>
        /// Only non-CM1 devices load a homing speed profile here; CM1 returns 2 with no call.
        /// </summary>
        public uint SetHomeSpeedProfile(SPEED_PROFILE_PRM ProfileVel)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxSetHomeSpeedProfile(AxisID, ProfileVel);
            }
           
        }
        /// <summary>
        /// CM1 splits the request. IN_STATUS reads the 16-bit axis state into a ushort and widens
        /// it into State, so 0x0003 becomes 3u. Every other status type reads the motion status
        /// straight into State. Other versions pass StatusType through.
        /// </summary>
        public uint GetState(AXIS_STATUS_TYPE StatusType, ref uint State)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if(StatusType == AXIS_STATUS_TYPE.IN_STATUS)
                {
                    // A separate ushort local is needed because a ref argument must match the
                    // parameter type exactly, so State itself cannot be passed to the 16-bit call.
                    ushort ushortState = 0;
                    uint ret = Motion.mAcm_AxGetState(Handle, ref ushortState);
                    State = ushortState;
                    return ret;
                }
                else
                {
                    return Motion.mAcm_AxGetMotionStatus(Handle, ref State);
                }
                
            }
            else
            {
                return Motion2.mAcm2_AxGetState(AxisID, StatusType, ref State);
            }
        }
        /// <summary>
        /// On CM1 the library returns one packed word, which is split into the MOTION_IO byte
        /// fields one bit each, bits 0 to 19 in the order below, with higher bits not read. Other
        /// versions fill Status directly.
        /// </summary>
        public uint GetMotionIO(ref MOTION_IO Status)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint Value = 0;
                // Status is decoded from Value whatever code this call returns, and that code
                // becomes the method's return value.
                uint returnValue = Motion.mAcm_AxGetMotionIO(Handle, ref Value);
                // A BitArray built from an int array numbers bits from the least significant bit
                // of the first element, so Value 0x4005 gives RDY=1 (bit 0), LMT_P=1 (bit 2) and
                // SVON=1 (bit 14). The cast to int only reinterprets the bits, so a set bit 31
                // still lands in ba[31].
                BitArray ba = new BitArray(new int[]{(int)Value});
                // Convert.ToByte maps a true bit to 1 and a false bit to 0.
                Status.RDY = Convert.ToByte(ba[0]);
                Status.ALM = Convert.ToByte(ba[1]);
                Status.LMT_P = Convert.ToByte(ba[2]);
                Status.LMT_N = Convert.ToByte(ba[3]);
                Status.ORG = Convert.ToByte(ba[4]);
                Status.DIR = Convert.ToByte(ba[5]);
                Status.EMG = Convert.ToByte(ba[6]);
                Status.PCS = Convert.ToByte(ba[7]);
                Status.ERC = Convert.ToByte(ba[8]);
                Status.EZ = Convert.ToByte(ba[9]);
                Status.CLR = Convert.ToByte(ba[10]);
                Status.LTC = Convert.ToByte(ba[11]);
                Status.SD = Convert.ToByte(ba[12]);
                Status.INP = Convert.ToByte(ba[13]);
                Status.SVON = Convert.ToByte(ba[14]);
                Status.ALRM = Convert.ToByte(ba[15]);
                Status.SLMT_P = Convert.ToByte(ba[16]);
                Status.SLMT_N = Convert.ToByte(ba[17]);
                Status.CMP = Convert.ToByte(ba[18]);
                Status.CAMDO = Convert.ToByte(ba[19]);
                return returnValue;
            }
            else
            {
                return Motion2.mAcm2_AxGetMotionIO(AxisID, ref Status);
            }
            
        }
        /// <summary>
        /// CM1 checks only for COMMAND_POS, so any other position type reads the actual position.
        /// Other versions pass PosType through.
        /// </summary>
        public uint GetPosition(POSITION_TYPE PosType, ref double Position)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (PosType == POSITION_TYPE.COMMAND_POS)
                {
                    return Motion.mAcm_AxGetCmdPosition(Handle, ref Position);
                }
                else
                {
                    return Motion.mAcm_AxGetActualPosition(Handle, ref Position);
                }
            }
            else
            {
                return Motion2.mAcm2_AxGetPosition(AxisID, PosType, ref Position);
            }
            
        }
        /// <summary>
        /// Mirrors GetPosition: on CM1, COMMAND_POS writes the command position and every other
        /// type writes the actual position.
        /// </summary>
        public uint SetPosition(POSITION_TYPE PosType, double Position)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (PosType == POSITION_TYPE.COMMAND_POS)
                {
                    return Motion.mAcm_AxSetCmdPosition(Handle, Position);
                }
                else
                {
                    return Motion.mAcm_AxSetActualPosition(Handle, Position);
                }
            }
            else
            {
                return Motion2.mAcm2_AxSetPosition(AxisID, PosType, Position);
            }
        }
        /// <summary>
        /// Only non-CM1 devices take a general speed profile here; CM1 returns 2.
        /// </summary>
        public uint SetSpeedProfile(SPEED_PROFILE_PRM ProfileVel)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxSetSpeedProfile(AxisID, ProfileVel);
            }
        }
        /// <summary>
        /// The CM1 test here is on ACTUAL, the reverse of GetPosition, so any velocity type other
        /// than ACTUAL returns the command velocity.
        /// </summary>
        public uint GetVel(VELOCITY_TYPE VelType, ref double Velocity)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (VelType == VELOCITY_TYPE.ACTUAL)
                {
                    return Motion.mAcm_AxGetActVelocity(Handle, ref Velocity);
                }
                else
                {
                    return Motion.mAcm_AxGetCmdVelocity(Handle, ref Velocity);
                }
            }
            else
            {
                return Motion2.mAcm2_AxGetVel(AxisID, VelType, ref Velocity);
            }
            
        }
        /// <summary>
        /// CM1 returns 2. Other versions start the axes listed in AxisArray, with AxNum as a
        /// separate count, so the caller keeps AxNum consistent with the array.
        /// </summary>
        public uint MotionStart(uint[] AxisArray, uint AxNum)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxMotionStart(AxisArray, AxNum);
            }
           
        }
        /// <summary>
        /// The wrapper takes StopMode and NewDec before AxNum, but the library call wants AxNum
        /// second, so the arguments are reordered here. CM1 returns 2.
        /// </summary>
        public uint MotionStop(uint[] AxisArray, MOTION_STOP_MODE StopMode, double NewDec, uint AxNum)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxMotionStop(AxisArray, AxNum, StopMode, NewDec);
            }
            
        }
        /// <summary>
        /// Non-CM1 builds a one-element axis list holding AxisID and issues DEC_STOP with a fixed
        /// deceleration argument of 10000, so no caller-chosen deceleration reaches this stop.
        /// </summary>
        public uint AxStopDec()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxStopDec(Handle);
            }
            else
            {
                return Motion2.mAcm2_AxMotionStop(new uint[] { AxisID }, 1, MOTION_STOP_MODE.DEC_STOP, 10000);
            }
        }
        /// <summary>
        /// Non-CM1 issues EMG_STOP for this axis alone, with a deceleration argument of 0.
        /// </summary>
        public uint AxStopEmg()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxStopEmg(Handle);
            }
            else
            {
                return Motion2.mAcm2_AxMotionStop(new uint[] { AxisID }, 1, MOTION_STOP_MODE.EMG_STOP, 0);
            }
        }
        /// <summary>
        /// CM1 narrows the direction to ushort for mAcm_AxJog, and other versions pass the enum to
        /// mAcm2_AxSoftJog.
        /// </summary>
        public uint SoftJog(MOTION_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxJog(Handle, (ushort)Direction);
            }
            else
            {
                return Motion2.mAcm2_AxSoftJog(AxisID, Direction);
            }
        }
        /// <summary>
        /// Only non-CM1 devices load a jog speed profile here; CM1 returns 2.
        /// </summary>
        public uint SetJogSpeedProfile(JOG_SPEED_PROFILE_PRM ProfileVel)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else
            {
                return Motion2.mAcm2_AxSetJogSpeedProfile(AxisID, ProfileVel);
            }
        }
        //------------------------------------------------------------
        // External Drive Modeoperations                              
        //------------------------------------------------------------	
        /// <summary>
        /// //External Pulse mode
        /// </summary>
        /// <param name="ExtDrvMode"></param>
        /// <returns></returns>
        public uint EnableExternalMode(EXT_DRIVE_MODE ExtDrvMode)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxSetExtDrive(Handle, (ushort)ExtDrvMode);
            }
            else
            {
                return Motion2.mAcm2_AxEnableExternalMode(AxisID, ExtDrvMode);
            }
        }
        //------------------------------------------------------
        // Phase Relation operation                            
        //-------------------------------------------------------
        public uint PhaseAx(PHASE_AXIS_PRM PhaseAxProperty)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxPhaseAx(Handle, PhaseAxProperty.Acc, PhaseAxProperty.Dec, PhaseAxProperty.PhaseVel, PhaseAxProperty.PhaseDistance);
            }
            else
            {
                return Motion2.mAcm2_AxPhaseAx(AxisID, PhaseAxProperty);
            }
        }
        //------------------------------------------------------------------
        // Electrical Gears Operations              
        //------------------------------------------------------------------
        public uint GearIn(Axis MasAxis, GEAR_IN_PRM GearInProperty)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                POSITION_TYPE RefSrc = GearInProperty.RefSrc;
                uint Mode = GearInProperty.Mode;
                // The ratio arrives as doubles and is cast to int, which drops any fraction toward
                // zero, so Num 2.7 and Den 1.5 reach the library as 2 and 1.
                double num = GearInProperty.GearRatioRate.Num;
                double den = GearInProperty.GearRatioRate.Den;
                return Advantech.Motion.Motion.mAcm_AxGearInAx(Handle, MasAxis.Handle, (int)num, (int)den, (uint)RefSrc, Mode);
            }
            else
            {
                return Motion2.mAcm2_AxGearIn(MasAxis.AxisID, AxisID, GearInProperty);
            }
        }
        //-------------------------------------------------------
        // Goantry Operation   ///PCI-8258/8254                 
        //-------------------------------------------------------
        public uint GantryIn(Axis MasAxis, GANTRY_IN_PRM GantryInProperty)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                POSITION_TYPE Source = GantryInProperty.RefSrc;
                MOTION_DIRECTION Direction = GantryInProperty.Direction;
                return Motion.mAcm_AxGantryInAx(Handle, MasAxis.Handle, (short)Source, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_AxGantryIn(MasAxis.AxisID, AxisID, GantryInProperty);
            }
        }
        /// <summary>
        /// //Syncho Start                                          
        /// </summary>
        /// <returns></returns>
        public uint SyncOut()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxStopDec(Handle);
            }
            else
            {
                return Motion2.mAcm2_AxSyncOut(AxisID);
            }
        }
        //-------------------------------------------------------
        // Tangent Control Modeoperations                            
        //-------------------------------------------------------
        public uint TangentInGp(Group MasGroup, short[] ZeroVectorArray, byte WorkingPlane, short Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxTangentInGp(Handle, MasGroup.Handle, ZeroVectorArray, WorkingPlane, Direction);
            }
            else
            {
                return 1;
            }
        }
        //-------------------------------------------------------
        // Digital Output Bit operations                             
        //-------------------------------------------------------
        public uint GetDoByChannel(ushort DoChannel, ref byte BitData)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxDoGetBit(Handle, DoChannel, ref BitData);
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// CM1 only: writes BitData to the given output channel through the axis handle; other
        /// versions return 1.
        /// </summary>
        public uint SetDoByChannel(ushort DoChannel, byte BitData)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxDoSetBit(Handle, DoChannel, BitData);
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// CM1 only: reads one input channel bit into BitData; on other versions BitData is left as
        /// passed and 1 is returned.
        /// </summary>
        public uint GetDiByChannel(ushort DiChannel, ref byte BitData)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_AxDiGetBit(Handle, DiChannel, ref BitData);
            }
            else
            {
                return 1;
            }
        }
        //-------------------------------------------------------
        // Motion I/O Operation                                  
        //-------------------------------------------------------
        public uint SetRstOn(DO_ONOFF OnOff)
        {
            return Motion2.mAcm2_AxResetAlm(AxisID, OnOff);
        }
        /// <summary>
        /// io
        /// </summary>
        /// <returns></returns>
        public uint Pause()
        {
            return Motion2.mAcm2_AxPause(AxisID);
        }
        /// <summary>
        /// io
        /// </summary>
        /// <returns></returns>
        public uint Resume()
        {
            return Motion2.mAcm2_AxResume(AxisID);
        }
        //-------------------------------------------------------
        // Path Table Motion	                             
        //-------------------------------------------------------
        public uint ResetPTData()
        {
            return Motion2.mAcm2_AxResetPTData(AxisID);
        }
        public uint StartPT(uint rNum)
        {
            return Motion2.mAcm2_AxMovePT(AxisID, rNum);
        }
        /// <summary>
        /// Each call adds exactly one point. CheckPTBuffer reports through FreeBlock how much room
        /// is left before more are added.
        /// </summary>
        public uint AddPTData(double Pos, double Time)
        {
            return Motion2.mAcm2_AxAddPTData(AxisID, Pos, Time);
        }
        public uint CheckPTBuffer(ref uint FreeBlock)
        {
            return Motion2.mAcm2_AxCheckPTBuffer(AxisID, ref FreeBlock);
        }
        //-------------------------------------------------------
        // PVT Table Motion	                             
        //-------------------------------------------------------
        public uint ResetPVTTable()
        {
            return Motion2.mAcm2_AxResetPVTTable(AxisID);
        }
        /// <summary>
        /// Unlike AddPTData, the whole table goes in one call from three parallel arrays. Num is a
        /// separate count, so the caller keeps it consistent with the lengths of Pos, Vel and Time.
        /// </summary>
        public uint LoadPVTTable(double[] Pos, double[] Vel, double[] Time, uint Num)
        {
            return Motion2.mAcm2_AxLoadPVTTable(AxisID, Pos, Vel, Time, Num);
        }
        public uint StartPVT(uint rNum)
        {
            return Motion2.mAcm2_AxMovePVT(AxisID, rNum);
        }
        //-------------------------------------------------------
        // PCI-8258/8254 CallBack	                             
        //-------------------------------------------------------	
        public uint CallBackFuncForOneEvent(ADV_EVENT_SUBSCRIBE eventID, ptrRegCallBack ptrRegCallBack)
        {
            return Motion2.mAcm2_EnableCallBackFuncForOneEvent(AxisID, eventID, ptrRegCallBack);
        }
        /// <summary>The text Common.DoubleToString gives for the value.</summary>
        private string DoubleToString(double dValue)
        {
            return Common.DoubleToString(dValue);
        }
    }
}
