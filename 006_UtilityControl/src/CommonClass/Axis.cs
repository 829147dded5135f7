/*
 * Presents one motion axis as a set of properties that read from or write to the motion driver
 * when they can, and otherwise fall back to cached fields or built-in per-device-type tables.
 * Every getter first checks BindingDevice: a CM1 device is reached through Motion.mAcm_* calls on
 * the Handle, and any other CMVersion goes through Motion2.mAcm2_* calls keyed by AxisID. A zero
 * Handle (CM1) or the AxisID value 0xFFFFFFFF (other versions) means nothing can be queried yet,
 * and the property answers from its field or from a hard-coded table. The shared result field
 * receives the return code of each driver call in turn, so it only describes the most recent call.
 * The long run of private fields at the end sets the starting value of each axis parameter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.Motion;

using HomeMode = MelreTro.HomeMode;
namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        #region Constructor
        /// <summary>
        /// Leaves AxisID at its 0xFFFFFFFF default, so the non-CM1 getters use their fallbacks
        /// until an ID is assigned.
        /// </summary>
        public Axis() { }

        /// <summary>
        /// Only the ID is stored here; Handle stays IntPtr.Zero, so CM1 getters keep returning
        /// cached or table values until a handle is put in the public Handle field.
        /// </summary>
        public Axis(uint axisID)
        {
            AxisID = axisID;
        }
        #endregion Constructor

        /// <summary>Axis ID, see AMP/ACM.hlp for detailed information.</summary>
        public uint AxisID { get; set; } = 0xFFFFFFFF;

        /// <summary>
        /// Return code of the last driver call made by any getter or setter in this class. Each
        /// call overwrites it, so read it straight after the property access you care about, before
        /// another property touches the driver.
        /// </summary>
        UInt32 result;
        /// <summary>Must open axis before access and exec.</summary>
        public nint Handle = IntPtr.Zero;
        /// <summary>
        /// Both strings start empty rather than null, so callers can concatenate or compare them
        /// without a null check.
        /// </summary>
        public string Description = "";
        public string DeviceName = "";
        /// <summary>The physical ID for binding device.</summary>
        /// <see cref="BindingDevice"/>
        public uint PhyID { get; set; }
        /// <summary>
        /// Starts as a fresh MotionDevice, so it is non-null unless a caller assigns null. Every
        /// getter still tests for null and then returns a neutral value (0 or STA_AX_READY) instead
        /// of throwing.
        /// </summary>
        public MotionDevice BindingDevice { get; set; } = new MotionDevice();

        bool OpenAx;
        bool m_UseDesignValue;

        /// <summary>
        /// A plain wrapper over m_UseDesignValue: the getter and setter have no side effects and
        /// make no driver calls.
        /// </summary>
        public bool UseDesignValue {
            get { return m_UseDesignValue; }
            set { m_UseDesignValue = value; }
        }

        /// <summary>
        /// Kept in step with PPU: the PPU setter copies the new value here when a CM1 write
        /// succeeds, when no CM1 handle is open, or after any non-CM1 write. It is not updated when
        /// the CM1 driver rejects the write.
        /// </summary>
        DesignValue designValue;

        #region [Axis fundamental attributes]

        /// <summary>The function map of this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The function map of this motion axis.")]
        public double FtFunctionMap
        {
            // Works out the feature map in four ways. With no device it returns 0. For CM1 with an
            // open handle it reads FT_AxFunctionMap into the uint cache and returns that,
            // converted exactly to double. For CM1 without a handle it looks the value up by
            // DeviceType. For any other version it returns 0 when AxisID is unassigned, and
            // otherwise asks Motion2.
            get
            {
                if (BindingDevice == null)
                    return 0;

                // Any CMVersion other than CM1 goes to the else branch, so a new version value is
                // handled through the Motion2 calls by default.
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        // The return code of this CM1 read is dropped, and the property returns
                        // whatever m_FunctionMap holds after the call. That same field is also the
                        // seed for the non-CM1 read below.
                        if (Handle != IntPtr.Zero)
                        {
                            // Byte length passed by reference with the read; it is 4 here to match
                            // the uint field m_FunctionMap.
                            uint Length = sizeof(uint);
                            Motion.mAcm_GetProperty(Handle, PropID.FT_AxFunctionMap, ref m_FunctionMap, ref Length);
                            return m_FunctionMap;
                        }
                        else
                        {
                            // The table is keyed by exact, case-sensitive DeviceType strings. Any
                            // name not listed, and a null DeviceType, falls to the default case
                            // and yields 0. For example, "PCI1244" gives 1247, while "pci1244"
                            // gives 0.
                            switch (BindingDevice.DeviceType)
                            {
                                case "PCI1240":
                                case "PCI1220":
                                    return 103667;
                                case "PCI1244":
                                    return 1247;
                                case "PCI1245":
                                case "PCI1265":
                                case "V_PCI1245":
                                case "V_PCI1265":
                                case "PCI1245HP":
                                case "MVP3245":
                                case "MVP3245P":
                                case "PCI1245_MAS":
                                case "PCI1285_MAS":
                                case "PCI1245S_MAS":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "MAS324X":
                                case "MAS328X":
                                case "MAS324XS":
                                case "V_MAS324X":
                                case "V_MAS328X":
                                case "V_MAS324XS":
                                case "V_MAS":
                                    return 3669495;
                                case "PCI1245E":
                                case "PCI1245V":
                                case "PCI1285E":
                                case "PCI1285V":
                                case "V_PCI1245E":
                                case "V_PCI1245V":
                                case "V_PCI1285E":
                                case "V_PCI1285V":
                                    return 3573239;
                                // PCI1285HT has a case of its own but returns the same number as
                                // the PCI1245E/PCI1285E group above, so moving it into that group
                                // would not change any result.
                                case "PCI1285HT":
                                    return 3573239;
                                case "PCI1285":
                                case "V_PCI1285":
                                case "MIC3245":
                                case "MIC3285":
                                    return 3669495;
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "V_PCI1245L":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                    return 99831;
                                default: return 0;
                            }
                        }
                    }
                }
                else
                {
                    // 0xFFFFFFFF is the default AxisID, so this branch returns 0 for an axis that
                    // was built without an ID and never given one.
                    if (AxisID == 0xFFFFFFFF)
                        return 0;

                    // The cached CM1 map seeds the by-reference double before the call, so if the
                    // driver leaves the value untouched, the cached map is what gets returned.
                    double dvalue = Convert.ToDouble(m_FunctionMap);
                    result = Motion2.mAcm2_GetProperty(AxisID, PropID2.FT_AxFunctionMap, ref dvalue);
                    // Only the not-supported code is logged, and dvalue is still returned after
                    // it. Any other failure code goes unreported here but stays in result.
                    if (result == (uint)ErrorCode.ERR_FunctionNotSupport)
                        MSLog.Error("FT_AxFunctionMap Not Support", false);
                    return dvalue;
                }
            }
        }
        /// <summary>
        /// Holds the last map read through the CM1 handle. It starts at 0 and is written only by
        /// the CM1 read in FtFunctionMap.
        /// </summary>
        uint m_FunctionMap;

        /// <summary>
        /// Per-feature map fields with no initializer, so each starts at 0.
        /// </summary>
        uint m_FtPulseInMap;
        uint m_FtPulseInModeMap;
        uint m_FtPulseOutMap;
        uint m_FtPulseOutModeMap;
        uint m_FtAlarmMap;
        uint m_FtIN1Map;
        uint m_FtIN2Map;
        uint m_FtIN4Map;
        uint m_FtIN5Map;
        uint m_FtInpMap;
        uint m_FtErcMap;
        uint m_FtErcEnableModeMap;
        uint m_FtErcOnTimeMap;
        uint m_FtErcOffTimeMap;
        uint m_FtSdMap;
        uint m_FtHelMap;
        uint m_FtSwMelMap;
        uint m_FtSwPelMap;
        uint m_FtHomeMap;
        uint m_FtBacklashMap;
        uint m_FtVibrationMap;
        uint m_FtCompareMap;
        uint m_FtLatchMap;
        uint m_FtCamDOMap;
        uint m_FtExtDriveMap;
        uint m_FtExtMasterSrcMap;
        uint m_FtGenDOMap;
        uint m_FtGenDIMap;
        uint m_FtSimStartSourceMap;
        uint m_FtHomeModeMap;
        uint m_FtJogMap;
        #endregion


        #region [Unit-related]

        /// <summary>The pulse per unit(UNIT) of this motion axis.</summary>
        /// <remarks> Read/Write. </remarks>
        [Description("The pulse per unit(UNIT) of this motion axis.")]
        public uint PPU
        {
            // Returns 0 when no device is bound, even if a value was stored in m_PPU earlier. For
            // CM1, an open handle refreshes m_PPU from CFG_AxUnitPulse, and a zero handle returns
            // the cached value (1 unless set). The non-CM1 read does not update m_PPU; it only
            // returns the value it fetched.
            get
            {
                if (BindingDevice == null)
                    return 0;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        // The read writes straight into m_PPU, so after this call the cache
                        // matches what the driver reported. The 4-byte length matches the uint
                        // field.
                        if (Handle != IntPtr.Zero)
                        {
                            uint Length = sizeof(uint);
                            Motion.mAcm_GetProperty(Handle, PropID.CFG_AxUnitPulse, ref m_PPU, ref Length);
                            return m_PPU;
                        }
                        else
                            return m_PPU;
                    }
                }

                // Reached only for non-CM1 devices, because the CM1 block always returns. With no
                // AxisID assigned, the cached value is returned unchanged.
                if (AxisID == 0xFFFFFFFF)
                    return m_PPU;

                // The driver works in double. The value is seeded from the cache and then cast
                // back to uint, which drops any fraction: 1000.0 becomes 1000 and 2.7 becomes 2.
                double value = Convert.ToDouble(m_PPU);
                result = Motion2.mAcm2_GetProperty(AxisID, PropID2.CFG_AxUnitPulse, ref value);
                return (uint)value;
            }
            // m_PPU is updated before any device check, so the new value is cached even with no
            // device or no handle. With a null BindingDevice nothing else happens: designValue is
            // left as it was, and the getter returns 0 until a device is bound again.
            set
            {
                m_PPU = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        unsafe
                        {
                            // With an open handle the write goes to the driver first, and
                            // designValue follows only on SUCCESS. A not-supported code is ignored
                            // silently, leaving designValue stale while m_PPU already holds the
                            // new value. With no handle, designValue is updated at once without a
                            // driver call.
                            if (Handle != IntPtr.Zero)
                            {
                                uint Length = sizeof(uint);
                                // Any other failure opens a modal error box showing the code in
                                // lowercase, unpadded hex plus its ErrorCode name. For example, a
                                // result of 255 appears as "[0xff]". The box blocks the calling
                                // thread until it is dismissed.
                                result = Motion.mAcm_SetProperty(Handle, PropID.CFG_AxUnitPulse, ref m_PPU, Length);
                                if (result == (uint)ErrorCode.SUCCESS)
                                    designValue.PPU = value;
                                else if (result != (uint)ErrorCode.ERR_FunctionNotSupport)
                                    MessageBox.Show("Set UNIT=" + m_PPU.ToString() +
                                        " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)result),
                                        "UtilityControl",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                            }
                            else
                                designValue.PPU = value;
                        }
                    }
                    else
                    {
                        // Returns before touching designValue, but m_PPU has already been set
                        // above, so a later PPU read returns the new value from the cache.
                        if (AxisID == 0xFFFFFFFF)
                            return;

                        // The non-CM1 write copies the value into designValue whatever result the
                        // call returns, unlike the CM1 branch, which needs SUCCESS.
                        result = Motion2.mAcm2_SetProperty(AxisID, PropID2.CFG_AxUnitPulse, m_PPU);
                        designValue.PPU = value;
                    }
                }
            }
        }
        /// <summary>
        /// Starts at 1, so an axis with no device reads a PPU of 1 before anything is set.
        /// </summary>
        uint m_PPU = 1;

        /// <summary>
        /// Starts at 1.
        /// </summary>
        uint m_PPUDenominator = 1;
        #endregion

        #region [Motion State]
        /// <summary>The current state of this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The current state of this motion axis.")]
        public AxisState State
        {
            // Every path that cannot get a state returns STA_AX_READY: no device, a zero handle,
            // an unassigned AxisID, or a failed call. A caller therefore cannot tell a ready axis
            // from an unreadable one without checking result afterwards.
            get
            {
                if (BindingDevice == null)
                    return AxisState.STA_AX_READY;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // The CM1 state is read straight into the ushort cache, and on a
                        // non-SUCCESS code the cache keeps whatever the call left there.
                        result = Motion.mAcm_AxGetState(Handle, ref m_State);
                        if (result == (uint)ErrorCode.SUCCESS)
                            return (AxisState)m_State;
                        else
                            return AxisState.STA_AX_READY;
                    }
                    else
                        return AxisState.STA_AX_READY;
                }
                else
                {
                    if (AxisID == 0xFFFFFFFF)
                        return AxisState.STA_AX_READY;

                    uint val = 0;
                    // GetState is called with AX_STS_MOTION and fills val; its return code, stored
                    // in result, decides whether the state or the READY fallback is returned.
                    result = GetState(AXIS_STATUS_TYPE.AX_STS_MOTION, ref val);
                    // The cache is overwritten before the success check, so it changes even on
                    // failure. The cast keeps the low 16 bits in an unchecked context, so 0x10003
                    // would become 3.
                    m_State = (ushort)val;
                    if (result == (uint)ErrorCode.SUCCESS)
                        return (AxisState)m_State;
                    else
                        return AxisState.STA_AX_READY;
                }
            }
        }
        /// <summary>
        /// Last raw state code from either path. It is cast to AxisState only when the read
        /// succeeded.
        /// </summary>
        ushort m_State;
        #endregion

        #region [Limitation]

        /// <summary>The max velocity feature supported by this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The max velocity feature supported by this motion axis.")]
        public double FtMaxVel
        {
            // For CM1 with an open handle the limit is read into m_FtMaxVel (8 bytes, matching the
            // double) and the return code is ignored. Without a handle, and also for non-CM1
            // devices with no AxisID, it comes from a DeviceType table. Otherwise Motion2 fills
            // the cache directly.
            get
            {
                if (BindingDevice == null)
                    return 0;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Length = sizeof(double);
                            Motion.mAcm_GetProperty(Handle, PropID.FT_AxMaximumVelocity, ref m_FtMaxVel, ref Length);
                            return m_FtMaxVel;
                        }
                        else
                        {
                            // The CM1 no-handle table and the non-CM1 unassigned-ID table below
                            // hold the same entries, so a device added to one must be added to the
                            // other too, or the two versions will report different limits. For
                            // example, "PCI1245" gives 5000000, "PCI1245L" gives 1000000, and an
                            // unlisted name gives 0.
                            switch (BindingDevice.DeviceType)
                            {
                                case "PCI1240":
                                case "PCI1220":
                                    return 4000000;
                                case "PCI1244":
                                    return 2457525;
                                case "AMAX2210":
                                case "AMAX2240":
                                    // AMAX2210 and AMAX2240 appear in the limit tables but not in
                                    // the FtFunctionMap table, so without a handle such a device
                                    // reports a function map of 0 alongside a non-zero velocity
                                    // limit.
                                    return 500000000;
                                case "PCI1245":
                                case "PCI1265":
                                case "PCI1245E":
                                case "PCI1245V":
                                case "V_PCI1245":
                                case "V_PCI1265":
                                case "V_PCI1245E":
                                case "V_PCI1245V":
                                case "PCI1245HP":
                                case "MVP3245":
                                case "MVP3245P":
                                case "PCI1245_MAS":
                                case "PCI1285_MAS":
                                case "PCI1245S_MAS":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "MAS324X":
                                case "MAS328X":
                                case "MAS324XS":
                                case "V_MAS324X":
                                case "V_MAS328X":
                                case "V_MAS324XS":
                                case "V_MAS":
                                    // This group and the PCI1285 group that follows both return
                                    // 5000000, so a device placed in either one gets the same
                                    // limit.
                                    return 5000000;
                                case "PCI1285E":
                                case "PCI1285V":
                                case "PCI1285HT":
                                case "PCI1285":
                                case "V_PCI1285E":
                                case "V_PCI1285V":
                                case "V_PCI1285":
                                case "MIC3245":
                                case "MIC3285":
                                    return 5000000;
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "V_PCI1245L":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                    return 1000000;
                                default: return 0;
                            }
                        }
                    }
                }
                else
                {
                    // With no AxisID, a non-CM1 device gets the same table as CM1 without a handle
                    // rather than 0. This differs from FtFunctionMap, which returns 0 in that
                    // case.
                    if (AxisID == 0xFFFFFFFF)
                    {
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                return 4000000;
                            case "PCI1244":
                                return 2457525;
                            case "AMAX2210":
                            case "AMAX2240":
                                return 500000000;
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
                            case "PCI1245S_MAS":
                            case "MVP3245_MAS":
                            case "MVP3285_MAS":
                            case "MVP3265_MAS":
                            case "MVP3245S_MAS":
                            case "MAS324X":
                            case "MAS328X":
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                                return 5000000;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 5000000;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 1000000;
                            default: return 0;
                        }
                    }

                    // Motion2 writes into m_FtMaxVel by reference and the field is returned
                    // without checking result, so a failed read returns the previous cached limit
                    // (0 at first) unless the driver changed it.
                    result = Motion2.mAcm2_GetProperty(AxisID, PropID2.FT_AxMaximumVelocity, ref m_FtMaxVel);
                    return m_FtMaxVel;
                }
            }
        }
        double m_FtMaxVel;

        /// <summary>The max acceleration feature supported by this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The max acceleration feature supported by this motion axis.")]
        public double FtMaxAcc
        {
            // Follows the same branches as FtMaxVel: no device gives 0, CM1 with a handle reads 8
            // bytes into m_FtMaxAcc, no handle or no AxisID uses the table, and otherwise Motion2
            // fills the cache. The result of each read is not used to choose the return value.
            get
            {
                if (BindingDevice == null)
                    return 0;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Length = sizeof(double);
                            Motion.mAcm_GetProperty(Handle, PropID.FT_AxMaxAcceleration, ref m_FtMaxAcc, ref Length);
                            return m_FtMaxAcc;
                        }
                        else
                        {
                            // In this table the PCI1285 family shares the 500000000 group with
                            // PCI1245, and PCI1244 gives 92160000. The same entries are repeated
                            // in the non-CM1 table below, so the two must be edited together.
                            switch (BindingDevice.DeviceType)
                            {
                                case "PCI1240":
                                case "PCI1220":
                                    return 500000000;
                                case "PCI1244":
                                    return 92160000;
                                case "AMAX2210":
                                case "AMAX2240":
                                    return 200000000;
                                case "PCI1245":
                                case "PCI1265":
                                case "PCI1245E":
                                case "PCI1245V":
                                case "PCI1285E":
                                case "PCI1285V":
                                case "PCI1285HT":
                                case "PCI1285":
                                case "PCI1245HP":
                                case "MVP3245":
                                case "MVP3245P":
                                case "PCI1245_MAS":
                                case "PCI1285_MAS":
                                case "PCI1245S_MAS":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "MAS324X":
                                case "MAS328X":
                                case "MAS324XS":
                                case "V_MAS324X":
                                case "V_MAS328X":
                                case "V_MAS324XS":
                                case "V_MAS":
                                case "V_PCI1245":
                                case "V_PCI1265":
                                case "V_PCI1245E":
                                case "V_PCI1245V":
                                case "V_PCI1285E":
                                case "V_PCI1285V":
                                case "V_PCI1285":
                                case "MIC3245":
                                case "MIC3285":
                                    return 500000000;
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "V_PCI1245L":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                    return 100000000;
                                default: return 0;
                            }
                        }
                    }
                }
                else
                {
                    if (AxisID == 0xFFFFFFFF)
                    {
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                return 500000000;
                            case "PCI1244":
                                return 92160000;
                            case "AMAX2210":
                            case "AMAX2240":
                                return 200000000;
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
                            case "PCI1245S_MAS":
                            case "MVP3245_MAS":
                            case "MVP3285_MAS":
                            case "MVP3265_MAS":
                            case "MVP3245S_MAS":
                            case "MAS324X":
                            case "MAS328X":
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 500000000;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 100000000;
                            default: return 0;
                        }
                    }

                    // The return value is whatever m_FtMaxAcc holds after the call; result is set
                    // but not consulted.
                    result = Motion2.mAcm2_GetProperty(AxisID, PropID2.FT_AxMaxAcceleration, ref m_FtMaxAcc);
                    return m_FtMaxAcc;
                }
            }
        }
        double m_FtMaxAcc;

        /// <summary>The max deceleration feature supported by this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The max deceleration feature supported by this motion axis.")]
        public double FtMaxDec
        {
            // Follows the same branches as FtMaxAcc, and both of its tables list the same devices
            // with the same numbers as the acceleration tables. For example, "PCI1244" gives
            // 92160000 for both acceleration and deceleration.
            get
            {
                if (BindingDevice == null)
                    return 0;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Length = sizeof(double);
                            Motion.mAcm_GetProperty(Handle, PropID.FT_AxMaxDeceleration, ref m_FtMaxDec, ref Length);
                            return m_FtMaxDec;
                        }
                        else
                        {
                            // Kept identical to the FtMaxAcc tables; changing a number here
                            // without changing it there makes acceleration and deceleration limits
                            // diverge for that device.
                            switch (BindingDevice.DeviceType)
                            {
                                case "PCI1240":
                                case "PCI1220":
                                    return 500000000;
                                case "PCI1244":
                                    return 92160000;
                                case "AMAX2210":
                                case "AMAX2240":
                                    return 200000000;
                                case "PCI1245":
                                case "PCI1265":
                                case "PCI1245E":
                                case "PCI1245V":
                                case "PCI1285E":
                                case "PCI1285V":
                                case "PCI1285HT":
                                case "PCI1285":
                                case "PCI1245HP":
                                case "MVP3245":
                                case "MVP3245P":
                                case "PCI1245_MAS":
                                case "PCI1285_MAS":
                                case "PCI1245S_MAS":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "MAS324X":
                                case "MAS328X":
                                case "MAS324XS":
                                case "V_MAS324X":
                                case "V_MAS328X":
                                case "V_MAS324XS":
                                case "V_MAS":
                                case "V_PCI1245":
                                case "V_PCI1265":
                                case "V_PCI1245E":
                                case "V_PCI1245V":
                                case "V_PCI1285E":
                                case "V_PCI1285V":
                                case "V_PCI1285":
                                case "MIC3245":
                                case "MIC3285":
                                    return 500000000;
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "V_PCI1245L":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                    return 100000000;
                                default: return 0;
                            }
                        }
                    }
                }
                else
                {
                    if (AxisID == 0xFFFFFFFF)
                    {
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                return 500000000;
                            case "PCI1244":
                                return 92160000;
                            case "AMAX2210":
                            case "AMAX2240":
                                return 200000000;
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
                            case "PCI1245S_MAS":
                            case "MVP3245_MAS":
                            case "MVP3285_MAS":
                            case "MVP3265_MAS":
                            case "MVP3245S_MAS":
                            case "MAS324X":
                            case "MAS328X":
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 500000000;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 100000000;
                            default: return 0;
                        }
                    }

                    // The cache is filled by reference and returned as is, whatever code result
                    // holds.
                    result = Motion2.mAcm2_GetProperty(AxisID, PropID2.FT_AxMaxDeceleration, ref m_FtMaxDec);
                    return m_FtMaxDec;
                }
            }
        }
        double m_FtMaxDec;

        /// <summary>The max jerk feature supported by this motion axis.</summary>
        /// <remarks> Read only. </remarks>
        [Description("The max jerk feature supported by this motion axis.")]
        public double FtMaxJerk
        {
            // Follows the same branches as the other limit getters, but its tables differ. PCI1244
            // and the AMAX types have no entry and so give 0, while the PCI1245L/PCI1274 devices
            // share the largest value with the PCI1245 group instead of having a lower one.
            get
            {
                if (BindingDevice == null)
                    return 0;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    unsafe
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Length = sizeof(double);
                            Motion.mAcm_GetProperty(Handle, PropID.FT_AxMaxJerk, ref m_FtMaxJerk, ref Length);
                            return m_FtMaxJerk;
                        }
                        else
                        {
                            // The values here do not fit in int or uint, but the double return
                            // type holds them exactly. PCI1240 and PCI1220 have separate cases
                            // with the same number, so merging them would not change a result.
                            switch (BindingDevice.DeviceType)
                            {
                                case "PCI1240":
                                    return 31250000000;
                                case "PCI1220":
                                    return 31250000000;
                                case "PCI1245":
                                case "PCI1265":
                                case "PCI1245E":
                                case "PCI1245V":
                                case "PCI1285E":
                                case "PCI1285V":
                                case "PCI1285HT":
                                case "PCI1285":
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                case "PCI1245HP":
                                case "MVP3245":
                                case "MVP3245P":
                                case "PCI1245_MAS":
                                case "PCI1285_MAS":
                                case "PCI1245S_MAS":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "MAS324X":
                                case "MAS328X":
                                case "MAS324XS":
                                case "V_MAS324X":
                                case "V_MAS328X":
                                case "V_MAS324XS":
                                case "V_MAS":
                                case "V_PCI1245":
                                case "V_PCI1265":
                                case "V_PCI1245E":
                                case "V_PCI1245V":
                                case "V_PCI1285E":
                                case "V_PCI1285V":
                                case "V_PCI1285":
                                case "V_PCI1245L":
                                case "MIC3245":
                                case "MIC3285":
                                    return 1000000000000;
                                default: return 0;
                            }
                        }
                    }
                }
                else
                {
                    // Matches the CM1 no-handle jerk table entry for entry, so for example
                    // "PCI1245L" gives 1000000000000 in both.
                    if (AxisID == 0xFFFFFFFF)
                    {
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                                return 31250000000;
                            case "PCI1220":
                                return 31250000000;
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
                            case "PCI1245S_MAS":
                            case "MVP3245_MAS":
                            case "MVP3285_MAS":
                            case "MVP3265_MAS":
                            case "MVP3245S_MAS":
                            case "MAS324X":
                            case "MAS328X":
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "V_PCI1245L":
                            case "MIC3245":
                            case "MIC3285":
                                return 1000000000000;
                            default: return 0;
                        }
                    }

                    // Like the other limits, the field is filled by reference and returned without
                    // checking result.
                    result = Motion2.mAcm2_GetProperty(AxisID, PropID2.FT_AxMaxJerk, ref m_FtMaxJerk);
                    return m_FtMaxJerk;
                }
            }
        }
        /// <summary>
        /// Cache for the jerk limit read through the handle or through Motion2. It starts at 0.
        /// </summary>
        double m_FtMaxJerk;

        double m_CfgMaxJerk;
        /// <summary>
        /// Starting configured limits: velocity 80000, with acceleration and deceleration 1000000
        /// each. The configured jerk starts at 0.
        /// </summary>
        double m_CfgMaxVel = 80000;
        double m_CfgMaxAcc = 1000000;
        double m_CfgMaxDec = 1000000;

        /// <summary>The new position will be used in PtP move api.</summary>
        public double NewPos { get; set; } = 3000;

        /// <summary>The new velocity will be used in PtP or CP move api.</summary>
        public double NewVel { get; set; } = 5000;

        /// <summary>The home mode for home motion.</summary>
        public HomeMode HomeMode { get; set; } = HomeMode.MODE7_AbsSearch;

        /// <summary>
        /// Declared without an initializer, so it starts at 0.
        /// </summary>
        double m_ParHome;

        #endregion [Limitation]
        #region [Basic Parameters]
        /// <summary>
        /// Starting motion parameters. The low velocity 2000 sits below the high velocity 8000, and
        /// acceleration and deceleration are both 10000.
        /// </summary>
        double m_ParVelLow = 2000;
        double m_ParVelHigh = 8000;
        double m_ParAcc = 10000;
        double m_ParDec = 10000;
        /// <summary>
        /// Both the jerk factor here and the home jerk factor below start at 50, while the jerk
        /// values themselves start at 0.
        /// </summary>
        double m_JerkFactor = 50;
        double m_ParJerk;
        /// <summary>
        /// Starts at 2.
        /// </summary>
        uint m_HomeExSwitchMode = 2;
        #endregion
        #region [PVT setting]
        /// <summary>
        /// PVT defaults repeat the basic parameters: low velocity 2000 and deceleration 10000.
        /// </summary>
        double m_PVTVelLow = 2000;
        double m_PVTDec = 10000;
        #endregion
        #region [Command Filter Parameters]
        /// <summary>
        /// The mode is stored as a double starting at 0.5, while the factor starts at 50.
        /// </summary>
        double m_CmdFilterMode = 0.5;
        double m_CmdFilterFactor = 50;
        #endregion
        #region [Counter Logic Setting]
        /// <summary>
        /// 0x7FFFFFFF is int.MaxValue (2147483647), so together with int.MinValue the counter
        /// bounds span the whole signed 32-bit range.
        /// </summary>
        int m_CounterMax = 0x7FFFFFFF;
        int m_CounterMin = int.MinValue;
        /// <summary>
        /// Pulse-in mode starts at 2, the same starting value as the external pulse-in mode below.
        /// Pulse-out mode is written as a hex literal.
        /// </summary>
        uint m_PulseInMode = 2;
        uint m_PulseOutMode = 0x10;
        #endregion [Counter Logic Setting]
        #region [Command position and Encoder Input Logic Setting]
        /// <summary>
        /// Both encoder logic settings start at 0.
        /// </summary>
        uint m_PulseInLogic;
        uint m_PulseInDirReverse;
        #endregion
        #region [Servo Motor Interface Setting]
        uint m_AlarmLogic;
        /// <summary>
        /// The alarm reaction starts at 1 while the alarm logic and servo-on logic start at 0.
        /// </summary>
        uint m_AlarmReact = 1;
        uint m_SvOnLogic;
        #endregion
        #region [Servo Motor Interface: In Position Setting]
        /// <summary>
        /// Starts at 0.
        /// </summary>
        uint m_HomeExMode;

        /// <summary>
        /// Starts at 0, so this setting begins switched off.
        /// </summary>
        uint m_AlarmEnable;

        /// <summary>
        /// In-position logic starts at 1 while its enable flag starts at 0.
        /// </summary>
        uint m_InpLogic = 1;
        uint m_InpEnable;
        #endregion
        #region [Servo Motor Interface: Error Counter Clear Output Setting]
        /// <summary>
        /// ERC logic starts at 1; its enable mode and on/off times start at 0.
        /// </summary>
        uint m_ErcLogic = 1;
        uint m_ErcEnableMode;
        uint m_ErcOnTime;
        uint m_ErcOffTime;
        #endregion
        #region [Software Limit Setting]
        /// <summary>
        /// Hardware limit enables and logic start at 0, and both tolerance values start at 5000.
        /// </summary>
        uint m_PelEnable;
        uint m_MelEnable;
        uint m_ElLogic;
        uint m_PelLogic;
        uint m_MelLogic;
        uint m_ElReact;
        uint m_PelToleranceEnable;
        uint m_MelToleranceEnable;
        uint m_PelToleranceValue = 5000;
        uint m_MelToleranceValue = 5000;
        /// <summary>
        /// Both software-limit reactions start at 1. The negative limit starts at -1000000 and the
        /// positive at 10000000, so the default window is not symmetric about zero. Both enable
        /// flags start at 0.
        /// </summary>
        uint m_SwMelReact = 1;
        int m_SwMelValue = -1000000;
        uint m_SwMelEnable;
        uint m_SwPelReact = 1;
        int m_SwPelValue = 10000000;
        uint m_SwPelEnable;
        /// <summary>
        /// Software-limit tolerance enables start at 0, and both tolerance values start at 5000
        /// like the hardware ones.
        /// </summary>
        uint m_SwPelToleranceEnable;
        uint m_SwMelToleranceEnable;
        uint m_SwPelToleranceValue = 5000;
        uint m_SwMelToleranceValue = 5000;
        #endregion
        #region [Error Stop/Limit Input Setting]
        /// <summary>
        /// Each of the four IN stop inputs starts disabled with logic 0 and reaction 1.
        /// </summary>
        uint m_IN1StopEnable;
        uint m_IN1StopLogic;
        uint m_IN1StopReact = 1;

        uint m_IN2StopEnable;
        uint m_IN2StopLogic;
        uint m_IN2StopReact = 1;

        uint m_IN4StopEnable;
        uint m_IN4StopLogic;
        uint m_IN4StopReact = 1;

        uint m_IN5StopEnable;
        uint m_IN5StopLogic;
        uint m_IN5StopReact = 1;

        /// <summary>
        /// Home cross distance starts at 100, the home offset distance at 0, and the offset
        /// velocity at 8000, the same as the high velocity.
        /// </summary>
        double m_HomeCrossDistance = 100;
        uint m_OrgLogic;
        uint m_OrgReact = 1;
        uint m_EzLogic;
        double m_HomeOffsetDistance;
        double m_HomeOffsetVel = 8000;

        /// <summary>
        /// Home reset starts enabled at 1; backlash starts disabled, with 10 pulses and a backlash
        /// velocity of 1000.
        /// </summary>
        uint m_HomeResetEnable = 1;
        uint m_BacklashEnable;
        uint m_BacklashPulses = 10;
        /// <summary>
        /// Both external pulse and preset counts start at 1.
        /// </summary>
        uint m_ExtPulseNum = 1;
        uint m_ExtPresetNum = 1;
        uint m_BacklashVel = 1000;

        /// <summary>
        /// External drive source, selection enable and general DO enable start at 0; external
        /// pulse-in mode starts at 2.
        /// </summary>
        uint m_ExtMasterSrc;
        uint m_ExtSelEnable;
        uint m_ExtPulseInMode = 2;
        uint m_GenDoEnable;

        /// <summary>
        /// Compare and latch settings all start at 0.
        /// </summary>
        uint m_CompareSource;
        uint m_CompareMethod;
        uint m_MultiCmpDeviation;
        uint m_LatchBufMinDist;
        uint m_LatchBufEventNum;
        uint m_LatchBufSource;
        /// <summary>
        /// Cam DO starts disabled with logic 1; its low limit of 10000 is below its high limit of
        /// 20000.
        /// </summary>
        uint m_CamDOEnable;
        uint m_CamDOCmpSrc;
        uint m_CamDOLogic = 1;
        int m_CamDOLoLimit = 10000;
        int m_CamDOHiLimit = 20000;
        /// <summary>
        /// Module range and simulated start source both start at 0.
        /// </summary>
        uint m_ModuleRange;
        uint m_SimStartSource;
        #endregion [Error Stop/Limit Input Setting]
        #region [Digital Input Filter setting]
        /// <summary>
        /// Filter-time fields start at 0.
        /// </summary>
        uint m_FtDIFilterTimeMap;
        uint m_IN1FilterTime;
        uint m_IN2FilterTime;
        uint m_IN4FilterTime;
        uint m_IN5FilterTime;
        #endregion [Digital Input Filter setting]

        #region [Master Axis Number for Gantry Control]
        /// <summary>
        /// Starts at 0.
        /// </summary>
        double m_GantryMaxDiffValue;
        #endregion
        #region [Extend Digital Input Filter setting]
        /// <summary>
        /// Extended filter times are doubles starting at 0; the pulse-out reverse flag also starts
        /// at 0.
        /// </summary>
        double m_ALMFilterTimeEx;
        double m_LMTPFilterTimeEx;
        double m_LMTNFilterTimeEx;
        double m_ORGFilterTimeEx;
        double m_DaqDiFilter;
        uint m_PulseOutReverse;
        #endregion [Extend Digital Input Filter setting]
        #region [Jog setting]
        /// <summary>
        /// Jog defaults repeat the basic motion defaults: velocity 2000 to 8000, acceleration and
        /// deceleration 10000. Jog jerk and the VL time start at 0.
        /// </summary>
        uint m_JogVLTime;
        double m_ParJogVelLow = 2000;
        double m_ParJogVelHigh = 8000;
        double m_ParJogAcc = 10000;
        double m_ParJogDec = 10000;
        double m_ParJogJerk;
        /// <summary>
        /// The maximum pulse-in frequency starts at 1000000.
        /// </summary>
        double m_PulseInMaxFreqEx = 1000000;
        #endregion [Jog setting]

        #region [Home setting]
        /// <summary>
        /// Home defaults repeat the basic motion defaults (2000, 8000, 10000), with an adjust time
        /// of 500 and jerk 0.
        /// </summary>
        double m_ParHomeVelLow = 2000;
        double m_ParHomeVelHigh = 8000;
        double m_ParHomeAcc = 10000;
        uint m_HomeAdjustTime = 500;
        double m_ParHomeDec = 10000;
        double m_ParHomeJerk;
        double m_ParHomeJerkFactor = 50;
        #endregion [Home setting]

        #region [Last Error]
        /// <summary>
        /// Starts at 0, the value held before any error has been recorded.
        /// </summary>
        uint m_LastError;
        #endregion
        #region [Stop]
        /// <summary>The max error count of estop move.</summary>
        double m_MaxErrorCnt;

        /// <summary>The deceleration for kill move.</summary>
        double m_KillDec = 10000;
        #endregion
    }
}
