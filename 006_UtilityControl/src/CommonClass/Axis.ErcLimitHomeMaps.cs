/*
 * Reports, for one motion axis, seven read-only bit masks describing supported ERC-on-time,
 * ERC-off-time, slow-down, hardware-limit, software minus limit, software plus limit and home
 * features. Every getter picks its source in the same order: 0 when no device is bound; on a CM1
 * device with an open Handle, a numbered property read through Motion.mAcm_GetProperty into a
 * backing field; on any other device with a usable AxisID, a numbered property read through
 * Motion2.mAcm2_GetProperty as a double; otherwise a fixed table keyed by the DeviceType string.
 * The backing fields m_Ft... and the class's result member are shared with the rest of the partial
 * Axis class, and reading a getter can write to them. What a getter reports changes once Handle or
 * AxisID is set, so reading before and after opening the axis can give different masks.
 */
using System;

using System.ComponentModel;

using Advantech.Motion;
using System.Xml.Serialization;
using log4net;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// ERC-On-Time Features
        /// </summary>
        [Description("The ERC-On-Time features supported by this motion axis.")]
        public uint FtErcOnTimeMap
        {
            // Resolves the ERC-on-time mask in four steps: no bound device gives 0, a CM1 device
            // with an open Handle reads property 314 from Motion, a non-CM1 device with a real
            // AxisID reads property 3013 from Motion2, and any other case falls back to a
            // per-model table. The CM1 and non-CM1 fallback tables are copies of each other, so a
            // model added to one should be added to the other as well, or the same board will
            // report differently depending on its CM version.
            get
            {
                // BindingDevice is dereferenced by every later branch (CMVersion, DeviceType), so
                // this check must stay first; an axis not yet attached to a device reports no
                // ERC-on-time features.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A non-zero Handle is taken as the sign that the CM1 axis is open, so the
                    // driver can be queried; with IntPtr.Zero the getter cannot ask the hardware
                    // and uses the model table instead.
                    if (Handle != IntPtr.Zero)
                    {
                        // Length in bytes of the uint buffer passed by reference; a uint is 4
                        // bytes, which matches m_FtErcOnTimeMap.
                        uint tmpUint = 4;
                        // Property 314 is read straight into the backing field m_FtErcOnTimeMap,
                        // so the field keeps the last value read. The status code the call returns
                        // is not examined in this getter, so the field is returned as it stands
                        // after the call.
                        Motion.mAcm_GetProperty(Handle, 314u, ref m_FtErcOnTimeMap, ref tmpUint);
                        return m_FtErcOnTimeMap;
                    }
                    else
                    {
                        // Offline CM1 fallback: the mask is looked up by model name. The match is
                        // an ordinal, case-sensitive string compare, and a null or unlisted
                        // DeviceType falls to default.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                // The three PCI1240, PCI1220 and PCI1244 models report no
                                // ERC-on-time bits in this table.
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // The eight lowest bits ORed together give 1+2+4+8+16+32+64+128 =
                                // 255 (0xFF), so the two AMAX models report all eight bit
                                // positions as supported.
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64 | 128);
                            // Every model in this long group returns 0, exactly as default does,
                            // so for the offline ERC-on-time mask only the two AMAX models change
                            // the outcome; the list still documents which names are recognised.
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
                                return 0;

                            // Any DeviceType string not listed above, including null, gives 0.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // For non-CM1 devices, AxisID equal to uint.MaxValue sends the getter to the
                    // table below without any Motion2 call; any other value is passed to the
                    // driver as the axis identifier.
                    if (AxisID == uint.MaxValue)
                    {
                        // Same ERC-on-time table as the CM1 offline branch above: 255 for the two
                        // AMAX models and 0 for every other name.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64 | 128);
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
                                return 0;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        double ftErcOnTimeMap = Convert.ToDouble(m_FtErcOnTimeMap);
                        // Property 3013 is the non-CM1 counterpart of 314. The status code goes
                        // into the class's result member, where other code can read it, and the
                        // value read is returned below whatever that status is.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3013u, ref ftErcOnTimeMap);
                        // The cast truncates any fractional part toward zero, so a reported 255.0
                        // comes back as 255. The backing field is not updated on this path; only
                        // the local copy carries the reading.
                        return (uint)(ftErcOnTimeMap);
                    }
                }
            }
        }
        /// <summary>
        /// ERC-Off-Time Features
        /// </summary>
        [Description("The ERC-Off-Time features supported by this motion axis.")]
        public uint FtErcOffTimeMap
        {
            // Resolves the ERC-off-time mask with the same four-step order as FtErcOnTimeMap,
            // using property 315 on CM1 devices and 3014 on other devices. Its tables differ from
            // the on-time ones only for the AMAX models, which report four bits here instead of
            // eight.
            get
            {
                // Without a bound device, DeviceType and CMVersion cannot be read, so 0 is
                // returned before any of them is touched.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Only an open CM1 axis (non-zero Handle) is queried live; otherwise the model
                    // table below stands in for the driver.
                    if (Handle != IntPtr.Zero)
                    {
                        // Buffer size in bytes for the 4-byte uint m_FtErcOffTimeMap.
                        uint tmpUint = 4;
                        // Writes property 315 into m_FtErcOffTimeMap. As in the on-time getter,
                        // the returned status is discarded and the field is returned as it stands
                        // after the call.
                        Motion.mAcm_GetProperty(Handle, 315u, ref m_FtErcOffTimeMap, ref tmpUint);
                        return m_FtErcOffTimeMap;
                    }
                    else
                    {
                        // Offline CM1 table for ERC-off-time; ordinal string match on DeviceType,
                        // with default for unknown or null names.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // 1|2|4|8 = 15 (0x0F): the low four bits, half of the 255 that the
                                // same AMAX models report for ERC-on-time.
                                return (1 | 2 | 4 | 8);
                            // All of these names return 0, the same as default, so only AMAX2210
                            // and AMAX2240 get a non-zero offline ERC-off-time mask.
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
                                return 0;

                            // Unknown model names report no ERC-off-time features.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // uint.MaxValue in AxisID keeps the non-CM1 path off the driver and on the
                    // fixed table, which mirrors the CM1 table above.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // Same worked value as the CM1 table: 1|2|4|8 = 15 for the AMAX
                                // models.
                                return (1 | 2 | 4 | 8);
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
                                return 0;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Seeds the by-reference double from m_FtErcOffTimeMap, converted without
                        // loss.
                        double ftErcOffTimeMap = Convert.ToDouble(m_FtErcOffTimeMap);
                        // Reads property 3014 for this AxisID; the status lands in the shared
                        // result member and is not checked before the value is returned.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3014u, ref ftErcOffTimeMap);
                        // Truncating cast back to uint, for example 15.0 becomes 15.
                        return (uint)(ftErcOffTimeMap);
                    }
                }
            }
        }
        /// <summary>
        /// Slow Down(SD) Features
        /// </summary>
        [Description("The Slow-Down(SD) features supported by this motion axis.")]
        public uint FtSdMap
        {
            // Resolves the slow-down (SD) mask. Unlike the two ERC getters, the CM1 live path
            // checks the driver status and returns 0 on any failure, so a failed read never
            // returns the backing field. Properties 316 (CM1) and 3015 (other devices) are used.
            get
            {
                // First guard, as in the other getters: no bound device means no SD features are
                // reported.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A non-zero Handle selects a live CM1 query; IntPtr.Zero selects the offline
                    // table.
                    if (Handle != IntPtr.Zero)
                    {
                        // 4 is the size in bytes of the uint being read into m_FtSdMap.
                        uint tmpUint = 4;
                        // This result is a local declared inside the Handle block and is visible
                        // only there; the non-CM1 branch further down writes the class's result
                        // member instead.
                        uint result = 0;
                        // Property 316 is written into the backing field m_FtSdMap, so the field
                        // is changed even when the call then reports an error.
                        result = Motion.mAcm_GetProperty(Handle, 316u, ref m_FtSdMap, ref tmpUint);
                        // Only ErrorCode.SUCCESS returns the field; any other status returns 0, so
                        // callers cannot tell a failed read from an axis with no SD features.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtSdMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Offline CM1 SD table. Unlike the ERC tables, PCI1244 is split from
                        // PCI1240 and PCI1220 here, because it reports SD features.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // PCI1240 and PCI1220 report no SD features.
                                return 0;
                            case "PCI1244":
                                // PCI1244 reports 1|2|4|8 = 15, the low four bits.
                                return (1 | 2 | 4 | 8);
                            case "AMAX2210":
                            case "AMAX2240":
                                // The two AMAX models report the same 15 as PCI1244; the cases are
                                // kept separate, but the value is the same.
                                return (1 | 2 | 4 | 8);
                            // Every name in this group returns 0, matching default, so for the
                            // offline SD mask only PCI1244 and the two AMAX models are non-zero.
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
                                return 0;
                            // Any other model name, including null, gives 0.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // With AxisID at uint.MaxValue, no Motion2 read is attempted and the table
                    // below, identical to the CM1 one, is used.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                return 0;
                            case "PCI1244":
                                // PCI1244 again gets 15 (0x0F), matching the CM1 table.
                                return (1 | 2 | 4 | 8);
                            case "AMAX2210":
                            case "AMAX2240":
                                // AMAX2210/AMAX2240 get 15, as in the CM1 table.
                                return (1 | 2 | 4 | 8);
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
                                return 0;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The local ftSdMap double starts as the converted backing field and is
                        // overwritten by the driver read on the next line.
                        double ftSdMap = Convert.ToDouble(m_FtSdMap);
                        // Property 3015 is the non-CM1 SD counterpart of 316. Unlike the CM1
                        // branch of this getter, the status stored in the class's result member is
                        // not compared with SUCCESS before returning.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3015u, ref ftSdMap);
                        // The double reading is truncated to uint; m_FtSdMap itself is left
                        // unchanged on this path.
                        return (uint)(ftSdMap);
                    }
                }
            }
        }
        /// <summary>
        /// Hardware Limit Features
        /// </summary>
        [Description("The hardware limit features supported by this motion axis.")]
        public uint FtHELMap
        {
            // Resolves the hardware limit mask through properties 317 (CM1) and 3016 (other
            // devices). Like FtSdMap, it returns 0 when the CM1 read fails. Its offline tables are
            // the first in this class where the large PCI/MVP/MAS/MIC group reports non-zero bits.
            get
            {
                // No bound device means no hardware-limit bits, and it prevents a null dereference
                // on BindingDevice below.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Live CM1 query only while the axis Handle is open; otherwise the model table
                    // below is used.
                    if (Handle != IntPtr.Zero)
                    {
                        // Byte size of the uint m_FtHelMap that receives the property.
                        uint tmpUint = 4;
                        // Block-local status, separate from the class's result member used in the
                        // Motion2 branch.
                        uint result = 0;
                        // Reads property 317 into m_FtHelMap; the field changes as a side effect
                        // whether or not the status below is SUCCESS.
                        result = Motion.mAcm_GetProperty(Handle, 317u, ref m_FtHelMap, ref tmpUint);
                        // A non-SUCCESS status returns 0 instead of the field, the same rule as in
                        // FtSdMap.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtHelMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Offline CM1 hardware-limit table: three distinct non-zero masks
                        // depending on model family, and 0 for PCI1244 and unknown names.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // PCI1240 and PCI1220 report 2|4 = 6: bits 1 and 2 are set and bit
                                // 0 is clear.
                                return (2 | 4);
                            case "PCI1244":
                                // PCI1244 has no hardware-limit bits in this table, although it
                                // does have SD bits in FtSdMap.
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // The AMAX models report only the single bit 4 (bit 2).
                                return 4;
                            // This whole group shares one mask, unlike the ERC and SD tables where
                            // it fell through to 0.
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
                                // 1|2|4 = 7: the three low bits, a superset of both the 6 of
                                // PCI1240/PCI1220 and the 4 of the AMAX models.
                                return (1 | 2 | 4);
                            // Unlisted or null DeviceType values report no hardware-limit
                            // features.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // AxisID equal to uint.MaxValue avoids the Motion2 call; the table below
                    // copies the CM1 table value for value.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // Same 2|4 = 6 for PCI1240/PCI1220 as in the CM1 table.
                                return (2 | 4);
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // Same single bit value 4 for the AMAX models.
                                return 4;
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
                                // Same 1|2|4 = 7 for the large group.
                                return (1 | 2 | 4);
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Seeds the reference double from m_FtHelMap; the conversion is exact for
                        // any uint.
                        double ftHelMap = Convert.ToDouble(m_FtHelMap);
                        // Property 3016 for this AxisID; the status goes to the shared result
                        // member and the returned value does not depend on it.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3016u, ref ftHelMap);
                        // Cast truncates toward zero, so 7.0 returns 7; the backing field is not
                        // written on this path.
                        return (uint)(ftHelMap);
                    }
                }
            }
        }
        /// <summary>
        /// Software Minus Limit Features
        /// </summary>
        [Description("The software minus limit features supported by this motion axis.")]
        public uint FtSwMelMap
        {
            // Resolves the software minus limit mask with properties 318 (CM1) and 3017 (other
            // devices). On CM1 it falls back to 0 when the read fails. Its tables are value for
            // value the same as FtSwPelMap's, so a change to one model's software-limit support
            // usually belongs in both getters and in both branches of each.
            get
            {
                // The bound device must exist before CMVersion or DeviceType can be consulted;
                // without it the mask is 0.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // IntPtr.Zero means the CM1 axis is not open, so the offline table answers
                    // instead of the driver.
                    if (Handle != IntPtr.Zero)
                    {
                        // 4 bytes, the size of the uint m_FtSwMelMap.
                        uint tmpUint = 4;
                        // Local status used only for the SUCCESS test inside this block.
                        uint result = 0;
                        // Property 318 is written directly into m_FtSwMelMap, so a later read of
                        // that field sees this value even if the getter returns 0 below.
                        result = Motion.mAcm_GetProperty(Handle, 318u, ref m_FtSwMelMap, ref tmpUint);
                        // Only a successful read returns the field; any error status gives 0.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtSwMelMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Offline CM1 table for the software minus limit.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // PCI1240/PCI1220 report 1|4 = 5: bits 0 and 2 are set and bit 1
                                // is clear, a different pattern from their hardware-limit mask of
                                // 6.
                                return (1 | 4);
                            case "PCI1244":
                                // PCI1244 reports no software minus limit bits.
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // The AMAX models report 1|2|4 = 7, the three low bits; for the
                                // hardware limit they reported only 4.
                                return (1 | 2 | 4);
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
                                // The large PCI/MVP/MAS/MIC group also reports 7, the same as the
                                // AMAX models.
                                return (1 | 2 | 4);
                            // Any name not matched, including null, gives 0.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // The uint.MaxValue AxisID path uses a copy of the CM1 table rather than
                    // calling Motion2.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // Same 1|4 = 5 for PCI1240/PCI1220.
                                return (1 | 4);
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // Same 7 for AMAX2210/AMAX2240.
                                return (1 | 2 | 4);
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
                                return (1 | 2 | 4);
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The by-reference double starts from the converted m_FtSwMelMap.
                        double ftSwMelMap = Convert.ToDouble(m_FtSwMelMap);
                        // Property 3017 is read for this AxisID; its status is stored in the
                        // class's result member only and is not consulted before returning.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3017u, ref ftSwMelMap);
                        // Truncating conversion to uint, for example 5.0 becomes 5.
                        return (uint)(ftSwMelMap);
                    }
                }
            }
        }
        /// <summary>
        /// Software Plus Limit Features
        /// </summary>
        [Description("The software plus features supported by this motion axis.")]
        public uint FtSwPelMap
        {
            // Resolves the software plus limit mask through properties 319 (CM1) and 3019 is not
            // used here; it reads 3018 on other devices. Its two tables match FtSwMelMap model for
            // model; in this getter the list orders PCI1245HP and the MVP3245 names before the
            // PCI1274 names, which does not affect matching.
            get
            {
                // No bound device means 0, returned before DeviceType or CMVersion are read.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Only an open CM1 axis is asked live for the software plus limit mask.
                    if (Handle != IntPtr.Zero)
                    {
                        // Buffer length of 4 bytes for the uint m_FtSwPelMap.
                        uint tmpUint = 4;
                        // Status local to this block; it does not touch the class's result member.
                        uint result = 0;
                        // Property 319 fills m_FtSwPelMap in place, changing the field as a side
                        // effect of the read.
                        result = Motion.mAcm_GetProperty(Handle, 319u, ref m_FtSwPelMap, ref tmpUint);
                        // The field is returned only on SUCCESS; a failure is reported as an empty
                        // mask, 0.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtSwPelMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Offline CM1 software plus limit table, identical in values to the
                        // minus-limit table.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // PCI1240/PCI1220 get 1|4 = 5, matching their minus-limit mask.
                                return (1 | 4);
                            case "PCI1244":
                                // PCI1244 reports no software plus limit bits.
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // AMAX models get 1|2|4 = 7.
                                return (1 | 2 | 4);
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                // The whole large group gets 7 as well.
                                return (1 | 2 | 4);
                            // Unknown or null model names report 0.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // A uint.MaxValue AxisID uses the copied table below instead of a Motion2
                    // read.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                                // Same 5 for PCI1240/PCI1220 as in the CM1 table.
                                return (1 | 4);
                            case "PCI1244":
                                return 0;
                            case "AMAX2210":
                            case "AMAX2240":
                                // Same 7 for the AMAX models.
                                return (1 | 2 | 4);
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                return (1 | 2 | 4);
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Starts the reference double from the converted backing field
                        // m_FtSwPelMap.
                        double ftSwPelMap = Convert.ToDouble(m_FtSwPelMap);
                        // Property 3018 for this AxisID; the status goes to the class's result
                        // member and the value is returned whatever that status is.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3018u, ref ftSwPelMap);
                        // Truncated back to uint; for example 7.0 yields 7.
                        return (uint)(ftSwPelMap);
                    }
                }
            }
        }
        /// <summary>
        /// Home Features
        /// </summary>
        [Description("The home features supported by this motion axis.")]
        public uint FtHomeMap
        {
            // Resolves the home mask through properties 320 (CM1) and 3019 (other devices). Its
            // offline tables give the widest masks in this class, and unlike the earlier tables,
            // PCI1244 shares a value with PCI1240, PCI1220 and the AMAX models.
            get
            {
                // Home features are reported as 0 until a device is bound.
                if (this.BindingDevice == null)
                {
                    return 0;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A live CM1 read is attempted only with a non-zero Handle; otherwise the
                    // model table is consulted.
                    if (Handle != IntPtr.Zero)
                    {
                        // 4 bytes, the size of the uint m_FtHomeMap.
                        uint tmpUint = 4;
                        // Block-local status used for the SUCCESS test below.
                        uint result = 0;
                        // Property 320 is written straight into m_FtHomeMap, so the field changes
                        // even on a failed read.
                        result = Motion.mAcm_GetProperty(Handle, 320u, ref m_FtHomeMap, ref tmpUint);
                        // A non-SUCCESS status returns 0, so an unreadable property looks the same
                        // as an axis with no home features.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtHomeMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Offline CM1 home table: 15 for the older and AMAX models, 127 for the
                        // two large groups, and 0 otherwise.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                // 1|2|4|8 = 15, the low four bits, for PCI1240, PCI1220, PCI1244
                                // and both AMAX models.
                                return (1 | 2 | 4 | 8);
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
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
                                // 1|2|4|8|16|32|64 = 127 (0x7F), the low seven bits.
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64);
                            // This second group also returns 127, so splitting the models into two
                            // case blocks does not change any result; moving a name between the
                            // two blocks is harmless as long as the values stay equal.
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "V_PCI1245L":
                            case "MIC3245":
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64);
                            // Any model not listed, including a null DeviceType, reports no home
                            // features.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // AxisID equal to uint.MaxValue keeps the non-CM1 path on the table below,
                    // which repeats the CM1 table.
                    if (AxisID == uint.MaxValue)
                    {
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                // Same 15 for the five older and AMAX models.
                                return (1 | 2 | 4 | 8);
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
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
                                // Same 127 for the first large group.
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64);
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "V_PCI1245L":
                            case "MIC3245":
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                // Same 127 for the second large group.
                                return (1 | 2 | 4 | 8 | 16 | 32 | 64);
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The reference double is seeded from m_FtHomeMap, an exact conversion for
                        // any uint.
                        double ftHomeMap = Convert.ToDouble(m_FtHomeMap);
                        // Property 3019 is read for this AxisID. The status lands in the class's
                        // result member and is not tested before the value is returned.
                        result = Motion2.mAcm2_GetProperty(AxisID, 3019u, ref ftHomeMap);
                        // The double is truncated to uint, so 127.0 returns 127; m_FtHomeMap is
                        // not updated on this path.
                        return (uint)(ftHomeMap);
                    }
                }
            }
        }
    }
}
