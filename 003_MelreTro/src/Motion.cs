/*
 * Holds fixed capability tables for a list of board models and declares two entry points of the
 * native AdvAMIBasic.dll. Each Get…Features method takes a DeviceFeatures by reference and
 * overwrites its fields with hard-coded constants for one model. Nothing is read from hardware,
 * the class keeps no state, and no method calls another, so they can run in any order and as often
 * as needed. A caller picks the method that matches its board and then reads counts, bit maps and
 * limits from the filled structure. The two imported functions are independent of these tables.
 */
using System.Runtime.InteropServices;

namespace MelreTro
{
    /// <summary>
    /// Every member is static, so no instance is needed. Several feature methods assign exactly the
    /// same set of values, and nothing links them. A value changed in one profile does not reach
    /// its look-alikes, so each method has to be edited on its own.
    /// </summary>
    public class Motion
    {
        /// <summary>
        /// Binds the managed name Ami_Initialize to the native AMI_Initialize with the stdcall
        /// convention. No CharSet is given, so both path strings use DllImport's default ANSI
        /// marshaling. The bool return uses the default 4-byte Win32 BOOL marshaling, so any
        /// nonzero native result reads as true. The DLL is loaded on the first call, so a missing
        /// library shows up as DllNotFoundException at that call, and a wrong entry name as
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("AdvAMIBasic.dll", EntryPoint = "AMI_Initialize", CallingConvention = CallingConvention.StdCall)]
        public extern static bool Ami_Initialize(string AmiCfgPath, string AmiVarPath);
        /// <summary>
        /// Binds AMI_Reset, which takes no arguments, from the same library with the same stdcall
        /// convention and default BOOL-to-bool marshaling. Nothing in this class orders it relative
        /// to Ami_Initialize; any required sequence is up to the caller.
        /// </summary>
        [DllImport("AdvAMIBasic.dll", EntryPoint = "AMI_Reset", CallingConvention = CallingConvention.StdCall)]
        public extern static bool Ami_Reset();
        // Get device based features
        public static void GetP1220Features(ref DeviceFeatures P1220Features)
        {
            // Fills the two-axis profile. Apart from DevFunctionMap, DevIPOTypeMap and
            // DevAxesCount, every Dev and Daq field down to DaqAoResolution is zero. Any code that
            // sizes MDAQ, latch or DAQ storage from this struct therefore gets zero for this
            // model.
            P1220Features.DevFunctionMap = 0x0007;
            // 0x00000103 sets bits 0, 1 and 8 (0x100 + 0x2 + 0x1). The P1245 family uses
            // 0x010F1D07 and the P1245L family 0x00000001, so a bit test on this map can give
            // different answers across profiles.
            P1220Features.DevIPOTypeMap = 0x00000103;
            // With the MDAQ type map zero, the trigger map, channel limit and buffer count on the
            // next lines are zero as well.
            P1220Features.DevMDAQTypeMap = 0x00000000;
            P1220Features.DevMDAQTrigMap = 0x00000000;
            P1220Features.DevMDAQMaxChan = 0x00000000;
            P1220Features.DevMDAQMaxBufCount = 0x00000000;
            // 0x2 here against 0x4 in GetP1240Features is one of only two fields where those two
            // profiles differ.
            P1220Features.DevAxesCount = 0x00000002;
            P1220Features.DevLTCBufMaxCount = 0x00000000;
            P1220Features.DevEmgMap = 0x00000000;

            // The whole Daq block is zero for this profile. Nonzero Daq values appear in
            // GetP1265Features and in several later profiles, never in the three P1285 ones.
            P1220Features.DaqDiMaxChan = 0x00000000;
            P1220Features.DaqDoMaxChan = 0x00000000;
            P1220Features.DaqAiRangeMap = 0x00000000;
            P1220Features.DaqAoRangeMap = 0x00000000;
            P1220Features.DaqAiMaxSingleChan = 0x00000000;
            P1220Features.DaqAiMaxDiffChan = 0x00000000;
            P1220Features.DaqAiResolution = 0x00000000;
            P1220Features.DaqAoMaxChan = 0x00000000;
            P1220Features.DaqAoResolution = 0x00000000;
            // 0x000194F3 is a subset of 0x0037FDF7. It is not a subset of 0x003685F7, where bit 16
            // (0x10000) is clear, or of 0x00378DF7, where bit 12 (0x1000) is clear. So a function
            // bit that tests true here can test false for those later profiles.
            P1220Features.AxFunctionMap = 0x000194F3;
            // With the 500E6 limits on the next lines, AxMaxVel / AxMaxAcc = 4.0E6 / 500E6 =
            // 0.008. For the 5.0E6 profiles the ratio is 5.0E6 / 500E6 = 0.01. Only this method
            // and GetP1240Features use 4.0E6.
            P1220Features.AxMaxVel = 4.0E6;
            P1220Features.AxMaxAcc = 500E6;
            P1220Features.AxMaxDec = 500E6;
            // 31.25E9 is the only AxMaxJerk other than 1.0 in the class, shared with
            // GetP1240Features. Comparing it with 1.0 elsewhere gives a gap of more than ten
            // orders of magnitude, and 31.25E9 / 500E6 = 62.5.
            P1220Features.AxMaxJerk = 31.25E9;
            // AxPulseInMap and AxPulseOutMap are a single bit (0x0001) here, where every profile
            // from GetP1245Features on uses 0x000B and 0x0003.
            P1220Features.AxPulseInMap = 0x0001;
            // AxPulseInModeMap 0x000F and AxPulseOutModeMap 0x003F are the same in every profile
            // in the class.
            P1220Features.AxPulseInModeMap = 0x000F;
            P1220Features.AxPulseOutMap = 0x0001;
            P1220Features.AxPulseOutModeMap = 0x003F;
            // AxAlmMap is 0x0003 here and becomes 0x0007 in the later profiles, while AxInpMap
            // stays 0x0003 in every profile.
            P1220Features.AxAlmMap = 0x0003;
            P1220Features.AxInpMap = 0x0003;
            // AxErcMap and AxErcEnableModeMap are zero only in this family and become 0x3 and 0x1
            // from GetP1245Features on. AxErcOnTimeMap, AxErcOffTimeMap, AxSdMap and
            // AxVibrationMap are zero in every profile.
            P1220Features.AxErcMap = 0x0000;
            P1220Features.AxErcEnableModeMap = 0x0000;
            P1220Features.AxErcOnTimeMap = 0x0000;
            P1220Features.AxErcOffTimeMap = 0x0000;
            P1220Features.AxSdMap = 0x0000;
            // AxElMap 0x0006 (bits 1 and 2) differs from AxSwMelMap and AxSwPelMap 0x0005 (bits 0
            // and 2). Later profiles set all three to one shared value, 0x000F, or 0x0007 in
            // GetP1285HTFeatures.
            P1220Features.AxElMap = 0x0006;
            P1220Features.AxSwMelMap = 0x0005;
            P1220Features.AxSwPelMap = 0x0005;
            // AxHomeMap 0x000F is the narrowest home map in the class; the P1245L pair uses 0x001F
            // and the rest 0x003F.
            P1220Features.AxHomeMap = 0x000F;
            // AxBackLashMap is zero only in this family; every later profile sets 0x0007.
            P1220Features.AxBackLashMap = 0x0000;
            P1220Features.AxVibrationMap = 0x0000;
            // 0x000D sets bits 0, 2 and 3, a value no later profile uses; they set AxCompareMap to
            // 0x003F or 0.
            P1220Features.AxCompareMap = 0x000D;
            P1220Features.AxLatchMap = 0x0000;
            P1220Features.AxCamDOMap = 0x0000;
            // 0x0007 here against 0x001D in all later profiles: bit 1 is set here but not there,
            // and bits 3 and 4 the reverse.
            P1220Features.AxExtDriveMap = 0x0007;
            P1220Features.AxExtMasterSrcMap = 0x0003;
            // AxGenDIMap and AxGenDOMap are 0x000F in every profile in the class.
            P1220Features.AxGenDIMap = 0x000F;
            P1220Features.AxGenDOMap = 0x000F;
            // AxSimStartSourceMap and the four AxIn maps below are zero here. Profiles that set
            // the AxIn maps use 0x1F or 0x7.
            P1220Features.AxSimStartSourceMap = 0x00000000;
            // 0x0000FFFF sets the low 16 bits, and every profile in the class assigns this same
            // value.
            P1220Features.AxHomeModeMap = 0x0000FFFF;
            P1220Features.AxIn1Map = 0x00000000;
            P1220Features.AxIn2Map = 0x00000000;
            P1220Features.AxIn4Map = 0x00000000;
            P1220Features.AxIn5Map = 0x00000000;
            // AxDIFilterTimeMap and AxJogMap are zero in this family. From GetP1245Features on
            // they are 0xFF and 0x7 wherever they are assigned.
            P1220Features.AxDIFilterTimeMap = 0x00000000;
            P1220Features.AxJogMap = 0x0000;

            // MaxGroupCount 1 with MaxCylCount 0. This family is the only one that pairs a nonzero
            // group count with a zero cylinder count.
            P1220Features.MaxGroupCount = 1;
            P1220Features.MaxCylCount = 0;
        }
        /// <summary>
        /// Assigns the same values as GetP1220Features except DevAxesCount (4 instead of 2) and
        /// AxExtMasterSrcMap (0x000F instead of 0x0003). Changing any other field here needs the
        /// same change there to keep the two profiles matching.
        /// </summary>
        public static void GetP1240Features(ref DeviceFeatures P1240Features)
        {
            P1240Features.DevFunctionMap = 0x0007;
            P1240Features.DevIPOTypeMap = 0x00000103;
            P1240Features.DevMDAQTypeMap = 0x00000000;
            P1240Features.DevMDAQTrigMap = 0x00000000;
            P1240Features.DevMDAQMaxChan = 0x00000000;
            P1240Features.DevMDAQMaxBufCount = 0x00000000;
            // 0x4 axes. The rest of this Dev and Daq block matches the two-axis profile, zeros
            // included.
            P1240Features.DevAxesCount = 0x00000004;
            P1240Features.DevLTCBufMaxCount = 0x00000000;
            P1240Features.DevEmgMap = 0x00000000;

            P1240Features.DaqDiMaxChan = 0x00000000;
            P1240Features.DaqDoMaxChan = 0x00000000;
            P1240Features.DaqAiRangeMap = 0x00000000;
            P1240Features.DaqAoRangeMap = 0x00000000;
            P1240Features.DaqAiMaxSingleChan = 0x00000000;
            P1240Features.DaqAiMaxDiffChan = 0x00000000;
            P1240Features.DaqAiResolution = 0x00000000;
            P1240Features.DaqAoMaxChan = 0x00000000;
            P1240Features.DaqAoResolution = 0x00000000;
            // From here down the axis block matches GetP1220Features except AxExtMasterSrcMap.
            P1240Features.AxFunctionMap = 0x000194F3;
            P1240Features.AxMaxVel = 4.0E6;
            P1240Features.AxMaxAcc = 500E6;
            P1240Features.AxMaxDec = 500E6;
            P1240Features.AxMaxJerk = 31.25E9;
            P1240Features.AxPulseInMap = 0x0001;
            P1240Features.AxPulseInModeMap = 0x000F;
            P1240Features.AxPulseOutMap = 0x0001;
            P1240Features.AxPulseOutModeMap = 0x003F;
            P1240Features.AxAlmMap = 0x0003;
            P1240Features.AxInpMap = 0x0003;
            P1240Features.AxErcMap = 0x0000;
            P1240Features.AxErcEnableModeMap = 0x0000;
            P1240Features.AxErcOnTimeMap = 0x0000;
            P1240Features.AxErcOffTimeMap = 0x0000;
            P1240Features.AxSdMap = 0x0000;
            P1240Features.AxElMap = 0x0006;
            P1240Features.AxSwMelMap = 0x0005;
            P1240Features.AxSwPelMap = 0x0005;
            P1240Features.AxHomeMap = 0x000F;
            P1240Features.AxBackLashMap = 0x0000;
            P1240Features.AxVibrationMap = 0x0000;
            P1240Features.AxCompareMap = 0x000D;
            P1240Features.AxLatchMap = 0x0000;
            P1240Features.AxCamDOMap = 0x0000;
            P1240Features.AxExtDriveMap = 0x0007;
            // 0x000F sets four bits where the two-axis profile sets two (0x0003). No other profile
            // uses this value; from GetP1245Features on it is 0x0001.
            P1240Features.AxExtMasterSrcMap = 0x000F;
            P1240Features.AxGenDIMap = 0x000F;
            P1240Features.AxGenDOMap = 0x000F;
            P1240Features.AxSimStartSourceMap = 0x00000000;
            P1240Features.AxHomeModeMap = 0x0000FFFF;
            P1240Features.AxIn1Map = 0x00000000;
            P1240Features.AxIn2Map = 0x00000000;
            P1240Features.AxIn4Map = 0x00000000;
            P1240Features.AxIn5Map = 0x00000000;
            P1240Features.AxDIFilterTimeMap = 0x00000000;
            P1240Features.AxJogMap = 0x0000;

            P1240Features.MaxGroupCount = 1; ;
            P1240Features.MaxCylCount = 0;
        }
        /// <summary>
        /// Fills the four-axis profile that MVP3245, MAS324X, PCI1245S, MAS324XS and MVP3245S
        /// repeat with DaqDiMaxChan and DaqDoMaxChan raised from 0 to 16; every other field
        /// matches. Unlike the P1220 pair, it sets MDAQ, latch buffer and DevEmgMap values and uses
        /// 1.0 for AxMaxJerk.
        /// </summary>
        public static void GetP1245Features(ref DeviceFeatures P1245Features)
        {
            // 0x1807 = 0x1000 + 0x0800 + 0x0007: the three low bits of the P1220 family plus bits
            // 11 and 12. The P1245L and P1285 profiles' 0x0807 lacks bit 12, and GetP1265Features'
            // 0x1B87 adds bits 7, 8 and 9.
            P1245Features.DevFunctionMap = 0x1807;
            // 0x010F1D07 sets bits 0 to 2, 8, 10 to 12, 16 to 19 and 24. It is a superset of the
            // 0x01010001 used by the E and V variants.
            P1245Features.DevIPOTypeMap = 0x010F1D07;
            P1245Features.DevMDAQTypeMap = 0x00000007;
            P1245Features.DevMDAQTrigMap = 0x0000000B;
            P1245Features.DevMDAQMaxChan = 0x00000004;
            // 0x000007D0 is 2000 in decimal. Every profile with a nonzero MDAQ type map uses this
            // buffer count together with DevMDAQMaxChan 4 and trigger map 0xB.
            P1245Features.DevMDAQMaxBufCount = 0x000007D0;
            P1245Features.DevAxesCount = 0x00000004;
            // 0x80 is 128. Profiles with compare and latch maps set keep this count, while
            // GetPCI1203Features and the E, V and L profiles set zero.
            P1245Features.DevLTCBufMaxCount = 0x00000080;
            // DevEmgMap 0x3 sets bits 0 and 1. Every profile after the P1220 pair assigns this
            // value, except GetP1285HTFeatures, which does not assign it.
            P1245Features.DevEmgMap = 0x00000003;

            P1245Features.DaqDiMaxChan = 0x00000000;
            P1245Features.DaqDoMaxChan = 0x00000000;
            P1245Features.DaqAiRangeMap = 0x00000000;
            P1245Features.DaqAoRangeMap = 0x00000000;
            P1245Features.DaqAiMaxSingleChan = 0x00000000;
            P1245Features.DaqAiMaxDiffChan = 0x00000000;
            P1245Features.DaqAiResolution = 0x00000000;
            P1245Features.DaqAoMaxChan = 0x00000000;
            P1245Features.DaqAoResolution = 0x00000000;
            // 0x0037FDF7 contains every other AxFunctionMap in the class. 0x003685F7 equals it
            // minus bits 11 to 14 and 16 (0x017800), and 0x00378DF7 equals it minus bits 12 to 14
            // (0x7000).
            P1245Features.AxFunctionMap = 0x0037FDF7;
            P1245Features.AxMaxVel = 5.0E6;
            P1245Features.AxMaxAcc = 500E6;
            P1245Features.AxMaxDec = 500E6;
            // AxMaxJerk is 1.0 in this and every later profile.
            P1245Features.AxMaxJerk = 1.0;
            P1245Features.AxPulseInMap = 0x000B;
            P1245Features.AxPulseInModeMap = 0x000F;
            P1245Features.AxPulseOutMap = 0x0003;
            P1245Features.AxPulseOutModeMap = 0x003F;
            // AxAlmMap 0x0007 adds bit 2 to the P1220 family's 0x0003.
            P1245Features.AxAlmMap = 0x0007;
            P1245Features.AxInpMap = 0x0003;
            // AxErcMap 0x3 with AxErcEnableModeMap 0x1 is the pairing used by every profile from
            // here on.
            P1245Features.AxErcMap = 0x0003;
            P1245Features.AxErcEnableModeMap = 0x0001;
            P1245Features.AxErcOnTimeMap = 0x0000;
            P1245Features.AxErcOffTimeMap = 0x0000;
            P1245Features.AxSdMap = 0x0000;
            // 0x000F for AxElMap, AxSwMelMap and AxSwPelMap alike. This holds in all later
            // profiles except GetP1285HTFeatures, which uses 0x0007.
            P1245Features.AxElMap = 0x000F;
            P1245Features.AxSwMelMap = 0x000F;
            P1245Features.AxSwPelMap = 0x000F;
            // AxHomeMap 0x003F is bits 0 to 5; the P1245L pair clears bit 5 to give 0x001F.
            P1245Features.AxHomeMap = 0x003F;
            P1245Features.AxBackLashMap = 0x0007;
            P1245Features.AxVibrationMap = 0x00000000;
            // AxCompareMap 0x3F, AxLatchMap 0xFF and AxCamDOMap 0x1F appear together in the
            // full-featured profiles. The E, V and L variants zero all three.
            P1245Features.AxCompareMap = 0x003F;
            P1245Features.AxLatchMap = 0x00FF;
            P1245Features.AxCamDOMap = 0x001F;
            // AxExtDriveMap 0x001D is the value in every profile from here on.
            P1245Features.AxExtDriveMap = 0x001D;
            P1245Features.AxExtMasterSrcMap = 0x0001;
            P1245Features.AxGenDIMap = 0x000F;
            P1245Features.AxGenDOMap = 0x000F;
            // 0x000F0F01 sets bit 0 and the low four bits of each of the two middle bytes.
            // GetP1265Features widens those bytes to 0x3F, and the eight-axis and 32-axis profiles
            // to 0xFF.
            P1245Features.AxSimStartSourceMap = 0x000F0F01;
            P1245Features.AxHomeModeMap = 0x0000FFFF;
            // 0x1F sets bits 0 to 4 in all four AxIn maps. The three P1285 profiles use 0x7
            // instead, and GetPCI1203Features sets only AxIn1Map.
            P1245Features.AxIn1Map = 0x0000001F;
            P1245Features.AxIn2Map = 0x0000001F;
            P1245Features.AxIn4Map = 0x0000001F;
            P1245Features.AxIn5Map = 0x0000001F;
            // 0xFF is 255, the AxDIFilterTimeMap value in every profile that assigns a nonzero
            // one.
            P1245Features.AxDIFilterTimeMap = 0x000000FF;
            P1245Features.AxJogMap = 0x0007;

            // Two groups and 32 cylinders. MaxCylCount is 32 in every profile except the P1220,
            // P1240 and PCI1203 ones, where it is 0.
            P1245Features.MaxGroupCount = 2;
            P1245Features.MaxCylCount = 32;
        }
        /// <summary>
        /// Six-axis profile built on the P1245 values. It differs only in DevFunctionMap,
        /// DevIPOTypeMap, DevAxesCount, the Daq block, AxSimStartSourceMap and MaxGroupCount. It is
        /// the only profile that sets any of the analog Daq fields to a nonzero value.
        /// </summary>
        public static void GetP1265Features(ref DeviceFeatures P1265Features)
        {
            // 0x1B87 is the only DevFunctionMap with bits 7, 8 and 9 (0x380) set.
            P1265Features.DevFunctionMap = 0x1B87;
            // 0x010F1D1F adds bits 3 and 4 (0x18) to the P1245 value 0x010F1D07.
            P1265Features.DevIPOTypeMap = 0x010F1D1F;
            P1265Features.DevMDAQTypeMap = 0x00000007;
            P1265Features.DevMDAQTrigMap = 0x0000000B;
            P1265Features.DevMDAQMaxChan = 0x00000004;
            P1265Features.DevMDAQMaxBufCount = 0x000007D0;
            P1265Features.DevAxesCount = 0x00000006;
            P1265Features.DevLTCBufMaxCount = 0x00000080;
            P1265Features.DevEmgMap = 0x00000003;

            // DaqDiMaxChan and DaqDoMaxChan are 8 each, half the 16 of the MVP3245 family.
            // GetMVP3265Features repeats the 8/8 pair but leaves the analog fields at zero.
            P1265Features.DaqDiMaxChan = 0x00000008;
            P1265Features.DaqDoMaxChan = 0x00000008;
            // DaqAiRangeMap sets bit 0, DaqAiMaxSingleChan is 2 and DaqAiMaxDiffChan 1.
            // DaqAoMaxChan is 0x0C = 12, while DaqAoRangeMap and both resolution fields stay zero.
            P1265Features.DaqAiRangeMap = 0x00000001;
            P1265Features.DaqAoRangeMap = 0x00000000;
            P1265Features.DaqAiMaxSingleChan = 0x00000002;
            P1265Features.DaqAiMaxDiffChan = 0x00000001;
            P1265Features.DaqAiResolution = 0x00000000;
            P1265Features.DaqAoMaxChan = 0x0000000C;
            P1265Features.DaqAoResolution = 0x00000000;
            P1265Features.AxFunctionMap = 0x0037FDF7;
            P1265Features.AxMaxVel = 5.0E6;
            P1265Features.AxMaxAcc = 500E6;
            P1265Features.AxMaxDec = 500E6;
            P1265Features.AxMaxJerk = 1.0;
            P1265Features.AxPulseInMap = 0x000B;
            P1265Features.AxPulseInModeMap = 0x000F;
            P1265Features.AxPulseOutMap = 0x0003;
            P1265Features.AxPulseOutModeMap = 0x003F;
            P1265Features.AxAlmMap = 0x0007;
            P1265Features.AxInpMap = 0x0003;
            P1265Features.AxErcMap = 0x0003;
            P1265Features.AxErcEnableModeMap = 0x0001;
            P1265Features.AxErcOnTimeMap = 0x0000;
            P1265Features.AxErcOffTimeMap = 0x0000;
            P1265Features.AxSdMap = 0x0000;
            P1265Features.AxElMap = 0x000F;
            P1265Features.AxSwMelMap = 0x000F;
            P1265Features.AxSwPelMap = 0x000F;
            P1265Features.AxHomeMap = 0x003F;
            P1265Features.AxBackLashMap = 0x0007;
            P1265Features.AxVibrationMap = 0x00000000;
            P1265Features.AxCompareMap = 0x003F;
            P1265Features.AxLatchMap = 0x00FF;
            P1265Features.AxCamDOMap = 0x001F;
            P1265Features.AxExtDriveMap = 0x001D;
            P1265Features.AxExtMasterSrcMap = 0x0001;
            P1265Features.AxGenDIMap = 0x000F;
            P1265Features.AxGenDOMap = 0x000F;
            // 0x003F3F01 sets six bits in each middle byte where the P1245 profile sets four
            // (0x0F). GetMVP3265Features, also six-axis, keeps 0x000F0F01.
            P1265Features.AxSimStartSourceMap = 0x003F3F01;
            P1265Features.AxHomeModeMap = 0x0000FFFF;
            P1265Features.AxIn1Map = 0x0000001F;
            P1265Features.AxIn2Map = 0x0000001F;
            P1265Features.AxIn4Map = 0x0000001F;
            P1265Features.AxIn5Map = 0x0000001F;
            P1265Features.AxDIFilterTimeMap = 0x000000FF;
            P1265Features.AxJogMap = 0x0007;

            // Three groups. No other profile uses this count; the rest use 0, 1, 2 or 4.
            P1265Features.MaxGroupCount = 3;
            P1265Features.MaxCylCount = 32;
        }
        /// <summary>
        /// Four-axis profile with MDAQ values but with DevLTCBufMaxCount, AxCompareMap, AxLatchMap,
        /// AxCamDOMap and AxSimStartSourceMap all zero, and the reduced 0x003685F7 function map.
        /// GetP1245VFeatures assigns exactly the same values.
        /// </summary>
        public static void GetP1245EFeatures(ref DeviceFeatures P1245EFeatures)
        {
            P1245EFeatures.DevFunctionMap = 0x1807;
            // 0x01010001 keeps only bits 0, 16 and 24 of the P1245 value 0x010F1D07. The P1245L
            // family keeps bit 0 alone.
            P1245EFeatures.DevIPOTypeMap = 0x01010001;
            P1245EFeatures.DevMDAQTypeMap = 0x00000007;
            P1245EFeatures.DevMDAQTrigMap = 0x0000000B;
            P1245EFeatures.DevMDAQMaxChan = 0x00000004;
            P1245EFeatures.DevMDAQMaxBufCount = 0x000007D0;
            P1245EFeatures.DevAxesCount = 0x00000004;
            // Latch buffer count zero, unlike the 0x80 of GetP1245Features, even though the MDAQ
            // fields above stay set.
            P1245EFeatures.DevLTCBufMaxCount = 0x00000000;
            P1245EFeatures.DevEmgMap = 0x00000003;

            P1245EFeatures.DaqDiMaxChan = 0x00000000;
            P1245EFeatures.DaqDoMaxChan = 0x00000000;
            P1245EFeatures.DaqAiRangeMap = 0x00000000;
            P1245EFeatures.DaqAoRangeMap = 0x00000000;
            P1245EFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1245EFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1245EFeatures.DaqAiResolution = 0x00000000;
            P1245EFeatures.DaqAoMaxChan = 0x00000000;
            P1245EFeatures.DaqAoResolution = 0x00000000;
            // 0x003685F7 is 0x0037FDF7 with bits 11 to 14 and 16 cleared. GetP1245VFeatures,
            // GetP1285EFeatures and GetP1285HTFeatures use it too.
            P1245EFeatures.AxFunctionMap = 0x003685F7;
            P1245EFeatures.AxMaxVel = 5.0E6;
            P1245EFeatures.AxMaxAcc = 500E6;
            P1245EFeatures.AxMaxDec = 500E6;
            P1245EFeatures.AxMaxJerk = 1.0;
            P1245EFeatures.AxPulseInMap = 0x000B;
            P1245EFeatures.AxPulseInModeMap = 0x000F;
            P1245EFeatures.AxPulseOutMap = 0x0003;
            P1245EFeatures.AxPulseOutModeMap = 0x003F;
            P1245EFeatures.AxAlmMap = 0x0007;
            P1245EFeatures.AxInpMap = 0x0003;
            P1245EFeatures.AxErcMap = 0x0003;
            P1245EFeatures.AxErcEnableModeMap = 0x0001;
            P1245EFeatures.AxErcOnTimeMap = 0x0000;
            P1245EFeatures.AxErcOffTimeMap = 0x0000;
            P1245EFeatures.AxSdMap = 0x0000;
            P1245EFeatures.AxElMap = 0x000F;
            P1245EFeatures.AxSwMelMap = 0x000F;
            P1245EFeatures.AxSwPelMap = 0x000F;
            P1245EFeatures.AxHomeMap = 0x003F;
            P1245EFeatures.AxBackLashMap = 0x0007;
            P1245EFeatures.AxVibrationMap = 0x00000000;
            // These three maps are zero here, where the P1245 profile sets 0x3F, 0xFF and 0x1F.
            // Any bit test on them fails for every axis of this model.
            P1245EFeatures.AxCompareMap = 0x0000;
            P1245EFeatures.AxLatchMap = 0x0000;
            P1245EFeatures.AxCamDOMap = 0x0000;
            P1245EFeatures.AxExtDriveMap = 0x001D;
            P1245EFeatures.AxExtMasterSrcMap = 0x0001;
            P1245EFeatures.AxGenDIMap = 0x000F;
            P1245EFeatures.AxGenDOMap = 0x000F;
            // Zero here, where GetP1245Features has 0x000F0F01.
            P1245EFeatures.AxSimStartSourceMap = 0x00000000;
            P1245EFeatures.AxHomeModeMap = 0x0000FFFF;
            P1245EFeatures.AxIn1Map = 0x0000001F;
            P1245EFeatures.AxIn2Map = 0x0000001F;
            P1245EFeatures.AxIn4Map = 0x0000001F;
            P1245EFeatures.AxIn5Map = 0x0000001F;
            P1245EFeatures.AxDIFilterTimeMap = 0x000000FF;
            P1245EFeatures.AxJogMap = 0x0007;

            P1245EFeatures.MaxGroupCount = 2;
            P1245EFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Assigns the same value to every field that GetP1245EFeatures assigns, so the two
        /// profiles cannot be told apart once filled. An edit to one does not reach the other.
        /// </summary>
        public static void GetP1245VFeatures(ref DeviceFeatures P1245VFeatures)
        {
            P1245VFeatures.DevFunctionMap = 0x1807;
            P1245VFeatures.DevIPOTypeMap = 0x01010001;
            P1245VFeatures.DevMDAQTypeMap = 0x00000007;
            P1245VFeatures.DevMDAQTrigMap = 0x0000000B;
            P1245VFeatures.DevMDAQMaxChan = 0x00000004;
            P1245VFeatures.DevMDAQMaxBufCount = 0x000007D0;
            P1245VFeatures.DevAxesCount = 0x00000004;
            // Latch buffer count zero, as in GetP1245EFeatures.
            P1245VFeatures.DevLTCBufMaxCount = 0x00000000;
            P1245VFeatures.DevEmgMap = 0x00000003;

            P1245VFeatures.DaqDiMaxChan = 0x00000000;
            P1245VFeatures.DaqDoMaxChan = 0x00000000;
            P1245VFeatures.DaqAiRangeMap = 0x00000000;
            P1245VFeatures.DaqAoRangeMap = 0x00000000;
            P1245VFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1245VFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1245VFeatures.DaqAiResolution = 0x00000000;
            P1245VFeatures.DaqAoMaxChan = 0x00000000;
            P1245VFeatures.DaqAoResolution = 0x00000000;
            P1245VFeatures.AxFunctionMap = 0x003685F7;
            P1245VFeatures.AxMaxVel = 5.0E6;
            P1245VFeatures.AxMaxAcc = 500E6;
            P1245VFeatures.AxMaxDec = 500E6;
            P1245VFeatures.AxMaxJerk = 1.0;
            P1245VFeatures.AxPulseInMap = 0x000B;
            P1245VFeatures.AxPulseInModeMap = 0x000F;
            P1245VFeatures.AxPulseOutMap = 0x0003;
            P1245VFeatures.AxPulseOutModeMap = 0x003F;
            P1245VFeatures.AxAlmMap = 0x0007;
            P1245VFeatures.AxInpMap = 0x0003;
            P1245VFeatures.AxErcMap = 0x0003;
            P1245VFeatures.AxErcEnableModeMap = 0x0001;
            P1245VFeatures.AxErcOnTimeMap = 0x0000;
            P1245VFeatures.AxErcOffTimeMap = 0x0000;
            P1245VFeatures.AxSdMap = 0x0000;
            P1245VFeatures.AxElMap = 0x000F;
            P1245VFeatures.AxSwMelMap = 0x000F;
            P1245VFeatures.AxSwPelMap = 0x000F;
            P1245VFeatures.AxHomeMap = 0x003F;
            P1245VFeatures.AxBackLashMap = 0x0007;
            P1245VFeatures.AxVibrationMap = 0x00000000;
            // Compare, latch and CamDO maps are zero, matching the P1245E profile line for line.
            P1245VFeatures.AxCompareMap = 0x0000;
            P1245VFeatures.AxLatchMap = 0x0000;
            P1245VFeatures.AxCamDOMap = 0x0000;
            P1245VFeatures.AxExtDriveMap = 0x001D;
            P1245VFeatures.AxExtMasterSrcMap = 0x0001;
            P1245VFeatures.AxGenDIMap = 0x000F;
            P1245VFeatures.AxGenDOMap = 0x000F;
            P1245VFeatures.AxSimStartSourceMap = 0x00000000;
            P1245VFeatures.AxHomeModeMap = 0x0000FFFF;
            P1245VFeatures.AxIn1Map = 0x0000001F;
            P1245VFeatures.AxIn2Map = 0x0000001F;
            P1245VFeatures.AxIn4Map = 0x0000001F;
            P1245VFeatures.AxIn5Map = 0x0000001F;
            P1245VFeatures.AxDIFilterTimeMap = 0x000000FF;
            P1245VFeatures.AxJogMap = 0x0007;

            P1245VFeatures.MaxGroupCount = 2;
            P1245VFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Four-axis profile with AxMaxVel 1.0E6 and AxMaxAcc/AxMaxDec 100E6 instead of 5.0E6 and
        /// 500E6. It has no MDAQ values, no latch buffer, zero compare, latch and CamDO maps, one
        /// group, and AxHomeMap 0x001F. GetP1245LIOFeatures repeats it with 16 Daq digital channels
        /// each way.
        /// </summary>
        public static void GetP1245LFeatures(ref DeviceFeatures P1245LFeatures)
        {
            // 0x0807 drops bit 12 (0x1000) from the 0x1807 of the P1245 family.
            P1245LFeatures.DevFunctionMap = 0x0807;
            // Only bit 0 of DevIPOTypeMap is set, the smallest such value in the class.
            P1245LFeatures.DevIPOTypeMap = 0x00000001;
            // MDAQ fields are all zero, as in the P1220 family.
            P1245LFeatures.DevMDAQTypeMap = 0x00000000;
            P1245LFeatures.DevMDAQTrigMap = 0x00000000;
            P1245LFeatures.DevMDAQMaxChan = 0x00000000;
            P1245LFeatures.DevMDAQMaxBufCount = 0x00000000;
            P1245LFeatures.DevAxesCount = 0x00000004;
            P1245LFeatures.DevLTCBufMaxCount = 0x00000000;
            P1245LFeatures.DevEmgMap = 0x00000003;

            P1245LFeatures.DaqDiMaxChan = 0x00000000;
            P1245LFeatures.DaqDoMaxChan = 0x00000000;
            P1245LFeatures.DaqAiRangeMap = 0x00000000;
            P1245LFeatures.DaqAoRangeMap = 0x00000000;
            P1245LFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1245LFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1245LFeatures.DaqAiResolution = 0x00000000;
            P1245LFeatures.DaqAoMaxChan = 0x00000000;
            P1245LFeatures.DaqAoResolution = 0x00000000;
            // 0x00378DF7 is 0x0037FDF7 with bits 12 to 14 (0x7000) cleared. Only this method and
            // GetP1245LIOFeatures use it.
            P1245LFeatures.AxFunctionMap = 0x00378DF7;
            // 1.0E6 / 100E6 = 0.01, the same AxMaxVel to AxMaxAcc ratio as the 5.0E6 / 500E6
            // profiles, although both limits are five times lower.
            P1245LFeatures.AxMaxVel = 1.0E6;
            P1245LFeatures.AxMaxAcc = 100E6;
            P1245LFeatures.AxMaxDec = 100E6;
            P1245LFeatures.AxMaxJerk = 1.0;
            P1245LFeatures.AxPulseInMap = 0x000B;
            P1245LFeatures.AxPulseInModeMap = 0x000F;
            P1245LFeatures.AxPulseOutMap = 0x0003;
            P1245LFeatures.AxPulseOutModeMap = 0x003F;
            P1245LFeatures.AxAlmMap = 0x0007;
            P1245LFeatures.AxInpMap = 0x0003;
            P1245LFeatures.AxErcMap = 0x0003;
            P1245LFeatures.AxErcEnableModeMap = 0x0001;
            P1245LFeatures.AxErcOnTimeMap = 0x0000;
            P1245LFeatures.AxErcOffTimeMap = 0x0000;
            P1245LFeatures.AxSdMap = 0x0000;
            P1245LFeatures.AxElMap = 0x000F;
            P1245LFeatures.AxSwMelMap = 0x000F;
            P1245LFeatures.AxSwPelMap = 0x000F;
            // 0x001F clears bit 5 of the 0x003F home map used by the P1245 family.
            P1245LFeatures.AxHomeMap = 0x001F;
            P1245LFeatures.AxBackLashMap = 0x0007;
            P1245LFeatures.AxVibrationMap = 0x00000000;
            P1245LFeatures.AxCompareMap = 0x0000;
            P1245LFeatures.AxLatchMap = 0x0000;
            P1245LFeatures.AxCamDOMap = 0x0000;
            P1245LFeatures.AxExtDriveMap = 0x001D;
            P1245LFeatures.AxExtMasterSrcMap = 0x0001;
            P1245LFeatures.AxGenDIMap = 0x000F;
            P1245LFeatures.AxGenDOMap = 0x000F;
            // 0x000F0001 sets bit 0 and the low four bits of bits 16 to 23, leaving bits 8 to 15
            // clear, unlike 0x000F0F01.
            P1245LFeatures.AxSimStartSourceMap = 0x000F0001;
            P1245LFeatures.AxHomeModeMap = 0x0000FFFF;
            P1245LFeatures.AxIn1Map = 0x0000001F;
            P1245LFeatures.AxIn2Map = 0x0000001F;
            P1245LFeatures.AxIn4Map = 0x0000001F;
            P1245LFeatures.AxIn5Map = 0x0000001F;
            P1245LFeatures.AxDIFilterTimeMap = 0x000000FF;
            P1245LFeatures.AxJogMap = 0x0007;

            // One group, as in the P1220 family, but with 32 cylinders.
            P1245LFeatures.MaxGroupCount = 1;
            P1245LFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Eight-axis profile with compare, latch and CamDO maps like the P1245 family, but with
        /// zero MDAQ fields and the widest DevIPOTypeMap. It has four groups and AxIn maps of 0x7
        /// rather than 0x1F. GetP1285EFeatures and GetP1285HTFeatures share its DevIPOTypeMap, axis
        /// count and latch buffer count.
        /// </summary>
        public static void GetP1285Features(ref DeviceFeatures P1285Features)
        {
            P1285Features.DevFunctionMap = 0x0807;
            // 0xF90D1D7F is above int.MaxValue (0x7FFFFFFF), so C# types this literal as uint.
            // DevIPOTypeMap must therefore accept an implicit uint conversion, and moving it to
            // int would need an unchecked cast.
            P1285Features.DevIPOTypeMap = 0xF90D1D7F;
            P1285Features.DevMDAQTypeMap = 0x00000000;
            P1285Features.DevMDAQTrigMap = 0x00000000;
            P1285Features.DevMDAQMaxChan = 0x00000000;
            P1285Features.DevMDAQMaxBufCount = 0x00000000;
            P1285Features.DevAxesCount = 0x00000008;
            // 0x80 is 128, the same latch buffer count as the P1245 profile, though MDAQ is zero
            // here.
            P1285Features.DevLTCBufMaxCount = 0x00000080;
            P1285Features.DevEmgMap = 0x00000003;


            P1285Features.DaqDiMaxChan = 0x00000000;
            P1285Features.DaqDoMaxChan = 0x00000000;
            P1285Features.DaqAiRangeMap = 0x00000000;
            P1285Features.DaqAoRangeMap = 0x00000000;
            P1285Features.DaqAiMaxSingleChan = 0x00000000;
            P1285Features.DaqAiMaxDiffChan = 0x00000000;
            P1285Features.DaqAiResolution = 0x00000000;
            P1285Features.DaqAoMaxChan = 0x00000000;
            P1285Features.DaqAoResolution = 0x00000000;
            P1285Features.AxFunctionMap = 0x0037FDF7;
            P1285Features.AxMaxVel = 5.0E6;
            P1285Features.AxMaxAcc = 500E6;
            P1285Features.AxMaxDec = 500E6;
            P1285Features.AxMaxJerk = 1.0;
            P1285Features.AxPulseInMap = 0x000B;
            P1285Features.AxPulseInModeMap = 0x000F;
            P1285Features.AxPulseOutMap = 0x0003;
            P1285Features.AxPulseOutModeMap = 0x003F;
            P1285Features.AxAlmMap = 0x0007;
            P1285Features.AxInpMap = 0x0003;
            P1285Features.AxErcMap = 0x0003;
            P1285Features.AxErcEnableModeMap = 0x0001;
            P1285Features.AxErcOnTimeMap = 0x0000;
            P1285Features.AxErcOffTimeMap = 0x0000;
            P1285Features.AxSdMap = 0x0000;
            P1285Features.AxElMap = 0x000F;
            P1285Features.AxSwMelMap = 0x000F;
            P1285Features.AxSwPelMap = 0x000F;
            P1285Features.AxHomeMap = 0x003F;
            P1285Features.AxBackLashMap = 0x0007;
            P1285Features.AxVibrationMap = 0x00000000;
            P1285Features.AxCompareMap = 0x003F;
            P1285Features.AxLatchMap = 0x00FF;
            P1285Features.AxCamDOMap = 0x001F;
            P1285Features.AxExtDriveMap = 0x001D;
            P1285Features.AxExtMasterSrcMap = 0x0001;
            P1285Features.AxGenDIMap = 0x000F;
            P1285Features.AxGenDOMap = 0x000F;
            // 0x00FFFF01 fills both middle bytes with 0xFF. GetMVP3285Features, GetMAS328XFeatures
            // and GetMAS32AXFeatures use the same value.
            P1285Features.AxSimStartSourceMap = 0x00FFFF01;
            P1285Features.AxHomeModeMap = 0x0000FFFF;
            // 0x7 sets bits 0 to 2. The three P1285 profiles are the only ones with this AxIn
            // value; the others use 0x1F or 0.
            P1285Features.AxIn1Map = 0x00000007;
            P1285Features.AxIn2Map = 0x00000007;
            P1285Features.AxIn4Map = 0x00000007;
            P1285Features.AxIn5Map = 0x00000007;
            P1285Features.AxDIFilterTimeMap = 0x000000FF;
            P1285Features.AxJogMap = 0x0007;

            // Four groups, shared with the other two P1285 profiles and the MAS328X and MAS32AX
            // ones.
            P1285Features.MaxGroupCount = 4;
            P1285Features.MaxCylCount = 32;
        }
        /// <summary>
        /// Same Dev and Daq block as GetP1285Features. On the axis side it takes the reduced
        /// 0x003685F7 function map and zeroes the compare, latch, CamDO and AxSimStartSourceMap
        /// fields, as the P1245E profile also does.
        /// </summary>
        public static void GetP1285EFeatures(ref DeviceFeatures P1285EFeatures)
        {
            P1285EFeatures.DevFunctionMap = 0x0807;
            P1285EFeatures.DevIPOTypeMap = 0xF90D1D7F;
            P1285EFeatures.DevMDAQTypeMap = 0x00000000;
            P1285EFeatures.DevMDAQTrigMap = 0x00000000;
            P1285EFeatures.DevMDAQMaxChan = 0x00000000;
            P1285EFeatures.DevMDAQMaxBufCount = 0x00000000;
            P1285EFeatures.DevAxesCount = 0x00000008;
            P1285EFeatures.DevLTCBufMaxCount = 0x00000080;
            P1285EFeatures.DevEmgMap = 0x00000003;

            P1285EFeatures.DaqDiMaxChan = 0x00000000;
            P1285EFeatures.DaqDoMaxChan = 0x00000000;
            P1285EFeatures.DaqAiRangeMap = 0x00000000;
            P1285EFeatures.DaqAoRangeMap = 0x00000000;
            P1285EFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1285EFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1285EFeatures.DaqAiResolution = 0x00000000;
            P1285EFeatures.DaqAoMaxChan = 0x00000000;
            P1285EFeatures.DaqAoResolution = 0x00000000;
            P1285EFeatures.AxFunctionMap = 0x003685F7;
            P1285EFeatures.AxMaxVel = 5.0E6;
            P1285EFeatures.AxMaxAcc = 500E6;
            P1285EFeatures.AxMaxDec = 500E6;
            P1285EFeatures.AxMaxJerk = 1.0;
            P1285EFeatures.AxPulseInMap = 0x000B;
            P1285EFeatures.AxPulseInModeMap = 0x000F;
            P1285EFeatures.AxPulseOutMap = 0x0003;
            P1285EFeatures.AxPulseOutModeMap = 0x003F;
            P1285EFeatures.AxAlmMap = 0x0007;
            P1285EFeatures.AxInpMap = 0x0003;
            P1285EFeatures.AxErcMap = 0x0003;
            P1285EFeatures.AxErcEnableModeMap = 0x0001;
            P1285EFeatures.AxErcOnTimeMap = 0x0000;
            P1285EFeatures.AxErcOffTimeMap = 0x0000;
            P1285EFeatures.AxSdMap = 0x0000;
            P1285EFeatures.AxElMap = 0x000F;
            P1285EFeatures.AxSwMelMap = 0x000F;
            P1285EFeatures.AxSwPelMap = 0x000F;
            P1285EFeatures.AxHomeMap = 0x003F;
            P1285EFeatures.AxBackLashMap = 0x0007;
            P1285EFeatures.AxVibrationMap = 0x00000000;
            // All three maps are zero here, while GetP1285Features sets 0x3F, 0xFF and 0x1F.
            P1285EFeatures.AxCompareMap = 0x0000;
            P1285EFeatures.AxLatchMap = 0x0000;
            P1285EFeatures.AxCamDOMap = 0x0000;
            P1285EFeatures.AxExtDriveMap = 0x001D;
            P1285EFeatures.AxExtMasterSrcMap = 0x0001;
            P1285EFeatures.AxGenDIMap = 0x000F;
            P1285EFeatures.AxGenDOMap = 0x000F;
            // Zero, where GetP1285Features sets 0x00FFFF01.
            P1285EFeatures.AxSimStartSourceMap = 0x00000000;
            P1285EFeatures.AxHomeModeMap = 0x0000FFFF;
            P1285EFeatures.AxIn1Map = 0x00000007;
            P1285EFeatures.AxIn2Map = 0x00000007;
            P1285EFeatures.AxIn4Map = 0x00000007;
            P1285EFeatures.AxIn5Map = 0x00000007;
            P1285EFeatures.AxDIFilterTimeMap = 0x000000FF;
            P1285EFeatures.AxJogMap = 0x0007;

            P1285EFeatures.MaxGroupCount = 4;
            P1285EFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Eight-axis profile close to GetP1285EFeatures, but with the compare and latch maps set
        /// to 0x3F and 0xFF, the limit maps narrowed to 0x7, and AxCamDOMap still zero. It assigns
        /// nothing to DevEmgMap, AxDIFilterTimeMap or AxJogMap, so those fields keep whatever the
        /// caller's DeviceFeatures already held, such as a previous profile's values.
        /// </summary>
        public static void GetP1285HTFeatures(ref DeviceFeatures P1285HTFeatures)
        {
            P1285HTFeatures.DevFunctionMap = 0x0807;
            P1285HTFeatures.DevIPOTypeMap = 0xF90D1D7F;
            P1285HTFeatures.DevMDAQTypeMap = 0x00000000;
            P1285HTFeatures.DevMDAQTrigMap = 0x00000000;
            P1285HTFeatures.DevMDAQMaxChan = 0x00000000;
            P1285HTFeatures.DevMDAQMaxBufCount = 0x00000000;
            P1285HTFeatures.DevAxesCount = 0x00000008;
            // DevEmgMap would come next in the other profiles, but this method goes straight on to
            // the Daq block.
            P1285HTFeatures.DevLTCBufMaxCount = 0x00000080;

            P1285HTFeatures.DaqDiMaxChan = 0x00000000;
            P1285HTFeatures.DaqDoMaxChan = 0x00000000;
            P1285HTFeatures.DaqAiRangeMap = 0x00000000;
            P1285HTFeatures.DaqAoRangeMap = 0x00000000;
            P1285HTFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1285HTFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1285HTFeatures.DaqAiResolution = 0x00000000;
            P1285HTFeatures.DaqAoMaxChan = 0x00000000;
            P1285HTFeatures.DaqAoResolution = 0x00000000;
            P1285HTFeatures.AxFunctionMap = 0x003685F7;
            P1285HTFeatures.AxMaxVel = 5.0E6;
            P1285HTFeatures.AxMaxAcc = 500E6;
            P1285HTFeatures.AxMaxDec = 500E6;
            P1285HTFeatures.AxMaxJerk = 1.0;
            P1285HTFeatures.AxPulseInMap = 0x000B;
            P1285HTFeatures.AxPulseInModeMap = 0x000F;
            P1285HTFeatures.AxPulseOutMap = 0x0003;
            P1285HTFeatures.AxPulseOutModeMap = 0x003F;
            P1285HTFeatures.AxAlmMap = 0x0007;
            P1285HTFeatures.AxInpMap = 0x0003;
            P1285HTFeatures.AxErcMap = 0x0003;
            P1285HTFeatures.AxErcEnableModeMap = 0x0001;
            P1285HTFeatures.AxErcOnTimeMap = 0x0000;
            P1285HTFeatures.AxErcOffTimeMap = 0x0000;
            P1285HTFeatures.AxSdMap = 0x0000;
            // 0x0007 covers bits 0 to 2 for AxElMap, AxSwMelMap and AxSwPelMap. That is one bit
            // fewer than the 0x000F used by every other profile from GetP1245Features on.
            P1285HTFeatures.AxElMap = 0x0007;
            P1285HTFeatures.AxSwMelMap = 0x0007;
            P1285HTFeatures.AxSwPelMap = 0x0007;
            P1285HTFeatures.AxHomeMap = 0x003F;
            P1285HTFeatures.AxBackLashMap = 0x0007;
            P1285HTFeatures.AxVibrationMap = 0x00000000;
            // Compare and latch maps are set as in GetP1285Features, while AxCamDOMap two lines
            // down stays zero, a pairing found only in this profile.
            P1285HTFeatures.AxCompareMap = 0x003F;
            P1285HTFeatures.AxLatchMap = 0x00FF;
            P1285HTFeatures.AxCamDOMap = 0x0000;
            P1285HTFeatures.AxExtDriveMap = 0x001D;
            P1285HTFeatures.AxExtMasterSrcMap = 0x0001;
            P1285HTFeatures.AxGenDIMap = 0x000F;
            P1285HTFeatures.AxGenDOMap = 0x000F;
            P1285HTFeatures.AxSimStartSourceMap = 0x00000000;
            P1285HTFeatures.AxHomeModeMap = 0x0000FFFF;
            P1285HTFeatures.AxIn1Map = 0x00000007;
            P1285HTFeatures.AxIn2Map = 0x00000007;
            P1285HTFeatures.AxIn4Map = 0x00000007;
            // The method ends its axis block here, without the AxDIFilterTimeMap and AxJogMap
            // lines the other profiles have.
            P1285HTFeatures.AxIn5Map = 0x00000007;

            P1285HTFeatures.MaxGroupCount = 4;
            P1285HTFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Same values as GetP1245Features apart from DaqDiMaxChan and DaqDoMaxChan of 0x10 = 16
        /// each. GetMAS324XFeatures, GetPCI1245SFeatures, GetMAS324XSFeatures and this method's S
        /// variant assign an identical set.
        /// </summary>
        public static void GetMVP3245Features(ref DeviceFeatures MVP3245Features)
        {
            MVP3245Features.DevFunctionMap = 0x1807;
            MVP3245Features.DevIPOTypeMap = 0x010F1D07;
            MVP3245Features.DevMDAQTypeMap = 0x00000007;
            MVP3245Features.DevMDAQTrigMap = 0x0000000B;
            MVP3245Features.DevMDAQMaxChan = 0x00000004;
            MVP3245Features.DevMDAQMaxBufCount = 0x000007D0;
            MVP3245Features.DevAxesCount = 0x00000004;
            MVP3245Features.DevLTCBufMaxCount = 0x00000080;
            MVP3245Features.DevEmgMap = 0x00000003;

            // 0x10 is 16 for both DaqDiMaxChan and DaqDoMaxChan; the analog Daq fields below stay
            // zero.
            MVP3245Features.DaqDiMaxChan = 0x00000010;
            MVP3245Features.DaqDoMaxChan = 0x00000010;
            MVP3245Features.DaqAiRangeMap = 0x00000000;
            MVP3245Features.DaqAoRangeMap = 0x00000000;
            MVP3245Features.DaqAiMaxSingleChan = 0x00000000;
            MVP3245Features.DaqAiMaxDiffChan = 0x00000000;
            MVP3245Features.DaqAiResolution = 0x00000000;
            MVP3245Features.DaqAoMaxChan = 0x00000000;
            MVP3245Features.DaqAoResolution = 0x00000000;
            MVP3245Features.AxFunctionMap = 0x0037FDF7;
            MVP3245Features.AxMaxVel = 5.0E6;
            MVP3245Features.AxMaxAcc = 500E6;
            MVP3245Features.AxMaxDec = 500E6;
            MVP3245Features.AxMaxJerk = 1.0;
            MVP3245Features.AxPulseInMap = 0x000B;
            MVP3245Features.AxPulseInModeMap = 0x000F;
            MVP3245Features.AxPulseOutMap = 0x0003;
            MVP3245Features.AxPulseOutModeMap = 0x003F;
            MVP3245Features.AxAlmMap = 0x0007;
            MVP3245Features.AxInpMap = 0x0003;
            MVP3245Features.AxErcMap = 0x0003;
            MVP3245Features.AxErcEnableModeMap = 0x0001;
            MVP3245Features.AxErcOnTimeMap = 0x0000;
            MVP3245Features.AxErcOffTimeMap = 0x0000;
            MVP3245Features.AxSdMap = 0x0000;
            MVP3245Features.AxElMap = 0x000F;
            MVP3245Features.AxSwMelMap = 0x000F;
            MVP3245Features.AxSwPelMap = 0x000F;
            MVP3245Features.AxHomeMap = 0x003F;
            MVP3245Features.AxBackLashMap = 0x0007;
            MVP3245Features.AxVibrationMap = 0x00000000;
            MVP3245Features.AxCompareMap = 0x003F;
            MVP3245Features.AxLatchMap = 0x00FF;
            MVP3245Features.AxCamDOMap = 0x001F;
            MVP3245Features.AxExtDriveMap = 0x001D;
            MVP3245Features.AxExtMasterSrcMap = 0x0001;
            MVP3245Features.AxGenDIMap = 0x000F;
            MVP3245Features.AxGenDOMap = 0x000F;
            MVP3245Features.AxSimStartSourceMap = 0x000F0F01;
            MVP3245Features.AxHomeModeMap = 0x0000FFFF;
            MVP3245Features.AxIn1Map = 0x0000001F;
            MVP3245Features.AxIn2Map = 0x0000001F;
            MVP3245Features.AxIn4Map = 0x0000001F;
            MVP3245Features.AxIn5Map = 0x0000001F;
            MVP3245Features.AxDIFilterTimeMap = 0x000000FF;
            MVP3245Features.AxJogMap = 0x0007;

            MVP3245Features.MaxGroupCount = 2; ;
            MVP3245Features.MaxCylCount = 32;

        }
        /// <summary>
        /// Eight axes with the MDAQ-enabled P1245 Dev block, zero Daq channels, the 0x00FFFF01
        /// start-source map and AxIn maps of 0x1F. Unlike the P1285 and MAS328X eight-axis
        /// profiles, it keeps MaxGroupCount at 2.
        /// </summary>
        public static void GetMVP3285Features(ref DeviceFeatures MVP3285Features)
        {
            MVP3285Features.DevFunctionMap = 0x1807;
            MVP3285Features.DevIPOTypeMap = 0x010F1D07;
            MVP3285Features.DevMDAQTypeMap = 0x00000007;
            MVP3285Features.DevMDAQTrigMap = 0x0000000B;
            MVP3285Features.DevMDAQMaxChan = 0x00000004;
            MVP3285Features.DevMDAQMaxBufCount = 0x000007D0;
            // 0x8 axes with DevFunctionMap 0x1807 and the P1245 DevIPOTypeMap, unlike the P1285
            // profiles' 0x0807 and 0xF90D1D7F.
            MVP3285Features.DevAxesCount = 0x00000008;
            MVP3285Features.DevLTCBufMaxCount = 0x00000080;
            MVP3285Features.DevEmgMap = 0x00000003;

            MVP3285Features.DaqDiMaxChan = 0x00000000;
            MVP3285Features.DaqDoMaxChan = 0x00000000;
            MVP3285Features.DaqAiRangeMap = 0x00000000;
            MVP3285Features.DaqAoRangeMap = 0x00000000;
            MVP3285Features.DaqAiMaxSingleChan = 0x00000000;
            MVP3285Features.DaqAiMaxDiffChan = 0x00000000;
            MVP3285Features.DaqAiResolution = 0x00000000;
            MVP3285Features.DaqAoMaxChan = 0x00000000;
            MVP3285Features.DaqAoResolution = 0x00000000;
            MVP3285Features.AxFunctionMap = 0x0037FDF7;
            MVP3285Features.AxMaxVel = 5.0E6;
            MVP3285Features.AxMaxAcc = 500E6;
            MVP3285Features.AxMaxDec = 500E6;
            MVP3285Features.AxMaxJerk = 1.0;
            MVP3285Features.AxPulseInMap = 0x000B;
            MVP3285Features.AxPulseInModeMap = 0x000F;
            MVP3285Features.AxPulseOutMap = 0x0003;
            MVP3285Features.AxPulseOutModeMap = 0x003F;
            MVP3285Features.AxAlmMap = 0x0007;
            MVP3285Features.AxInpMap = 0x0003;
            MVP3285Features.AxErcMap = 0x0003;
            MVP3285Features.AxErcEnableModeMap = 0x0001;
            MVP3285Features.AxErcOnTimeMap = 0x0000;
            MVP3285Features.AxErcOffTimeMap = 0x0000;
            MVP3285Features.AxSdMap = 0x0000;
            MVP3285Features.AxElMap = 0x000F;
            MVP3285Features.AxSwMelMap = 0x000F;
            MVP3285Features.AxSwPelMap = 0x000F;
            MVP3285Features.AxHomeMap = 0x003F;
            MVP3285Features.AxBackLashMap = 0x0007;
            MVP3285Features.AxVibrationMap = 0x00000000;
            MVP3285Features.AxCompareMap = 0x003F;
            MVP3285Features.AxLatchMap = 0x00FF;
            MVP3285Features.AxCamDOMap = 0x001F;
            MVP3285Features.AxExtDriveMap = 0x001D;
            MVP3285Features.AxExtMasterSrcMap = 0x0001;
            MVP3285Features.AxGenDIMap = 0x000F;
            MVP3285Features.AxGenDOMap = 0x000F;
            // 0x00FFFF01, as in the other eight-axis profiles.
            MVP3285Features.AxSimStartSourceMap = 0x00FFFF01;
            MVP3285Features.AxHomeModeMap = 0x0000FFFF;
            MVP3285Features.AxIn1Map = 0x0000001F;
            MVP3285Features.AxIn2Map = 0x0000001F;
            MVP3285Features.AxIn4Map = 0x0000001F;
            MVP3285Features.AxIn5Map = 0x0000001F;
            MVP3285Features.AxDIFilterTimeMap = 0x000000FF;
            MVP3285Features.AxJogMap = 0x0007;

            MVP3285Features.MaxGroupCount = 2; ;
            MVP3285Features.MaxCylCount = 32;

        }
        /// <summary>
        /// Six axes with DaqDiMaxChan and DaqDoMaxChan of 8, as in GetP1265Features. The analog
        /// fields stay zero, DevFunctionMap and DevIPOTypeMap take the P1245 values 0x1807 and
        /// 0x010F1D07, AxSimStartSourceMap is 0x000F0F01, and there are two groups instead of
        /// three.
        /// </summary>
        public static void GetMVP3265Features(ref DeviceFeatures MVP3265Features)
        {
            MVP3265Features.DevFunctionMap = 0x1807;
            MVP3265Features.DevIPOTypeMap = 0x010F1D07;
            MVP3265Features.DevMDAQTypeMap = 0x00000007;
            MVP3265Features.DevMDAQTrigMap = 0x0000000B;
            MVP3265Features.DevMDAQMaxChan = 0x00000004;
            MVP3265Features.DevMDAQMaxBufCount = 0x000007D0;
            MVP3265Features.DevAxesCount = 0x00000006;
            MVP3265Features.DevLTCBufMaxCount = 0x00000080;
            MVP3265Features.DevEmgMap = 0x00000003;

            MVP3265Features.DaqDiMaxChan = 0x00000008;
            MVP3265Features.DaqDoMaxChan = 0x00000008;
            MVP3265Features.DaqAiRangeMap = 0x00000000;
            MVP3265Features.DaqAoRangeMap = 0x00000000;
            MVP3265Features.DaqAiMaxSingleChan = 0x00000000;
            MVP3265Features.DaqAiMaxDiffChan = 0x00000000;
            MVP3265Features.DaqAiResolution = 0x00000000;
            MVP3265Features.DaqAoMaxChan = 0x00000000;
            MVP3265Features.DaqAoResolution = 0x00000000;
            MVP3265Features.AxFunctionMap = 0x0037FDF7;
            MVP3265Features.AxMaxVel = 5.0E6;
            MVP3265Features.AxMaxAcc = 500E6;
            MVP3265Features.AxMaxDec = 500E6;
            MVP3265Features.AxMaxJerk = 1.0;
            MVP3265Features.AxPulseInMap = 0x000B;
            MVP3265Features.AxPulseInModeMap = 0x000F;
            MVP3265Features.AxPulseOutMap = 0x0003;
            MVP3265Features.AxPulseOutModeMap = 0x003F;
            MVP3265Features.AxAlmMap = 0x0007;
            MVP3265Features.AxInpMap = 0x0003;
            MVP3265Features.AxErcMap = 0x0003;
            MVP3265Features.AxErcEnableModeMap = 0x0001;
            MVP3265Features.AxErcOnTimeMap = 0x0000;
            MVP3265Features.AxErcOffTimeMap = 0x0000;
            MVP3265Features.AxSdMap = 0x0000;
            MVP3265Features.AxElMap = 0x000F;
            MVP3265Features.AxSwMelMap = 0x000F;
            MVP3265Features.AxSwPelMap = 0x000F;
            MVP3265Features.AxHomeMap = 0x003F;
            MVP3265Features.AxBackLashMap = 0x0007;
            MVP3265Features.AxVibrationMap = 0x00000000;
            MVP3265Features.AxCompareMap = 0x003F;
            MVP3265Features.AxLatchMap = 0x00FF;
            MVP3265Features.AxCamDOMap = 0x001F;
            MVP3265Features.AxExtDriveMap = 0x001D;
            MVP3265Features.AxExtMasterSrcMap = 0x0001;
            MVP3265Features.AxGenDIMap = 0x000F;
            MVP3265Features.AxGenDOMap = 0x000F;
            // Four bits per middle byte, the value the four-axis profiles use, while DevAxesCount
            // above is 6.
            MVP3265Features.AxSimStartSourceMap = 0x000F0F01;
            MVP3265Features.AxHomeModeMap = 0x0000FFFF;
            MVP3265Features.AxIn1Map = 0x0000001F;
            MVP3265Features.AxIn2Map = 0x0000001F;
            MVP3265Features.AxIn4Map = 0x0000001F;
            MVP3265Features.AxIn5Map = 0x0000001F;
            MVP3265Features.AxDIFilterTimeMap = 0x000000FF;
            MVP3265Features.AxJogMap = 0x0007;

            MVP3265Features.MaxGroupCount = 2; ;
            MVP3265Features.MaxCylCount = 32;
        }
        /// <summary>
        /// Assigns the same value to every field as GetMVP3245Features.
        /// </summary>
        public static void GetMAS324XFeatures(ref DeviceFeatures MAS324XFeatures)
        {
            MAS324XFeatures.DevFunctionMap = 0x1807;
            MAS324XFeatures.DevIPOTypeMap = 0x010F1D07;
            MAS324XFeatures.DevMDAQTypeMap = 0x00000007;
            MAS324XFeatures.DevMDAQTrigMap = 0x0000000B;
            MAS324XFeatures.DevMDAQMaxChan = 0x00000004;
            MAS324XFeatures.DevMDAQMaxBufCount = 0x000007D0;
            MAS324XFeatures.DevAxesCount = 0x00000004;
            MAS324XFeatures.DevLTCBufMaxCount = 0x00000080;
            MAS324XFeatures.DevEmgMap = 0x00000003;

            MAS324XFeatures.DaqDiMaxChan = 0x00000010;
            MAS324XFeatures.DaqDoMaxChan = 0x00000010;
            MAS324XFeatures.DaqAiRangeMap = 0x00000000;
            MAS324XFeatures.DaqAoRangeMap = 0x00000000;
            MAS324XFeatures.DaqAiMaxSingleChan = 0x00000000;
            MAS324XFeatures.DaqAiMaxDiffChan = 0x00000000;
            MAS324XFeatures.DaqAiResolution = 0x00000000;
            MAS324XFeatures.DaqAoMaxChan = 0x00000000;
            MAS324XFeatures.DaqAoResolution = 0x00000000;
            MAS324XFeatures.AxFunctionMap = 0x0037FDF7;
            MAS324XFeatures.AxMaxVel = 5.0E6;
            MAS324XFeatures.AxMaxAcc = 500E6;
            MAS324XFeatures.AxMaxDec = 500E6;
            MAS324XFeatures.AxMaxJerk = 1.0;
            MAS324XFeatures.AxPulseInMap = 0x000B;
            MAS324XFeatures.AxPulseInModeMap = 0x000F;
            MAS324XFeatures.AxPulseOutMap = 0x0003;
            MAS324XFeatures.AxPulseOutModeMap = 0x003F;
            MAS324XFeatures.AxAlmMap = 0x0007;
            MAS324XFeatures.AxInpMap = 0x0003;
            MAS324XFeatures.AxErcMap = 0x0003;
            MAS324XFeatures.AxErcEnableModeMap = 0x0001;
            MAS324XFeatures.AxErcOnTimeMap = 0x0000;
            MAS324XFeatures.AxErcOffTimeMap = 0x0000;
            MAS324XFeatures.AxSdMap = 0x0000;
            MAS324XFeatures.AxElMap = 0x000F;
            MAS324XFeatures.AxSwMelMap = 0x000F;
            MAS324XFeatures.AxSwPelMap = 0x000F;
            MAS324XFeatures.AxHomeMap = 0x003F;
            MAS324XFeatures.AxBackLashMap = 0x0007;
            MAS324XFeatures.AxVibrationMap = 0x00000000;
            MAS324XFeatures.AxCompareMap = 0x003F;
            MAS324XFeatures.AxLatchMap = 0x00FF;
            MAS324XFeatures.AxCamDOMap = 0x001F;
            MAS324XFeatures.AxExtDriveMap = 0x001D;
            MAS324XFeatures.AxExtMasterSrcMap = 0x0001;
            MAS324XFeatures.AxGenDIMap = 0x000F;
            MAS324XFeatures.AxGenDOMap = 0x000F;
            MAS324XFeatures.AxSimStartSourceMap = 0x000F0F01;
            MAS324XFeatures.AxHomeModeMap = 0x0000FFFF;
            MAS324XFeatures.AxIn1Map = 0x0000001F;
            MAS324XFeatures.AxIn2Map = 0x0000001F;
            MAS324XFeatures.AxIn4Map = 0x0000001F;
            MAS324XFeatures.AxIn5Map = 0x0000001F;
            MAS324XFeatures.AxDIFilterTimeMap = 0x000000FF;
            MAS324XFeatures.AxJogMap = 0x0007;

            MAS324XFeatures.MaxGroupCount = 2; ;
            MAS324XFeatures.MaxCylCount = 32;

        }
        /// <summary>
        /// Eight-axis form of the MAS324X profile: DevAxesCount 8, DaqDiMaxChan and DaqDoMaxChan
        /// 0x20 = 32, AxSimStartSourceMap 0x00FFFF01 and four groups. Every other field matches.
        /// </summary>
        public static void GetMAS328XFeatures(ref DeviceFeatures MAS328XFeatures)
        {
            MAS328XFeatures.DevFunctionMap = 0x1807;
            MAS328XFeatures.DevIPOTypeMap = 0x010F1D07;
            MAS328XFeatures.DevMDAQTypeMap = 0x00000007;
            MAS328XFeatures.DevMDAQTrigMap = 0x0000000B;
            MAS328XFeatures.DevMDAQMaxChan = 0x00000004;
            MAS328XFeatures.DevMDAQMaxBufCount = 0x000007D0;
            MAS328XFeatures.DevAxesCount = 0x00000008;
            MAS328XFeatures.DevLTCBufMaxCount = 0x00000080;
            MAS328XFeatures.DevEmgMap = 0x00000003;

            // 0x20 is 32 for both DaqDiMaxChan and DaqDoMaxChan.
            MAS328XFeatures.DaqDiMaxChan = 0x00000020;
            MAS328XFeatures.DaqDoMaxChan = 0x00000020;
            MAS328XFeatures.DaqAiRangeMap = 0x00000000;
            MAS328XFeatures.DaqAoRangeMap = 0x00000000;
            MAS328XFeatures.DaqAiMaxSingleChan = 0x00000000;
            MAS328XFeatures.DaqAiMaxDiffChan = 0x00000000;
            MAS328XFeatures.DaqAiResolution = 0x00000000;
            MAS328XFeatures.DaqAoMaxChan = 0x00000000;
            MAS328XFeatures.DaqAoResolution = 0x00000000;
            MAS328XFeatures.AxFunctionMap = 0x0037FDF7;
            MAS328XFeatures.AxMaxVel = 5.0E6;
            MAS328XFeatures.AxMaxAcc = 500E6;
            MAS328XFeatures.AxMaxDec = 500E6;
            MAS328XFeatures.AxMaxJerk = 1.0;
            MAS328XFeatures.AxPulseInMap = 0x000B;
            MAS328XFeatures.AxPulseInModeMap = 0x000F;
            MAS328XFeatures.AxPulseOutMap = 0x0003;
            MAS328XFeatures.AxPulseOutModeMap = 0x003F;
            MAS328XFeatures.AxAlmMap = 0x0007;
            MAS328XFeatures.AxInpMap = 0x0003;
            MAS328XFeatures.AxErcMap = 0x0003;
            MAS328XFeatures.AxErcEnableModeMap = 0x0001;
            MAS328XFeatures.AxErcOnTimeMap = 0x0000;
            MAS328XFeatures.AxErcOffTimeMap = 0x0000;
            MAS328XFeatures.AxSdMap = 0x0000;
            MAS328XFeatures.AxElMap = 0x000F;
            MAS328XFeatures.AxSwMelMap = 0x000F;
            MAS328XFeatures.AxSwPelMap = 0x000F;
            MAS328XFeatures.AxHomeMap = 0x003F;
            MAS328XFeatures.AxBackLashMap = 0x0007;
            MAS328XFeatures.AxVibrationMap = 0x00000000;
            MAS328XFeatures.AxCompareMap = 0x003F;
            MAS328XFeatures.AxLatchMap = 0x00FF;
            MAS328XFeatures.AxCamDOMap = 0x001F;
            MAS328XFeatures.AxExtDriveMap = 0x001D;
            MAS328XFeatures.AxExtMasterSrcMap = 0x0001;
            MAS328XFeatures.AxGenDIMap = 0x000F;
            MAS328XFeatures.AxGenDOMap = 0x000F;
            MAS328XFeatures.AxSimStartSourceMap = 0x00FFFF01;
            MAS328XFeatures.AxHomeModeMap = 0x0000FFFF;
            MAS328XFeatures.AxIn1Map = 0x0000001F;
            MAS328XFeatures.AxIn2Map = 0x0000001F;
            MAS328XFeatures.AxIn4Map = 0x0000001F;
            MAS328XFeatures.AxIn5Map = 0x0000001F;
            MAS328XFeatures.AxDIFilterTimeMap = 0x000000FF;
            MAS328XFeatures.AxJogMap = 0x0007;

            MAS328XFeatures.MaxGroupCount = 4; ;
            MAS328XFeatures.MaxCylCount = 32;

        }
        /// <summary>
        /// Largest profile in the class, with DevAxesCount 0x20 = 32 and DaqDiMaxChan and
        /// DaqDoMaxChan 0x100 = 256. The remaining fields match GetMAS328XFeatures, including the
        /// 0x00FFFF01 start-source map and four groups.
        /// </summary>
        public static void GetMAS32AXFeatures(ref DeviceFeatures MAS32AXFeatures)
        {
            MAS32AXFeatures.DevFunctionMap = 0x1807;
            MAS32AXFeatures.DevIPOTypeMap = 0x010F1D07;
            MAS32AXFeatures.DevMDAQTypeMap = 0x00000007;
            MAS32AXFeatures.DevMDAQTrigMap = 0x0000000B;
            MAS32AXFeatures.DevMDAQMaxChan = 0x00000004;
            MAS32AXFeatures.DevMDAQMaxBufCount = 0x000007D0;
            MAS32AXFeatures.DevAxesCount = 0x00000020;
            MAS32AXFeatures.DevLTCBufMaxCount = 0x00000080;
            MAS32AXFeatures.DevEmgMap = 0x00000003;

            // 0x100 is 256 for both DaqDiMaxChan and DaqDoMaxChan, the largest Daq counts in the
            // class.
            MAS32AXFeatures.DaqDiMaxChan = 0x00000100;
            MAS32AXFeatures.DaqDoMaxChan = 0x00000100;
            MAS32AXFeatures.DaqAiRangeMap = 0x00000000;
            MAS32AXFeatures.DaqAoRangeMap = 0x00000000;
            MAS32AXFeatures.DaqAiMaxSingleChan = 0x00000000;
            MAS32AXFeatures.DaqAiMaxDiffChan = 0x00000000;
            MAS32AXFeatures.DaqAiResolution = 0x00000000;
            MAS32AXFeatures.DaqAoMaxChan = 0x00000000;
            MAS32AXFeatures.DaqAoResolution = 0x00000000;
            MAS32AXFeatures.AxFunctionMap = 0x0037FDF7;
            MAS32AXFeatures.AxMaxVel = 5.0E6;
            MAS32AXFeatures.AxMaxAcc = 500E6;
            MAS32AXFeatures.AxMaxDec = 500E6;
            MAS32AXFeatures.AxMaxJerk = 1.0;
            MAS32AXFeatures.AxPulseInMap = 0x000B;
            MAS32AXFeatures.AxPulseInModeMap = 0x000F;
            MAS32AXFeatures.AxPulseOutMap = 0x0003;
            MAS32AXFeatures.AxPulseOutModeMap = 0x003F;
            MAS32AXFeatures.AxAlmMap = 0x0007;
            MAS32AXFeatures.AxInpMap = 0x0003;
            MAS32AXFeatures.AxErcMap = 0x0003;
            MAS32AXFeatures.AxErcEnableModeMap = 0x0001;
            MAS32AXFeatures.AxErcOnTimeMap = 0x0000;
            MAS32AXFeatures.AxErcOffTimeMap = 0x0000;
            MAS32AXFeatures.AxSdMap = 0x0000;
            MAS32AXFeatures.AxElMap = 0x000F;
            MAS32AXFeatures.AxSwMelMap = 0x000F;
            MAS32AXFeatures.AxSwPelMap = 0x000F;
            MAS32AXFeatures.AxHomeMap = 0x003F;
            MAS32AXFeatures.AxBackLashMap = 0x0007;
            MAS32AXFeatures.AxVibrationMap = 0x00000000;
            MAS32AXFeatures.AxCompareMap = 0x003F;
            MAS32AXFeatures.AxLatchMap = 0x00FF;
            MAS32AXFeatures.AxCamDOMap = 0x001F;
            MAS32AXFeatures.AxExtDriveMap = 0x001D;
            MAS32AXFeatures.AxExtMasterSrcMap = 0x0001;
            MAS32AXFeatures.AxGenDIMap = 0x000F;
            MAS32AXFeatures.AxGenDOMap = 0x000F;
            // The same 0x00FFFF01 as the eight-axis profiles. Its two 0xFF bytes hold 16 set bits
            // in total, while DevAxesCount above is 32.
            MAS32AXFeatures.AxSimStartSourceMap = 0x00FFFF01;
            MAS32AXFeatures.AxHomeModeMap = 0x0000FFFF;
            MAS32AXFeatures.AxIn1Map = 0x0000001F;
            MAS32AXFeatures.AxIn2Map = 0x0000001F;
            MAS32AXFeatures.AxIn4Map = 0x0000001F;
            MAS32AXFeatures.AxIn5Map = 0x0000001F;
            MAS32AXFeatures.AxDIFilterTimeMap = 0x000000FF;
            MAS32AXFeatures.AxJogMap = 0x0007;

            MAS32AXFeatures.MaxGroupCount = 4; ;
            MAS32AXFeatures.MaxCylCount = 32;

        }
        /// <summary>
        /// Same values as GetP1245LFeatures except DaqDiMaxChan and DaqDoMaxChan, raised from 0 to
        /// 0x10 = 16.
        /// </summary>
        public static void GetP1245LIOFeatures(ref DeviceFeatures P1245LIOFeatures)
        {
            P1245LIOFeatures.DevFunctionMap = 0x0807;
            P1245LIOFeatures.DevIPOTypeMap = 0x00000001;
            P1245LIOFeatures.DevMDAQTypeMap = 0x00000000;
            P1245LIOFeatures.DevMDAQTrigMap = 0x00000000;
            P1245LIOFeatures.DevMDAQMaxChan = 0x00000000;
            P1245LIOFeatures.DevMDAQMaxBufCount = 0x00000000;
            P1245LIOFeatures.DevAxesCount = 0x00000004;
            P1245LIOFeatures.DevLTCBufMaxCount = 0x00000000;
            P1245LIOFeatures.DevEmgMap = 0x00000003;

            // 0x10 = 16 each, the only field pair where this method differs from
            // GetP1245LFeatures.
            P1245LIOFeatures.DaqDiMaxChan = 0x00000010;
            P1245LIOFeatures.DaqDoMaxChan = 0x00000010;
            P1245LIOFeatures.DaqAiRangeMap = 0x00000000;
            P1245LIOFeatures.DaqAoRangeMap = 0x00000000;
            P1245LIOFeatures.DaqAiMaxSingleChan = 0x00000000;
            P1245LIOFeatures.DaqAiMaxDiffChan = 0x00000000;
            P1245LIOFeatures.DaqAiResolution = 0x00000000;
            P1245LIOFeatures.DaqAoMaxChan = 0x00000000;
            P1245LIOFeatures.DaqAoResolution = 0x00000000;
            P1245LIOFeatures.AxFunctionMap = 0x00378DF7;
            P1245LIOFeatures.AxMaxVel = 1.0E6;
            P1245LIOFeatures.AxMaxAcc = 100E6;
            P1245LIOFeatures.AxMaxDec = 100E6;
            P1245LIOFeatures.AxMaxJerk = 1.0;
            P1245LIOFeatures.AxPulseInMap = 0x000B;
            P1245LIOFeatures.AxPulseInModeMap = 0x000F;
            P1245LIOFeatures.AxPulseOutMap = 0x0003;
            P1245LIOFeatures.AxPulseOutModeMap = 0x003F;
            P1245LIOFeatures.AxAlmMap = 0x0007;
            P1245LIOFeatures.AxInpMap = 0x0003;
            P1245LIOFeatures.AxErcMap = 0x0003;
            P1245LIOFeatures.AxErcEnableModeMap = 0x0001;
            P1245LIOFeatures.AxErcOnTimeMap = 0x0000;
            P1245LIOFeatures.AxErcOffTimeMap = 0x0000;
            P1245LIOFeatures.AxSdMap = 0x0000;
            P1245LIOFeatures.AxElMap = 0x000F;
            P1245LIOFeatures.AxSwMelMap = 0x000F;
            P1245LIOFeatures.AxSwPelMap = 0x000F;
            P1245LIOFeatures.AxHomeMap = 0x001F;
            P1245LIOFeatures.AxBackLashMap = 0x0007;
            P1245LIOFeatures.AxVibrationMap = 0x00000000;
            P1245LIOFeatures.AxCompareMap = 0x0000;
            P1245LIOFeatures.AxLatchMap = 0x0000;
            P1245LIOFeatures.AxCamDOMap = 0x0000;
            P1245LIOFeatures.AxExtDriveMap = 0x001D;
            P1245LIOFeatures.AxExtMasterSrcMap = 0x0001;
            P1245LIOFeatures.AxGenDIMap = 0x000F;
            P1245LIOFeatures.AxGenDOMap = 0x000F;
            P1245LIOFeatures.AxSimStartSourceMap = 0x000F0001;
            P1245LIOFeatures.AxHomeModeMap = 0x0000FFFF;
            P1245LIOFeatures.AxIn1Map = 0x0000001F;
            P1245LIOFeatures.AxIn2Map = 0x0000001F;
            P1245LIOFeatures.AxIn4Map = 0x0000001F;
            P1245LIOFeatures.AxIn5Map = 0x0000001F;
            P1245LIOFeatures.AxDIFilterTimeMap = 0x000000FF;
            P1245LIOFeatures.AxJogMap = 0x0007;

            P1245LIOFeatures.MaxGroupCount = 1;
            P1245LIOFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Assigns the same value to every field as GetMVP3245Features and GetMAS324XFeatures.
        /// </summary>
        public static void GetPCI1245SFeatures(ref DeviceFeatures PCI1245SFeatures)
        {
            PCI1245SFeatures.DevFunctionMap = 0x1807;
            PCI1245SFeatures.DevIPOTypeMap = 0x010F1D07;
            PCI1245SFeatures.DevMDAQTypeMap = 0x00000007;
            PCI1245SFeatures.DevMDAQTrigMap = 0x0000000B;
            PCI1245SFeatures.DevMDAQMaxChan = 0x00000004;
            PCI1245SFeatures.DevMDAQMaxBufCount = 0x000007D0;
            PCI1245SFeatures.DevAxesCount = 0x00000004;
            PCI1245SFeatures.DevLTCBufMaxCount = 0x00000080;
            PCI1245SFeatures.DevEmgMap = 0x00000003;

            PCI1245SFeatures.DaqDiMaxChan = 0x00000010;
            PCI1245SFeatures.DaqDoMaxChan = 0x00000010;
            PCI1245SFeatures.DaqAiRangeMap = 0x00000000;
            PCI1245SFeatures.DaqAoRangeMap = 0x00000000;
            PCI1245SFeatures.DaqAiMaxSingleChan = 0x00000000;
            PCI1245SFeatures.DaqAiMaxDiffChan = 0x00000000;
            PCI1245SFeatures.DaqAiResolution = 0x00000000;
            PCI1245SFeatures.DaqAoMaxChan = 0x00000000;
            PCI1245SFeatures.DaqAoResolution = 0x00000000;
            PCI1245SFeatures.AxFunctionMap = 0x0037FDF7;
            PCI1245SFeatures.AxMaxVel = 5.0E6;
            PCI1245SFeatures.AxMaxAcc = 500E6;
            PCI1245SFeatures.AxMaxDec = 500E6;
            PCI1245SFeatures.AxMaxJerk = 1.0;
            PCI1245SFeatures.AxPulseInMap = 0x000B;
            PCI1245SFeatures.AxPulseInModeMap = 0x000F;
            PCI1245SFeatures.AxPulseOutMap = 0x0003;
            PCI1245SFeatures.AxPulseOutModeMap = 0x003F;
            PCI1245SFeatures.AxAlmMap = 0x0007;
            PCI1245SFeatures.AxInpMap = 0x0003;
            PCI1245SFeatures.AxErcMap = 0x0003;
            PCI1245SFeatures.AxErcEnableModeMap = 0x0001;
            PCI1245SFeatures.AxErcOnTimeMap = 0x0000;
            PCI1245SFeatures.AxErcOffTimeMap = 0x0000;
            PCI1245SFeatures.AxSdMap = 0x0000;
            PCI1245SFeatures.AxElMap = 0x000F;
            PCI1245SFeatures.AxSwMelMap = 0x000F;
            PCI1245SFeatures.AxSwPelMap = 0x000F;
            PCI1245SFeatures.AxHomeMap = 0x003F;
            PCI1245SFeatures.AxBackLashMap = 0x0007;
            PCI1245SFeatures.AxVibrationMap = 0x00000000;
            PCI1245SFeatures.AxCompareMap = 0x003F;
            PCI1245SFeatures.AxLatchMap = 0x00FF;
            PCI1245SFeatures.AxCamDOMap = 0x001F;
            PCI1245SFeatures.AxExtDriveMap = 0x001D;
            PCI1245SFeatures.AxExtMasterSrcMap = 0x0001;
            PCI1245SFeatures.AxGenDIMap = 0x000F;
            PCI1245SFeatures.AxGenDOMap = 0x000F;
            PCI1245SFeatures.AxSimStartSourceMap = 0x000F0F01;
            PCI1245SFeatures.AxHomeModeMap = 0x0000FFFF;
            PCI1245SFeatures.AxIn1Map = 0x0000001F;
            PCI1245SFeatures.AxIn2Map = 0x0000001F;
            PCI1245SFeatures.AxIn4Map = 0x0000001F;
            PCI1245SFeatures.AxIn5Map = 0x0000001F;
            PCI1245SFeatures.AxDIFilterTimeMap = 0x000000FF;
            PCI1245SFeatures.AxJogMap = 0x0007;

            PCI1245SFeatures.MaxGroupCount = 2;
            PCI1245SFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Assigns the same value to every field as GetMAS324XFeatures.
        /// </summary>
        public static void GetMAS324XSFeatures(ref DeviceFeatures MAS324XSFeatures)
        {
            MAS324XSFeatures.DevFunctionMap = 0x1807;
            MAS324XSFeatures.DevIPOTypeMap = 0x010F1D07;
            MAS324XSFeatures.DevMDAQTypeMap = 0x00000007;
            MAS324XSFeatures.DevMDAQTrigMap = 0x0000000B;
            MAS324XSFeatures.DevMDAQMaxChan = 0x00000004;
            MAS324XSFeatures.DevMDAQMaxBufCount = 0x000007D0;
            MAS324XSFeatures.DevAxesCount = 0x00000004;
            MAS324XSFeatures.DevLTCBufMaxCount = 0x00000080;
            MAS324XSFeatures.DevEmgMap = 0x00000003;

            MAS324XSFeatures.DaqDiMaxChan = 0x00000010;
            MAS324XSFeatures.DaqDoMaxChan = 0x00000010;
            MAS324XSFeatures.DaqAiRangeMap = 0x00000000;
            MAS324XSFeatures.DaqAoRangeMap = 0x00000000;
            MAS324XSFeatures.DaqAiMaxSingleChan = 0x00000000;
            MAS324XSFeatures.DaqAiMaxDiffChan = 0x00000000;
            MAS324XSFeatures.DaqAiResolution = 0x00000000;
            MAS324XSFeatures.DaqAoMaxChan = 0x00000000;
            MAS324XSFeatures.DaqAoResolution = 0x00000000;
            MAS324XSFeatures.AxFunctionMap = 0x0037FDF7;
            MAS324XSFeatures.AxMaxVel = 5.0E6;
            MAS324XSFeatures.AxMaxAcc = 500E6;
            MAS324XSFeatures.AxMaxDec = 500E6;
            MAS324XSFeatures.AxMaxJerk = 1.0;
            MAS324XSFeatures.AxPulseInMap = 0x000B;
            MAS324XSFeatures.AxPulseInModeMap = 0x000F;
            MAS324XSFeatures.AxPulseOutMap = 0x0003;
            MAS324XSFeatures.AxPulseOutModeMap = 0x003F;
            MAS324XSFeatures.AxAlmMap = 0x0007;
            MAS324XSFeatures.AxInpMap = 0x0003;
            MAS324XSFeatures.AxErcMap = 0x0003;
            MAS324XSFeatures.AxErcEnableModeMap = 0x0001;
            MAS324XSFeatures.AxErcOnTimeMap = 0x0000;
            MAS324XSFeatures.AxErcOffTimeMap = 0x0000;
            MAS324XSFeatures.AxSdMap = 0x0000;
            MAS324XSFeatures.AxElMap = 0x000F;
            MAS324XSFeatures.AxSwMelMap = 0x000F;
            MAS324XSFeatures.AxSwPelMap = 0x000F;
            MAS324XSFeatures.AxHomeMap = 0x003F;
            MAS324XSFeatures.AxBackLashMap = 0x0007;
            MAS324XSFeatures.AxVibrationMap = 0x00000000;
            MAS324XSFeatures.AxCompareMap = 0x003F;
            MAS324XSFeatures.AxLatchMap = 0x00FF;
            MAS324XSFeatures.AxCamDOMap = 0x001F;
            MAS324XSFeatures.AxExtDriveMap = 0x001D;
            MAS324XSFeatures.AxExtMasterSrcMap = 0x0001;
            MAS324XSFeatures.AxGenDIMap = 0x000F;
            MAS324XSFeatures.AxGenDOMap = 0x000F;
            MAS324XSFeatures.AxSimStartSourceMap = 0x000F0F01;
            MAS324XSFeatures.AxHomeModeMap = 0x0000FFFF;
            MAS324XSFeatures.AxIn1Map = 0x0000001F;
            MAS324XSFeatures.AxIn2Map = 0x0000001F;
            MAS324XSFeatures.AxIn4Map = 0x0000001F;
            MAS324XSFeatures.AxIn5Map = 0x0000001F;
            MAS324XSFeatures.AxDIFilterTimeMap = 0x000000FF;
            MAS324XSFeatures.AxJogMap = 0x0007;

            MAS324XSFeatures.MaxGroupCount = 2;
            MAS324XSFeatures.MaxCylCount = 32;
        }
        /// <summary>
        /// Assigns the same value to every field as GetMVP3245Features.
        /// </summary>
        public static void GetMVP3245SFeatures(ref DeviceFeatures MVP3245SFeatures)
        {
            MVP3245SFeatures.DevFunctionMap = 0x1807;
            MVP3245SFeatures.DevIPOTypeMap = 0x010F1D07;
            MVP3245SFeatures.DevMDAQTypeMap = 0x00000007;
            MVP3245SFeatures.DevMDAQTrigMap = 0x0000000B;
            MVP3245SFeatures.DevMDAQMaxChan = 0x00000004;
            MVP3245SFeatures.DevMDAQMaxBufCount = 0x000007D0;
            MVP3245SFeatures.DevAxesCount = 0x00000004;
            MVP3245SFeatures.DevLTCBufMaxCount = 0x00000080;
            MVP3245SFeatures.DevEmgMap = 0x00000003;

            MVP3245SFeatures.DaqDiMaxChan = 0x00000010;
            MVP3245SFeatures.DaqDoMaxChan = 0x00000010;
            MVP3245SFeatures.DaqAiRangeMap = 0x00000000;
            MVP3245SFeatures.DaqAoRangeMap = 0x00000000;
            MVP3245SFeatures.DaqAiMaxSingleChan = 0x00000000;
            MVP3245SFeatures.DaqAiMaxDiffChan = 0x00000000;
            MVP3245SFeatures.DaqAiResolution = 0x00000000;
            MVP3245SFeatures.DaqAoMaxChan = 0x00000000;
            MVP3245SFeatures.DaqAoResolution = 0x00000000;
            MVP3245SFeatures.AxFunctionMap = 0x0037FDF7;
            MVP3245SFeatures.AxMaxVel = 5.0E6;
            MVP3245SFeatures.AxMaxAcc = 500E6;
            MVP3245SFeatures.AxMaxDec = 500E6;
            MVP3245SFeatures.AxMaxJerk = 1.0;
            MVP3245SFeatures.AxPulseInMap = 0x000B;
            MVP3245SFeatures.AxPulseInModeMap = 0x000F;
            MVP3245SFeatures.AxPulseOutMap = 0x0003;
            MVP3245SFeatures.AxPulseOutModeMap = 0x003F;
            MVP3245SFeatures.AxAlmMap = 0x0007;
            MVP3245SFeatures.AxInpMap = 0x0003;
            MVP3245SFeatures.AxErcMap = 0x0003;
            MVP3245SFeatures.AxErcEnableModeMap = 0x0001;
            MVP3245SFeatures.AxErcOnTimeMap = 0x0000;
            MVP3245SFeatures.AxErcOffTimeMap = 0x0000;
            MVP3245SFeatures.AxSdMap = 0x0000;
            MVP3245SFeatures.AxElMap = 0x000F;
            MVP3245SFeatures.AxSwMelMap = 0x000F;
            MVP3245SFeatures.AxSwPelMap = 0x000F;
            MVP3245SFeatures.AxHomeMap = 0x003F;
            MVP3245SFeatures.AxBackLashMap = 0x0007;
            MVP3245SFeatures.AxVibrationMap = 0x00000000;
            MVP3245SFeatures.AxCompareMap = 0x003F;
            MVP3245SFeatures.AxLatchMap = 0x00FF;
            MVP3245SFeatures.AxCamDOMap = 0x001F;
            MVP3245SFeatures.AxExtDriveMap = 0x001D;
            MVP3245SFeatures.AxExtMasterSrcMap = 0x0001;
            MVP3245SFeatures.AxGenDIMap = 0x000F;
            MVP3245SFeatures.AxGenDOMap = 0x000F;
            MVP3245SFeatures.AxSimStartSourceMap = 0x000F0F01;
            MVP3245SFeatures.AxHomeModeMap = 0x0000FFFF;
            MVP3245SFeatures.AxIn1Map = 0x0000001F;
            MVP3245SFeatures.AxIn2Map = 0x0000001F;
            MVP3245SFeatures.AxIn4Map = 0x0000001F;
            MVP3245SFeatures.AxIn5Map = 0x0000001F;
            MVP3245SFeatures.AxDIFilterTimeMap = 0x000000FF;
            MVP3245SFeatures.AxJogMap = 0x0007;

            MVP3245SFeatures.MaxGroupCount = 2; ;
            MVP3245SFeatures.MaxCylCount = 32;

        }
        /// <summary>
        /// Single-axis profile with the P1245 MDAQ values and 16 DaqDiMaxChan and DaqDoMaxChan. It
        /// has no latch buffer, zero compare and latch maps, only AxIn1Map set among the AxIn maps,
        /// and zero groups and cylinders. It keeps AxCamDOMap 0x1F and AxSimStartSourceMap
        /// 0x000F0F01 from the four-axis profiles.
        /// </summary>
        public static void GetPCI1203Features(ref DeviceFeatures PCI1203Features)
        {
            PCI1203Features.DevFunctionMap = 0x1807;
            PCI1203Features.DevIPOTypeMap = 0x010F1D07;
            PCI1203Features.DevMDAQTypeMap = 0x00000007;
            PCI1203Features.DevMDAQTrigMap = 0x0000000B;
            PCI1203Features.DevMDAQMaxChan = 0x00000004;
            PCI1203Features.DevMDAQMaxBufCount = 0x000007D0;
            // DevAxesCount 1, the smallest in the class.
            PCI1203Features.DevAxesCount = 0x00000001;
            // DevLTCBufMaxCount is 0, as in the P1245E, P1245V and P1245L family profiles.
            PCI1203Features.DevLTCBufMaxCount = 0x00000000;
            PCI1203Features.DevEmgMap = 0x00000003;

            PCI1203Features.DaqDiMaxChan = 0x00000010;
            PCI1203Features.DaqDoMaxChan = 0x00000010;
            PCI1203Features.DaqAiRangeMap = 0x00000000;
            PCI1203Features.DaqAoRangeMap = 0x00000000;
            PCI1203Features.DaqAiMaxSingleChan = 0x00000000;
            PCI1203Features.DaqAiMaxDiffChan = 0x00000000;
            PCI1203Features.DaqAiResolution = 0x00000000;
            PCI1203Features.DaqAoMaxChan = 0x00000000;
            PCI1203Features.DaqAoResolution = 0x00000000;
            PCI1203Features.AxFunctionMap = 0x0037FDF7;
            PCI1203Features.AxMaxVel = 5.0E6;
            PCI1203Features.AxMaxAcc = 500E6;
            PCI1203Features.AxMaxDec = 500E6;
            PCI1203Features.AxMaxJerk = 1.0;
            PCI1203Features.AxPulseInMap = 0x000B;
            PCI1203Features.AxPulseInModeMap = 0x000F;
            PCI1203Features.AxPulseOutMap = 0x0003;
            PCI1203Features.AxPulseOutModeMap = 0x003F;
            PCI1203Features.AxAlmMap = 0x0007;
            PCI1203Features.AxInpMap = 0x0003;
            PCI1203Features.AxErcMap = 0x0003;
            PCI1203Features.AxErcEnableModeMap = 0x0001;
            PCI1203Features.AxErcOnTimeMap = 0x0000;
            PCI1203Features.AxErcOffTimeMap = 0x0000;
            PCI1203Features.AxSdMap = 0x0000;
            PCI1203Features.AxElMap = 0x000F;
            PCI1203Features.AxSwMelMap = 0x000F;
            PCI1203Features.AxSwPelMap = 0x000F;
            PCI1203Features.AxHomeMap = 0x003F;
            PCI1203Features.AxBackLashMap = 0x0007;
            PCI1203Features.AxVibrationMap = 0x00000000;
            // Compare and latch maps are zero while AxCamDOMap below keeps 0x1F. No other profile
            // pairs zero compare and latch maps with a nonzero CamDO map.
            PCI1203Features.AxCompareMap = 0x0000;
            PCI1203Features.AxLatchMap = 0x0000;
            PCI1203Features.AxCamDOMap = 0x001F;
            PCI1203Features.AxExtDriveMap = 0x001D;
            PCI1203Features.AxExtMasterSrcMap = 0x0001;
            PCI1203Features.AxGenDIMap = 0x000F;
            PCI1203Features.AxGenDOMap = 0x000F;
            PCI1203Features.AxSimStartSourceMap = 0x000F0F01;
            PCI1203Features.AxHomeModeMap = 0x0000FFFF;
            PCI1203Features.AxIn1Map = 0x0000001F;
            // AxIn2Map, AxIn4Map and AxIn5Map are zero while AxIn1Map above is 0x1F. This is the
            // only profile whose four AxIn maps differ from each other.
            PCI1203Features.AxIn2Map = 0x00000000;
            PCI1203Features.AxIn4Map = 0x00000000;
            PCI1203Features.AxIn5Map = 0x00000000;
            PCI1203Features.AxDIFilterTimeMap = 0x000000FF;
            PCI1203Features.AxJogMap = 0x0007;

            // MaxGroupCount 0 occurs only in this profile, and MaxCylCount 0 matches the P1220
            // pair.
            PCI1203Features.MaxGroupCount = 0;
            PCI1203Features.MaxCylCount = 0;
        }
        
    }
}
