/*
 * Reads the axis's feature maps (FtGenDOMap, FtGenDIMap, FtSimStartSourceMap, FtHomeModeMap,
 * FtJogMap) and reads and writes its limits (CfgMaxVel, CfgMaxAcc, CfgMaxDec, CfgMaxJerk) and
 * VelLow as members of the partial Axis class. Each getter chooses its path from BindingDevice.
 * With no device it returns 0 or the cached m_ field. With a CM1 device it queries
 * Motion.mAcm_GetProperty through Handle, and falls back to a per-device-type table or to the
 * cache when Handle is zero. With any other version it queries Motion2.mAcm2_GetProperty by
 * AxisID, and uses the same table or cache when AxisID is UInt32.MaxValue. Setters store into the
 * m_ field first, then write to the device, and copy the value into designValue on a successful
 * write or when there is no device or CM1 handle to write to.
 */
using System;
using System.Windows.Forms;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        #region 
        /// <summary>
        /// Get the general digital output  features supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The general digital output  features supported by this motion axis.")]
        public UInt32 FtGenDOMap
        {
            // Returns FtGenDOMap as a UInt32. The result is 0 when there is no device, when a live
            // CM1 query fails, or when the device type is missing from the fallback table, so a
            // caller cannot tell these cases apart from a real empty map.
            get
            {
                // Without a bound device there is nothing to query and no device type to look up,
                // so the map is reported as 0 and m_FtGenDOMap is left as it was.
                if (this.BindingDevice == null)
                    return 0;
                // CM1 devices are addressed through the native Handle. Any other CMVersion takes
                // the else branch, which uses the Motion2 API keyed by AxisID instead of a handle.
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A non-zero Handle means the axis can be queried live. With a zero handle the
                    // code answers from the static table below and makes no driver call.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // The size argument gives the byte size of the buffer passed by ref: 4 for
                        // the UInt32 m_FtGenDOMap. It is itself passed by ref.
                        uint u32size = 4;
                        // This local shadows the class's result field, so the status of this query
                        // is kept only inside the getter and does not reach the shared field.
                        uint result = 0;
                        // The reply is read straight into the cached m_FtGenDOMap field by ref.
                        // The Motion2 branch later uses that field as the starting value of its
                        // own by-ref argument.
                        result = Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxGeneralDoMap, ref m_FtGenDOMap, ref u32size);
                        // Only SUCCESS returns the field. Any other code yields 0, whatever the
                        // field holds after the call.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtGenDOMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Fallback table keyed by the device-type string. A C# string switch
                        // matches exactly and is case-sensitive, so an unlisted or differently
                        // spelled type falls to default and gets 0.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://15
                            case "PCI1220"://15
                            case "PCI1244"://15
                                // Every listed group in this table returns 15, so any listed type
                                // reports 15 and any unlisted type reports 0. Splitting the cases
                                // into groups does not change the result.
                                return 15;
                            case "PCI1245":
                            case "PCI1265":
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
                                return 15;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 15;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 15;
                            // Default covers every type not listed here. That includes the four
                            // types that only FtJogMap lists (it gives them 11), which get 0 for
                            // this map.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // In the non-CM1 branch, AxisID decides between offline and live.
                    // UInt32.MaxValue leads to the same static table as the CM1 zero-handle case,
                    // and any other ID leads to a Motion2 query.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        // This table repeats the CM1 fallback table case for case. An edit to one
                        // has to be copied to the other, or the two CM versions will report
                        // different maps for the same device type while offline.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://15
                            case "PCI1220"://15
                            case "PCI1244"://15
                                return 15;
                            case "PCI1245":
                            case "PCI1265":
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
                                return 15;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 15;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 15;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Motion2 exchanges property values as Double, so the cached UInt32 is
                        // widened into dData as the starting value of the by-ref argument.
                        // m_FtGenDOMap itself is not written on this path.
                        Double dData = Convert.ToDouble(m_FtGenDOMap);
                        // The status is stored in the result field but not checked, so the getter
                        // returns whatever dData holds after the call, where the CM1 path returns
                        // 0 on failure.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.FT_AxGeneralDoMap, ref dData);
                        // The explicit cast drops any fractional part; for example, a reply of
                        // 15.0 becomes 15.
                        return (UInt32)dData;
                    }
                }
            }
        }
        /// <summary>
        /// Get the general digital input  features supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The general digital input  features supported by this motion axis.")]
        public UInt32 FtGenDIMap
        {
            // Returns FtGenDIMap using the same three-way dispatch as FtGenDOMap: no device, CM1
            // by Handle, or Motion2 by AxisID. Only the table values differ.
            get
            {
                // No device gives 0 and leaves m_FtGenDIMap unchanged.
                if (this.BindingDevice == null)
                    return 0;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A live CM1 query needs a non-zero Handle. Otherwise the static table below
                    // supplies the value.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, the size of the UInt32 m_FtGenDIMap that receives the reply.
                        uint u32size = 4;
                        uint result = 0;
                        // The reply goes into m_FtGenDIMap by ref. The local result shadows the
                        // class field, so the status stays local.
                        result = Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxGeneralDiMap, ref this.m_FtGenDIMap, ref u32size);
                        // A non-success code gives 0 instead of the field's content.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtGenDIMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // Unlike the FtGenDOMap table, the first group of three types reports 0
                        // here, while every other listed group reports 15. Unlisted types also get
                        // 0 from default.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
                            case "PCI1265":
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
                                return 15;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 15;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 15;
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID selects the offline table, which must stay
                    // identical to the CM1 zero-handle table above.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        // Same values as the CM1 table: 0 for the first three types, 15 for the
                        // other listed groups, and 0 by default.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
                            case "PCI1265":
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
                                return 15;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 15;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 15;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // dData is seeded from the cache. The field is not updated by the Motion2
                        // call on this path.
                        Double dData = Convert.ToDouble(m_FtGenDIMap);
                        // The status is stored in result and not inspected, so a failed call does
                        // not turn the return value into 0.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.FT_AxGeneralDiMap, ref dData);
                        // The cast truncates any fractional part of the Double reply, for example
                        // 15.0 becomes 15.
                        return (UInt32)dData;
                    }
                }
            }
        }
        /// <summary>
        /// Get the simulate start source features supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The simulate start source features supported by this motion axis.")]
        public UInt32 FtSimStartSourceMap
        {
            // Returns FtSimStartSourceMap using the same dispatch as the other feature maps. This
            // table gives different non-zero values to different device groups, so the group a
            // type is placed in changes the result.
            get
            {
                // No device gives 0 and leaves m_FtSimStartSourceMap unchanged.
                if (this.BindingDevice == null)
                    return 0;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A live query is used only when the CM1 handle is non-zero.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, matching the UInt32 m_FtSimStartSourceMap buffer.
                        uint u32size = 4;
                        uint result = 0;
                        // The reply is written into m_FtSimStartSourceMap by ref, and the status
                        // goes to the local result, which shadows the field.
                        result = Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxSimStartSourceMap, ref this.m_FtSimStartSourceMap, ref u32size);
                        // On any code other than SUCCESS the getter returns 0.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtSimStartSourceMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // The constants in this table are returned verbatim. Groups map to 986881,
                        // 4144897, 16776961 or 0, and unlisted types reach default and return 0.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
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
                                return 986881;
                            // These two types are kept out of the large group above because they
                            // return 4144897 instead of 986881. Moving a type between the groups
                            // changes its reported map.
                            case "PCI1265":
                            case "V_PCI1265":
                                return 4144897;
                            // These four types are listed with an explicit 0. That gives the same
                            // result as leaving them to default.
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0;
                            // This group returns 16776961, a different value from both the 986881
                            // and the 4144897 groups.
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 16776961;
                            // This group returns 986881, the same value as the large group at the
                            // top, even though it is listed separately.
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 986881;
                            // Another explicit 0 group, with the same result as default.
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 0;
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // With AxisID equal to UInt32.MaxValue no Motion2 call is made, and the table
                    // below answers. It must stay identical to the CM1 table above.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        // Copy of the CM1 fallback table, with the same groups mapping to 986881,
                        // 4144897, 16776961 or 0.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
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
                                return 986881;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 4144897;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0;
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 16776961;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 986881;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 0;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The cached map is widened to Double as the starting value passed to
                        // Motion2. The cache is not updated by the call.
                        Double dData = Convert.ToDouble(m_FtSimStartSourceMap);
                        // The status lands in result without a check, so the return value is
                        // whatever dData holds after the call.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.FT_AxSimStartSourceMap, ref dData);
                        // The cast to UInt32 drops any fractional part of the Double reply.
                        return (UInt32)dData;
                    }
                }
            }
        }
        /// <summary>
        /// Get the home mode features supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The home mode features supported by this motion axis.")]
        public UInt32 FtHomeModeMap
        {
            // Returns FtHomeModeMap using the same three-way dispatch. In its fallback table every
            // listed type has the same value.
            get
            {
                // No device gives 0 and leaves m_FtHomeModeMap unchanged.
                if (this.BindingDevice == null)
                    return 0;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A non-zero CM1 handle allows a live query. A zero handle falls back to the
                    // table.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, matching the UInt32 m_FtHomeModeMap buffer.
                        uint u32size = 4;
                        uint result = 0;
                        // Reads into m_FtHomeModeMap by ref. The local result shadows the class
                        // field.
                        result = Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxHomeModeMap, ref m_FtHomeModeMap, ref u32size);
                        // Any code other than SUCCESS returns 0, even though m_FtHomeModeMap may
                        // still hold a value from an earlier call.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtHomeModeMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // All three listed groups return 65535, and unlisted types return 0. The
                        // groups differ in membership only, so adding a type to any of them gives
                        // it 65535.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://65535
                            case "PCI1220"://65535
                            case "PCI1244"://65535
                                return 65535;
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
                                return 65535;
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
                                return 65535;
                            default:
                                // Unlisted types, including those only FtJogMap lists, get 0.
                                return 0;
                        }
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID selects the offline table below, which repeats the
                    // CM1 table exactly.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        // Same table as the CM1 branch: 65535 for every listed type and 0 by
                        // default.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://65535
                            case "PCI1220"://65535
                            case "PCI1244"://65535
                                return 65535;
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
                                return 65535;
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
                                return 65535;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Seeds the Double argument from the cached map. The field is not written
                        // by the Motion2 call here.
                        Double dData = Convert.ToDouble(m_FtHomeModeMap);
                        // The status is stored in result without being checked.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.FT_AxHomeModeMap, ref dData);
                        // The cast truncates the Double reply to a UInt32, for example 65535.0
                        // becomes 65535.
                        return (UInt32)dData;
                    }
                }
            }
        }
        /// <summary>
        /// Get the jog features supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The jog features supported by this motion axis.")]
        public UInt32 FtJogMap
        {
            // Returns FtJogMap using the same dispatch as the other feature maps. This is the only
            // table in this partial class that lists the four types returning 11.
            get
            {
                // No device gives 0 and leaves m_FtJogMap unchanged.
                if (this.BindingDevice == null)
                    return 0;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A live query needs a non-zero CM1 handle. A zero handle falls back to the
                    // table below.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, matching the UInt32 m_FtJogMap buffer.
                        uint u32size = 4;
                        uint result = 0;
                        // The reply goes into m_FtJogMap by ref, and the status stays in the
                        // shadowing local result.
                        result = Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxJogMap, ref m_FtJogMap, ref u32size);
                        // Non-success codes return 0 instead of the field.
                        if (result == (uint)ErrorCode.SUCCESS)
                            return m_FtJogMap;
                        else
                            return 0;
                    }
                    else
                    {
                        // The first three types report 0. Every group after them reports 7, except
                        // the last group, which reports 11. Unlisted types get 0.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 7;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 7;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 7;
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 7;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 7;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 7;
                            // Only these four types return 11. They appear in no other table in
                            // this class, so every other feature map reports 0 for them through
                            // default.
                            case "PCI1203":
                            case "PCIE1203":
                            case "PCI1203_MAS":
                            case "PCIE1203_MAS":
                                return 11;
                            // Any device type not listed above gets 0.
                            default:
                                return 0;
                        }
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID selects the offline table, which has to match the
                    // CM1 table above case for case, including the group that returns 11.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        // Mirror of the CM1 table: 0 for the first three types, 7 for the middle
                        // groups, 11 for the last group, and 0 by default.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240"://0
                            case "PCI1220"://0
                            case "PCI1244"://0
                                return 0;
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 7;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 7;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 7;
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 7;
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 7;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 7;
                            case "PCI1203":
                            case "PCIE1203":
                            case "PCI1203_MAS":
                            case "PCIE1203_MAS":
                                return 11;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The cached jog map is widened to Double as the starting value of the
                        // by-ref argument. m_FtJogMap itself is not updated here.
                        Double dData = Convert.ToDouble(m_FtJogMap);
                        // The status is stored in result and not checked, so the return value is
                        // whatever dData holds after the call.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.FT_AxJogMap, ref dData);
                        // The cast to UInt32 drops any fractional part, for example 7.0 becomes 7
                        // and 11.0 becomes 11.
                        return (UInt32)dData;
                    }
                }
            }
        }
        /// <summary>
        /// Max Vel Accessor.
        /// </summary>
        [System.ComponentModel.Description("Configures the max velocity for this motion axis.")]
        public Double CfgMaxVel
        {
            // Unlike the feature maps, every path through this getter returns m_CfgMaxVel, either
            // straight from the cache or after a driver call has read into it by ref. It never
            // returns a table value or a literal 0.
            get
            {
                // With no device the cached value is returned. It holds whatever the setter last
                // stored, because the setter writes the cache before anything else.
                if (this.BindingDevice == null)
                    return this.m_CfgMaxVel;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 8 bytes, the size of the Double m_CfgMaxVel buffer.
                        uint u32Size = 8;
                        // The status of this read is not captured. The field is read by ref, so
                        // the getter returns the field as it stands after the call, whether or not
                        // the call succeeded.
                        Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxVelocity, ref m_CfgMaxVel, ref u32Size);
                        return m_CfgMaxVel;
                    }
                    else
                    {
                        // A CM1 device with a zero handle cannot be queried, so the cached value
                        // stands in.
                        return this.m_CfgMaxVel;
                    }
                }
                else
                {
                    if (this.BindingDevice != null)
                    {
                        // UInt32.MaxValue as AxisID means no Motion2 call, and the cached value is
                        // returned unchanged.
                        if (this.AxisID == uint.MaxValue)
                        {
                            return m_CfgMaxVel;
                        }
                        // Motion2 reads the velocity straight into the cache by ref. The status
                        // goes into result, and the next line returns the field regardless of that
                        // status.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxVelocity, ref m_CfgMaxVel);
                    }
                    return m_CfgMaxVel;
                }
            }
            // Stores value into the cache, writes it to the device if one can be addressed, and
            // updates designValue on success or when no device write is attempted. A rejected CM1
            // write can also show an error box.
            set
            {
                // The cache is written before any device call, so it keeps the new value even when
                // the write fails or is skipped, and later offline reads return it.
                this.m_CfgMaxVel = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // 8 bytes, the size of the Double passed by ref.
                            uint u32Size = 8;
                            // The value goes to the driver by ref from the field updated just
                            // above, so the driver receives exactly value.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxVelocity, ref this.m_CfgMaxVel, u32Size);
                            // On the live CM1 path, designValue changes only when the driver
                            // accepts the write.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                this.designValue.CfgMaxVel = value;
                            }
                            else
                            {
                                // ERR_NOT_SUPPORTED_PROPERTY and ERR_SET_FAIL fail silently. Any
                                // other failure shows a modal error box with the value, the code
                                // as lowercase hex, and the ErrorCode name. For example, a code of
                                // 4096 prints as 0x1000, and a code with no matching enum member
                                // prints its number in place of the name.
                                if (result != (uint)ErrorCode.ERR_NOT_SUPPORTED_PROPERTY && result != (uint)ErrorCode.ERR_SET_FAIL)
                                    MessageBox.Show("Set CfgMaxVel=" + DoubleToString(this.m_CfgMaxVel)
                                        + " failed with Error Code[0x" + Convert.ToString((Int64)result, 16) + "]:" + (ErrorCode)result,
                                        "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // With no CM1 handle there is no device write, so value becomes the
                            // design value directly.
                            this.designValue.CfgMaxVel = value;
                        }
                    }
                    else
                    {
                        // With AxisID equal to UInt32.MaxValue the setter returns before touching
                        // the device. m_CfgMaxVel already holds value, but designValue keeps its
                        // old value.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // The Motion2 write takes the Double by value, and its status is kept in
                        // the result field.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxVelocity, m_CfgMaxVel);
                        // This path shows no error box. A failed write only leaves designValue
                        // unchanged.
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            this.designValue.CfgMaxVel = value;
                        }
                    }
                }
                else
                {
                    // With no device, the new value is taken as the design value without any
                    // check.
                    this.designValue.CfgMaxVel = value;
                }
            }
        }
        /// <summary>
        /// MAx Acc Accessor.
        /// </summary>
        [System.ComponentModel.Description("Configures the max deceleration for this motion axis.")]
        public Double CfgMaxAcc
        {
            // Same structure as the CfgMaxVel getter, keyed to the CFG_AxMaxAcc property and the
            // m_CfgMaxAcc cache. Every path returns the cache.
            get
            {
                // No device: the last value stored by the setter or read from the driver is
                // returned.
                if (this.BindingDevice == null)
                    return m_CfgMaxAcc;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 8 bytes for the Double m_CfgMaxAcc buffer.
                        uint u32Size = 8;
                        // The status is ignored, and the field is returned as it stands after the
                        // by-ref read.
                        Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxAcc, ref m_CfgMaxAcc, ref u32Size);
                        return m_CfgMaxAcc;
                    }
                    else
                    {
                        // A CM1 device with a zero handle cannot be queried, so the cached value
                        // is returned.
                        return this.m_CfgMaxAcc;
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID skips the Motion2 query and returns the cache.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        return m_CfgMaxAcc;
                    }
                    // Reads into m_CfgMaxAcc by ref. The status is stored in result but not
                    // checked.
                    result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxAcc, ref m_CfgMaxAcc);
                    return m_CfgMaxAcc;
                }
            }
            // Follows the same order as the CfgMaxVel setter: cache first, then the device write,
            // then designValue.
            set
            {
                // The cache is updated before the device write, so it holds value even when the
                // write fails.
                this.m_CfgMaxAcc = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint u32Size = 8;
                            // Writes the just-updated field by ref with an 8-byte size.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxAcc, ref this.m_CfgMaxAcc, u32Size);
                            // designValue follows a live CM1 write only when it succeeds.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                this.designValue.CfgMaxAcc = value;
                            }
                            else
                            {
                                // The same two error codes fail silently. For any other code, the
                                // message shows the value and the code in lowercase hex, and the
                                // message text spells the property CfgMaxACC.
                                if (result != (uint)ErrorCode.ERR_NOT_SUPPORTED_PROPERTY && result != (uint)ErrorCode.ERR_SET_FAIL)
                                    MessageBox.Show("Set CfgMaxACC=" + DoubleToString(this.m_CfgMaxAcc)
                                        + " failed with Error Code[0x" + Convert.ToString((Int64)result, 16) + "]:" + (ErrorCode)result,
                                        "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // No handle: value is accepted as the design value without a device
                            // write.
                            this.designValue.CfgMaxAcc = value;
                        }
                    }
                    else
                    {
                        // UInt32.MaxValue as AxisID: the device write is skipped and designValue
                        // is left unchanged, while m_CfgMaxAcc already holds value.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // The Motion2 status goes into result. On this path a failure shows no
                        // error box.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxAcc, m_CfgMaxAcc);
                        // designValue changes only when the Motion2 write succeeds.
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            this.designValue.CfgMaxAcc = value;
                        }
                    }
                }
                else
                {
                    // With no device, value becomes the design value directly.
                    this.designValue.CfgMaxAcc = value;
                }
            }
        }
        /// <summary>
        /// MAx Dec Accessor.
        /// </summary>
        [System.ComponentModel.Description("Configures the max deceleration for this motion axis.")]
        public Double CfgMaxDec
        {
            // Same structure as CfgMaxVel, for CFG_AxMaxDec and the m_CfgMaxDec cache. Every path
            // returns the cache.
            get
            {
                // No device: the cached value is returned.
                if (this.BindingDevice == null)
                    return m_CfgMaxDec;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint u32Size = 8;
                        // An 8-byte by-ref read into m_CfgMaxDec whose status is not captured, so
                        // the field is returned either way.
                        Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxDec, ref m_CfgMaxDec, ref u32Size);
                        return m_CfgMaxDec;
                    }
                    else
                    {
                        // A zero CM1 handle gives the cached value.
                        return this.m_CfgMaxDec;
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID skips the Motion2 read.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        return m_CfgMaxDec;
                    }
                    // Reads into the cache by ref, and the status is kept in result without a
                    // check.
                    result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxDec, ref m_CfgMaxDec);
                    return m_CfgMaxDec;
                }
            }
            // The deceleration setter follows the same order as the other limit setters: cache,
            // then device write, then designValue.
            set
            {
                // The cache is written first, so it keeps value even when a later step fails or
                // returns early.
                this.m_CfgMaxDec = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint u32Size = 8;
                            // Writes the just-updated field by ref with an 8-byte size for the
                            // Double.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxDec, ref this.m_CfgMaxDec, u32Size);
                            // On the live CM1 path designValue changes only on success.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                this.designValue.CfgMaxDec = value;
                            }
                            else
                            {
                                // ERR_NOT_SUPPORTED_PROPERTY and ERR_SET_FAIL fail silently. Other
                                // codes show a modal box with the value and the code in lowercase
                                // hex.
                                if (result != (uint)ErrorCode.ERR_NOT_SUPPORTED_PROPERTY && result != (uint)ErrorCode.ERR_SET_FAIL)
                                    MessageBox.Show("Set CfgMaxDec=" + DoubleToString(this.m_CfgMaxDec)
                                        + " failed with Error Code[0x" + Convert.ToString((Int64)result, 16) + "]:" + (ErrorCode)result,
                                        "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // No handle: value is taken as the design value.
                            this.designValue.CfgMaxDec = value;
                        }
                    }
                    else
                    {
                        // UInt32.MaxValue as AxisID: there is no device write and designValue is
                        // unchanged.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // The Motion2 status is stored in result. A failure shows no message box
                        // here.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxDec, m_CfgMaxDec);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            this.designValue.CfgMaxDec = value;
                        }
                    }
                }
                else
                {
                    // With no device, value becomes the design value.
                    this.designValue.CfgMaxDec = value;
                }
            }
        }
        /// <summary>
        /// Max Jerk Accessor.
        /// </summary>
        [System.ComponentModel.Description("Configures the max jerk for this motion axis.")]
        public Double CfgMaxJerk
        {
            // Follows the other limit getters, except that with no device it returns 0 instead of
            // the cache. All device paths return m_CfgMaxJerk.
            get
            {
                // No device yields 0 here, even after the setter has stored a value in
                // m_CfgMaxJerk.
                if (this.BindingDevice == null)
                    return 0;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint u32Size = 8;
                        // An 8-byte by-ref read into m_CfgMaxJerk. The status is ignored, and the
                        // field is returned afterwards.
                        Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxJerk, ref m_CfgMaxJerk, ref u32Size);
                        return m_CfgMaxJerk;
                    }
                    else
                    {
                        // A zero CM1 handle gives the cached value.
                        return this.m_CfgMaxJerk;
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID returns the cache with no Motion2 call.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        return m_CfgMaxJerk;
                    }
                    // Reads into the cache by ref, and the status is kept in result unchecked.
                    result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxJerk, ref m_CfgMaxJerk);
                    return m_CfgMaxJerk;
                }
            }
            // Uses a switch on CMVersion instead of if/else, but routes the same way: CM1 goes by
            // Handle, and every other version goes by AxisID through default. Unlike the other
            // limit setters, neither branch shows an error box.
            set
            {
                // The cache takes value before any device call, so a later offline read returns
                // it.
                this.m_CfgMaxJerk = value;
                if (this.BindingDevice != null)
                {
                    switch (this.BindingDevice.CMVersion)
                    {
                        case CMVersion.CM1:
                            {
                                if (this.Handle != IntPtr.Zero)
                                {
                                    uint u32Size = 8;
                                    // Writes the just-updated field by ref with an 8-byte size.
                                    result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.CFG_AxMaxJerk, ref this.m_CfgMaxJerk, u32Size);
                                    // designValue follows only a successful CM1 write. A failure
                                    // leaves it as it was, with no message.
                                    if (result == (uint)ErrorCode.SUCCESS)
                                    {
                                        this.designValue.CfgMaxJerk = value;
                                    }
                                }
                                else
                                {
                                    // No CM1 handle: value is accepted as the design value.
                                    this.designValue.CfgMaxJerk = value;
                                }
                            }
                            break;
                        default:
                            {
                                // UInt32.MaxValue as AxisID: the setter leaves before the device
                                // write, and designValue keeps its old value.
                                if (this.AxisID == UInt32.MaxValue)
                                    return;
                                // The Motion2 status is stored in result and decides whether
                                // designValue is updated.
                                this.result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)Motion2.PropertyID.CFG_AxMaxJerk, this.m_CfgMaxJerk);
                                if (result == (uint)ErrorCode.SUCCESS)
                                {
                                    this.designValue.CfgMaxJerk = value;
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // With no device, value becomes the design value.
                    this.designValue.CfgMaxJerk = value;
                }
            }
        }
        /// <summary>
        /// VelLow Accessor.
        /// </summary>
        [System.ComponentModel.Description("Sets the low velocity (start velocity) for this axis (Unit: UNIT/S). This property value must be smaller than or equal to Vel High.The default value is 2000.")]
        public Double VelLow
        {
            // Reads PAR_AxVelLow into m_ParVelLow using the same routing as the limit getters.
            // Every path returns the cache, and with no device the last stored value is returned.
            get
            {
                // No device: the value stored by the setter is returned.
                if (this.BindingDevice == null)
                    return this.m_ParVelLow;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint u32Size = 8;
                        // An 8-byte by-ref read whose status is not captured. The field is
                        // returned either way.
                        Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PAR_AxVelLow, ref m_ParVelLow, ref u32Size);
                        return m_ParVelLow;
                    }
                    else
                    {
                        // A zero CM1 handle gives the cached value.
                        return this.m_ParVelLow;
                    }
                }
                else
                {
                    // UInt32.MaxValue as AxisID skips the Motion2 query.
                    if (this.AxisID == UInt32.MaxValue)
                    {
                        return m_ParVelLow;
                    }
                    // Reads into m_ParVelLow by ref, and the status is kept in result without a
                    // check.
                    result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)Motion2.PropertyID.PAR_AxVelLow, ref m_ParVelLow);
                    return m_ParVelLow;
                }
            }
            // The setter does not compare value against any high velocity or other bound, so
            // keeping it in range is the caller's job. A device that rejects the value shows it
            // through the CM1 error box or the unchanged designValue.
            set
            {
                // The cache is updated first, so it holds value even when the write is rejected or
                // skipped.
                this.m_ParVelLow = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint u32Size = 8;
                            // Writes the just-updated field by ref with an 8-byte size for the
                            // Double.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PAR_AxVelLow, ref this.m_ParVelLow, u32Size);
                            // On the live CM1 path designValue changes only on success.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                this.designValue.VelLow = value;
                            }
                            else
                            {
                                // ERR_NOT_SUPPORTED_PROPERTY and ERR_SET_FAIL fail silently. Other
                                // codes show a modal box with the value, the code in lowercase
                                // hex, and the ErrorCode name.
                                if (result != (uint)ErrorCode.ERR_NOT_SUPPORTED_PROPERTY && result != (uint)ErrorCode.ERR_SET_FAIL)
                                    MessageBox.Show("Set VelLow=" + DoubleToString(this.m_ParVelLow)
                                        + " failed with Error Code[0x" + Convert.ToString((Int64)result, 16) + "]:" + (ErrorCode)result,
                                        "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // No CM1 handle: value becomes the design value.
                            this.designValue.VelLow = value;
                        }
                    }
                    else
                    {
                        // UInt32.MaxValue as AxisID: no device write, and designValue is
                        // unchanged.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // The Motion2 status goes into result. A failure here shows no message.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)Motion2.PropertyID.PAR_AxVelLow, m_ParVelLow);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            this.designValue.VelLow = value;
                        }
                    }
                }
                else
                {
                    // With no device, value becomes the design value directly.
                    this.designValue.VelLow = value;
                }
            }
        }
        #endregion
    }
}
