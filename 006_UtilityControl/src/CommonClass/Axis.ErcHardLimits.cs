/*
 * Exposes an axis's ERC output and hardware limit settings as designer-visible properties. Each
 * property is backed by a cached m_ field and mirrored into designValue. With a device bound, each
 * getter returns the 0xFFFF marker when the matching bit of FtErcMap or FtHELMap is clear.
 * Otherwise it reads the setting from hardware: through Motion by Handle for CM1 devices, or
 * through Motion2 by AxisID for any other CMVersion. Each setter first stores the value in its
 * cache, then writes it to the device and copies it into designValue on success, when no device is
 * bound, or on most CM1 setters when Handle is zero. Each Reset and ShouldSerialize pair follows
 * the WinForms designer naming convention and shares one default rule: 0xFFFF when the feature bit
 * is clear, 0 when it is set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Advantech.Motion;


namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        //ERC Control
        //------------------------------------------------------------------------------

        [Description("Enables/Disables ERC Output for this axis.")]
        public ERCModeEnable ErcEnableMode
        {
            // With a device bound, the getter reads through to the device on each access, so the
            // designer shows live values. m_ErcEnableMode is the fallback and, on CM1, also the
            // buffer the driver fills.
            get
            {
                // With no bound device there is nothing to query, so the last value handed to the
                // setter is returned.
                if (BindingDevice == null)
                {
                    return (ERCModeEnable)m_ErcEnableMode;
                }


                // CM1 devices are addressed by Handle through Motion; every other CMVersion goes
                // through Motion2, addressed by AxisID.
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Bit 1 of FtErcMap marks ERC enable as supported; on a uint, <= 0 is the same
                    // as == 0. Example: FtErcMap = 5 (binary 101) has bits 1 and 4 set, so enable
                    // and on-time are read from the device while off-time (bit 8) reports 0xFFFF.
                    if ((FtErcMap & 1u) <= 0)
                    {
                        // 0xFFFF is the unsupported marker. ResetErcEnableMode and
                        // ShouldSerializeErcEnableMode treat it as the default in this case, and
                        // the CM1 setter does not send it.
                        return (ERCModeEnable)0xFFFF;
                    }
                    else
                    {
                        // A zero Handle means nothing can be read on CM1, so the cached value is
                        // returned unchanged.
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // The driver exchanges the value as a 4-byte uint, with length
                            // carrying the size. The call's result is not checked, and
                            // m_ErcEnableMode is returned below whatever the outcome.
                            Motion.mAcm_GetProperty(Handle, 569u, ref m_ErcEnableMode, ref length);
                        }
                        return (ERCModeEnable)m_ErcEnableMode;
                    }
                }
                else
                {
                    if ((FtErcMap & 1u) <= 0)
                    {
                        return (ERCModeEnable)0xFFFF;
                    }
                    else
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // Motion2 exchanges properties as double. tmp is seeded with the
                            // cached value, and the value read is returned without being stored
                            // back into m_ErcEnableMode.
                            double tmp = Convert.ToDouble(m_ErcEnableMode);
                            result = Motion2.mAcm2_GetProperty(AxisID, 5068u, ref tmp);
                            // Only 0x8000000A is mapped to the unsupported marker; any other
                            // result returns tmp as it stands after the call.
                            if (result == 0x8000000A)
                            {
                                return (ERCModeEnable)0xFFFF;
                            }
                            else
                            {
                                // Convert.ToInt32 rounds the double to the nearest integer with
                                // ties to even, so 1.0 becomes 1 and 2.5 becomes 2.
                                return (ERCModeEnable)Convert.ToInt32(tmp);
                            }
                        }

                        // Reached when AxisID holds uint.MaxValue, the value these members treat
                        // as no axis assigned for Motion2.
                        return (ERCModeEnable)m_ErcEnableMode;
                    }
                }
            }
            set
            {
                // The cache is overwritten before any device access, so later offline reads return
                // the new value even when the device write below is skipped or fails.
                m_ErcEnableMode = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        uint length = 4;
                        // The unsupported marker is cached but not written to a CM1 device, and
                        // designValue is left as it was.
                        if (m_ErcEnableMode == 0xFFFF) { return; }
                        result = Motion.mAcm_SetProperty(Handle, 569u, ref m_ErcEnableMode, length);
                        // A successful write is mirrored into designValue, which thereby records
                        // the last value the device accepted.
                        if (result == 0)
                        {
                            designValue.ErcEnableMode = value;
                        }
                        else if (result != 0x8000000A && result != 0x80005002)
                        {
                            // Failures other than the two codes below are shown in a modal dialog.
                            // The hex text comes from the code widened to long, and
                            // (ErrorCode)result prints the enum member's name when the code is
                            // defined, otherwise the number.
                            MessageBox.Show(
                                "Set ErcEnableMode=" + m_ErcEnableMode.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // 0x8000000A and 0x80005002 are passed over without a message, leaving
                            // designValue unchanged.
                            return;
                        }
                    }
                    else
                    {
                        // With no assigned axis, the value stays only in the cache. This branch
                        // has no 0xFFFF test, so the marker would be sent as 65535.0 like any
                        // other value.
                        if (AxisID == uint.MaxValue) return;
                        // Motion2 write failures are not reported; designValue keeps its previous
                        // value.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5068u, (double)m_ErcEnableMode);
                        if (result == 0)
                        {
                            designValue.ErcEnableMode = value;
                        }
                    }
                }
                else
                {
                    // With no device bound, the value is accepted as given and recorded as the
                    // design value.
                    designValue.ErcEnableMode = value;
                }
            }
        }

        /// <summary>
        /// Resets through the property setter, so a bound device receives the default as well:
        /// 0xFFFF when FtErcMap bit 1 is clear (cached but not sent on CM1), 0 otherwise.
        /// </summary>
        public void ResetErcEnableMode()
        {
            if ((FtErcMap & 1u) <= 0)
            {
                ErcEnableMode = (ERCModeEnable)0xFFFF;
            }
            else
            {
                ErcEnableMode = (ERCModeEnable)0;
            }

        }

        /// <summary>
        /// Reads through the getter, so the value may come from the device, and compares it with
        /// the default that ResetErcEnableMode applies. Example: with bit 1 set and the device
        /// reporting 1, this returns true.
        /// </summary>
        public bool ShouldSerializeErcEnableMode()
        {
            if ((FtErcMap & 1u) <= 0)
            {
                return (ErcEnableMode != (ERCModeEnable)0xFFFF);
            }
            else
            {
                return (ErcEnableMode != 0);
            }

        }


        [Description("Sets the on-time length for ERC active.")]
        public ERCOnTime ErcOnTime
        {
            // Same read pattern as ErcEnableMode, gated by bit 4 of FtErcMap and using the on-time
            // property ids. CM1 refreshes m_ErcOnTime in place; Motion2 returns its value without
            // caching it.
            get
            {
                if (BindingDevice == null)
                {
                    return (ERCOnTime)m_ErcOnTime;
                }


                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Example: FtErcMap = 3 (bits 1 and 2) leaves bit 4 clear, so this reports
                    // 0xFFFF while ErcEnableMode is read from hardware.
                    if ((FtErcMap & 4u) <= 0)
                    {
                        return (ERCOnTime)0xFFFF;
                    }
                    else
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // The result is not checked; m_ErcOnTime is returned whether or not
                            // the read succeeded.
                            Motion.mAcm_GetProperty(Handle, 567u, ref m_ErcOnTime, ref length);
                        }
                        return (ERCOnTime)m_ErcOnTime;
                    }
                }
                else
                {
                    if ((FtErcMap & 4u) <= 0)
                    {
                        return (ERCOnTime)0xFFFF;
                    }
                    else
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            double tmp = Convert.ToDouble(m_ErcOnTime);
                            result = Motion2.mAcm2_GetProperty(AxisID, 5066u, ref tmp);
                            // Only 0x8000000A becomes the marker; other errors fall through to the
                            // converted tmp.
                            if (result == 0x8000000A)
                            {
                                return (ERCOnTime)0xFFFF;
                            }
                            else
                            {
                                return (ERCOnTime)Convert.ToInt32(tmp);
                            }
                        }

                        return (ERCOnTime)m_ErcOnTime;
                    }

                }
            }
            set
            {
                // Cached first, so reads made without a device, a Handle or an axis return this
                // value.
                m_ErcOnTime = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        // Unlike ErcEnableMode, a zero Handle here records the value as the design
                        // value and returns without contacting the driver.
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // The marker is never written to a CM1 device, and designValue keeps
                            // its old value.
                            if (m_ErcOnTime == 0xFFFF) { return; }
                            result = Motion.mAcm_SetProperty(Handle, 567u, ref m_ErcOnTime, length);
                            if (result == 0)
                            {
                                designValue.ErcOnTime = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                // After the dialog is dismissed, the setter returns normally;
                                // designValue and the device keep their previous state, but
                                // m_ErcOnTime already holds the rejected value.
                                MessageBox.Show(
                                    "Set ErcOnTime=" + m_ErcOnTime.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            designValue.ErcOnTime = value;
                            return;
                        }

                    }
                    else
                    {
                        // No assigned axis: the value lives only in m_ErcOnTime, and designValue
                        // is not touched.
                        if (AxisID == uint.MaxValue) return;
                        // The on-time is passed as a double, so value 3 is sent as 3.0; a failed
                        // write is not reported.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5066u, (double)m_ErcOnTime);
                        if (result == 0)
                        {
                            designValue.ErcOnTime = value;
                        }
                    }
                }
                else
                {
                    designValue.ErcOnTime = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtErcMap bit 4 is clear, else 0. Assignment goes through the
        /// setter, so a bound device with an open Handle or assigned axis is written.
        /// </summary>
        public void ResetErcOnTime()
        {
            if ((FtErcMap & 4u) <= 0)
            {
                ErcOnTime = (ERCOnTime)0xFFFF;
            }
            else
            {
                ErcOnTime = (ERCOnTime)0;
            }

        }

        /// <summary>
        /// Pairs with ResetErcOnTime: true only when the getter's current value differs from that
        /// default.
        /// </summary>
        public bool ShouldSerializeErcOnTime()
        {
            if ((FtErcMap & 4u) <= 0)
            {
                return (ErcOnTime != (ERCOnTime)0xFFFF);
            }
            else
            {
                return (ErcOnTime != 0);
            }

        }

        [Description("Sets the off-time length for ERC active.")]
        public ERCOffTime ErcOffTime
        {
            // Mirrors ErcOnTime, gated by bit 8 of FtErcMap and using the off-time property ids.
            get
            {
                if (BindingDevice == null)
                {
                    return (ERCOffTime)m_ErcOffTime;
                }


                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Example: FtErcMap = 12 (binary 1100) has bits 4 and 8 set, so off-time is
                    // read here while ErcEnableMode reports 0xFFFF.
                    if ((FtErcMap & 8u) <= 0)
                    {
                        return (ERCOffTime)0xFFFF;
                    }
                    else
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // The result is unchecked; the return below gives m_ErcOffTime either
                            // way.
                            Motion.mAcm_GetProperty(Handle, 568u, ref m_ErcOffTime, ref length);
                        }
                        return (ERCOffTime)m_ErcOffTime;
                    }
                }
                else
                {
                    if ((FtErcMap & 8u) <= 0)
                    {
                        return (ERCOffTime)0xFFFF;
                    }
                    else
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            double tmp = Convert.ToDouble(m_ErcOffTime);
                            // tmp starts as the cached m_ErcOffTime, and only the result
                            // 0x8000000A is turned into the marker.
                            result = Motion2.mAcm2_GetProperty(AxisID, 5067u, ref tmp);
                            if (result == 0x8000000A)
                            {
                                return (ERCOffTime)0xFFFF;
                            }
                            else
                            {
                                return (ERCOffTime)Convert.ToInt32(tmp);
                            }
                        }

                        return (ERCOffTime)m_ErcOffTime;
                    }
                }
            }
            set
            {
                // Stored before any device access, so the cache changes even when the device write
                // is skipped or rejected.
                m_ErcOffTime = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        // With a zero Handle, the value goes straight into designValue without a
                        // driver call.
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // The marker is kept out of the device and out of designValue on CM1.
                            if (m_ErcOffTime == 0xFFFF) { return; }
                            result = Motion.mAcm_SetProperty(Handle, 568u, ref m_ErcOffTime, length);
                            if (result == 0)
                            {
                                // designValue changes on success, so it tracks what the device
                                // accepted.
                                designValue.ErcOffTime = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                // The same report as the other ERC setters: the cached value, the
                                // code in hex and the ErrorCode name.
                                MessageBox.Show(
                                    "Set ErcOffTime=" + m_ErcOffTime.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            designValue.ErcOffTime = value;
                            return;
                        }

                    }
                    else
                    {
                        // No assigned axis: the value stays in m_ErcOffTime only.
                        if (AxisID == uint.MaxValue) return;
                        result = Motion2.mAcm2_SetProperty(AxisID, 5067u, (double)m_ErcOffTime);
                        if (result == 0)
                        {
                            designValue.ErcOffTime = value;
                        }
                    }
                }
                else
                {
                    designValue.ErcOffTime = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtErcMap bit 8 is clear, else 0, applied through the setter.
        /// </summary>
        public void ResetErcOffTime()
        {
            if ((FtErcMap & 8u) <= 0)
            {
                ErcOffTime = (ERCOffTime)0xFFFF;
            }
            else
            {
                ErcOffTime = (ERCOffTime)0;
            }

        }

        /// <summary>
        /// True only when the value read through the getter differs from the ResetErcOffTime
        /// default.
        /// </summary>
        public bool ShouldSerializeErcOffTime()
        {
            if ((FtErcMap & 8u) <= 0)
            {
                return (ErcOffTime != (ERCOffTime)0xFFFF);
            }
            else
            {
                return (ErcOffTime != 0);
            }
        }
        //------------------------------------------------------------------------------

        //HLM Control
        //------------------------------------------------------------------------------
        [Description("Enables/Disables the positive hardware limit for this axis.")]
        public HLmtEnable PelEnable
        {
            // For the hardware-limit properties, the feature bit is tested before the CMVersion
            // split, so an unsupported limit reports 0xFFFF on either device generation.
            get
            {
                if (BindingDevice == null)
                {
                    return (HLmtEnable)m_PelEnable;
                }


                // Bit 1 of FtHELMap gates both PelEnable and MelEnable, so the two limits report
                // as supported or unsupported together.
                if ((FtHELMap & 1u) <= 0)
                {
                    return (HLmtEnable)0xFFFF;
                }

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; m_PelEnable is returned below whether or not
                        // the read filled it.
                        Motion.mAcm_GetProperty(Handle, 757u, ref m_PelEnable, ref length);
                    }
                    return (HLmtEnable)m_PelEnable;
                }
                else
                {


                    if (AxisID != uint.MaxValue)
                    {
                        double tmp = Convert.ToDouble(m_PelEnable);
                        // Result 0x8000000A yields the marker. Otherwise the value is rounded to
                        // int and returned without updating m_PelEnable.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5256u, ref tmp);
                        if (result == 0x8000000A)
                        {
                            return (HLmtEnable)0xFFFF;
                        }
                        else
                        {
                            return (HLmtEnable)Convert.ToInt32(tmp);
                        }
                    }

                    return (HLmtEnable)m_PelEnable;
                }
            }

            set
            {
                // Cached before any device access, so offline reads return the new value.
                m_PelEnable = (uint)value;

                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The marker check sits inside the Handle test, so with a zero Handle
                            // even 0xFFFF is recorded as the design value in the else branch
                            // below.
                            if (m_PelEnable == 0xFFFF) { return; }
                            uint length = 4;
                            result = Motion.mAcm_SetProperty(Handle, 757u, ref m_PelEnable, length);
                            if (result == 0)
                            {
                                designValue.PelEnable = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                // This dialog uses a different caption from the ERC setters; the
                                // message format is the same.
                                MessageBox.Show(
                                    "Set PelEnable=" + m_PelEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // A CM1 axis without an open Handle accepts the value as the design
                            // value and stops here.
                            designValue.PelEnable = value;
                            return;
                        }


                    }
                    else
                    {
                        // No assigned axis on Motion2: the value is kept only in m_PelEnable.
                        if (AxisID == uint.MaxValue) return;
                        // Sent as a double. Only success updates designValue, and failures are not
                        // reported.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5256u, (double)m_PelEnable);
                        if (result == 0)
                        {
                            designValue.PelEnable = value;
                        }
                    }
                }
                else
                {
                    designValue.PelEnable = value;
                }

            }
        }

        /// <summary>
        /// The literal 0 converts implicitly to any enum. Because PelEnable and MelEnable share
        /// FtHELMap bit 1, their Reset defaults always agree.
        /// </summary>
        public void ResetPelEnable()
        {
            if ((FtHELMap & 1u) <= 0)
            {
                PelEnable = (HLmtEnable)0xFFFF;
            }
            else
            {
                PelEnable = 0;
            }

        }

        /// <summary>
        /// True only when the getter's current value differs from the ResetPelEnable default.
        /// </summary>
        public bool ShouldSerializePelEnable()
        {
            if ((FtHELMap & 1u) <= 0)
            {
                return (PelEnable != (HLmtEnable)0xFFFF);
            }
            else
            {
                return (PelEnable != 0);
            }

        }

        [Description("Enables/Disables the negative hardware limit for this axis.")]
        public HLmtEnable MelEnable
        {
            // Same pattern as PelEnable, using the negative-limit property ids and gated by the
            // same FtHELMap bit 1.
            get
            {
                if (BindingDevice == null)
                {
                    return (HLmtEnable)m_MelEnable;
                }


                if ((FtHELMap & 1u) <= 0)
                {
                    return (HLmtEnable)0xFFFF;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; the cached field is returned either way.
                        Motion.mAcm_GetProperty(Handle, 758u, ref m_MelEnable, ref length);
                    }
                    return (HLmtEnable)m_MelEnable;
                }
                else
                {
                    if (AxisID != uint.MaxValue)
                    {
                        double tmp = Convert.ToDouble(m_MelEnable);
                        // tmp starts as m_MelEnable; 0x8000000A maps to the marker and any other
                        // result returns the rounded tmp.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5257u, ref tmp);
                        if (result == 0x8000000A)
                        {
                            return (HLmtEnable)0xFFFF;
                        }
                        else
                        {
                            return (HLmtEnable)Convert.ToInt32(tmp);
                        }
                    }

                    return (HLmtEnable)m_MelEnable;
                }
            }

            set
            {
                // The cache is written first, so offline reads return this value even if the
                // device rejects it.
                m_MelEnable = (uint)value;

                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The marker is cached but not sent to a CM1 device.
                            if (m_MelEnable == 0xFFFF) { return; }
                            uint length = 4;
                            result = Motion.mAcm_SetProperty(Handle, 758u, ref m_MelEnable, length);
                            if (result == 0)
                            {
                                // designValue follows only values the device accepted.
                                designValue.MelEnable = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                // Failures other than the two ignored codes open a modal dialog,
                                // then the setter returns normally.
                                MessageBox.Show(
                                    "Set MelEnable=" + m_MelEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // A CM1 axis without an open Handle records the value as the design
                            // value and returns.
                            designValue.MelEnable = value;
                            return;
                        }
                    }
                    else
                    {
                        // No assigned axis: the value stays only in m_MelEnable.
                        if (AxisID == uint.MaxValue) return;
                        result = Motion2.mAcm2_SetProperty(AxisID, 5257u, (double)m_MelEnable);
                        if (result == 0)
                        {
                            designValue.MelEnable = value;
                        }
                    }
                }
                else
                {
                    designValue.MelEnable = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtHELMap bit 1 is clear, else 0, applied through the setter.
        /// </summary>
        public void ResetMelEnable()
        {
            if ((FtHELMap & 1u) <= 0)
            {
                MelEnable = (HLmtEnable)0xFFFF;
            }
            else
            {
                MelEnable = 0;
            }


        }

        /// <summary>
        /// True only when the getter's current value differs from the ResetMelEnable default.
        /// </summary>
        public bool ShouldSerializeMelEnable()
        {
            if ((FtHELMap & 1u) <= 0)
            {
                return (MelEnable != (HLmtEnable)0xFFFF);
            }
            else
            {
                return (MelEnable != 0);
            }

        }


        [Description("Sets the active logic for hardware limit signal.")]
        public CONTACT_STATE ElLogic
        {
            // Gated by FtHELMap bit 2. The CM1 PelLogic and MelLogic setters re-read this setting
            // into m_ElLogic after a successful write, so this cache can change without this
            // property being assigned.
            get
            {
                if (BindingDevice == null)
                {
                    return (CONTACT_STATE)m_ElLogic;
                }


                if ((FtHELMap & 2u) <= 0)
                {
                    return (CONTACT_STATE)0xFFFF;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; m_ElLogic is returned either way.
                        Motion.mAcm_GetProperty(Handle, 575u, ref m_ElLogic, ref length);
                    }
                    return (CONTACT_STATE)m_ElLogic;
                }
                else
                {
                    if (AxisID != uint.MaxValue)
                    {
                        double tmp = Convert.ToDouble(m_ElLogic);
                        // Only 0x8000000A becomes the marker; other results return the rounded tmp
                        // without caching it.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5074u, ref tmp);
                        if (result == 0x8000000A)
                        {
                            return (CONTACT_STATE)0xFFFF;
                        }
                        else
                        {
                            return (CONTACT_STATE)Convert.ToInt32(tmp);
                        }
                    }

                    return (CONTACT_STATE)m_ElLogic;
                }
            }
            set
            {
                // Stored before any device access, like the other setters in this class.
                m_ElLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The marker is cached but not sent to a CM1 device.
                            if (m_ElLogic == 0xFFFF) { return; }
                            uint length = 4;
                            // On success designValue is updated. On a failure other than the two
                            // ignored codes a dialog is shown, and designValue is left alone.
                            result = Motion.mAcm_SetProperty(Handle, 575u, ref m_ElLogic, length);
                            if (result == 0)
                            {
                                designValue.ElLogic = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                MessageBox.Show(
                                    "Set ElLogic=" + m_ElLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            designValue.ElLogic = value;
                            return;
                        }

                    }
                    else
                    {
                        // No assigned axis: the value is kept only in m_ElLogic.
                        if (AxisID == uint.MaxValue) return;
                        result = Motion2.mAcm2_SetProperty(AxisID, 5074u, (double)m_ElLogic);
                        if (result == 0)
                        {
                            designValue.ElLogic = value;
                        }
                    }
                }
                else
                {
                    designValue.ElLogic = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtHELMap bit 2 is clear, else 0, applied through the setter.
        /// </summary>
        public void ResetElLogic()
        {
            if ((FtHELMap & 2u) <= 0)
            {
                ElLogic = (CONTACT_STATE)0xFFFF;
            }
            else
            {
                ElLogic = (CONTACT_STATE)0;
            }
        }

        /// <summary>
        /// True only when the getter's value differs from the ResetElLogic default.
        /// </summary>
        public bool ShouldSerializeElLogic()
        {
            if ((FtHELMap & 2u) <= 0)
            {
                return (ElLogic != (CONTACT_STATE)0xFFFF);
            }
            else
            {
                return (ElLogic != 0);
            }
        }

        [Description("Sets the active logic for hardware positive limit signal.")]
        [Category("HLMT")]
        public CONTACT_STATE PelLogic
        {
            // Gated by bit 16 of FtHELMap. Example: FtHELMap = 0x31 (bits 1, 16 and 32) reports
            // both enables and both per-direction logics from the device, while ElLogic (bit 2)
            // and ElReact (bit 4) report 0xFFFF.
            get
            {
                if (BindingDevice == null)
                {
                    return (CONTACT_STATE)m_PelLogic;
                }


                if ((FtHELMap & 16u) <= 0)
                {
                    return (CONTACT_STATE)0xFFFF;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; m_PelLogic is returned either way.
                        Motion.mAcm_GetProperty(Handle, 704u, ref m_PelLogic, ref length);
                    }
                    return (CONTACT_STATE)m_PelLogic;
                }
                else
                {
                    if (AxisID != uint.MaxValue)
                    {
                        double tmp = Convert.ToDouble(m_PelLogic);
                        // tmp starts as m_PelLogic; 0x8000000A maps to the marker, and any other
                        // result returns the rounded tmp.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5203u, ref tmp);
                        if (result == 0x8000000A)
                        {
                            return (CONTACT_STATE)0xFFFF;
                        }
                        else
                        {
                            return (CONTACT_STATE)Convert.ToInt32(tmp);
                        }
                    }

                    return (CONTACT_STATE)m_PelLogic;
                }

            }
            set
            {
                // Cached first, so offline reads return this value.
                m_PelLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The marker is cached but not sent to a CM1 device.
                            if (m_PelLogic == 0xFFFF) { return; }
                            uint length = 4;
                            result = Motion.mAcm_SetProperty(Handle, 704u, ref m_PelLogic, length);
                            if (result == 0)
                            {
                                designValue.PelLogic = value;

                                // After a successful write, the setting ElLogic reads (property
                                // 575) is fetched back into m_ElLogic, reusing length, so that
                                // cache reflects the per-direction change.
                                Motion.mAcm_GetProperty(Handle, 575u, ref m_ElLogic, ref length);
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                MessageBox.Show(
                                    "Set PelLogic=" + m_PelLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // A CM1 axis without an open Handle records the value as the design
                            // value and returns.
                            designValue.PelLogic = value;
                            return;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue) return;
                        // Sent as a double. Only success updates designValue, and there is no
                        // ElLogic read-back on this path.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5203u, (double)m_PelLogic);
                        if (result == 0)
                        {
                            designValue.PelLogic = value;
                        }
                    }
                }
                else
                {
                    designValue.PelLogic = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtHELMap bit 16 is clear, else 0, applied through the setter.
        /// </summary>
        public void ResetPelLogic()
        {
            if ((FtHELMap & 16u) <= 0)
            {
                PelLogic = (CONTACT_STATE)0xFFFF;
            }
            else
            {
                PelLogic = (CONTACT_STATE)0;
            }

        }

        /// <summary>
        /// True only when the getter's value differs from the ResetPelLogic default.
        /// </summary>
        public bool ShouldSerializePelLogic()
        {
            if ((FtHELMap & 16u) <= 0)
            {
                return (PelLogic != (CONTACT_STATE)0xFFFF);
            }
            else
            {
                return (PelLogic != 0);
            }
        }

        [Description("Sets the active logic for hardware negative limit signal.")]
        [Category("HLMT")]
        public CONTACT_STATE MelLogic
        {
            // Gated by bit 32 of FtHELMap. Here the Motion2 case is written as an else-if, with
            // one final return shared by the fallback.
            get
            {
                if (BindingDevice == null)
                {
                    return (CONTACT_STATE)m_MelLogic;
                }


                if ((FtHELMap & 32u) <= 0)
                {
                    return (CONTACT_STATE)0xFFFF;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; m_MelLogic is returned either way.
                        Motion.mAcm_GetProperty(Handle, 705u, ref m_MelLogic, ref length);
                    }
                    return (CONTACT_STATE)m_MelLogic;
                }
                else if (AxisID != uint.MaxValue)
                {
                    double tmp = Convert.ToDouble(m_MelLogic);
                    // tmp starts as m_MelLogic; only 0x8000000A becomes the marker.
                    result = Motion2.mAcm2_GetProperty(AxisID, 5204u, ref tmp);
                    if (result == 0x8000000A)
                    {
                        return (CONTACT_STATE)0xFFFF;
                    }
                    else
                    {
                        return (CONTACT_STATE)Convert.ToInt32(tmp);
                    }
                }
                // Reached only for non-CM1 devices whose AxisID is uint.MaxValue.
                return (CONTACT_STATE)m_MelLogic;

            }
            set
            {
                // Cached before any device access.
                m_MelLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The marker is cached but not sent to a CM1 device.
                            if (m_MelLogic == 0xFFFF) { return; }
                            uint length = 4;
                            result = Motion.mAcm_SetProperty(Handle, 705u, ref m_MelLogic, length);
                            if (result == 0)
                            {
                                designValue.MelLogic = value;
                                // As in PelLogic, a successful write is followed by reading the
                                // ElLogic setting back into m_ElLogic.
                                Motion.mAcm_GetProperty(Handle, 575u, ref m_ElLogic, ref length);
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                MessageBox.Show(
                                    "Set MelLogic=" + m_MelLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            designValue.MelLogic = value;
                            return;
                        }
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue) return;
                        // No 0xFFFF test on this path; the value is sent as a double.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5204u, (double)m_MelLogic);
                        if (result == 0)
                        {
                            uint length = 4;
                            designValue.MelLogic = value;

                            if (result == 0)
                            {
                                designValue.MelLogic = value;
                                // Reads the ElLogic setting back into m_ElLogic through the
                                // Handle-based Motion call, as the CM1 branch does.
                                Motion.mAcm_GetProperty(Handle, 575u, ref m_ElLogic, ref length);
                            }
                        }
                    }
                }
                else
                {
                    designValue.MelLogic = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtHELMap bit 32 is clear, else 0, applied through the setter.
        /// </summary>
        public void ResetMelLogic()
        {
            if ((FtHELMap & 32u) <= 0)
            {
                MelLogic = (CONTACT_STATE)0xFFFF;
            }
            else
            {
                MelLogic = (CONTACT_STATE)0;
            }

        }

        /// <summary>
        /// True only when the getter's value differs from the ResetMelLogic default.
        /// </summary>
        public bool ShouldSerializeMelLogic()
        {
            if ((FtHELMap & 32u) <= 0)
            {
                return (MelLogic != (CONTACT_STATE)0xFFFF);
            }
            else
            {
                return (MelLogic != 0);
            }

        }


        [Description("Sets the reacting mode for hardware limit signal.")]
        public HLmtReact ElReact
        {
            // Gated by bit 4 of FtHELMap; otherwise the same read pattern as the other limit
            // properties.
            get
            {
                if (BindingDevice == null)
                {
                    return (HLmtReact)m_ElReact;
                }


                if ((FtHELMap & 4u) <= 0)
                {
                    return (HLmtReact)0xFFFF;
                }
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The result is unchecked; m_ElReact is returned either way.
                        Motion.mAcm_GetProperty(Handle, 576u, ref m_ElReact, ref length);
                    }
                    return (HLmtReact)m_ElReact;
                }
                else
                {
                    if (AxisID != uint.MaxValue)
                    {
                        double tmp = Convert.ToDouble(m_ElReact);
                        // tmp starts as m_ElReact; 0x8000000A maps to the marker, and any other
                        // result returns the rounded tmp without caching it.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5075u, ref tmp);
                        if (result == 0x8000000A)
                        {
                            return (HLmtReact)0xFFFF;
                        }
                        else
                        {
                            return (HLmtReact)Convert.ToInt32(tmp);
                        }
                    }

                    return (HLmtReact)m_ElReact;
                }
            }
            set
            {
                // Cached first, so the value survives in m_ElReact even when the device is not
                // written.
                m_ElReact = (uint)value;
                if (BindingDevice != null)
                {
                    // Here the marker test comes before the CMVersion split, so 0xFFFF is sent to
                    // neither a CM1 nor a Motion2 device and designValue is left unchanged.
                    if (m_ElReact == 0xFFFF) { return; }
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint length = 4;
                            // On success designValue is updated. A failure other than 0x8000000A
                            // or 0x80005002 opens a dialog, and designValue is left unchanged.
                            result = Motion.mAcm_SetProperty(Handle, 576u, ref m_ElReact, length);
                            if (result == 0)
                            {
                                designValue.ElReact = value;
                            }
                            else if (result != 0x8000000A && result != 0x80005002)
                            {
                                MessageBox.Show(
                                    "Set ElReact=" + m_ElReact.ToString() + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result,
                                    "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // A CM1 axis without an open Handle records the value as the design
                            // value and returns.
                            designValue.ElReact = value;
                            return;
                        }
                    }
                    else
                    {
                        // No assigned axis: the value stays only in m_ElReact.
                        if (AxisID == uint.MaxValue) return;
                        result = Motion2.mAcm2_SetProperty(AxisID, 5075u, (double)m_ElReact);
                        if (result == 0)
                        {
                            designValue.ElReact = value;
                        }
                    }
                }
                else
                {
                    designValue.ElReact = value;
                }
            }
        }

        /// <summary>
        /// The default is 0xFFFF when FtHELMap bit 4 is clear, else 0. With a device bound, the
        /// setter then keeps 0xFFFF in the cache only.
        /// </summary>
        public void ResetElReact()
        {
            if ((FtHELMap & 4u) <= 0)
            {
                ElReact = (HLmtReact)0xFFFF;
            }
            else
            {
                ElReact = (HLmtReact)0;
            }

        }

        /// <summary>
        /// True only when the getter's value, possibly read from the device, differs from the
        /// ResetElReact default.
        /// </summary>
        public bool ShouldSerializeElReact()
        {
            if ((FtHELMap & 4u) <= 0)
            {
                return (ElReact != (HLmtReact)0xFFFF);
            }
            else
            {
                return (ElReact != 0);
            }

        }



    }
}
