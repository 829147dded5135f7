/*
 * Reports, as bit masks, which pulse input, pulse output, alarm and IN1 features a motion axis
 * supports, through six read-only properties that all follow one pattern. Each getter returns 0
 * when no device is bound, then branches on the bound device's CMVersion: CM1 reads the value
 * through mAcm_GetProperty on the axis Handle, and CM2 reads it through mAcm2_GetProperty on
 * AxisID. If there is no usable handle or axis ID, a fixed table keyed on the DeviceType string
 * supplies a default mask, with 0 for names it does not list. The CM1 reads pass the matching
 * m_Ft... backing field by reference, and that same field later seeds the buffer of the CM2 read.
 */
using System;
using System.ComponentModel;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// Gets the pulse input features supported by this motion axis.
        /// </summary>
        [Description("The pulse input features supported by this motion axis.")]
        public uint FtPulseInMap
        {
            // Tries each source in a fixed order and returns from the first branch that applies:
            // no device, then the CM1 handle read or CM1 table, then the CM2 table or CM2 axis
            // read. A live value and a table value are therefore never combined. Every path that
            // finds nothing to match returns 0, the same value a device reporting no features
            // would give.
            get
            {
                // Every later step dereferences BindingDevice for CMVersion or DeviceType, so this
                // check must stay first.
                if (this.BindingDevice == null) return 0;

                // Only the exact CM1 value takes this branch; any other CMVersion goes to the else
                // branch and is handled as CM2.
                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    // A non-zero Handle selects a live driver read. With a zero Handle there is
                    // nothing to query, so the device-type table below is used instead.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // Holds 4, the byte size of a UInt32, the type this getter returns, and is
                        // passed by reference after the field as the size argument.
                        UInt32 buffer = sizeof(UInt32);
                        // The field is passed by reference, so any value the call writes lands
                        // directly in m_FtPulseInMap and persists after the getter returns. The
                        // call's return status is not kept; the getter returns whatever the field
                        // holds once the call finishes.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeaturePulseInMap, ref m_FtPulseInMap, ref buffer);
                        // Returning the field rather than a local means a repeated read gives the
                        // value from the most recent call.
                        return m_FtPulseInMap;
                    }
                    else
                    {
                        // The switch compares DeviceType by exact, case-sensitive string equality.
                        // A name with different casing or an extra suffix falls through to default
                        // and gets 0. A new board needs an entry here and in the CM2 table below,
                        // because the two tables are kept separately.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 1; // Dir:PULSE, Logic:Active High
                            // The plain, V_-prefixed and _MAS names in this group all map to 11,
                            // which is binary 1011, with bits 0, 1 and 3 set.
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
                            // MAS support - start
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
                            // MAS support - end
                                return 11;  // Mode:OneHigh|Mode:OneLow|Mode:TwoPlus
                            // This second group returns the same 11 as the group above. Because
                            // the two are separate case lists, moving a name from one to the other
                            // changes nothing unless one of the return values is edited.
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
                                return 11;// Mode:OneHigh|Mode:OneLow|Mode:TwoPlus
                            // AMAX2210 and AMAX2240 are not listed in this table, although they
                            // appear in the mode and output tables, so they get 0 here.
                            default:
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // 0xFFFFFFFF is the largest uint value. Only this exact AxisID selects the
                    // table path; any other AxisID is passed to the CM2 driver call.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Repeats the CM1 table case for case with the same results. A device
                        // therefore gets the same default mask whichever CMVersion it reports when
                        // no live read is possible.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 1; // Dir:PULSE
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
                            // MAS support - start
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
                            // MAS support - end
                                return 11; // Mode:OneHigh|Mode:OneLow|Mode:TwoPlus:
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
                                return 11;// Mode:OneHigh|Mode:OneLow|Mode:TwoPlus
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The CM2 call takes a double by reference, so the field's value is copied
                        // into a local double. The field only seeds this buffer and is not written
                        // back on this path, so m_FtPulseInMap keeps whatever the CM1 path last
                        // stored. If the driver leaves the buffer untouched, that seeded value is
                        // what comes back.
                        double buffer = Convert.ToDouble(m_FtPulseInMap);
                        // The driver's status goes into result, while the mask itself comes back
                        // through buffer.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxPulseInMap, ref buffer);
                        // Casting the double to uint drops any fractional part; for example, a
                        // returned 11.0 becomes 11.
                        return (uint)buffer;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the pulse input modes supported by this motion axis.
        /// </summary>
        [Description("The pulse input modes supported by this motion axis.")]
        public uint FtPulseInModeMap
        {
            // Uses the same branch order as FtPulseInMap but reads the pulse input mode mask,
            // through FT_DevFeaturePulseInModeMap on CM1 and FT_AxPulseInModeMap on CM2.
            get
            {
                // Guards the BindingDevice dereferences below, exactly as the other getters do.
                if (this.BindingDevice == null) return 0;

                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // Same 4-byte size argument as the other CM1 reads, paired with the field
                        // the driver writes in place.
                        UInt32 buffer = sizeof(UInt32);
                        // Reading this property on a CM1 device with an open handle refreshes
                        // m_FtPulseInModeMap as a side effect, and the fresh value is what is
                        // returned.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeaturePulseInModeMap, ref m_FtPulseInModeMap, ref buffer);
                        return m_FtPulseInModeMap;
                    }
                    else
                    {
                        // Every name listed in this table, across its three groups, maps to 15
                        // (binary 1111, four bits set), so only unlisted names get a different
                        // result, 0. Unlike FtPulseInMap, this table includes AMAX2210 and
                        // AMAX2240.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 15; //A/B|Dir/Clk|CW/ccW|Down/Up
                            // This group has no trailing comment but returns the same 15 as the
                            // groups on either side.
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
                            // MAS support - start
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
                                return 15;
                            // MIC3245 and MIC3285 have their own case list here, while the CM2
                            // table folds them into the large group; the result is 15 either way.
                            case "MIC3245":
                            case "MIC3285":
                                return 15; //A/B|Dir/Clk|CW/ccW|Down/Up
                            default:
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // Same sentinel test as in FtPulseInMap: only 0xFFFFFFFF leads to the static
                    // table.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Lists the same names as the CM1 table with the same result of 15, merged
                        // into two groups instead of three.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 15; //A/B|Dir/Clk|CW/ccW|Down/Up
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
                            // MAS support - start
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
                                return 15; //A/B|Dir/Clk|CW/ccW|Down/Up
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // The field is copied into the double buffer the CM2 call needs; the field
                        // itself is not changed by this path.
                        double buffer = Convert.ToDouble(this.m_FtPulseInModeMap);
                        // The status is overwritten in result on every CM2 read of this property.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxPulseInModeMap, ref buffer);
                        // Every uint value fits exactly in a double, so a mask such as 15.0
                        // converts back to 15 without loss; any fractional part would be
                        // truncated.
                        return (uint)buffer;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the pulse output features supported by this motion axis.
        /// </summary>
        [Description("The pulse output features supported by this motion axis.")]
        public uint FtPulseOutMap
        {
            // Reports the pulse output feature mask with the same branch order, reading
            // FT_DevFeaturePulseOutMap through the handle on CM1 and FT_AxPulseOutMap by axis on
            // CM2.
            get
            {
                // An unbound axis reports no output features instead of throwing.
                if (this.BindingDevice == null) return 0;

                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, the UInt32 size, as in the sibling getters.
                        UInt32 buffer = sizeof(UInt32);
                        // The driver fills m_FtPulseOutMap in place, so each CM1 read with an open
                        // handle updates that field before it is returned.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeaturePulseOutMap, ref m_FtPulseOutMap, ref buffer);
                        return m_FtPulseOutMap;
                    }
                    else
                    {
                        // Splits the known names into two masks: 1 for PCI1240, PCI1220, PCI1244
                        // and the AMAX names, and 3 for the large group. 3 is 1 with bit 1 added,
                        // so every listed board has bit 0 set.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 1; // Dir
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
                            // MAS support - start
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
                                // Binary 11: the Dir bit of the first group plus one more bit.
                                return 3; // Dir|DblDir
                            // Names outside both groups, including PCI1203 and its variants,
                            // return 0.
                            default:
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // With the sentinel AxisID, CM2 uses the same two-way table as CM1.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Identical to the CM1 table above; both must be edited together when a
                        // board is added or moved.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 1; // Dir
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
                            // MAS support - start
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
                                return 3; // Dir|DblDir
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // m_FtPulseOutMap only supplies the starting value of the buffer; the mask
                        // returned is whatever the CM2 call leaves in the local buffer.
                        double buffer = Convert.ToDouble(this.m_FtPulseOutMap);
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxPulseOutMap, ref buffer);
                        // Truncating cast from the driver's double back to the uint mask.
                        return (uint)buffer;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the pulse output modes supported by this motion axis.
        /// </summary>
        [Description("The pulse output modes supported by this motion axis.")]
        public uint FtPulseOutModeMap
        {
            // Reports the pulse output mode mask through FT_DevFeaturePulseOutModeMap on CM1 or
            // FT_AxPulseOutModeMap on CM2, with device-type tables as the fallback on both.
            get
            {
                // Same early exit for an axis with no bound device.
                if (this.BindingDevice == null) return 0;

                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // Size argument of 4 bytes, matching the UInt32 result.
                        UInt32 buffer = sizeof(UInt32);
                        // The read lands in m_FtPulseOutModeMap, so that field holds the last mode
                        // mask fetched through the handle.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeaturePulseOutModeMap, ref m_FtPulseOutModeMap, ref buffer);
                        return m_FtPulseOutModeMap;
                    }
                    else
                    {
                        // Three outcomes: 63 (binary 111111, the six low bits) for the older PCI
                        // boards and the large group, 255 (all eight low bits) for the AMAX names,
                        // and 0 for anything else. Because 255 contains every bit of 63, the AMAX
                        // entries set bits 6 and 7 in addition to all the bits the other boards
                        // set.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 63; // 1-Pls|2-Pls|90-Pls|CW/CCW|CLK/Dir
                            // The AMAX names need their own case list because their mask differs;
                            // moving them into a group that returns 63 would clear bits 6 and 7.
                            case "AMAX2210":
                            case "AMAX2240":
                                return 255;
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
                            // MAS support - start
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
                                return 63; // 1-Pls|2-Pls|90-Pls|CW/CCW|CLK/Dir
                            default:
                                // Unlisted names, including the PCI1203 family, get 0.
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // As on CM1, the sentinel AxisID leads only to the static table.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Same three-way mapping as the CM1 table, including the separate 255 case
                        // for the AMAX names.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                            case "PCI1220":
                            case "PCI1244":
                                return 63; // 1-Pls|2-Pls|90-Pls|CW/CCW|CLK/Dir
                            case "AMAX2210":
                            case "AMAX2240":
                                return 255;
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
                            // MAS support - start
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
                                return 63; // 1-Pls|2-Pls|90-Pls|CW/CCW|CLK/Dir
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Copies the backing field into the double buffer; the field is not
                        // changed by this CM2 read.
                        double buffer = Convert.ToDouble(this.m_FtPulseOutModeMap);
                        // CM2 queries by AxisID, not by Handle, and the status goes into result.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxPulseOutModeMap, ref buffer);
                        // Converts the double mask back to uint; for example, 63.0 becomes 63.
                        return (uint)buffer;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the alarm features supported by this motion axis.
        /// </summary>        
        [Description("The alarm features supported by this motion axis.")]
        public uint FtAlarmMap
        {
            // Reports the alarm feature mask, read through FT_DevFeatureAlarmMap on CM1 or
            // FT_AxAlarmMap on CM2, or else taken from the device-type table.
            get
            {
                // Returns 0 before anything dereferences BindingDevice.
                if (this.BindingDevice == null) return 0;

                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // Size argument of 4, the byte size of a UInt32.
                        UInt32 buffer = sizeof(UInt32);
                        // Writes directly into m_FtAlarmMap, so a CM1 read refreshes that field
                        // and the getter returns it.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeatureAlarmMap, ref m_FtAlarmMap, ref buffer);
                        return m_FtAlarmMap;
                    }
                    else
                    {
                        // Masks vary per board more here than in the other tables: 3 for PCI1240
                        // and PCI1220, 6 for PCI1244 and the AMAX names, and 7 for the large
                        // group. In binary these are 011, 110 and 111, so 7 is the bitwise OR of
                        // the other two.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                                return 3; // INP1|EL
                            // This case returns the same 3 as the PCI1240 case, so the two boards
                            // give the same result.
                            case "PCI1220":
                                return 3; // INP1|EL
                            // PCI1244 is grouped with the AMAX names here rather than with PCI1240
                            // and PCI1220 as in the pulse tables, so it gets 6 rather than 3.
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 6; // INP0|EL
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
                            // MAS support - start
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
                                return 7; // INP0|INP1|EL
                            // Any name not listed, including the PCI1203 family, gets no alarm
                            // bits.
                            default:
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // The sentinel AxisID again selects the table instead of a driver read.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Mirrors the CM1 alarm table exactly, including the separate cases for
                        // PCI1240 and PCI1220.
                        switch (this.BindingDevice.DeviceType)
                        {
                            case "PCI1240":
                                return 3; // INP1|EL
                            case "PCI1220":
                                return 3; // INP1|EL
                            case "PCI1244":
                            case "AMAX2210":
                            case "AMAX2240":
                                return 6; // INP0|EL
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
                            // MAS support - start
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
                                return 7; // INP0|INP1|EL
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Copies the field into the double buffer; only the local buffer receives
                        // the CM2 result.
                        double buffer = Convert.ToDouble(this.m_FtAlarmMap);
                        // The status is stored in result, and the alarm mask comes back through
                        // buffer.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxAlarmMap, ref buffer);
                        // The cast truncates any fraction; a returned 7.0 becomes 7.
                        return (uint)buffer;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the IN1 features supported by this motion axis.
        /// </summary>
        [Description("The IN1 features supported by this motion axis.")]
        public uint FtIN1Map
        {
            // Reports the IN1 feature mask through FT_DevFeatureIn1Map on CM1 or FT_AxIn1Map on
            // CM2, with device-type tables as the fallback.
            get
            {
                if (this.BindingDevice == null) return 0;
                // Only the exact CM1 value takes the handle-based path; every other version goes
                // to the CM2 branch.
                if (this.BindingDevice.CMVersion == CMVersion.CM1) // CM1
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        // 4 bytes, matching the UInt32 result.
                        UInt32 buffer = sizeof(UInt32);
                        // The driver writes into m_FtIN1Map, so that field keeps the last IN1 mask
                        // read through the handle.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.FT_DevFeatureIn1Map, ref m_FtIN1Map, ref buffer);
                        return m_FtIN1Map;
                    }
                    else
                    {
                        // Only two masks appear here: 7 for the large group and 15 for the PCI1203
                        // names, with 15 being 7 plus bit 3. PCI1240, PCI1220, PCI1244 and the
                        // AMAX names are not listed, so unlike in the other tables they get 0
                        // here.
                        switch (this.BindingDevice.DeviceType)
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
                            // MAS support - start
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
                                return 7;
                            // Of the six tables, only this one lists the PCI1203 and PCIE1203
                            // names (with and without _MAS), so those boards get 0 from every
                            // other fallback table.
                            case "PCI1203":
                            case "PCIE1203":
                            case "PCI1203_MAS":
                            case "PCIE1203_MAS":
                                return 15;
                            default:
                                return 0;
                        }
                    }
                }
                else // CM2
                {
                    // As in the other getters, 0xFFFFFFFF selects the fallback table on CM2.
                    if (this.AxisID == 0xFFFFFFFF)
                    {
                        // Same two masks and the same name lists as the CM1 IN1 table.
                        switch (this.BindingDevice.DeviceType)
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
                            // MAS support - start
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
                                return 7;
                            case "PCI1203":
                            case "PCIE1203":
                            case "PCI1203_MAS":
                            case "PCIE1203_MAS":
                                return 15;
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        // Seeds the double buffer from m_FtIN1Map; the field is not changed by
                        // this path.
                        double buffer = Convert.ToDouble(this.m_FtIN1Map);
                        // Queries by AxisID, and the status is stored in result.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID.FT_AxIn1Map, ref buffer);
                        // Truncates the double to the uint mask; a returned 15.0 becomes 15.
                        return (uint)buffer;
                    }
                }
            }
        }
    }
}
