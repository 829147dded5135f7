/*
 * Reports four read-only uint feature bitmasks of a motion axis, for IN5, in-position, ERC and ERC
 * enable mode. Each getter follows the same chain. A null BindingDevice gives 0. A CM1 device with
 * an open Handle is queried through Motion.mAcm_GetProperty. A CM1 device without a handle, or any
 * other version whose AxisID is uint.MaxValue, is answered from a hard-coded switch on the
 * DeviceType string. In all other cases Motion2.mAcm2_GetProperty is asked by AxisID. The getters
 * share BindingDevice, Handle and AxisID, the m_Ft backing fields that serve as read buffers and
 * seeds, and the result field that takes CM2 status codes.
 */
using System;
using System.ComponentModel;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// The Description text is what System.ComponentModel-aware tools such as a PropertyGrid
        /// show for this property. The property has only a getter, so the mask cannot be set
        /// through it.
        /// </summary>
        [Description("The IN5 features supported by this motion axis.")]
        public uint FtIN5Map
        {
            // The source is chosen in a fixed order: null device, then CM1 with or without a
            // handle, then non-CM1 with the uint.MaxValue axis ID, then a live CM2 query. For
            // example, a CM1 device of type "MIC3285" with no handle yields 0x7 without touching
            // the library.
            get
            {
                // This check comes first because every later branch reads BindingDevice.CMVersion
                // or DeviceType, so an unbound axis reports no features instead of throwing.
                if (BindingDevice == null)
                    return 0;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A non-zero Handle sends the getter to the CM1 library for a live value. A
                    // zero Handle means it cannot query, so it falls back to the device table
                    // below.
                    if (Handle != IntPtr.Zero)
                    {
                        // sdWord gives the buffer size, 4 bytes for the uint being read. It is
                        // passed by ref, so the library can write a size back into it.
                        uint sdWord = 4;
                        // m_FtIN5Map is passed as the output buffer, so the value read is also
                        // left in the backing field. The CM2 branch below uses that same field as
                        // the seed for propValue.
                        Motion.mAcm_GetProperty(Handle, 337u, ref m_FtIN5Map, ref sdWord);
                        // This returns whatever the call left in the backing field. If the call
                        // does not write it, the earlier cached value comes back.
                        return m_FtIN5Map;
                    }
                    else
                    {
                        // A switch on a string compares ordinally and case-sensitively. Because of
                        // that, "pci1245", an unknown name or a null DeviceType all fall to
                        // default and report 0. Every listed type, including the V_ prefixed ones,
                        // gets the same mask.
                        switch (BindingDevice.DeviceType)
                        {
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
                                // Example: DeviceType "PCI1245E" returns 0x7. "PCI1240" is not in
                                // this list, so it reaches default and returns 0.
                                return 0x7;
                            default:
                                return 0;
                        }
                    }
                }
                else if (AxisID == uint.MaxValue)
                {
                    // This path is reached for non-CM1 devices whose AxisID is uint.MaxValue. It
                    // answers with the same list and value as the CM1 table above. A device added
                    // to one table needs the same edit in the other, or the two versions will
                    // report different masks.
                    switch (BindingDevice.DeviceType)
                    {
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
                            // Example: a non-CM1 "MAS328X" axis with AxisID uint.MaxValue gets 0x7
                            // without any library call.
                            return 0x7;
                        default:
                            return 0;
                    }
                }
                else
                {
                    // For the CM2 query by axis index, propValue is seeded with the cached
                    // m_FtIN5Map, converted to double and passed by ref. The backing field itself
                    // is not updated on this path.
                    double propValue = Convert.ToDouble(m_FtIN5Map);
                    // The status code goes into the shared result field and replaces whatever an
                    // earlier call left there. The value returned below does not depend on it.
                    result = Motion2.mAcm2_GetProperty(AxisID, 3036u, ref propValue);
                    // The double is cast to uint, so 7.0 becomes 7. If the library leaves
                    // propValue unchanged, the seeded cached value is returned.
                    return (uint)propValue;
                }
            }
        }

        /// <summary>
        /// The Description text names the in-position feature mask. PropertyGrid-style tools show
        /// this text.
        /// </summary>
        [Description("The In-Position features supported by this motion axis.")]
        public uint FtInpMap
        {
            // Same four-way selection as FtIN5Map, but it uses property ID 311 for CM1 and 3010
            // for CM2. Its table also covers the PCI1240, PCI1220, PCI1244 and AMAX types.
            get
            {
                // An unbound axis returns 0 before DeviceType is read.
                if (BindingDevice == null)
                    return 0;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // 4 is the byte size of the uint buffer and is passed by ref, as in the
                        // other getters.
                        uint sdWord = 4;
                        // The reading lands in m_FtInpMap, which the CM2 branch further down uses
                        // as its seed.
                        Motion.mAcm_GetProperty(Handle, 311u, ref m_FtInpMap, ref sdWord);
                        return m_FtInpMap;
                    }
                    else
                    {
                        // The offline CM1 table has three groups. PCI1240, PCI1220 and PCI1244
                        // give 0x3, the AMAX types give 0x2, and the PCI1245 family gives 3, which
                        // equals 0x3. Any other string gives 0.
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 0x3;
                            // Example: "AMAX2240" with no open handle returns 0x2, while "PCI1244"
                            // returns 0x3.
                            case "AMAX2210":
                            case "AMAX2240":
                                return 0x2;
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
                                // The decimal 3 here is the same value as the 0x3 returned for the
                                // PCI1240 group above.
                                return 3;
                            default:
                                return 0;
                        }
                    }
                }
                else if (AxisID == uint.MaxValue)
                {
                    // This mirrors the CM1 offline table for non-CM1 devices with AxisID
                    // uint.MaxValue. The two switches must stay identical for both library
                    // versions to agree.
                    switch (BindingDevice.DeviceType)
                    {
                        case "PCI1240":
                        case "PCI1220":
                        case "PCI1244":
                            return 0x3;
                        case "AMAX2210":
                        case "AMAX2240":
                            return 0x2;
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
                            return 3;
                        default:
                            return 0;
                    }
                }
                else
                {
                    // The seed comes from m_FtInpMap, which may hold a value read earlier through
                    // the CM1 handle path.
                    double propValue = Convert.ToDouble(m_FtInpMap);
                    // The CM2 status replaces the shared result field, and the return value below
                    // does not check it.
                    result = Motion2.mAcm2_GetProperty(AxisID, 3010u, ref propValue);
                    // The value is truncated to uint, so 3.0 becomes 3.
                    return (uint)propValue;
                }
            }
        }

        /// <summary>
        /// The Description text names the ERC feature mask shown in property tools.
        /// </summary>
        [Description("The ERC features supported by this motion axis.")]
        public uint FtErcMap
        {
            // Same selection pattern with property IDs 312 for CM1 and 3011 for CM2. Here the
            // table gives the older PCI types distinct values.
            get
            {
                if (BindingDevice == null)
                    return 0;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint sdWord = 4;
                        // m_FtErcMap is the output buffer, so a successful read also refreshes the
                        // cached value that seeds the CM2 query.
                        Motion.mAcm_GetProperty(Handle, 312u, ref m_FtErcMap, ref sdWord);
                        return m_FtErcMap;
                    }
                    else
                    {
                        // PCI1240 and PCI1220 return 0x0, the same as default. PCI1244 returns
                        // 0x9, the AMAX types return 0xF, and the PCI1245 family returns 0x3.
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                                return 0x0;
                            case "PCI1220":
                                return 0x0;
                            case "PCI1244":
                                // Example: "PCI1244" yields 0x9 from this table, and a non-CM1
                                // "PCI1244" axis with AxisID uint.MaxValue gets the same 0x9 from
                                // the table below.
                                return 0x9;
                            case "AMAX2210":
                            case "AMAX2240":
                                return 0xF;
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
                                // Example: "V_PCI1285" with no handle gives 0x3.
                                return 0x3;
                            default:
                                return 0;
                        }
                    }
                }
                else if (AxisID == uint.MaxValue)
                {
                    // This is a copy of the CM1 ERC table for the uint.MaxValue axis case. Edit
                    // the two together.
                    switch (BindingDevice.DeviceType)
                    {
                        case "PCI1240":
                            return 0x0;
                        case "PCI1220":
                            return 0x0;
                        case "PCI1244":
                            return 0x9;
                        case "AMAX2210":
                        case "AMAX2240":
                            return 0xF;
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
                            return 0x3;
                        default:
                            return 0;
                    }
                }
                else
                {
                    // propValue starts from the cached m_FtErcMap and is overwritten if the
                    // library writes its output.
                    double propValue = Convert.ToDouble(m_FtErcMap);
                    // The status code replaces the shared result field, and the return value below
                    // does not depend on it.
                    result = Motion2.mAcm2_GetProperty(AxisID, 3011u, ref propValue);
                    // The cast to uint truncates any fractional part, so 9.0 becomes 9.
                    return (uint)propValue;
                }
            }
        }

        /// <summary>
        /// The Description text names the ERC enable-mode feature mask.
        /// </summary>
        [Description("The ERC-Enable-Mode features supported by this motion axis.")]
        public uint FtErcEnableModeMap
        {
            // Same selection pattern with property IDs 313 for CM1 and 3012 for CM2.
            get
            {
                if (BindingDevice == null)
                    return 0;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint sdWord = 4;
                        // m_FtErcEnableModeMap receives the reading and is later used as the CM2
                        // seed.
                        Motion.mAcm_GetProperty(Handle, 313u, ref m_FtErcEnableModeMap, ref sdWord);
                        return m_FtErcEnableModeMap;
                    }
                    else
                    {
                        // Two separate case groups both return 0x1, so moving a type from one to
                        // the other changes nothing. The only other results are 0x0 for PCI1240,
                        // PCI1220 and PCI1244, 0xF for the AMAX types, and 0 for any unlisted
                        // type.
                        switch (BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                                return 0x0;
                            case "PCI1220":
                                return 0x0;
                            case "PCI1244":
                                return 0x0;
                            // Example: "AMAX2210" returns 0xF here, while "PCI1244" returns 0x0
                            // just like an unknown type.
                            case "AMAX2210":
                            case "AMAX2240":
                                return 0xF;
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
                                return 0x1;
                            // This group returns the same 0x1 as the group above it. It holds the
                            // PCI1285, PCI1245L and PCI1274 variants, their V_ forms, and the MIC
                            // types.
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
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "V_PCI1245L":
                            case "MIC3245":
                            case "MIC3285":
                                return 0x1;
                            default:
                                return 0;
                        }
                    }
                }
                else if (AxisID == uint.MaxValue)
                {
                    // This mirrors the CM1 enable-mode table for non-CM1 devices with AxisID
                    // uint.MaxValue, including the same split into two 0x1 groups.
                    switch (BindingDevice.DeviceType)
                    {
                        case "PCI1240":
                            return 0x0;
                        case "PCI1220":
                            return 0x0;
                        case "PCI1244":
                            return 0x0;
                        case "AMAX2210":
                        case "AMAX2240":
                            return 0xF;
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
                            return 0x1;
                        // As in the CM1 table, this group's 0x1 matches the group above. Example:
                        // "MIC3245" returns 0x1.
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
                        case "V_PCI1285E":
                        case "V_PCI1285V":
                        case "V_PCI1285":
                        case "V_PCI1245L":
                        case "MIC3245":
                        case "MIC3285":
                            return 0x1;
                        default:
                            return 0;
                    }
                }
                else
                {
                    // The seed is the cached m_FtErcEnableModeMap converted to double.
                    double propValue = Convert.ToDouble(m_FtErcEnableModeMap);
                    // The status code lands in the shared result field, overwriting any earlier
                    // status.
                    result = Motion2.mAcm2_GetProperty(AxisID, 3012u, ref propValue);
                    // The double is cast to uint, so 1.0 becomes 1.
                    return (uint)propValue;
                }
            }
        }
    }
}
