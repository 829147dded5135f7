/*
 * Declares, as types nested in the partial GlobalVar class, the program's shared data shapes. Two
 * structs turn an axis ID into Modbus register numbers. Plain value structs hold axis parameters,
 * axis state, variables, I/O and device configuration, and enums serve as keys and type codes. The
 * address structs compute every register on each read from ID, so ID is the only state they keep,
 * and the other structs hold fields only, with no methods. Most enums take implicit ordinals from
 * declaration order, so a member's number depends on its position, and enums that share a name do
 * not share its value.
 */
using System.Collections.Generic;
using MelreTro;
using MSConnection;
namespace IxveLio
{
    public partial class GlobalVar
    {
        /// <summary>
        /// Values 0 and 1 are explicit, so a stored uint keeps its meaning if members are
        /// reordered; the language accepts any other uint cast to AxisType, but it matches neither
        /// name.
        /// </summary>
        public enum AxisType : uint
        {
            PCI = 0,
            EtherCAT = 1
        }
        #region modbus定义
        /// <summary>
        /// Maps an axis ID to five-digit Modbus register numbers. Each axis owns a block of 300
        /// addresses starting at 45001 + ID * 300, and each property adds a fixed offset inside
        /// that block, so for ID 2 the block starts at 45601 and Acc is 45605. Since values are
        /// recomputed on every get, changing ID moves all addresses at once.
        /// </summary>
        public struct AxesModbusAddress
        {
            /// <summary>
            /// Zero-based axis index; default(AxesModbusAddress) has ID 0 and so addresses the
            /// first block. ID * 300 is uint arithmetic, which wraps without error in an unchecked
            /// context once ID exceeds about 14.3 million.
            /// </summary>
            public uint ID;
            /// <summary>
            /// VelLow, VelHigh, Acc, Dec and Jerk start at offsets 1, 3, 5, 7 and 9, two apart, so
            /// each value is given two consecutive register numbers: for ID 0, VelLow is 45001 and
            /// VelHigh 45003, leaving 45002 between them.
            /// </summary>
            public uint VelLow
            {
                get
                {
                    return (45001 + ID * 300);
                }
            }
            public uint VelHigh
            {
                get
                {
                    return (45003 + ID * 300);
                }
            }
            public uint Acc
            {
                get
                {
                    return (45005 + ID * 300);
                }
            }
            public uint Dec
            {
                get
                {
                    return (45007 + ID * 300);
                }
            }
            public uint Jerk
            {
                get
                {
                    return (45009 + ID * 300);
                }
            }
            /// <summary>
            /// UNIT_NUM and UNIT_DENOM are two addresses apart here, as in the six-digit
            /// layout. Keep both structs in step when an offset changes.
            /// </summary>
            public uint UNIT_NUM
            {
                get
                {
                    return (45031 + ID * 300);
                }
            }
            public uint UNIT_DENOM
            {
                get
                {
                    return (45033 + ID * 300);
                }
            }
            /// <summary>
            /// HomeMode sits at offset 62, only one below HomeVelLow at 63, so unlike its
            /// neighbours it gets a single register number; this matches HomeMode being the one
            /// ushort field in AxTestPara, where the rest are float or uint.
            /// </summary>
            public uint HomeMode
            {
                get
                {
                    return (45062 + ID * 300);
                }
            }
            /// <summary>
            /// The home speeds, accelerations and jerk return to steps of two from offset 63 to 71;
            /// for ID 1, HomeVelLow is 45363.
            /// </summary>
            public uint HomeVelLow
            {
                get
                {
                    return (45063 + ID * 300);
                }
            }
            public uint HomeVelHigh
            {
                get
                {
                    return (45065 + ID * 300);
                }
            }
            public uint HomeAcc
            {
                get
                {
                    return (45067 + ID * 300);
                }
            }
            public uint HomeDec
            {
                get
                {
                    return (45069 + ID * 300);
                }
            }
            public uint HomeJerk
            {
                get
                {
                    return (45071 + ID * 300);
                }
            }
            /// <summary>
            /// The jog group runs from offset 81 to 91 in steps of two. Between the groups, no
            /// property starts at any offset from 11 to 30, from 34 to 61, from 72 to 80 or above
            /// 91 of a block.
            /// </summary>
            public uint JogVLTime
            {
                get
                {
                    return (45081 + ID * 300);
                }
            }
            public uint JogVelLow
            {
                get
                {
                    return (45083 + ID * 300);
                }
            }
            public uint JogVelHigh
            {
                get
                {
                    return (45085 + ID * 300);
                }
            }
            public uint JogAcc
            {
                get
                {
                    return (45087 + ID * 300);
                }
            }
            public uint JogDec
            {
                get
                {
                    return (45089 + ID * 300);
                }
            }
            /// <summary>
            /// JogJerk has the highest offset, 91, so the last address of an axis is 45091 + ID *
            /// 300. Every address stays below 50000 only for ID 0 to 16: ID 16 gives JogJerk 49891,
            /// while ID 17 already gives VelLow 50101.
            /// </summary>
            public uint JogJerk
            {
                get
                {
                    return (45091 + ID * 300);
                }
            }

        };
        /// <summary>
        /// Same layout as AxesModbusAddress in six-digit numbering: each base is the five-digit one
        /// with a 0 inserted after the leading 4, so 45001 becomes 405001, and every offset and the
        /// 300 stride are unchanged. For ID 17, VelLow is 410101, still inside the 4xxxxx form
        /// where the five-digit result has already left 4xxxx.
        /// </summary>
        public struct AxesModbusAddress_SixBits
        {
            /// <summary>
            /// Separate from the ID in AxesModbusAddress; code that uses both structs for one axis
            /// must set the same ID on each.
            /// </summary>
            public uint ID;
            public uint VelLow
            {
                get
                {
                    return (405001 + ID * 300);
                }
            }
            public uint VelHigh
            {
                get
                {
                    return (405003 + ID * 300);
                }
            }
            public uint Acc
            {
                get
                {
                    return (405005 + ID * 300);
                }
            }
            public uint Dec
            {
                get
                {
                    return (405007 + ID * 300);
                }
            }
            public uint Jerk
            {
                get
                {
                    return (405009 + ID * 300);
                }
            }
            /// <summary>
            /// Offset 31 as in the five-digit struct: for ID 1 this is 405331, where
            /// AxesModbusAddress gives 45331.
            /// </summary>
            public uint UNIT_NUM
            {
                get
                {
                    return (405031 + ID * 300);
                }
            }
            /// <summary>
            /// The offset here is 33, the same as in the five-digit struct. The two layouts
            /// therefore match one to one for UNIT_DENOM.
            /// </summary>
            public uint UNIT_DENOM
            {
                get
                {
                    return (405033 + ID * 300);
                }
            }
            /// <summary>
            /// Offset 62 again lies one below HomeVelLow, as in the five-digit layout; ID 3 gives
            /// 405962.
            /// </summary>
            public uint HomeMode
            {
                get
                {
                    return (405062 + ID * 300);
                }
            }
            public uint HomeVelLow
            {
                get
                {
                    return (405063 + ID * 300);
                }
            }
            public uint HomeVelHigh
            {
                get
                {
                    return (405065 + ID * 300);
                }
            }
            public uint HomeAcc
            {
                get
                {
                    return (405067 + ID * 300);
                }
            }
            public uint HomeDec
            {
                get
                {
                    return (405069 + ID * 300);
                }
            }
            public uint HomeJerk
            {
                get
                {
                    return (405071 + ID * 300);
                }
            }
            public uint JogVLTime
            {
                get
                {
                    return (405081 + ID * 300);
                }
            }
            public uint JogVelLow
            {
                get
                {
                    return (405083 + ID * 300);
                }
            }
            public uint JogVelHigh
            {
                get
                {
                    return (405085 + ID * 300);
                }
            }
            public uint JogAcc
            {
                get
                {
                    return (405087 + ID * 300);
                }
            }
            public uint JogDec
            {
                get
                {
                    return (405089 + ID * 300);
                }
            }
            /// <summary>
            /// Highest offset of the six-digit block: axis 0 spans 405001 to 405091, and the next
            /// axis starts 300 later at 405301.
            /// </summary>
            public uint JogJerk
            {
                get
                {
                    return (405091 + ID * 300);
                }
            }

        };
        /// <summary>
        /// Plain value container whose field names follow the address properties above, with types
        /// per field: UNIT_NUM, UNIT_DENOM and Jog_VLTime uint, HomeMode ushort, the rest float. It
        /// has no JogJerk field, and PTPDistance has no matching address property in either struct.
        /// Being a struct, assigning it copies every field.
        /// </summary>
        public struct AxTestPara
        {
            public uint UNIT_NUM;
            public uint UNIT_DENOM;
            public float VelHigh;
            public float VelLow;
            public float ACC;
            public float DEC;
            public float Jerk;
            public float PTPDistance;
            public ushort HomeMode;
            public float Home_Vl;
            public float Home_VH;
            public float Home_ACC;
            public float Home_DEC;
            public float Home_Jerk;
            /// <summary>
            /// Held as uint like UNIT_NUM and UNIT_DENOM, while Jog_VH, Jog_VL, Jog_ACC and Jog_DEC
            /// are float, so this value keeps no fractional part.
            /// </summary>
            public uint Jog_VLTime;
            public float Jog_VH;
            public float Jog_VL;
            public float Jog_ACC;
            public float Jog_DEC;

        };
        /// <summary>
        /// Only AxisTest is pinned to 0; AxisDIOStatus and AxisParams take 1 and 2 from their
        /// order, so inserting a member shifts them. The member is reached as AxisTools.AxisParams
        /// and does not clash with the AxisParams struct below.
        /// </summary>
        public enum AxisTools : uint
        {
            AxisTest = 0,
            AxisDIOStatus,
            AxisParams
        };
        /// <summary>
        /// Values are explicit. GlobalVariable and IOInfo both keep this type in ObjectClass, and
        /// IOInfo's own comments tie DeviceName and AxisIndex to the AXIS case.
        /// </summary>
        public enum DIOObject : uint
        {
            DEVICE = 0,
            AXIS = 1,
        };
        /// <summary>
        /// CURRENT_BAS is pinned to 0; CURRENT_TASK and CURRENT_PROJECT follow as 1 and 2 in
        /// declaration order.
        /// </summary>
        public enum FindRangeType : uint
        {
            CURRENT_BAS = 0,
            CURRENT_TASK,
            CURRENT_PROJECT
        };
        /// <summary>
        /// Flat record of one variable. Unlike IOInfo, it keeps VarType as a raw uint, not an enum,
        /// and AxisIndex as int instead of uint, so copying between the two needs explicit casts; a
        /// negative AxisIndex cast to uint wraps in an unchecked context, e.g. -1 becomes
        /// 4294967295.
        /// </summary>
        public struct GlobalVariable
        {
            public  string VarName;
            public  uint VarType;
            public  string VarDesp;
            public  uint Init;
            public  uint ModbusAddress;
            public  uint LogicAddress;
            public  DIOObject ObjectClass;
            public  string DeviceName;
            public  int AxisIndex;

        };
        /// <summary>
        /// default(IODespInitInfo) has bDespChanged false, Desp null and Init 0, so code reading
        /// Desp from a default value has to expect null.
        /// </summary>
        public struct IODespInitInfo
        {
            public bool bDespChanged;
            public string Desp;
            public int Init;

        };
        /// <summary>
        /// Values 0 to 4 are consecutive, then BIT_1_BOOL jumps to 0xA (10), so a range check or an
        /// array index over this type cannot assume a dense 0 to 5.
        /// </summary>
        public enum ModbusDataType : uint
        {
            BIT_16_UINT = 0,
            BIT_32_UINT,
            BIT_16_INT,
            BIT_32_INT,
            BIT_32_FLOAT,
            BIT_1_BOOL = 0xA,
        };
        /// <summary>
        /// Every member after AS takes the next ordinal, so AS is 0, SUB is 16 and COMMON is 25.
        /// Adding or moving a member renumbers all later ones and changes the meaning of any value
        /// stored as a number; Enum.ToString returns the exact member name, such as DECLARE.
        /// </summary>
        public enum FBDefKeys : uint
        {
            AS = 0,
            BYREF,
            BYVAL,
            CDECL,
            CONST,
            DECLARE,
            DIM,
            ENUM,
            FALSE,
            FIELD,
            FUNCTION,
            INCLUDE,
            INCLIB,
            SCOPE,
            STATIC,
            STDCALL,
            SUB,
            TRUE,
            TYPE,
            UNION,
            VAR,
            WITH,
            SHARED,
            PTR,
            DEFINE,
            COMMON,
        };
        /// <summary>
        /// Several members share a line, but each still gets its own ordinal in reading order: CASE
        /// 0, CAST 1, CBYTE 2, CDBL 3, CHR 4, CINT 5. As in FBDefKeys, inserting anywhere renumbers
        /// everything after it.
        /// </summary>
        public enum FBKeys : uint
        {
            CASE = 0,
            CAST,
            CBYTE,
            CDBL,
            CHR, CINT,
            CLNG,
            CLNGINT,
            CPTR,
            CSHORT, CSIGN,
            CSNG, CUBYTE,
            CUINT, CULNG,
            CULNGINT, CUNSG,
            CUSHORT,
            DO, ELSE, ELSEIF,
            END,
            EXIT,
            FOR, GOSUB, GOTO,
            IIF, IF, IS, LOOP,
            NEXT, ON, PRINT, RETURN,
            SELECT, SLEEP,
            STEP, THEN, TIMER,
            UNTIL, VALINT,
            WEND, WHILE,
            LEFT, RIGHT, TRIM, VAL, INSTR,
            INSTRREV,
            LCASE, LEN, LTRIM,
            MID, RTRIM,
            UCASE, CVSHORT, FORMAT,
            HEX, OCT,
            STR, VALLNG, VALUINT,
            VALULNG, ASC, OPTION,
            DYNAMIC, REDIM, PRESERVE,
            ERASE, LBOUND, UBOUND,
            BIT, BITRESET, BITSET,
            DATE, TIME, SETDATE, SETTIME,
            ABS, EXP, LOG,
            SQR, FIX, FRAC,
            INT, SGN, SIN,
            ASIN, COS, ACOS, TAN, ATN,
            ATAN2, RANDOMIZE, RND,
            AND, EQV, IMP, OR, NOT, XOR, MOD,
            CONTINUE,
            BIN, SHL, SHR, EOF,
        };
        // Axis Parameters
        public struct AxisParams
        {
            // Basic Parameters
            public uint PPU;
            /// <summary>
            /// Many of the enum-typed fields below use types declared outside this file.
            /// default(AxisParams) sets every number to zero and every enum field to its value 0,
            /// which is whichever member carries 0 in that enum, if any.
            /// </summary>
            public uint ModuleRange;
            public double MaxVel;
            public double MaxAcc;
            public double MaxDec;
            public double VelHigh;  // axis velocity
            public double VelLow;   // axis velocity
            public double Acc;      // axis Process Control parameter, acceleration
            public double Dec;      // axis Process Control parameter, deceleration
            public double Jerk;     // axis Process Control parameter, jerk

            // Alarm Parameters
            public AlarmEnable AlarmEnable;     // axis ALARM (servo drive alarm) signal enable or disable
            public AlarmLogic AlarmLogic;       // axis ALARM (servo drive alarm) signal active low or high
            public AlarmReact AlarmReact;// If ALARM (servo drive alarm) signal type is EMG (emergency alarm) then the axis will do E-stop or S-curve type decceleration stop, otherwise axis will do the current motion command stop, this is motion card built-in hardware alarm function

            // IO -> Pulse Setting
            public PulseInMode PulseInMode;// Pulse input mode: mixable four input signals, two signals at once
            public PulseInLogic PulseInLogic;  // Logic of pulse signal: two phase or one phase
            public PulseInMaxFreq PulseInMaxFreq; //暂无用
            public PulseOutMode PulseOutMode;//旧
            // IO -> IN positioning setting
            public InPositionEnable InpEnable;
            public InPositionLogic InpLogic;

            // IO -> ERC setting
            public ERCLogic ErcLogic;  // Active low or ACTive high mode signal for ERC output
            public ERCModeEnable ErcEnableMode; // ERC work mode: manual off, manual on, auto after motion command done, disable and reset

            // IO -> Positive hardware limit setting
            public HLmtEnable ElEnable;  // EL signal enable or disable
            public HLmtLogic ElLogic;    // EL signal active low or high
            public HLmtReact ElReact;  // Reaction after EL signal is active: decelerate stop and report alarm or do nothing and report alarm

            // Software limit parameters
            public SwLmtEnable SwMelEnable;
            public SwLmtReact SwMelReact;
            /// <summary>
            /// The software limit positions are signed int, so negative positions fit, unlike the
            /// uint backlash and latch counts further down.
            /// </summary>
            public int SwMelValue;
            public SwLmtEnable SwPelEnable;
            public SwLmtReact SwPelReact;
            public int SwPelValue;

            // Home parameters
            public double HomeCrossDistance;
            public HomeExSwitchMode HomeExSwitchMode;
            public ORGLogic OrgLogic;
            public ORGReact OrgReact;
            public EZLogic EzLogic;
            public HomeReset HomeResetEnable;
            public double HomeOffsetDistance;
            public double HomeOffsetVel;

            // Backlash
            public BacklashEnable BacklashEnable;   // Disable or Enable Backlash
            public uint BacklashVel;     // pulse/s : Backlash vel
            public uint BacklashPulses;  // # of pulses : anti-Backlash backlash pulses

            // Position Compare
            public CmpEnable CompareEnable;
            public CmpSource CompareSource;
            public CmpMethod CompareMethod;
            public CmpPulseMode ComparePulseMode;
            public CmpPulseLogic ComparePulseLogic;
            public CmpPulseWidth ComparePulseWidth;

            // Position Latch
            public LatchLogic LatchLogic;
            public LatchEnable LatchEnable;
            public LatchBufEnable LatchBufEnable;
            public uint LatchBufMinDist;
            public uint LatchBufEventNum;
            public LatchBufSource LatchBufSource;
            public LatchBufAxisID LatchBufAxisID;
            public LatchBufEdge LatchBufEdge;

            //Axis PH general output

            public GenDoEnable GenDoEnable;

            // EXT_EA Pulse
            public ExtMasterSrc ExtMasterSrc;
            public uint ExtPulseNum;
            public ExtSelEnable ExtSelEnable;
            public uint ExtPresetNum;
            public ExtPulseInMode ExtPulseInMode;

            // IN1_STOP
            public IN1StopEnable IN1StopEnable;
            /// <summary>
            /// Stop groups exist for IN1, IN2, IN4 and IN5, with no IN3 group. Each group has the
            /// same five fields: its own Enable, React and Logic types, the shared INStopEdge type
            /// and a double offset.
            /// </summary>
            public IN1StopReact IN1StopReact;
            public IN1StopLogic IN1StopLogic;
            public INStopEdge IN1StopEdge;
            public double IN1StopOffset;

            // IN2_STOP
            public IN2StopEnable IN2StopEnable;
            public IN2StopReact IN2StopReact;
            public IN2StopLogic IN2StopLogic;
            public INStopEdge IN2StopEdge;
            public double IN2StopOffset;


            // IN4_STOP
            public IN4StopEnable IN4StopEnable;
            public IN4StopReact IN4StopReact;
            public IN4StopLogic IN4StopLogic;
            public INStopEdge IN4StopEdge;
            public double IN4StopOffset;


            // IN5_STOP
            public IN5StopEnable IN5StopEnable;
            public IN5StopReact IN5StopReact;
            public IN5StopLogic IN5StopLogic;
            public INStopEdge IN5StopEdge;
            public double IN5StopOffset;

            // CAM_DO
            public CamDOEnable CamDOEnable;
            public CamDOLogic CamDOLogic;
            /// <summary>
            /// The CAM_DO bounds are int, while the stop and home offsets are double; nothing in
            /// the struct keeps CamDOLoLimit below CamDOHiLimit.
            /// </summary>
            public int CamDOLoLimit;
            public int CamDOHiLimit;
            public CamDOCmpSrc CamDOCmpSrc;

            // SimStartSource
            public SimStartSource SimStartSource;
        }
        /// <summary>
        /// Holds plain values only; a copy taken out of an AxisInfo does not follow later changes
        /// to the original, since structs are copied on assignment.
        /// </summary>
        public struct AxisStates
        {
            public AxisState State;
            public double Velocity;
            public double CmdPostion;
            public double ActPosition;
            public uint LastError;
        }
        /// <summary>
        /// Nests both structs by value, so reading info.axisParams into a variable gives a copy,
        /// and changing that copy leaves info unchanged. To change a field on a local variable,
        /// assign through the full path, as in info.axisParams.Acc = 1.
        /// </summary>
        public struct AxisInfo
        {
            public AxisParams axisParams;
            public AxisStates axisStates;
        }
        /// <summary>
        /// Ethernet is 0 and Simulator 1, with int as the underlying type instead of the uint used
        /// by most enums here.
        /// </summary>
        public enum ConnectionType : int
        {
            Ethernet = 0,
            Simulator
        };
        /// <summary>
        /// Implicit ordinals 0 to 12 in this order, which differs from FBDataTypeKeys: DOUBLE is 12
        /// here but 0x02 there, and only BOOLEAN happens to be 0 in both, so a cast between the two
        /// enums changes the type named.
        /// </summary>
        public enum DataType : uint
        {
            BOOLEAN,
            BYTE,
            UBYTE,
            SHORT,
            USHORT,
            INTEGER,
            UINTEGER,
            LONG,
            ULONG,
            LONGINT,
            ULONGINT,
            SINGLE,
            DOUBLE
        }
        /// <summary>
        /// Every value is written out: the plain names span 0x00 to 0x10, the sized names I8 to F64
        /// take 0x11 to 0x1A, and the rest run from 0x1B to DAQ at 0x20 (32). Members can be
        /// reordered without changing their codes, but a new member needs an unused number.
        /// </summary>
        public enum FBDataTypeKeys : uint
        {
            BOOLEAN = 0x00,
            BYTE = 0x01,
            DOUBLE = 0x02,
            INTEGER = 0x03,
            LONG = 0x04,
            LONGINT = 0x05,
            SHORT = 0x06,
            STRING = 0x07,
            SINGLE = 0x08,
            UBYTE = 0x09,
            UINTEGER = 0x0A,
            ULONG = 0x0B,
            ULONGINT = 0x0C,
            UNSIGNED = 0x0D,
            USHORT = 0x0E,
            WSTRING = 0x0F,
            ZSTRING = 0x10,
            I8 = 0x11,
            I16 = 0x12,
            I32 = 0x13,
            I64 = 0x14,
            U8 = 0x15,
            U16 = 0x16,
            U32 = 0x17,
            U64 = 0x18,
            F32 = 0x19,
            F64 = 0x1A,
            Vector3D = 0x1B,
            Pt = 0x1C,
            TMR = 0x1D,
            TAB = 0x1E,
            CYLINDER= 0x1F,
            DAQ= 0x20,
        }
        /// <summary>
        /// Values follow declaration order from ADDMOVE = 0, so BASE is 1, CIRC 2 and CIRC_3P 3;
        /// inserting or removing any member renumbers every member after it. Names are mixed case
        /// (Cyl_AlmReset, Input, GetFilesCnt), so Enum.Parse without ignoreCase only matches the
        /// exact spelling.
        /// </summary>
        public enum MotionCmdKeys : uint
        {
            ADDMOVE = 0x00,
            BASE,
            CIRC,
            CIRC_3P,
            CIRC_A,
            CIRCABS,
            CIRCABS_3P,
            CIRCABS_A,
            CMP,
            DIN,
            DOUT,
            FORWARD,
            GANTRY,
            GEAR,
            HELIX,
            HELIX_3P,
            HELIX_A,
            HELIXABS,
            HELIXABS_3P,
            HELIXABS_A,
            HOMEP,
            HOMEN,
            JOGN,
            JOGON,
            JOGOFF,
            JOGP,
            LINE,
            LINEABS,
            TRIGLTC,
            MERGEON,
            MERGEOFF,
            MIO,
            MODBUS,
            MOVE,
            MOVEABS,
            MPGON,
            MPGOFF,
            PATHBEGIN,
            PATHEND,
            PCHANGE,
            PHASE,
            DIRECT,
            DIRECTABS,
            RESETERR,
            RESETLTC,
            REVERSE,
            SVON,
            SVOFF,
            SETSTA,
            SETSTA_ABS,
            STARTSTA,
            SETSTA_VEL,
            STOPDEC,
            STOPEMG,
            STOPSTA,
            TANGENT,
            VCHANGE,
            VCHANGE_RATE,
            WAIT,
            COM_OPEN,
            COM_CLOSE,
            COM_SET,
            COM_WriteStream,
            COM_ReadStream,
            COM_WriteVR,
            COM_ReadVR,
            COM_ResetBuf,
            TCP_Open,
            TCP_Close,
            TCP_Write,
            TCP_Read,
            TCP_WriteVR,
            TCP_ReadVR,
            FILE_WRITEVR,
            FILE_READVR,
            TCP_ResetBuf,
            ERROR_AXIS,
            RUN_ERROR,
            SYSTEM_ERROR,
            CLEAR_ERROR,
            DSPEED,
            RUN_TASK,
            STOP_TASK,
            STOP_ALL,
            GVL,
            GVH,
            GACC,
            GDEC,
            GJK,
            GDSPEED,
            GSTATE,
            DELAY,
            LTC_FLAG,
            CMP_FLAG,
            RESETCMP,
            ERR_MSG,
            GPAUSE,
            GRESUME,
            PATHLINK_INI,
            PATHLINK_BEGIN,
            PATHLINK_END,
            PATHLINK_STOP,
            CANCELWAIT,
            PATHRESET,
            CYL_MOVE,
            CYL_STOP,
            CYL_STATUS,
            CYL_BASE,
            Cyl_AlmReset,
            TCP_READSTR,
            TCP_WRITESTR,
            TCP_STATUS,
            TCP_WAIT,
            TCP_CHECK,
            PARSESTR,
            TASK_STATUS,
            PATH_STATUS,
            PATHLINK_SETBUF,
            PATHLINK_BUFSTATUS,
            PATHLINK_RESETBUF,
            PATHLINK_STATUS,
            PATHLINK_RDYPOINT,
            CAMIN,
            CAMSTOP,
            CAMTABLE,
            CAMSET,
            VRCOPY,
            VREXCHANGE,
            VRCLEAR,
            STRTOVR,
            VRTOSTR,
            GetFilesCnt,
            GetFileName,
            FILE_DELETE,
            FILE_FIND,
            FILE_RENAME,
            FILE_COPY,
            FILES_IMPORT,
            FILES_EXPORT,
            MCMPPWMTIMETABLE,
            CMPSETDO,
            MCMPSETDO,
            MCMPFORCEOUT,
            XYZTOYBC,
            YBCToXYZ,
            VRReset,
            DORESET,
            LBUF_RESET,
            LBUF_DATA,
            LBUF_STATUS,
            MB_OPEN,
            MB_CLOSE,
            MB_SETCOIL,
            MB_GETCOIL,
            MB_GETINPUT,
            MB_GETHDREG,
            MB_SETHDREG,
            MB_GETINREG,
            MB_STATUS,
            R_BASE,
            R_RESETERR,
            R_VCHANGE,
            R_VCHANGE_RATE,
            R_STOPDEC,
            R_STOPEMG,
            R_MOVE_ANGLE,
            R_MOVEABS_ANGLE,
            R_MOVE,
            R_MOVEABS,
            R_LINE,
            R_LINEABS,
            R_CIRC,
            R_CIRCABS,
            R_CIRC_3P,
            R_CIRCABS_3P,
            R_JOGP,
            R_JOGN,
            R_HOME,
            R_PATHBEGIN,
            R_PATHEND,
            R_PATHRESET,
            R_PATH_STATUS,
            R_DELAY,
            R_RZ_EN,
            R_PAUSE,
            R_RESUME,
            CLEAR_3DPATH,
            MATH_POINTTF_2D,
            FILE_OPEN,
            FILE_ERROR,
            Input,
            Write,
            Put,
            Get,
            FILE_CLOSE,
            WRITESDO,
            READSDO,
            REOPEN,
            CTLSTATUS,
            GSPDFWD,
            COM_CHECK,
            LOG_SET,
            LOG_SETLEVEL,
            LOG_DEBUG,
            LOG_INFO,
            LOG_WARN,
            LOG_ERROR,
            LOG_FATAL,
            LOG_TRACE,
            LOG_CLOSE,
            AXISREADY,
            CYLISREADY,
            MMIO,
            /// <summary>
            /// MSG_ERR is the last member, so appending after it is the only edit that leaves every
            /// existing number unchanged.
            /// </summary>
            MSG_ERR
        }
        #endregion
        #region MotionConfig 定义
        /// <summary>
        /// The three array fields are references: default(MotionConfig) has all of them null.
        /// Copying the struct copies only the references, so both copies see changes to the same
        /// array elements.
        /// </summary>
        public struct MotionConfig
        {
            public CommonMotionConfig_Device motionDeviceConfig;
            public CommonMotionConfig_Axis[] motionAxisConfig;
            public CommonMotionDevice_Group[] motionGroupConfig;
            public CommonMotionConfig_Cylinder[] motionIOUnitConfig;
        }
        /// <summary>
        /// CCW is 0 and the rest follow in order up to T at 6; CYLDONE and LTCBUFDONE come after T,
        /// so they are 7 and 8.
        /// </summary>
        public enum MotionEnumKeys : uint
        {
            CCW = 0,        //逆时针
            COMPARED,      //比较器事件
            CW,            //顺时针
            DONE,          //运动命令完成事件 
            LATCHED,       //锁存器事件
            S,             //SCURVE模式
            T,             //TRAPEZOIDAL模式
            CYLDONE,
            LTCBUFDONE
        }
        /// <summary>
        /// Axis sources equal their axis number, AXIS_0 = 0 to AXIS_31 = 31; then GROUP0 jumps to
        /// 100 and the rest follow up to GROUP3 at 103. A value below 32 reads as an axis index and
        /// value - 100 as a group index, e.g. 102 is GROUP2; values 32 to 99 match no member.
        /// </summary>
        public enum MotionEventSource : int
        {
            AXIS_0 = 0,    //事件源:轴0
            AXIS_1, //事件源:轴1
            AXIS_2, //事件源:轴2
            AXIS_3, //事件源:轴3
            AXIS_4, //事件源:轴4
            AXIS_5, //事件源:轴5
            AXIS_6, //事件源:轴6
            AXIS_7, //事件源:轴7
            AXIS_8, //事件源:轴8
            AXIS_9, //事件源:轴9
            AXIS_10, //事件源:轴10
            AXIS_11, //事件源:轴11
            AXIS_12, //事件源:轴12
            AXIS_13, //事件源:轴13
            AXIS_14, //事件源:轴14
            AXIS_15, //事件源:轴15
            AXIS_16, //事件源:轴16
            AXIS_17, //事件源:轴17
            AXIS_18, //事件源:轴18
            AXIS_19, //事件源:轴19
            AXIS_20, //事件源:轴20
            AXIS_21, //事件源:轴21
            AXIS_22, //事件源:轴22
            AXIS_23, //事件源:轴23
            AXIS_24, //事件源:轴24
            AXIS_25, //事件源:轴25
            AXIS_26, //事件源:轴26
            AXIS_27, //事件源:轴27
            AXIS_28, //事件源:轴28
            AXIS_29, //事件源:轴29
            AXIS_30, //事件源:轴30
            AXIS_31, //事件源:轴31
            GROUP0=100,
            GROUP1,
            GROUP2,
            GROUP3
        }
        /// <summary>
        /// MOTION_DONE is 0 and the rest follow up to LATCH_BUF_DONE at 6. COMPARED and LATCHED are
        /// 1 and 2 here but 1 and 4 in MotionEnumKeys, so the two enums cannot be cast into each
        /// other.
        /// </summary>
        public enum MotionEventType : int
        {
            MOTION_DONE = 0, //事件类型:运动命令完成
            COMPARED,        //事件类型:位置比较
            LATCHED,         //事件类型:位置锁存
            ERROR_STOP,      //事件类型:错误停止
            VH_START,        //事件类型:设置单段速度曲线(Velocity Profile)为Start
            VH_END,          //事件类型:设置单段速度曲线(Velocity Profile)为end
            LATCH_BUF_DONE  //锁存缓冲区的数据数目达到已利用锁存区总数的一半时，该值为1，直到缓冲区空前，该值一直为1
        }
        #endregion
        #region GlobalVar.cfg配置
        /// <summary>
        /// Value and InitValue are double for every ModbusDataType, so any 32-bit integer is held
        /// exactly, and a BIT_32_FLOAT value widens to double without loss.
        /// </summary>
        public struct GlobalVarInfo
        {
            public double Value;
            public uint ModbusAddress;
            public ModbusDataType DataType;
            public double InitValue;
            public string Description;
        };
        /// <summary>
        /// VR is 0 and AOUT 5. IN and OUT are 2 and 3 here but 0 and 1 in DAQType, and AIN and AOUT
        /// are 4 and 5 here but 2 and 3 there, so casting between the two enums changes the
        /// meaning.
        /// </summary>
        public enum GlobalVarType : uint
        {
            VR = 0,
            TABLE = 1,
            IN = 2,
            OUT = 3,
            AIN,
            AOUT
        }
        #endregion
        #region 板卡配置信息
        /// <summary>
        /// Carries the same I/O data as GlobalVariable, but with AxisIndex as uint; default(IOInfo)
        /// has ObjectClass DEVICE, since DEVICE is 0.
        /// </summary>
        public struct IOInfo
        {
            public uint LogicAddress;
            public string Description; 
            public uint ModbusAddress;
            public DIOObject ObjectClass;
            public string DeviceName; // name of the device, needed when ObjectClass is AXIS
            public uint AxisIndex;  // index of the axis, valid when ObjectClass is AXIS
        }

        /// <summary>
        /// Counts and maxima are independent uint fields, and the list and three arrays are
        /// references, null in default(ExtractedConfigInfo). Nothing here ties AxisCount to
        /// motionAxisConfig.Length, or CylCount and RobotCount to their arrays.
        /// </summary>
        public struct ExtractedConfigInfo
        {
            public uint AxisCount;
            public uint CylCount;
            public uint RobotCount;
            public uint DICount;
            public uint DOCount;
            public uint MaxAxNo; // max axis number
            public uint MaxDINo; // max di number
            public uint MaxDONo; // max do number
            public List<string> l_Devices;
            public CommonMotionConfig_Axis[] motionAxisConfig;
            public CommonMotionConfig_Cylinder[] motionCylConfig;
            public CommonMotionConfig_Robot[] motionRobotConfig;
        }
        #endregion
        #region daq结构体
        /// <summary>
        /// MasterConfig is an array reference, null in a default value; the five counts are
        /// separate uint fields and are not derived from the array length.
        /// </summary>
        public struct ECATGlobalVarConfig
        {
            public string DevName;
            public uint BoardID;
            public uint DICount;
            public uint DOCount;
            public uint AICount;
            public uint AOCount;
            public uint AxisCount;
            public CommonMotionConfig_Master[] MasterConfig;
        };
        /// <summary>
        /// Keeps a board ID and a PreBoardID, plus separate start addresses and sizes for the In
        /// and Out sides. InputGlobalVarConfig repeats the same shape with a single StartAddress
        /// and Size.
        /// </summary>
        public struct MotionGlobalVarConfig
        {
            public string DevName;
            public uint BoardID;
            public uint PreBoardID;
            public uint InStartAddress;
            public uint OutStartAddress;
            public uint InSize;
            public uint OutSize;
            public string VarPrefix;
            public uint AxesCount;
        };
        public struct InputGlobalVarConfig
        {
            public string DevName;
            public uint BoardID;
            public uint PreBoardID;
            public uint StartAddress;
            public uint Size;
            //不同数据类型
            public string VarPrefix;
        };
        /// <summary>
        /// Int-based; IN is 0 and the rest follow in order up to AOUT at 3.
        /// </summary>
        public enum DAQType : int
        {
            IN = 0,
            OUT,
            AIN,
            AOUT
        };
        #endregion
        #region 备份表文件类型
        /// <summary>
        /// All and AUTO are pinned to 0 and 1, and USER follows as 2.
        /// </summary>
        public enum BackupType : uint
        {
            All = 0,
            AUTO = 1,
            USER
        };
        #endregion
        #region DAQ命令
        /// <summary>
        /// Only Init is pinned to 0; the others take 1 to 5 in the order written, so ReadAI is 4.
        /// </summary>
        public enum DAQ_KEY:int
        {
            Init=0,
            ReadDI,
            WriteDO,
            ReadDO,
            ReadAI,
            WriteAO
        };
        #endregion
        #region 编辑界面
        /// <summary>
        /// BAS_EDITOR is pinned to 0; BI_EDITOR and OTHERS follow as 1 and 2.
        /// </summary>
        public enum CURRENT_DOCUMENT_TYPE:int
        {
            BAS_EDITOR=0,
            BI_EDITOR,
            OTHERS
        };
        public enum MainTaskType:int
        {
            BASIC = 0,
            SFC,
            /// <summary>
            /// UNKNOWN is pinned to 0xFFFF (65535), far above BASIC 0 and SFC 1, so members added
            /// after SFC take 2, 3 and so on without meeting it; a member written after UNKNOWN
            /// would take 65536.
            /// </summary>
            UNKNOWN=0xFFFF
        }
        #endregion
    }
}
