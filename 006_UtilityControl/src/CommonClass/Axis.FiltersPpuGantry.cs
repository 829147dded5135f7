/*
 * Exposes per-axis settings of a motion device as designer-visible properties: DI filter times for
 * IN1, IN2, IN4 and IN5, the pulse-per-unit denominator, the kill deceleration, the gantry
 * position-difference limit, several extended filter and frequency values, pulse output reversal
 * and the jog low-speed time. Each property keeps a cached m_ field and a designValue copy, and
 * with no BindingDevice it works only on those. With a bound device, a CM1 device is reached
 * through the handle-based Motion calls and other versions through the AxisID-based Motion2 calls,
 * which carry values as double; the Ex properties and DaqDiFilter use only Motion2. Setters write
 * the cached field first, then push to the driver, and copy into designValue when there is no
 * device, when a CM1 device has no handle yet, or when the driver reports success. Reset and
 * ShouldSerialize pairs give the designer a default that depends on feature bits in
 * FtDIFilterTimeMap or FtPulseOutMap.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using Advantech.Motion;


namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        #region Property
        /// <summary>
        /// With no device, the cached m_IN1FilterTime is returned and set as-is; with a device,
        /// availability is decided by the ORG_FILTERTIME bit of FtDIFilterTimeMap, the same bit
        /// that gates IN2FilterTime.
        /// </summary>
        [Description("Sets filter time of IN1 signal for this axis.")]
        public Advantech.Motion.DIFilterTime IN1FilterTime
        {
            // Reads go to the driver each time a device is bound, so the value shown can differ
            // from what was last assigned if the driver rejected it.
            get
            {
                if (this.BindingDevice == null)
                    return (DIFilterTime)m_IN1FilterTime;
                else
                {
                    // An unsigned AND is never negative, so "<= 0" means the bit is clear; for
                    // example a map of 0 returns Invalid without touching the driver or the cache.
                    if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.ORG_FILTERTIME) <= 0)
                        return DIFilterTime.Invalid;

                    // The CM1 path needs the native handle; a zero handle means the axis is not
                    // open yet, so the cached value is returned instead.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Sz is 4, telling the driver the buffer behind the ref argument is a
                            // single uint.
                            UInt32 Sz = sizeof(UInt32);
                            // The driver status is not checked; whatever the call leaves in
                            // m_IN1FilterTime through the ref argument is returned, so on success
                            // the cache follows the hardware on every read.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI1FilterTime, ref this.m_IN1FilterTime, ref Sz);
                            return (DIFilterTime)this.m_IN1FilterTime;
                        }
                        else
                            return (DIFilterTime)this.m_IN1FilterTime;
                    }
                    else
                    {
                        // An AxisID of uint.MaxValue is treated as no axis assigned, and the
                        // cached value is returned without a driver call.
                        if (this.AxisID == uint.MaxValue)
                            return (DIFilterTime)this.m_IN1FilterTime;
                        else
                        {
                            // Motion2 exchanges values as double; seeding get with the cached
                            // value means that if the call leaves it untouched, the cached value
                            // comes back.
                            double get = Convert.ToDouble(this.m_IN1FilterTime);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI1FilterTime, ref get);
                            // Only ERR_ParasInvalid maps to Invalid; any other status falls
                            // through and the double is truncated to uint, e.g. 3.0 becomes enum
                            // value 3. This path does not refresh m_IN1FilterTime.
                            if (result == (uint)ErrorCode.ERR_ParasInvalid)
                                return DIFilterTime.Invalid; 
                            else
                                return (DIFilterTime)((uint)get);
                        }
                    }
                }
            }
            // The cache is written before any check, so even a skipped or rejected write leaves
            // the new value in m_IN1FilterTime for later unbound reads.
            set
            {
                this.m_IN1FilterTime = (uint)value;
                if (this.BindingDevice != null)
                {
                    // On CM1 with no handle yet, only designValue is updated, so the value is held
                    // until the axis is opened.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Invalid stands for an unsupported feature and is never sent to the
                            // driver; returning here also leaves designValue unchanged.
                            if (this.m_IN1FilterTime == (uint)DIFilterTime.Invalid)
                                return;

                            UInt32 Sz = sizeof(uint);
                            // The field is passed by ref with Sz = 4, so the driver reads the
                            // value just stored in the cache.
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI1FilterTime, ref this.m_IN1FilterTime, Sz);
                            // designValue follows only on success, so with a live handle it
                            // mirrors the last value the driver accepted.
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN1FilterTime = value; 
                            else
                            {
                                // ERR_ParasInvalid and ERR_BoardNonsupport fail silently; other
                                // codes raise a blocking message box with the code in hex, e.g. a
                                // result of 255 prints as "0xff", followed by its ErrorCode name.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set IN1FilterTime=" + this.m_IN1FilterTime.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }   
                        }
                        else
                            designValue.IN1FilterTime = value;
                    }
                    else
                    {
                        // The Motion2 path has no Invalid filter and no message box; on failure,
                        // or with AxisID at uint.MaxValue, designValue keeps its previous value.
                        if (this.AxisID != uint.MaxValue)
                        {
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI1FilterTime, this.m_IN1FilterTime);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN1FilterTime = value; 
                        }
                    }
                }
                else
                    designValue.IN1FilterTime = value; 
            
            }
        }

        /// <summary>
        /// Same read and write rules as IN1FilterTime, using the DI2 property IDs and the
        /// m_IN2FilterTime cache.
        /// </summary>
        [Description("Sets filter time of IN2 signal for this axis.")]
        public Advantech.Motion.DIFilterTime IN2FilterTime
        {
            get
            {
                if (this.BindingDevice == null)
                    return (DIFilterTime)m_IN2FilterTime;
                else
                {
                    // Gated by the ORG_FILTERTIME bit, so an unsupported board reports Invalid
                    // here just as it does for IN1.
                    if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.ORG_FILTERTIME) <= 0)
                        return DIFilterTime.Invalid;

                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // Driver status is ignored; the value read through ref replaces the
                            // cache.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI2FilterTime, ref this.m_IN2FilterTime, ref Sz);
                            return (DIFilterTime)this.m_IN2FilterTime;
                        }
                        else
                            return (DIFilterTime)this.m_IN2FilterTime;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return (DIFilterTime)this.m_IN2FilterTime;
                        else
                        {
                            double get = Convert.ToDouble(this.m_IN2FilterTime);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI2FilterTime, ref get);
                            // Other error codes are not caught here, so a failed read returns the
                            // truncated seed value rather than Invalid.
                            if (result == (uint)ErrorCode.ERR_ParasInvalid)
                                return DIFilterTime.Invalid; 
                            else
                                return (DIFilterTime)((uint)get);
                        }
                    }
                }
            }
            set
            {
                // The cache takes the value even when it is Invalid, so an unbound read afterwards
                // returns Invalid.
                this.m_IN2FilterTime = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Blocks the placeholder from reaching the driver while a handle is
                            // open.
                            if (this.m_IN2FilterTime == (uint)DIFilterTime.Invalid)
                                return;

                            UInt32 Sz = sizeof(uint);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI2FilterTime, ref this.m_IN2FilterTime, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN2FilterTime = value; 
                            else
                            {
                                // Unexpected failures are shown to the user; designValue is left
                                // unchanged on any failure.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set IN2FilterTime=" + this.m_IN2FilterTime.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.IN2FilterTime = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // The uint cache is passed as the Motion2 value; designValue is
                            // updated only on success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI2FilterTime, this.m_IN2FilterTime);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN2FilterTime = value; 
                        }
                    }
                }
                else
                    designValue.IN2FilterTime = value; 
            }
        }

        /// <summary>
        /// Follows the WinForms designer ResetXxx convention; the default is Invalid when the
        /// ORG_FILTERTIME bit is clear and us0 otherwise. The assignment goes through the setter,
        /// so with a bound device it also writes to the driver.
        /// </summary>
        public void ResetIN2FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.ORG_FILTERTIME) <= 0)
                IN2FilterTime = DIFilterTime.Invalid;
            else
                IN2FilterTime = DIFilterTime.us0;
        }

        /// <summary>
        /// Designer convention for deciding whether to persist the value: true only when it differs
        /// from the default Reset would choose. It reads the getter, so with a bound device it
        /// queries the driver; for example, with the bit set and the device reporting us0 it
        /// returns false.
        /// </summary>
        public bool ShouldSerializeIN2FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.ORG_FILTERTIME) <= 0)
                return !(DIFilterTime.Invalid == IN2FilterTime);
            else
                return (uint)IN2FilterTime != (uint)DIFilterTime.us0;
        }

        /// <summary>
        /// Same pattern as IN1FilterTime for the DI4 property IDs, but availability is gated by the
        /// SLD_FILTERTIME bit of FtDIFilterTimeMap.
        /// </summary>
        [Description("Sets filter time of IN4 signal for this axis.")]
        public Advantech.Motion.DIFilterTime IN4FilterTime
        {
            get
            {
                if (this.BindingDevice == null)
                    return (DIFilterTime)m_IN4FilterTime;
                else
                {
                    // A clear SLD_FILTERTIME bit makes the property read Invalid on any bound
                    // device, whatever the cache holds.
                    if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SLD_FILTERTIME) <= 0)
                        return DIFilterTime.Invalid;

                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // Driver status is ignored; the ref argument refreshes
                            // m_IN4FilterTime.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI4FilterTime, ref this.m_IN4FilterTime, ref Sz);
                            return (DIFilterTime)this.m_IN4FilterTime;
                        }
                        else
                            return (DIFilterTime)this.m_IN4FilterTime;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return (DIFilterTime)this.m_IN4FilterTime;
                        else
                        {
                            double get = Convert.ToDouble(this.m_IN4FilterTime);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI4FilterTime, ref get);
                            // Only ERR_ParasInvalid becomes Invalid; otherwise the returned double
                            // is truncated to the enum.
                            if (result == (uint)ErrorCode.ERR_ParasInvalid)
                                return DIFilterTime.Invalid; 
                            else
                                return (DIFilterTime)((uint)get);
                        }
                    }
                }
            }
            set
            {
                this.m_IN4FilterTime = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Invalid never reaches the driver; designValue keeps its previous
                            // value.
                            if (this.m_IN4FilterTime == (uint)DIFilterTime.Invalid)
                                return;

                            UInt32 Sz = sizeof(uint);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI4FilterTime, ref this.m_IN4FilterTime, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN4FilterTime = value; 
                            else
                            {
                                // Expected unsupported-parameter codes are silent, others are
                                // reported in a message box.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set IN4FilterTime=" + this.m_IN4FilterTime.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.IN4FilterTime = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // designValue follows only when Motion2 reports success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI4FilterTime, this.m_IN4FilterTime);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN4FilterTime = value; 
                        }
                    }
                }
                else
                    designValue.IN4FilterTime = value; 
            }
        }

        /// <summary>
        /// Default is Invalid when SLD_FILTERTIME is unsupported, otherwise us0, applied through
        /// the setter.
        /// </summary>
        public void ResetIN4FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SLD_FILTERTIME) <= 0)
                IN4FilterTime = DIFilterTime.Invalid;
            else
                IN4FilterTime = DIFilterTime.us0;
        }

        /// <summary>
        /// True when the current value, read through the getter, differs from the
        /// SLD_FILTERTIME-dependent default.
        /// </summary>
        public bool ShouldSerializeIN4FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SLD_FILTERTIME) <= 0)
                return !(DIFilterTime.Invalid == IN4FilterTime);
            else
                return (uint)IN4FilterTime != (uint)DIFilterTime.us0;
        }

        /// <summary>
        /// Same pattern as IN1FilterTime for the DI5 property IDs, gated by the SVON_FILTERTIME bit
        /// of FtDIFilterTimeMap.
        /// </summary>
        [Description("Sets filter time of IN5 signal for this axis.")]
        public Advantech.Motion.DIFilterTime IN5FilterTime
        {
            get
            {
                if (this.BindingDevice == null)
                    return (DIFilterTime)m_IN5FilterTime;
                else
                {
                    // With SVON_FILTERTIME clear, a bound device always reads Invalid here.
                    if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SVON_FILTERTIME) <= 0)
                        return DIFilterTime.Invalid;

                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // The cache is refreshed from the driver through the ref argument;
                            // status is not checked.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI5FilterTime, ref this.m_IN5FilterTime, ref Sz);
                            return (DIFilterTime)this.m_IN5FilterTime;
                        }
                        else
                            return (DIFilterTime)this.m_IN5FilterTime;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return (DIFilterTime)this.m_IN5FilterTime;
                        else
                        {
                            double get = Convert.ToDouble(this.m_IN5FilterTime);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI5FilterTime, ref get);
                            // ERR_ParasInvalid maps to Invalid; other results are truncated to
                            // uint and cast to the enum.
                            if (result == (uint)ErrorCode.ERR_ParasInvalid)
                                return DIFilterTime.Invalid; 
                            else
                                return (DIFilterTime)((uint)get);
                        }
                    }
                }
            }
            set
            {
                this.m_IN5FilterTime = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Invalid is kept out of the driver and out of designValue.
                            if (this.m_IN5FilterTime == (uint)DIFilterTime.Invalid)
                                return;

                            UInt32 Sz = sizeof(uint);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxDI5FilterTime, ref this.m_IN5FilterTime, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN5FilterTime = value; 
                            else
                            {
                                // Silent for ERR_ParasInvalid and ERR_BoardNonsupport; other
                                // failures show a message box.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set IN5FilterTime=" + this.m_IN5FilterTime.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.IN5FilterTime = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // designValue is updated only on a successful Motion2 write.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxDI5FilterTime, this.m_IN5FilterTime);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.IN5FilterTime = value; 
                        }
                    }
                }
                else
                    designValue.IN5FilterTime = value; 
            }
        }

        /// <summary>
        /// Default is Invalid when SVON_FILTERTIME is clear, else us0; it is written through the
        /// setter and so reaches the driver if one is bound.
        /// </summary>
        public void ResetIN5FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SVON_FILTERTIME) <= 0)
                IN5FilterTime = DIFilterTime.Invalid;
            else
                IN5FilterTime = DIFilterTime.us0;
        }

        /// <summary>
        /// True when the value differs from the SVON_FILTERTIME-dependent default; the read may
        /// query the driver.
        /// </summary>
        public bool ShouldSerializeIN5FilterTime()
        {
            if ((FtDIFilterTimeMap & (uint)DIFilterTimeFlagEx.SVON_FILTERTIME) <= 0)
                return !(DIFilterTime.Invalid == IN5FilterTime);
            else
                return (uint)IN5FilterTime != (uint)DIFilterTime.us0;
        }

        /// <summary>
        /// Unlike the filter times, this property has no feature gate and no Invalid value; any
        /// UInt32 is passed to the driver.
        /// </summary>
        [Description("The denominator of pulse per unit(UNIT) of this motion axis.")]
        public UInt32 PPUDenominator
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_PPUDenominator;
                else
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // Sz = 4; the driver status is ignored and the ref argument refreshes
                            // the cache.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxPPUDenominator, ref this.m_PPUDenominator, ref Sz);
                            return this.m_PPUDenominator;
                        }
                        else
                            return this.m_PPUDenominator;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return this.m_PPUDenominator;
                        else
                        {
                            // The seed keeps the cached value if Motion2 writes nothing back.
                            double get = Convert.ToDouble(this.m_PPUDenominator);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxPPUDenominator, ref get);
                            // The status in result is not checked; the double is truncated, e.g.
                            // 1000.0 returns 1000 and 2.9 returns 2.
                            return ((UInt32)get);
                        }
                    }
                }

            }
            set
            {
                // The cache changes before the driver is asked, so a rejected value still shows in
                // unbound reads.
                this.m_PPUDenominator = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxPPUDenominator, ref this.m_PPUDenominator, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.PPUDenominator = value; 
                            else
                            {
                                // Only ERR_ParasInvalid is silent here, so ERR_BoardNonsupport
                                // does show a message box, unlike the filter time setters.
                                if(result != (uint)ErrorCode.ERR_ParasInvalid)
                                    System.Windows.Forms.MessageBox.Show("Set PPUDenominator=" + this.m_PPUDenominator.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.PPUDenominator = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // The explicit double cast matches the Motion2 value type; designValue
                            // follows only on success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxPPUDenominator, (double)this.m_PPUDenominator);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.PPUDenominator = value; 
                        }
                    }
                }
                else
                    designValue.PPUDenominator = value; 
            }
        }

        /// <summary>
        /// A double property, so the CM1 calls use an 8-byte size instead of 4.
        /// </summary>
        [Description("Sets the deceleration for DI Stop of this axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 10000.")]
        public double KillDec
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_KillDec;
                else
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // sizeof(Double) is 8, matching the double passed by ref.
                            UInt32 Sz = sizeof(Double);
                            // The cache is overwritten by whatever the driver leaves in it; status
                            // is not checked.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxKillDec, ref this.m_KillDec, ref Sz);
                            return this.m_KillDec;
                        }
                        else
                            return this.m_KillDec;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return this.m_KillDec;
                        else
                        {
                            // On the Motion2 path the cache itself is passed by ref, so a read
                            // also updates m_KillDec, unlike the seeded local used by the filter
                            // time getters.
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxKillDec, ref this.m_KillDec);
                            return this.m_KillDec;
                        }
                    }
                }
            }
            set
            {
                // The new value is cached before the device write, whatever the driver then
                // returns.
                this.m_KillDec = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(Double);
                            // No message box on either path; a failed write leaves designValue at
                            // its previous value and reports nothing.
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxKillDec, ref this.m_KillDec, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.KillDec = value; 
                        }
                        else
                            designValue.KillDec = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // designValue follows only on Motion2 success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxKillDec, this.m_KillDec);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.KillDec = value; 
                        }
                    }
                }
                else
                    designValue.KillDec = value; 
            }
        }

        /// <summary>
        /// Double value with 8-byte CM1 transfers; the rules are the same as KillDec, but failures
        /// on the CM1 path are reported.
        /// </summary>
        [Description("Sets max value of difference between slave axis's position and master axis's when in gantry, if greater than the value, alarm signal will be triggered")]
        public double GantryMaxDiffValue
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_GantryMaxDiffValue;
                else
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(Double);
                            // The CM1 read refreshes the cache through ref; the status is ignored.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxGantryMaxDiffValue, ref this.m_GantryMaxDiffValue, ref Sz);
                            return this.m_GantryMaxDiffValue;
                        }
                        else
                            return this.m_GantryMaxDiffValue;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return this.m_GantryMaxDiffValue;
                        else
                        {
                            double get = Convert.ToDouble(this.m_GantryMaxDiffValue);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxGantryMaxDiffValue, ref get);
                            return ((double)get);
                        }
                    }
                }

            }
            set
            {
                this.m_GantryMaxDiffValue = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(Double);
                            // Sz = 8 for the double; the driver reads the cached value just
                            // assigned.
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxGantryMaxDiffValue, ref this.m_GantryMaxDiffValue, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.GantryMaxDiffValue = value; 
                            else
                            {
                                // Silent for ERR_ParasInvalid and ERR_BoardNonsupport, otherwise a
                                // message box with the hex code.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set GantryMaxDiffValue=" + this.m_GantryMaxDiffValue.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.GantryMaxDiffValue = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // designValue follows only on success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxGantryMaxDiffValue, this.m_GantryMaxDiffValue);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.GantryMaxDiffValue = value; 
                        }
                    }
                }
                else
                    designValue.GantryMaxDiffValue = value; 
            }
        }


        /// <summary>
        /// Has no CMVersion branch: a bound device with a valid AxisID always goes through Motion2,
        /// including CM1 devices.
        /// </summary>
        [Description("Set/Get PulseIn Max Freq ")]
        public double PulseInMaxFreqEx
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_PulseInMaxFreqEx;
                else
                {
                    // uint.MaxValue means no axis, so the cached value is returned without a call.
                    if (this.AxisID == uint.MaxValue)
                        return this.m_PulseInMaxFreqEx;
                    else
                    {
                        // The cache is passed by ref and returned after the call; the status in
                        // result is not checked.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEPulseInMaxFreq, ref this.m_PulseInMaxFreqEx);
                        return this.m_PulseInMaxFreqEx;
                    }
                }

            }
            set
            {
                // Cached first; designValue follows only if Motion2 accepts the value or no device
                // is bound.
                this.m_PulseInMaxFreqEx = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // A failed write is silent, with no message box on this path.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEPulseInMaxFreq, this.m_PulseInMaxFreqEx);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.PulseInMaxFreqEx = value;
                    }
                }
                else
                    designValue.PulseInMaxFreqEx = value;
            }
        }

        /// <summary>
        /// Same Motion2-only pattern as PulseInMaxFreqEx, for the CFG_AxEDIALMFilterTime property.
        /// </summary>
        [Description("Set/Get ALM Filter Time")]
        public double ALMFilterTimeEx
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ALMFilterTimeEx;
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_ALMFilterTimeEx;
                    else
                    {
                        // The cache is refreshed through ref and returned whatever the status.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDIALMFilterTime, ref this.m_ALMFilterTimeEx);
                        return this.m_ALMFilterTimeEx;
                    }
                }

            }
            set
            {
                this.m_ALMFilterTimeEx = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // designValue changes only on success; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDIALMFilterTime, this.m_ALMFilterTimeEx);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.ALMFilterTimeEx = value;
                    }
                }
                else
                    designValue.ALMFilterTimeEx = value;
            }
        }

        /// <summary>
        /// Same Motion2-only pattern, for the CFG_AxEDILMTPFilterTime property.
        /// </summary>
        [Description("Set/Get LMTPFilterTimeEx")]
        public double LMTPFilterTimeEx
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_LMTPFilterTimeEx;
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_LMTPFilterTimeEx;
                    else
                    {
                        // The read writes straight into the cache through ref; status is not
                        // checked.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDILMTPFilterTime, ref this.m_LMTPFilterTimeEx);
                        return this.m_LMTPFilterTimeEx;
                    }
                }

            }
            set
            {
                this.m_LMTPFilterTimeEx = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // designValue follows only on a successful write.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDILMTPFilterTime, this.m_LMTPFilterTimeEx);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.LMTPFilterTimeEx = value;
                    }
                }
                else
                    designValue.LMTPFilterTimeEx = value;
            }
        }

        /// <summary>
        /// Same Motion2-only pattern, for the CFG_AxEDILMTNFilterTime property.
        /// </summary>
        [Description("Set/Get LMTNFilterTimeEx")]
        public double LMTNFilterTimeEx
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_LMTNFilterTimeEx;
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_LMTNFilterTimeEx;
                    else
                    {
                        // The cache is refreshed through ref; a failed read returns whatever the
                        // field then holds.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDILMTNFilterTime, ref this.m_LMTNFilterTimeEx);
                        return this.m_LMTNFilterTimeEx;
                    }
                }

            }
            set
            {
                this.m_LMTNFilterTimeEx = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // designValue is left unchanged when the write fails or no axis is
                        // assigned.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDILMTNFilterTime, this.m_LMTNFilterTimeEx);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.LMTNFilterTimeEx = value;
                    }
                }
                else
                    designValue.LMTNFilterTimeEx = value;
            }
        }

        /// <summary>
        /// Same Motion2-only pattern, for the CFG_AxEDIORGFilterTime property.
        /// </summary>
        [Description("Set/Get ORGFilterTimeEx")]
        public double ORGFilterTimeEx
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ORGFilterTimeEx;
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_ORGFilterTimeEx;
                    else
                    {
                        // The read updates the cache through ref; status is ignored.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDIORGFilterTime, ref this.m_ORGFilterTimeEx);
                        return this.m_ORGFilterTimeEx;
                    }
                }

            }
            set
            {
                this.m_ORGFilterTimeEx = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // Only a successful write is copied into designValue.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxEDIORGFilterTime, this.m_ORGFilterTimeEx);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.ORGFilterTimeEx = value;
                    }
                }
                else
                    designValue.ORGFilterTimeEx = value;
            }
        }

        /// <summary>
        /// Same Motion2-only pattern, using the CFG_DaqDiFilter property ID with this axis's
        /// AxisID.
        /// </summary>
        [Description("Set/Get DaqDiFilter")]
        public double DaqDiFilter
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_DaqDiFilter;
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_DaqDiFilter;
                    else
                    {
                        // The cache is refreshed through ref and returned whatever the status.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_DaqDiFilter, ref this.m_DaqDiFilter);
                        return this.m_DaqDiFilter;
                    }
                }

            }
            set
            {
                this.m_DaqDiFilter = value;
                if (this.BindingDevice != null)
                {
                    if (this.AxisID != uint.MaxValue)
                    {
                        // designValue follows only on success; nothing is reported on failure.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_DaqDiFilter, this.m_DaqDiFilter);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.DaqDiFilter = value;
                    }
                }
                else
                    designValue.DaqDiFilter = value;
            }
        }

        /// <summary>
        /// Enum-valued like the filter times, but availability is gated by the PulseOutputReversal
        /// bit of FtPulseOutMap.
        /// </summary>
        [Description("Enables/Disables reverse pulse out pin function for this axis.")]
        public Advantech.Motion.PulseOutReverse PulseOutReverse
        {
            get
            {
                if (this.BindingDevice == null)
                    return (PulseOutReverse)m_PulseOutReverse;
                else
                {
                    // A clear PulseOutputReversal bit makes a bound device read Invalid without a
                    // driver call.
                    if ((FtPulseOutMap & (uint)PulseOutMap.PulseOutputReversal) <= 0)
                        return Advantech.Motion.PulseOutReverse.Invalid;

                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // Sz = 4 for the uint cache; the driver status is not checked.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxPulseReverse, ref this.m_PulseOutReverse, ref Sz);
                            return (Advantech.Motion.PulseOutReverse)this.m_PulseOutReverse;
                        }
                        else
                            return (Advantech.Motion.PulseOutReverse)this.m_PulseOutReverse;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return (PulseOutReverse)this.m_PulseOutReverse;
                        else
                        {
                            double get = Convert.ToDouble(this.m_PulseOutReverse);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxPulseReverse, ref get);
                            // Only ERR_ParasInvalid maps to Invalid; other results truncate the
                            // double to uint and cast it to the enum.
                            if (result == (uint)ErrorCode.ERR_ParasInvalid)
                                return PulseOutReverse.Invalid; 
                            else
                                return (PulseOutReverse)((uint)get);
                        }
                    }
                }
            }
            set
            {
                // The enum is stored as uint in the cache before any device checks.
                this.m_PulseOutReverse = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Invalid is never written to the driver, and designValue keeps its
                            // previous value.
                            if (this.m_PulseOutReverse == (uint)Advantech.Motion.PulseOutReverse.Invalid)
                                return;

                            UInt32 Sz = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxPulseReverse, ref this.m_PulseOutReverse, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.PulseOutReverse = value; 
                            else
                            {
                                // Unexpected failures show a message box; parameter and
                                // board-support errors stay silent.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set PulseOutReverse=" + this.m_PulseOutReverse.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.PulseOutReverse = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // The explicit double cast matches the Motion2 value type; designValue
                            // follows only on success.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxPulseReverse, (double)this.m_PulseOutReverse);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.PulseOutReverse = value; 
                        }
                    }
                }
                else
                    designValue.PulseOutReverse = value; 
            
            }
        }

        /// <summary>
        /// Designer reset: Invalid when pulse output reversal is unsupported, otherwise disable,
        /// applied through the setter and so to the driver if bound.
        /// </summary>
        public void ResetPulseOutReverse()
        {
            if ((FtPulseOutMap & (uint)PulseOutMap.PulseOutputReversal) <= 0)
                PulseOutReverse = PulseOutReverse.Invalid;
            else
                PulseOutReverse = PulseOutReverse.disable;
        }

        /// <summary>
        /// True only when the current value differs from the default Reset would choose; the read
        /// may query the driver.
        /// </summary>
        public bool ShouldSerializePulseOutReverse()
        {
            if ((FtPulseOutMap & (uint)PulseOutMap.PulseOutputReversal) <= 0)
                return !(PulseOutReverse.Invalid == PulseOutReverse);
            else
                return PulseOutReverse != Advantech.Motion.PulseOutReverse.disable; 
        }

        /// <summary>
        /// An unsigned millisecond value with no feature gate, using the same CM1 and Motion2 paths
        /// as PPUDenominator.
        /// </summary>
        [Description("Sets the time of keeping low velocity (start velocity) after start when in Jog motion for this axis (Unit: ms).")]
        public UInt32 JogVLTime
        {
            get
            {
                if (this.BindingDevice == null)
                    return (UInt32)this.m_JogVLTime;
                else
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            // The cache is refreshed through the ref argument with Sz = 4; status
                            // is ignored.
                            Motion.mAcm_GetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxJogVLTime, ref this.m_JogVLTime, ref Sz);
                            return (UInt32)this.m_JogVLTime;
                        }
                        else
                            return (UInt32)this.m_JogVLTime;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return (UInt32)this.m_JogVLTime;
                        else
                        {
                            // Seeding with the cache makes an unwritten result return the cached
                            // value.
                            double get = Convert.ToDouble(this.m_JogVLTime);
                            result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PropertyID2.CFG_AxJogVLTime, ref get);
                            // Truncates the double, e.g. 50.0 returns 50; result is not checked.
                            return ((UInt32)get);
                        }
                    }
                }

            }
            set
            {
                // The cache is assigned first, so unbound reads see the new value even if the
                // driver rejects it.
                this.m_JogVLTime = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            UInt32 Sz = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty((IntPtr)this.Handle, (uint)PropertyID.CFG_AxJogVLTime, ref this.m_JogVLTime, Sz);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.JogVLTime = value; 
                            else
                            {
                                // Silent for ERR_ParasInvalid and ERR_BoardNonsupport, otherwise
                                // reported with the hex code and ErrorCode name.
                                if((result != (uint)ErrorCode.ERR_ParasInvalid) && (result != (uint)ErrorCode.ERR_BoardNonsupport))
                                    System.Windows.Forms.MessageBox.Show("Set JogVLTime=" + this.m_JogVLTime.ToString() + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                            designValue.JogVLTime = value; 
                    }
                    else
                    {
                        if (this.AxisID != uint.MaxValue)
                        {
                            // designValue follows only on a successful Motion2 write.
                            result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PropertyID2.CFG_AxJogVLTime, (double)this.m_JogVLTime);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.JogVLTime = value; 
                        }
                    }
                }
                else
                    designValue.JogVLTime = value; 
            }
        }

        #endregion

    }
}
