/*
 * Exposes an axis's hardware-limit tolerance settings and software-limit settings as
 * designer-visible properties, plus and minus side. Each property is backed by a private field
 * and, once an axis is bound, by a property on the motion device. Every getter follows the same
 * ladder. With no bound device it returns the field. If the capability bit in FtHELMap, FtSwMelMap
 * or FtSwPelMap is clear, it returns a fixed sentinel or default. CM1 devices are read through
 * Motion.mAcm_GetProperty on Handle, and other devices through Motion2.mAcm2_GetProperty on
 * AxisID. Setters store the field first, then push it through the same APIs, and copy it into
 * designValue only on success or when no device link exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.Motion;

using MasControls;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// Hardware plus-limit tolerance switch; the 8 bit of FtHELMap gates this property and the
        /// other three tolerance properties in this file, so FtHELMap = 0x04 turns all four into
        /// their fixed fallbacks while 0x0C lets them reach the device.
        /// </summary>
        [Description("Enables/Disables the hardware plus limit tolerance function for this axis.")]
        public HLmtToleranceEnable PelToleranceEnable
        {
            // Getter order matters: the BindingDevice null test must come before any use of
            // BindingDevice.CMVersion, and the capability check comes before any native call so
            // unsupported axes never touch the driver.
            get
            {
                if (BindingDevice == null)
                {
                    // Unbound (for example at design time) the last value assigned through the
                    // setter is returned unchanged.
                    return (HLmtToleranceEnable)m_PelToleranceEnable;
                }
                if ((FtHELMap & 8) <= 0)
                {
                    // 0xffff is the sentinel the setter and ResetPelToleranceEnable recognise; the
                    // setter refuses to push it to the device.
                    return (HLmtToleranceEnable)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A CM1 device with no opened axis handle cannot be queried, so the cached
                    // field stands in.
                    if (Handle == IntPtr.Zero)
                    {
                        return (HLmtToleranceEnable)m_PelToleranceEnable;
                    }
                    // Byte length of the buffer passed to the driver; 4 matches the 32-bit field
                    // the value is read into.
                    uint e = 4;
                    // The field itself is passed by ref, so a successful read overwrites the
                    // cache; the return code is not checked, so on failure the field keeps
                    // whatever the driver left there.
                    Motion.mAcm_GetProperty(Handle, 0x29a, ref m_PelToleranceEnable, ref e);
                    return (HLmtToleranceEnable)m_PelToleranceEnable;
                }
                // uint.MaxValue in AxisID marks an axis with no assigned ID on the non-CM1 path;
                // the cache is returned instead of calling the driver.
                if (AxisID == uint.MaxValue)
                {
                    return (HLmtToleranceEnable)m_PelToleranceEnable;
                }
                // The non-CM1 API exchanges values as double, so the field is widened into a local
                // and the driver's reply lands there, leaving m_PelToleranceEnable untouched by
                // this read.
                double m = Convert.ToDouble(m_PelToleranceEnable);
                // The return code goes into the shared result field, which every get and set in
                // this class overwrites.
                result = Motion2.mAcm2_GetProperty(AxisID, 0x142d, ref m);
                // This specific code is mapped to the 0xffff sentinel, so the property shows the
                // same value as when the capability bit is clear; other failure codes fall through
                // and return whatever is in m.
                if (result == 0x8000000a)
                {
                    return (HLmtToleranceEnable)0xffff;
                }
                // The double is truncated toward zero by the cast, so a reply of 1.0 yields 1 and
                // a fractional reply loses its fraction.
                return (HLmtToleranceEnable)((uint)m);
            }
            set
            {
                // The field is updated before any device call, so even a failed or skipped write
                // changes what the unbound or handle-less getter returns.
                m_PelToleranceEnable = (uint)value;
                if (BindingDevice != null)
                {
                    // Writing the sentinel never reaches the device; this is how
                    // ResetPelToleranceEnable on an axis without the feature stays a no-op for the
                    // hardware.
                    if (m_PelToleranceEnable == 0xffff)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        // Without a handle the value is recorded as the design value directly,
                        // since there is nothing to write to yet.
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // e gives the driver the 4-byte size of the uint field passed by ref.
                            result = Motion.mAcm_SetProperty(Handle, 0x29a, ref m_PelToleranceEnable, e);
                            // designValue is only updated once the device accepted the value,
                            // keeping it in step with the hardware.
                            if (result == 0)
                            {
                                designValue.PelToleranceEnable = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // An error dialog is shown for CM1 failures except the two codes
                                // filtered above, which pass silently; the text gives the
                                // attempted value, the code in hex and its ErrorCode name when
                                // defined.
                                MessageBox.Show(string.Concat(new object[] { "Set PelToleranceEnable=", m_PelToleranceEnable.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.PelToleranceEnable = value;
                        }
                    }
                    else
                    {
                        // Unassigned axis ID: the field keeps the new value but designValue does
                        // not, unlike the CM1 handle-less branch.
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x142d, m_PelToleranceEnable);
                        // Non-CM1 failures are silent; only result records them.
                        if (result == 0)
                        {
                            designValue.PelToleranceEnable = value;
                        }
                    }
                }
                else
                {
                    // No device bound: the value is accepted as the design value without any
                    // hardware call.
                    designValue.PelToleranceEnable = value;
                }
            }
        }
        /// <summary>
        /// Designer reset hook found by naming convention; the default depends on capability,
        /// 0xffff when the 8 bit of FtHELMap is clear and 0 otherwise, and it goes through the
        /// setter so a connected device is written.
        /// </summary>
        public void ResetPelToleranceEnable()
        {
            if ((FtHELMap & 8) <= 0)
            {
                PelToleranceEnable = (HLmtToleranceEnable)0xffff;
            }
            else
            {
                PelToleranceEnable = (HLmtToleranceEnable)0;
            }
        }
        /// <summary>
        /// Designer hook deciding whether the property is persisted; it compares the current getter
        /// result (which may query the device) against the same default ResetPelToleranceEnable
        /// uses.
        /// </summary>
        public bool ShouldSerializePelToleranceEnable()
        {
            if ((FtHELMap & 8) <= 0)
            {
                // With a device bound and the bit clear the getter returns 0xffff itself, so this
                // is false; it can only be true when unbound and the field holds something else.
                return ((int)PelToleranceEnable != 0xffff);
            }
            return ((uint)PelToleranceEnable != 0);
        }

        /// <summary>
        /// Amount of tolerance on the plus hardware limit, gated by the same 8 bit of FtHELMap as
        /// the enable switch.
        /// </summary>
        [Description("Sets the tolerance value for plus hardware software limit.")]
        public uint PelToleranceValue
        {
            get
            {
                if (BindingDevice == null)
                {
                    return this.m_PelToleranceValue;
                }
                // Unlike the enable switch, the fallback here is the fixed 0x1388 and it is also
                // written into the field, so the cache is overwritten by merely reading the
                // property.
                if ((FtHELMap & 8) <= 0)
                {
                    this.m_PelToleranceValue = 0x1388;
                    return this.m_PelToleranceValue;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return this.m_PelToleranceValue;
                    }
                    uint e = 4;
                    // Property ID 0x29b on CM1 pairs with 0x142e on the other API for this same
                    // setting.
                    Motion.mAcm_GetProperty(Handle, 0x29b, ref this.m_PelToleranceValue, ref e);
                    return this.m_PelToleranceValue;
                }
                if (AxisID == uint.MaxValue)
                {
                    return this.m_PelToleranceValue;
                }
                double m = Convert.ToDouble(this.m_PelToleranceValue);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x142e, ref m);
                // The result of the driver read is stored but not inspected; on failure m still
                // holds the widened cached value, so the cache is returned.
                return (uint)m;
            }
            set
            {
                // Stored before the capability check, so on an axis without the feature the field
                // briefly holds the assigned value until the next read resets it to 0x1388.
                this.m_PelToleranceValue = value;
                if (BindingDevice != null)
                {
                    // The capability bit itself guards this setter, not a sentinel value; any
                    // value is dropped for the device when the feature is absent, and designValue
                    // is not touched.
                    if ((FtHELMap & 8) <= 0)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // Pushes the 4-byte field by ref under the CM1 property ID 0x29b.
                            this.result = Motion.mAcm_SetProperty(this.Handle, 0x29b, ref this.m_PelToleranceValue, e);
                            if (this.result == 0)
                            {
                                this.designValue.PelToleranceValue = value;
                            }
                            else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                            {
                                // Same error filtering as the other CM1 setters: codes 0x8000000a
                                // and 0x80005002 are ignored, anything else is reported in a modal
                                // box.
                                MessageBox.Show(string.Concat(new object[] { "Set PelToleranceValue=", this.m_PelToleranceValue.ToString(), " failed with Error Code[0x", Convert.ToString(this.result, 0x10), "]:", (ErrorCode)this.result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            this.designValue.PelToleranceValue = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // The uint field converts implicitly to the API's argument type; no range
                        // check is made here.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x142e, this.m_PelToleranceValue);
                        if (result == 0)
                        {
                            designValue.PelToleranceValue = value;
                        }
                    }
                }
                else
                {
                    designValue.PelToleranceValue = value;
                }
            }
        }

        /// <summary>
        /// Minus-side counterpart of PelToleranceEnable, using CM1 property 0x29f and non-CM1
        /// property 0x1432 with the same FtHELMap 8 bit.
        /// </summary>
        [Description("Enables/Disables the minus hardware limit tolerance function for this axis.")]
        public HLmtToleranceEnable MelToleranceEnable
        {
            get
            {
                if (BindingDevice == null)
                {
                    return (HLmtToleranceEnable)this.m_MelToleranceEnable;
                }
                if ((FtHELMap & 8) <= 0)
                {
                    // Both tolerance enable getters return the sentinel from the same bit, so they
                    // always agree on whether the feature is present.
                    return (HLmtToleranceEnable)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return (HLmtToleranceEnable)this.m_MelToleranceEnable;
                    }
                    uint e = 4;
                    // Reads straight into m_MelToleranceEnable with a 4-byte length, refreshing
                    // the cache on every call with a valid handle.
                    Motion.mAcm_GetProperty(Handle, 0x29f, ref this.m_MelToleranceEnable, ref e);
                    return (HLmtToleranceEnable)((uint)this.m_MelToleranceEnable);
                }
                if (AxisID == uint.MaxValue)
                {
                    return (HLmtToleranceEnable)((uint)this.m_MelToleranceEnable);
                }
                double m = Convert.ToDouble(this.m_MelToleranceEnable);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x1432, ref m);
                // The one failure code recognised on the non-CM1 read is turned into the 0xffff
                // sentinel.
                if (result == 0x8000000a)
                {
                    return (HLmtToleranceEnable)0xffff;
                }
                // Truncating cast from the driver's double back to the enum's underlying value.
                return (HLmtToleranceEnable)((uint)m);
            }
            set
            {
                this.m_MelToleranceEnable = (uint)value;
                if (BindingDevice != null)
                {
                    // Sentinel writes stop here, before the device-version branch, for both device
                    // families.
                    if (this.m_MelToleranceEnable == 0xffff)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // The field passed by ref is the one just assigned, so the device
                            // receives exactly (uint)value.
                            result = Motion.mAcm_SetProperty(Handle, 0x29f, ref m_MelToleranceEnable, e);
                            if (result == 0)
                            {
                                designValue.MelToleranceEnable = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // Reported only for CM1 and only for codes other than the two
                                // skipped ones.
                                MessageBox.Show(string.Concat(new object[] { "Set MelToleranceEnable=", m_MelToleranceEnable.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.MelToleranceEnable = value;
                        }
                    }
                    else
                    {
                        // AxisID still unassigned: return without a device write and without
                        // updating designValue.
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x1432, m_MelToleranceEnable);
                        if (result == 0)
                        {
                            designValue.MelToleranceEnable = value;
                        }
                    }
                }
                else
                {
                    // Unbound path records the design value unconditionally, including the
                    // sentinel.
                    designValue.MelToleranceEnable = value;
                }
            }
        }
        /// <summary>
        /// Reset picks the capability-dependent default: for example FtHELMap = 0 gives 0xffff,
        /// FtHELMap = 8 gives 0.
        /// </summary>
        public void ResetMelToleranceEnable()
        {
            if ((FtHELMap & 8) <= 0)
            {
                MelToleranceEnable = (HLmtToleranceEnable)0xffff;
            }
            else
            {
                MelToleranceEnable = (HLmtToleranceEnable)0;
            }
        }
        /// <summary>
        /// Persist only when the current value differs from what ResetMelToleranceEnable would
        /// assign.
        /// </summary>
        public bool ShouldSerializeMelToleranceEnable()
        {
            if ((FtHELMap & 8) <= 0)
            {
                return ((int)MelToleranceEnable != 0xffff);
            }
            return ((uint)MelToleranceEnable != 0);
        }

        /// <summary>
        /// Tolerance amount on the minus hardware limit; same fallback 0x1388 as the plus side when
        /// the 8 bit of FtHELMap is clear.
        /// </summary>
        [Description("Sets the tolerance value for minus hardware software limit.")]
        public uint MelToleranceValue
        {
            get
            {
                if (BindingDevice == null)
                {
                    return this.m_MelToleranceValue;
                }
                if ((FtHELMap & 8) <= 0)
                {
                    // Reading the property resets the cached field to the fallback, discarding any
                    // earlier assignment.
                    this.m_MelToleranceValue = 0x1388;
                    return this.m_MelToleranceValue;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return this.m_MelToleranceValue;
                    }
                    uint e = 4;
                    // CM1 property 0x2a0 pairs with 0x1433 below.
                    Motion.mAcm_GetProperty(Handle, 0x2a0, ref this.m_MelToleranceValue, ref e);
                    return this.m_MelToleranceValue;
                }
                if (AxisID == uint.MaxValue)
                {
                    return this.m_MelToleranceValue;
                }
                double m = Convert.ToDouble(this.m_MelToleranceValue);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x1433, ref m);
                // No special code handling here, unlike the enable getters; the truncated double
                // is returned whatever result holds.
                return (uint)m;
            }
            set
            {
                this.m_MelToleranceValue = value;
                if (BindingDevice != null)
                {
                    // Absent feature: the value stays only in the field (and is replaced on the
                    // next read), with neither a device write nor a designValue update.
                    if ((FtHELMap & 8) <= 0)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // Writes the 4-byte field under CM1 property 0x2a0.
                            this.result = Motion.mAcm_SetProperty(this.Handle, 0x2a0, ref this.m_MelToleranceValue, e);
                            if (this.result == 0)
                            {
                                this.designValue.MelToleranceValue = value;
                            }
                            else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                            {
                                // Error dialog for unexpected CM1 codes, naming the attempted
                                // value.
                                MessageBox.Show(string.Concat(new object[] { "Set MelToleranceValue=", this.m_MelToleranceValue.ToString(), " failed with Error Code[0x", Convert.ToString(this.result, 0x10), "]:", (ErrorCode)this.result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            this.designValue.MelToleranceValue = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 write; designValue follows only on a zero result.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x1433, this.m_MelToleranceValue);
                        if (result == 0)
                        {
                            designValue.MelToleranceValue = value;
                        }
                    }
                }
                else
                {
                    designValue.MelToleranceValue = value;
                }
            }
        }

        /// <summary>
        /// Minus software-limit switch; FtSwMelMap gates the three minus software-limit properties
        /// by separate bits, 1 for this switch, 2 for the react mode and 4 for the limit value, so
        /// FtSwMelMap = 3 exposes the switch and mode but forces the value to its fallback.
        /// </summary>
        [Description("Enables/Disables the minus software limit for this axis.")]
        public SwLmtEnable SwMelEnable
        {
            get
            {
                if (BindingDevice == null)
                {
                    return (SwLmtEnable)this.m_SwMelEnable;
                }
                if ((FtSwMelMap & 1) <= 0)
                {
                    // Same 0xffff sentinel scheme as the tolerance switches, but keyed on the 1
                    // bit of FtSwMelMap.
                    return (SwLmtEnable)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return (SwLmtEnable)this.m_SwMelEnable;
                    }
                    uint e = 4;
                    // CM1 property 0x241; the read refreshes m_SwMelEnable in place.
                    Motion.mAcm_GetProperty(Handle, 0x241, ref this.m_SwMelEnable, ref e);
                    return (SwLmtEnable)((uint)this.m_SwMelEnable);
                }
                if (AxisID == uint.MaxValue)
                {
                    return (SwLmtEnable)((uint)this.m_SwMelEnable);
                }
                double m = Convert.ToDouble(this.m_SwMelEnable);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d4, ref m);
                // The recognised failure code on the non-CM1 read is shown as the sentinel,
                // matching the absent-feature case.
                if (result == 0x8000000a)
                {
                    return (SwLmtEnable)0xffff;
                }
                return (SwLmtEnable)((uint)m);
            }
            set
            {
                this.m_SwMelEnable = (uint)value;
                if (BindingDevice != null)
                {
                    // Sentinel writes are dropped before the version branch, for both device
                    // families.
                    if (this.m_SwMelEnable == 0xffff)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // The 4-byte field is passed by ref with the new value.
                            result = Motion.mAcm_SetProperty(Handle, 0x241, ref m_SwMelEnable, e);
                            if (result == 0)
                            {
                                designValue.SwMelEnable = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // CM1-only error report; the two filtered codes pass silently.
                                MessageBox.Show(string.Concat(new object[] { "Set SwMelEnable=", m_SwMelEnable.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.SwMelEnable = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 property 0x13d4 for the same switch.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d4, m_SwMelEnable);
                        if (result == 0)
                        {
                            designValue.SwMelEnable = value;
                        }
                    }
                }
                else
                {
                    designValue.SwMelEnable = value;
                }
            }
        }
        /// <summary>
        /// Reset assigns 0xffff when the 1 bit of FtSwMelMap is clear, else 0, through the setter
        /// so a bound device is written.
        /// </summary>
        public void ResetSwMelEnable()
        {
            if ((FtSwMelMap & 1) <= 0)
            {
                SwMelEnable = (SwLmtEnable)0xffff;
            }
            else
            {
                SwMelEnable = (SwLmtEnable)0;
            }
        }
        /// <summary>
        /// Compared against the same default ResetSwMelEnable assigns; the getter may query the
        /// device here.
        /// </summary>
        public bool ShouldSerializeSwMelEnable()
        {
            if ((FtSwMelMap & 1) <= 0)
            {
                return ((int)SwMelEnable != 0xffff);
            }
            return ((uint)SwMelEnable != 0);
        }

        /// <summary>
        /// Reaction mode for the minus software limit, gated by the 2 bit of FtSwMelMap.
        /// </summary>
        [Description("Sets the reacting mode for minus software limit.")]
        public SwLmtReact SwMelReact
        {
            get
            {
                if (BindingDevice == null)
                {
                    return (SwLmtReact)this.m_SwMelReact;
                }
                if ((FtSwMelMap & 2) <= 0)
                {
                    return (SwLmtReact)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return (SwLmtReact)this.m_SwMelReact;
                    }
                    uint e = 4;
                    // CM1 property 0x243; reads directly into the cache with a 4-byte length.
                    Motion.mAcm_GetProperty(Handle, 0x243, ref this.m_SwMelReact, ref e);
                    return (SwLmtReact)((uint)this.m_SwMelReact);
                }
                if (AxisID == uint.MaxValue)
                {
                    return (SwLmtReact)((uint)this.m_SwMelReact);
                }
                double m = Convert.ToDouble(this.m_SwMelReact);
                // Non-CM1 property 0x13d6, exchanged as a double.
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d6, ref m);
                if (result == 0x8000000a)
                {
                    return (SwLmtReact)0xffff;
                }
                return (SwLmtReact)((uint)m);
            }
            set
            {
                // Unlike the enable setters, the sentinel check is not made here, so what happens
                // to 0xffff depends on the branch taken below.
                this.m_SwMelReact = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The sentinel is only filtered on a CM1 device with an open handle;
                            // there it returns before the write and leaves designValue as it was.
                            if (this.m_SwMelReact == 0xffff)
                            {
                                return;
                            }
                            uint e = 4;
                            result = Motion.mAcm_SetProperty(Handle, 0x243, ref m_SwMelReact, e);
                            if (result == 0)
                            {
                                designValue.SwMelReact = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                MessageBox.Show(string.Concat(new object[] { "Set SwMelReact=", m_SwMelReact.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // CM1 without a handle records the value, including 0xffff, as the
                            // design value.
                            designValue.SwMelReact = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // On the non-CM1 path the value is sent to the device as is; designValue
                        // follows only on a zero result.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d6, m_SwMelReact);
                        if (result == 0)
                        {
                            designValue.SwMelReact = value;
                        }
                    }
                }
                else
                {
                    // Unbound: stored as the design value without any check.
                    designValue.SwMelReact = value;
                }
            }
        }
        /// <summary>
        /// Default react mode is 1 when the feature is present, not 0 as for the enable switches;
        /// 0xffff otherwise.
        /// </summary>
        public void ResetSwMelReact()
        {
            if ((FtSwMelMap & 2) <= 0)
            {
                SwMelReact = (SwLmtReact)0xffff;
            }
            else
            {
                SwMelReact = (SwLmtReact)1;
            }
        }
        /// <summary>
        /// Persisted only when it differs from 1 (feature present) or from 0xffff (feature absent).
        /// </summary>
        public bool ShouldSerializeSwMelReact()
        {
            if ((FtSwMelMap & 2) <= 0)
            {
                return ((int)SwMelReact != 0xffff);
            }
            return (SwMelReact != (SwLmtReact)1);
        }

        /// <summary>
        /// Minus software-limit position, gated by the 4 bit of FtSwMelMap.
        /// </summary>
        [Description("Sets the value for minus software limit.")]
        public int SwMelValue
        {
            get
            {
                if (BindingDevice == null)
                {
                    return this.m_SwMelValue;
                }
                if ((FtSwMelMap & 4) <= 0)
                {
                    // Fallback -10000000 is the negative of the plus side's 0x989680 (10000000),
                    // and reading stores it into the cache.
                    this.m_SwMelValue = -10000000;
                    return this.m_SwMelValue;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return this.m_SwMelValue;
                    }
                    uint e = 4;
                    // CM1 property 0x245 read into the signed 32-bit field; 4 bytes matches int.
                    Motion.mAcm_GetProperty(Handle, 0x245, ref this.m_SwMelValue, ref e);
                    return this.m_SwMelValue;
                }
                if (AxisID == uint.MaxValue)
                {
                    return this.m_SwMelValue;
                }
                double m = Convert.ToDouble(this.m_SwMelValue);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d8, ref m);
                // Truncating cast to int; a double outside the int range would not convert to a
                // meaningful value.
                return (int)m;
            }
            set
            {
                // Stored first, so the value survives in the field even when the write below is
                // skipped or fails.
                this.m_SwMelValue = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The capability check sits inside the CM1-with-handle branch only;
                            // other branches do not consult the 4 bit of FtSwMelMap before writing
                            // or recording.
                            if ((FtSwMelMap & 4) <= 0)
                            {
                                return;
                            }
                            uint e = 4;
                            // CM1 write of the signed field under property 0x245.
                            result = Motion.mAcm_SetProperty(Handle, 0x245, ref m_SwMelValue, e);
                            if (result == 0)
                            {
                                designValue.SwMelValue = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // Dialog names the attempted position and the code in hex.
                                MessageBox.Show(string.Concat(new object[] { "Set SwMelValue=", m_SwMelValue.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.SwMelValue = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 write under 0x13d8; no capability check is made on this path.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d8, this.m_SwMelValue);
                        if (result == 0)
                        {
                            designValue.SwMelValue = value;
                        }
                    }
                }
                else
                {
                    designValue.SwMelValue = value;
                }
            }
        }

        /// <summary>
        /// Plus software-limit switch, gated by the 1 bit of FtSwPelMap, with CM1 property 0x242
        /// and non-CM1 property 0x13d5.
        /// </summary>
        [Description("Enables/Disables the plus software limit for this axis.")]
        public SwLmtEnable SwPelEnable
        {
            get
            {
                if (BindingDevice == null)
                {
                    return (SwLmtEnable)this.m_SwPelEnable;
                }
                if ((FtSwPelMap & 1) <= 0)
                {
                    // A cleared 1 bit yields the 0xffff sentinel, mirroring SwMelEnable.
                    return (SwLmtEnable)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return (SwLmtEnable)this.m_SwPelEnable;
                    }
                    uint e = 4;
                    // The read refreshes m_SwPelEnable in place through the ref argument.
                    Motion.mAcm_GetProperty(Handle, 0x242, ref this.m_SwPelEnable, ref e);
                    return (SwLmtEnable)((uint)this.m_SwPelEnable);
                }
                if (AxisID == uint.MaxValue)
                {
                    return (SwLmtEnable)((uint)this.m_SwPelEnable);
                }
                double m = Convert.ToDouble(this.m_SwPelEnable);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d5, ref m);
                // The non-CM1 failure code is mapped to the sentinel, as for the other enable
                // switches.
                if (result == 0x8000000a)
                {
                    return (SwLmtEnable)0xffff;
                }
                return (SwLmtEnable)((uint)m);
            }
            set
            {
                this.m_SwPelEnable = (uint)value;
                if (BindingDevice != null)
                {
                    // Sentinel writes stop before either device path is taken.
                    if (this.m_SwPelEnable == 0xffff)
                    {
                        return;
                    }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint e = 4;
                            // CM1 write of the 4-byte field.
                            result = Motion.mAcm_SetProperty(Handle, 0x242, ref m_SwPelEnable, e);
                            if (result == 0)
                            {
                                designValue.SwPelEnable = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // Same CM1 error dialog pattern, with the two filtered codes
                                // skipped.
                                MessageBox.Show(string.Concat(new object[] { "Set SwPelEnable=", m_SwPelEnable.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.SwPelEnable = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 write; only a zero result updates designValue.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d5, m_SwPelEnable);
                        if (result == 0)
                        {
                            designValue.SwPelEnable = value;
                        }
                    }
                }
                else
                {
                    designValue.SwPelEnable = value;
                }
            }
        }

        /// <summary>
        /// Plus-side reaction mode, gated by the 2 bit of FtSwPelMap.
        /// </summary>
        [Description("Sets the reacting mode for plus software limit.")]
        public SwLmtReact SwPelReact
        {
            get
            {
                if (BindingDevice == null)
                {
                    return (SwLmtReact)this.m_SwPelReact;
                }
                if ((FtSwPelMap & 2) <= 0)
                {
                    return (SwLmtReact)0xffff;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return (SwLmtReact)this.m_SwPelReact;
                    }
                    uint e = 4;
                    // The property ID is given in decimal here; 580 equals 0x244, between the
                    // minus react ID 0x243 and the plus value ID 0x246 used on CM1.
                    Motion.mAcm_GetProperty(Handle, 580, ref this.m_SwPelReact, ref e);
                    return (SwLmtReact)((uint)this.m_SwPelReact);
                }
                if (AxisID == uint.MaxValue)
                {
                    return (SwLmtReact)((uint)this.m_SwPelReact);
                }
                double m = Convert.ToDouble(this.m_SwPelReact);
                // Non-CM1 property 0x13d7, one above the minus react ID 0x13d6.
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d7, ref m);
                if (result == 0x8000000a)
                {
                    return (SwLmtReact)0xffff;
                }
                return (SwLmtReact)((uint)m);
            }
            set
            {
                this.m_SwPelReact = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // As on the minus side, the sentinel is filtered only for CM1 devices
                            // with a handle.
                            if (this.m_SwPelReact == 0xffff)
                            {
                                return;
                            }
                            uint e = 4;
                            // CM1 write under the same decimal ID 580 used by the getter.
                            result = Motion.mAcm_SetProperty(Handle, 580, ref m_SwPelReact, e);
                            if (result == 0)
                            {
                                designValue.SwPelReact = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                // Error dialog for unexpected CM1 codes.
                                MessageBox.Show(string.Concat(new object[] { "Set SwPelReact=", m_SwPelReact.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.SwPelReact = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 write; sentinel values are not filtered on this path.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d7, m_SwPelReact);
                        if (result == 0)
                        {
                            designValue.SwPelReact = value;
                        }
                    }
                }
                else
                {
                    designValue.SwPelReact = value;
                }
            }
        }
        /// <summary>
        /// Default plus react mode is 1 when the 2 bit of FtSwPelMap is set, 0xffff otherwise.
        /// </summary>
        public void ResetSwPelReact()
        {
            if ((FtSwPelMap & 2) <= 0)
            {
                SwPelReact = (SwLmtReact)0xffff;
            }
            else
            {
                SwPelReact = (SwLmtReact)1;
            }
        }
        /// <summary>
        /// Persist only when the value differs from the default ResetSwPelReact assigns.
        /// </summary>
        public bool ShouldSerializeSwPelReact()
        {
            if ((FtSwPelMap & 2) <= 0)
            {
                return ((int)SwPelReact != 0xffff);
            }
            return (SwPelReact != (SwLmtReact)1);
        }

        /// <summary>
        /// Plus software-limit position, gated by the 4 bit of FtSwPelMap.
        /// </summary>
        [Description("Sets the value for plus software limit.")]
        public int SwPelValue
        {
            get
            {
                if (BindingDevice == null)
                {
                    return this.m_SwPelValue;
                }
                if ((FtSwPelMap & 4) <= 0)
                {
                    // Fallback 0x989680 (10000000) mirrors SwMelValue's -10000000, and it
                    // overwrites the cached field on each read while the feature is absent.
                    this.m_SwPelValue = 0x989680;
                    return this.m_SwPelValue;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle == IntPtr.Zero)
                    {
                        return this.m_SwPelValue;
                    }
                    uint e = 4;
                    // CM1 property 0x246 read into the signed field.
                    Motion.mAcm_GetProperty(Handle, 0x246, ref this.m_SwPelValue, ref e);
                    return this.m_SwPelValue;
                }
                if (AxisID == uint.MaxValue)
                {
                    return this.m_SwPelValue;
                }
                double m = Convert.ToDouble(this.m_SwPelValue);
                result = Motion2.mAcm2_GetProperty(AxisID, 0x13d9, ref m);
                // Truncating cast back from the driver's double; the result code is not inspected.
                return (int)m;
            }
            set
            {
                this.m_SwPelValue = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // Capability is only checked in this CM1-with-handle branch, so
                            // unbound, handle-less and non-CM1 paths still record or write the
                            // value.
                            if ((FtSwPelMap & 4) <= 0)
                            {
                                return;
                            }
                            uint e = 4;
                            // CM1 write of the signed 4-byte field.
                            result = Motion.mAcm_SetProperty(Handle, 0x246, ref m_SwPelValue, e);
                            if (result == 0)
                            {
                                designValue.SwPelValue = value;
                            }
                            else if ((result != 0x8000000a) && (result != 0x80005002))
                            {
                                MessageBox.Show(string.Concat(new object[] { "Set SwPelValue=", m_SwPelValue.ToString(), " failed with Error Code[0x", Convert.ToString(result, 0x10), "]:", (ErrorCode)result }), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.SwPelValue = value;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)
                        {
                            return;
                        }
                        // Non-CM1 write under 0x13d9; designValue follows only on success.
                        result = Motion2.mAcm2_SetProperty(AxisID, 0x13d9, m_SwPelValue);
                        if (result == 0)
                        {
                            designValue.SwPelValue = value;
                        }
                    }
                }
                else
                {
                    designValue.SwPelValue = value;
                }
            }
        }
    }
}
