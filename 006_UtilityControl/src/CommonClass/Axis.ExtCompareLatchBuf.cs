/*
 * Exposes axis settings for external drive, general DO, comparison, latch buffer and backlash as
 * designer-visible properties that are backed by a motion device. Each property keeps a cached m_
 * field. With no BindingDevice the field is a plain stored value; once a device is bound, the
 * getter asks the device and the setter pushes the value to it. CM1 devices go through
 * Motion.mAcm_* with the axis Handle and a UInt32 buffer, and other versions go through
 * Motion2.mAcm2_* with AxisID and a double. Feature maps gate most properties, and designValue is
 * updated only when a device write returns 0 or when there is no device or no CM1 handle to write
 * to.
 */
using System;
using Advantech.Motion;
using System.ComponentModel;
using System.Drawing.Design;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// Bit 0x02 of FtExtDriveMap decides whether a bound device is queried. For example,
        /// FtExtDriveMap = 0x12 has it (0x12 &amp; 0x02 = 0x02), while 0x10 gives 0 and the getter
        /// reports None.
        /// </summary>
        [Description("When Ext.drive is enabled. This property enables driving axis selection by digital input channel.")] 
        public ExtSelEnable ExtSelEnable
        {
            // With a device bound, the value comes from the device where possible. It falls back
            // to the cached m_ExtSelEnable when the CM1 handle is zero or the axis is virtual.
            get
            {
                if (BindingDevice == null)
                    return (ExtSelEnable)m_ExtSelEnable;
                else
                {
                    // Only the getter tests bit 0x02. The setter sends any value other than None
                    // to a bound device, whatever the bit.
                    if ((FtExtDriveMap & (uint)0x02) > 0)
                    {
                        if (BindingDevice.CMVersion == CMVersion.CM1)
                        {
                            if (Handle != IntPtr.Zero)
                            {
                                UInt32 iExtSelEnableSize = sizeof(UInt32);
                                // The CM1 call fills m_ExtSelEnable in place through the ref
                                // argument, so a read also refreshes the cache. Its return code is
                                // not checked here.
                                Motion.mAcm_GetProperty(Handle, 612, ref m_ExtSelEnable, ref iExtSelEnableSize);
                                return (ExtSelEnable)m_ExtSelEnable;
                            }
                            else
                                return (ExtSelEnable)m_ExtSelEnable;
                        }
                        else
                        {
                            // AxisID equal to uint.MaxValue is treated as a virtual axis, which
                            // has nothing to query, so the cached value is returned.
                            if (AxisID == uint.MaxValue)//Use virtual axis
                                return (ExtSelEnable)m_ExtSelEnable;

                            // Motion2 exchanges properties as double. val is seeded from the
                            // cache, so 3 becomes 3.0, and whatever the call leaves in val is
                            // truncated back to UInt32 and cast to the enum. The cache is not
                            // updated on this path.
                            double val = Convert.ToDouble(m_ExtSelEnable);
                            result = Motion2.mAcm2_GetProperty(AxisID, 5111, ref val);
                            // result is a field shared by every property here, so it holds the
                            // code of the latest device call, whichever property made it. On this
                            // path only 0x8000000A is turned into None.
                            if (result == 0x8000000A)
                                return ExtSelEnable.None;
                            return (ExtSelEnable)(UInt32)val;
                        }
                    }
                    else
                        return ExtSelEnable.None;
                }
            }
            // The cache is written before any device call. A later getter without a device
            // therefore returns the new value even if the device rejected it.
            set
            {
                m_ExtSelEnable = (UInt32)value;
                if (BindingDevice != null)
                {
                    // With a device bound, None is stored in the cache but is never sent to the
                    // device and never copied into designValue.
                    if (value != ExtSelEnable.None)
                    {
                        if (BindingDevice.CMVersion == CMVersion.CM1)
                        {
                            if (Handle != IntPtr.Zero)
                            {
                                UInt32 iExtSelEnableSize = sizeof(UInt32);
                                // The CM1 write takes the value by ref from m_ExtSelEnable,
                                // passing its 4-byte size. designValue follows only on a zero
                                // result.
                                result = Motion.mAcm_SetProperty(Handle, 612, ref m_ExtSelEnable, iExtSelEnableSize);
                                if (result == 0)
                                    designValue.ExtSelEnable = value;
                                else
                                {
                                    // A failure code other than the two listed is shown in a modal
                                    // error box with the code in hex and its ErrorCode name. The
                                    // two listed codes fail quietly. In every failure case
                                    // designValue keeps its previous value.
                                    if ((result != 0x8000000A) && (result != 0x80005002))
                                        System.Windows.Forms.MessageBox.Show("Set ExtSelEnable=" + m_ExtSelEnable + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                              "UtilityControl",
                                                                              System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error,
                                                                              System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                                designValue.ExtSelEnable = value;
                        }
                        else
                        {
                            // A virtual axis returns before the write and leaves designValue
                            // unchanged. This differs from the CM1 no-handle case, which records
                            // the value.
                            if (AxisID == uint.MaxValue)//Use virtual axis
                                return;

                            // On the Motion2 path a non-zero result is not shown to the user. Its
                            // only effect is that designValue stays as it was.
                            result = Motion2.mAcm2_SetProperty(AxisID, 5111, m_ExtSelEnable);
                            if (result == 0)
                                designValue.ExtSelEnable = value;
                        }
                    }
                }
                else
                    designValue.ExtSelEnable = value;
            }
        }
        /// <summary>
        /// The Windows Forms designer finds ResetExtSelEnable by naming convention. The default is
        /// E_C when bit 0x02 of FtExtDriveMap is set, else None. The assignment runs the full
        /// setter, so with a bound device a reset to E_C is written to the hardware.
        /// </summary>
        public void ResetExtSelEnable()
        {
            if ((FtExtDriveMap & (uint)0x02) > 0)
                ExtSelEnable = ExtSelEnable.E_C;
            else
                ExtSelEnable = ExtSelEnable.None;
        }
        /// <summary>
        /// The designer persists ExtSelEnable only when it differs from the default that
        /// ResetExtSelEnable would assign. Reading the property here can trigger a device query.
        /// </summary>
        public bool ShouldSerializeExtSelEnable()
        {
            if ((FtExtDriveMap & (uint)0x02) > 0)
                return (ExtSelEnable != ExtSelEnable.E_C);
            else
                return (ExtSelEnable != ExtSelEnable.None);
        }

        /// <summary>
        /// This count has no None value. A bound device whose FtExtDriveMap lacks bit 0x10 gets the
        /// cached number back instead of a device read.
        /// </summary>
        [Description("The number of output driving pulses when an active edge of input pulse is accept in JOG mode.")]
        public UInt32 ExtPresetNum
        {
            get
            {
                if (BindingDevice == null)
                    return m_ExtPresetNum;
                else
                {
                    // The masked value can't be negative, so <= 0 means the bit is clear. For
                    // example, a map of 0x02 gives 0x02 & 0x10 = 0 and skips the device read.
                    if ((FtExtDriveMap & (uint)0x10) <= 0)
                        return m_ExtPresetNum;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iExtPresetNumSize = sizeof(UInt32);
                            // As with ExtSelEnable, the CM1 read writes into the cache through ref
                            // and its return code is ignored.
                            Motion.mAcm_GetProperty(Handle, 618, ref m_ExtPresetNum, ref iExtPresetNumSize);
                            return m_ExtPresetNum;
                        }
                        else
                            return m_ExtPresetNum;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return m_ExtPresetNum;

                        double val = Convert.ToDouble(m_ExtPresetNum);
                        // The code from this read is stored in result but not examined. The
                        // truncated val is returned, so 100.0 becomes 100.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5117, ref val);
                        return (UInt32)val;
                    }
                }
            }
            // Every path caches the value first. Which paths then write to the device or update
            // designValue depends on the device version and handle.
            set
            {
                m_ExtPresetNum = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // Bit 0x10 is tested only here, inside the CM1 branch with a live
                            // handle, where a clear bit skips both the write and designValue. The
                            // no-handle branch and the Motion2 path don't test it.
                            if ((FtExtDriveMap & (uint)0x10) <= 0)
                                return;
                            
                            UInt32 iExtPresetNumSize = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty(Handle, 618, ref m_ExtPresetNum, iExtPresetNumSize);
                            if (result == 0)
                                designValue.ExtPresetNum = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set ExtPresetNum=" + m_ExtPresetNum + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" +(Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.ExtPresetNum = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // Success records the value in designValue. Any failure on this path is
                        // silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5117, m_ExtPresetNum);
                        if (result == 0)
                            designValue.ExtPresetNum = value;
                    }
                }
                else
                    designValue.ExtPresetNum = value;
            }
        }


        /// <summary>
        /// Device access depends on the whole FtGenDOMap rather than a single bit. Any value above
        /// zero counts as support.
        /// </summary>
        [Description("Enables/Disables axis DO as general DO function for this axis.")]
        public GenDoEnable GenDoEnable
        {
            get
            {
                if (BindingDevice == null)
                    return (GenDoEnable)m_GenDoEnable;
                else
                {
                    // With a device bound and FtGenDOMap not above zero, the cache is ignored and
                    // None is reported.
                    if (FtGenDOMap <= 0)
                        return GenDoEnable.None;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iGenDoEnableSize = sizeof(UInt32);
                            // The return code is ignored. The ref argument refreshes
                            // m_GenDoEnable, which is then cast to the enum.
                            Motion.mAcm_GetProperty(Handle, 610, ref m_GenDoEnable, ref iGenDoEnableSize);
                            return (GenDoEnable)m_GenDoEnable;
                        }
                        else
                            return (GenDoEnable)m_GenDoEnable;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return (GenDoEnable)m_GenDoEnable;

                        double val = Convert.ToDouble(m_GenDoEnable);
                        result = Motion2.mAcm2_GetProperty(AxisID, 5109, ref val);
                        // Only 0x8000000A is turned into None. Any other failure returns whatever
                        // val holds, which starts as the cached value.
                        if (result == 0x8000000A)
                            return GenDoEnable.None;
                        return (GenDoEnable)(UInt32)val;
                    }
                }
            }
            // The setter does not test FtGenDOMap. Only the None check stops a write to a bound
            // device.
            set
            {
                m_GenDoEnable = (UInt32)value;
                if (BindingDevice != null)
                {
                    // None is cached but not sent, and the early return also skips designValue.
                    if (value == GenDoEnable.None)
                        return;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iGenDoEnableSize = sizeof(UInt32);
                            // The value is sent by ref from m_GenDoEnable. Success copies it into
                            // designValue, and the error box below covers other failures.
                            result = Motion.mAcm_SetProperty(Handle, 610, ref m_GenDoEnable, iGenDoEnableSize);
                            if (result == 0)
                                designValue.GenDoEnable = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set GenDoEnable=" + m_GenDoEnable + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.GenDoEnable = value;
                    }
                    else
                    {
                        // A virtual axis keeps the cached value only. Neither the device nor
                        // designValue changes.
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        result = Motion2.mAcm2_SetProperty(AxisID, 5109, m_GenDoEnable);
                        if (result == 0)
                            designValue.GenDoEnable = value;
                    }
                }
                else
                    designValue.GenDoEnable = value;
            }
        }
        /// <summary>
        /// The default is None without general DO support and Disable with it. For example,
        /// FtGenDOMap = 0 resets to None, and any positive map resets to Disable.
        /// </summary>
        public void ResetGenDoEnable()
        {
            if (FtGenDOMap <= 0)
                GenDoEnable = GenDoEnable.None;
            else
                GenDoEnable = GenDoEnable.Disable;
        }
        /// <summary>
        /// Serialization compares against the same default that ResetGenDoEnable picks, so only a
        /// non-default setting is written by the designer.
        /// </summary>
        public bool ShouldSerializeGenDoEnable()
        {
            if (FtGenDOMap <= 0)
                return (GenDoEnable != GenDoEnable.None);
            else
                return (GenDoEnable != GenDoEnable.Disable);
        }


        /// <summary>
        /// Bit 0x04 of FtCompareMap gates this property, while CompareMethod uses bit 0x08 of the
        /// same map. For example, a map of 0x04 makes CompareSource readable but CompareMethod
        /// report None.
        /// </summary>
        [Description("Sets the source for comparator.")]
        public CmpSource CompareSource
        {
            get
            {
                if (BindingDevice == null)
                    return (CmpSource)m_CompareSource;
                else
                {
                    if ((FtCompareMap & (uint)0x04) <= 0)
                        return CmpSource.None;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iCompareSourceSize = sizeof(UInt32);
                            // Here the CM1 read result is checked. 0x8000000A yields None, and any
                            // other code falls through to the cache, which the ref argument may
                            // have overwritten.
                            if (Motion.mAcm_GetProperty(Handle, 603, ref m_CompareSource, ref iCompareSourceSize) == 0x8000000A)
                                return CmpSource.None;
                        }
                        // This line is reached both after a read and when the handle is zero. In
                        // the no-handle case the cached source is returned unchanged.
                        return (CmpSource)m_CompareSource;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return (CmpSource)m_CompareSource;

                        double val = Convert.ToDouble(m_CompareSource);
                        // The cached source seeds val. On success the device value replaces it and
                        // is truncated to UInt32 before the enum cast.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5102, ref val);
                        if (result == 0x8000000A)
                            return CmpSource.None;
                        return (CmpSource)(UInt32)val;
                    }
                }
            }
            set
            {
                // The cache always takes the new source, including None, before any device
                // decision is made.
                m_CompareSource = (UInt32)value;
                if (BindingDevice != null)
                {
                    // With a device bound, None is never sent to the comparator and designValue is
                    // left alone.
                    if (value == CmpSource.None)
                        return;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iCompareSourceSize = sizeof(UInt32);
                            // The CM1 write uses m_CompareSource by ref. designValue follows only
                            // a zero result.
                            result = Motion.mAcm_SetProperty(Handle, 603, ref m_CompareSource, iCompareSourceSize);
                            if (result == 0)
                                designValue.CompareSource = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set CompareSource=" + m_CompareSource + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.CompareSource = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // The Motion2 write reports nothing on failure. Only designValue reflects
                        // whether it succeeded.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5102, m_CompareSource);
                        if (result == 0)
                            designValue.CompareSource = value;
                    }
                }
                else
                    designValue.CompareSource = value;
            }
        }
        /// <summary>
        /// The default is CommandPos when bit 0x04 is set, else None. ShouldSerializeCompareSource
        /// compares against the same choice, so the designer stores only a non-default source.
        /// </summary>
        public void ResetCompareSource()
        {
            if ((FtCompareMap & (uint)0x04) <= 0)
                CompareSource = CmpSource.None;
            else
                CompareSource = CmpSource.CommandPos;
        }
        public bool ShouldSerializeCompareSource()
        {
            if ((FtCompareMap & (uint)0x04) <= 0)
                return (CompareSource != CmpSource.None);
            else
                return (CompareSource != CmpSource.CommandPos);
        }

        /// <summary>
        /// This property follows CompareSource, but feature bit 0x08 and a CM1 substitution for
        /// UInt32.MaxValue make it differ.
        /// </summary>
        [Description("Sets the method for comparator.")]
        public CmpMethod CompareMethod
        {
            get
            {
                if (BindingDevice == null)
                    return (CmpMethod)m_CompareMethod;
                else
                {
                    // With bit 0x08 clear, a bound device reports None regardless of the cache.
                    if ((FtCompareMap & (uint)0x08) <= 0)
                        return CmpMethod.None;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iCompareMethodSize = sizeof(UInt32);
                            // The CM1 return code is kept in the shared result field before it is
                            // compared. Only 0x8000000A maps to None.
                            result = Motion.mAcm_GetProperty(Handle, 604, ref m_CompareMethod, ref iCompareMethodSize);
                            if (result == 0x8000000A)
                                return CmpMethod.None;
                        }
                        return (CmpMethod)m_CompareMethod;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return (CmpMethod)m_CompareMethod;

                        double val = Convert.ToDouble(m_CompareMethod);
                        // As on the other Motion2 reads, val starts as the cached method and the
                        // truncated double is cast to CmpMethod.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5103, ref val);
                        if (result == 0x8000000A)
                            return CmpMethod.None;
                        return (CmpMethod)(UInt32)val;
                    }
                }
            }
            set
            {
                // This is the raw cached value; the CM1 branch below may still rewrite it before
                // sending.
                m_CompareMethod = (UInt32)value;
                if (BindingDevice != null)
                {
                    // None is cached but not sent to a bound device, and designValue is skipped.
                    if (value == CmpMethod.None)
                        return;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iCompareMethodSize = sizeof(UInt32);
                            // A cached UInt32.MaxValue is replaced by 3 before the write. value is
                            // reassigned too, so designValue records the substituted method. For
                            // example, setting (CmpMethod)0xFFFFFFFF leaves 3 in both. This
                            // substitution happens only on the CM1 path with a live handle.
                            if (m_CompareMethod == UInt32.MaxValue)
                            {
                                m_CompareMethod = 3;
                                value = (CmpMethod)m_CompareMethod;
                            }
                            result = Motion.mAcm_SetProperty(Handle, 604, ref m_CompareMethod, iCompareMethodSize);
                            if (result == 0)
                                designValue.CompareMethod = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set CompareMethod=" + m_CompareMethod + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.CompareMethod = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // The Motion2 path sends m_CompareMethod without the substitution above.
                        // Failure is silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5103, m_CompareMethod);
                        if (result == 0)
                            designValue.CompareMethod = value;
                    }
                }
                else
                    designValue.CompareMethod = value;
            }
        }
        /// <summary>
        /// The default is default(CmpMethod), the enum's zero value, when bit 0x08 is set, and None
        /// otherwise.
        /// </summary>
        public void ResetCompareMethod()
        {
            if ((FtCompareMap & (uint)0x08) <= 0)
                CompareMethod = CmpMethod.None;
            else
                CompareMethod = default(CmpMethod);
        }
        /// <summary>
        /// This mirrors ResetCompareMethod, so a method equal to the chosen default is not
        /// persisted.
        /// </summary>
        public bool ShouldSerializeCompareMethod()
        {
            if ((FtCompareMap & (uint)0x08) <= 0)
                return (CompareMethod != CmpMethod.None);
            else
                return (CompareMethod != default(CmpMethod));
        }


        /// <summary>
        /// No feature map guards this property. Every bound path reads and writes it, using
        /// property 687 on CM1 and 5186 on Motion2.
        /// </summary>
        [Description("Sets the deviation when in multi-comparison for this axis(Unit:pulse,Range:0-65535).")]
        public UInt32 MultiCmpDeviation
        {
            get
            {
                if (BindingDevice == null)
                    return m_MultiCmpDeviation;
                else
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The CM1 read refreshes the cache through ref. Its return code is
                            // neither kept nor checked.
                            Motion.mAcm_GetProperty(Handle, 687, ref m_MultiCmpDeviation, ref iSize);//Old property, vc3.0 not support
                        }
                        return m_MultiCmpDeviation;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return m_MultiCmpDeviation;

                        double val = Convert.ToDouble(m_MultiCmpDeviation);
                        // The read code goes to result but is not examined, and the truncated val
                        // is returned.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5186, ref val);
                        return (UInt32)val;
                    }
                }
            }
            set
            {
                // Without a device this value is only cached and recorded in designValue. Nothing
                // range-checks it here.
                m_MultiCmpDeviation = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty(Handle, 687, ref m_MultiCmpDeviation, iSize);//Old property, vc3.0 not support
                            if (result == 0)
                                designValue.MultiCmpDeviation = value;
                            else
                            {
                                // Failure handling matches the other properties: the same two
                                // codes stay silent and designValue keeps its old value. Only the
                                // message box caption differs.
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set MultiCmpDeviation=" + m_MultiCmpDeviation + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" +(Advantech.Motion.ErrorCode)result,
                                                                          "Advantech Motion Component",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.MultiCmpDeviation = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // On success designValue takes the new deviation. A failure leaves the
                        // device value and designValue unchanged, though the cache already holds
                        // the new number.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5186, m_MultiCmpDeviation);
                        if (result == 0)
                            designValue.MultiCmpDeviation = value;
                    }
                }
                else
                    designValue.MultiCmpDeviation = value;
            }
        }

        /// <summary>
        /// Bit 0x08 of FtLatchMap gates this property. The latch buffer properties use bits 0x08,
        /// 0x10 and 0x20 of the same map.
        /// </summary>
        [Description("Sets the minimal interval(Unit:Pulse) of latch buffer for this axis.")]
        public UInt32 LatchBufMinDist
        {
            get
            {
                if (BindingDevice == null)
                    return m_LatchBufMinDist;
                else
                {
                    // Without the feature, a bound device reports 0 rather than the cache. A value
                    // set before binding can therefore read back as 0 afterwards.
                    if ((FtLatchMap & (uint)0x08) <= 0)
                        return 0;
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The ref argument refreshes m_LatchBufMinDist, and the return code is
                            // not checked.
                            Motion.mAcm_GetProperty(Handle, 648, ref m_LatchBufMinDist, ref iSize);
                        }
                        return m_LatchBufMinDist;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return m_LatchBufMinDist;

                        double val = Convert.ToDouble(m_LatchBufMinDist);
                        // The truncated double is returned. The code left in result is not
                        // checked.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5147, ref val);
                        return (UInt32)val;
                    }
                }
            }
            set
            {
                m_LatchBufMinDist = value;
                if (BindingDevice != null)
                {
                    // With the feature bit clear, the value is cached but neither written nor
                    // recorded in designValue.
                    if ((FtLatchMap & (uint)0x08) <= 0)
                        return;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The CM1 write passes m_LatchBufMinDist by ref, and designValue
                            // follows only on success.
                            result = Motion.mAcm_SetProperty(Handle, 648, ref m_LatchBufMinDist, iSize);
                            if (result == 0)
                                designValue.LatchBufMinDist = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set LatchBufMinDist=" + m_LatchBufMinDist + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.LatchBufMinDist = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // Motion2 failures are silent, as in the other properties.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5147, m_LatchBufMinDist);
                        if (result == 0)
                            designValue.LatchBufMinDist = value;
                    }
                }
                else
                    designValue.LatchBufMinDist = value;
            }
        }

        /// <summary>
        /// Bit 0x10 of FtLatchMap gates this count, with the same structure as LatchBufMinDist.
        /// </summary>
        [Description("Sets the number of latched data to trigger latch event for this axis.")]
        public UInt32 LatchBufEventNum
        {
            get
            {
                if (BindingDevice == null)
                    return m_LatchBufEventNum;
                else
                {
                    // A bound device without the feature reports 0. A cached count is not returned
                    // in that case.
                    if ((FtLatchMap & (uint)0x10) <= 0)
                        return 0;
                 
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The read result is ignored, and the ref argument refreshes
                            // m_LatchBufEventNum.
                            Motion.mAcm_GetProperty(Handle, 649, ref m_LatchBufEventNum, ref iSize);
                        }
                        return m_LatchBufEventNum;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return m_LatchBufEventNum;

                        double val = Convert.ToDouble(m_LatchBufEventNum);
                        // The truncated double is returned. The code left in result is not
                        // checked.
                        result = Motion2.mAcm2_GetProperty(AxisID, 5148, ref val);
                        return (UInt32)val;
                    }
                }
            }
            set
            {
                m_LatchBufEventNum = value;
                if (BindingDevice != null)
                {
                    // A clear feature bit stops both the device write and the designValue update
                    // after caching.
                    if ((FtLatchMap & (uint)0x10) <= 0)
                        return;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // designValue takes the count only when the CM1 write returns 0.
                            result = Motion.mAcm_SetProperty(Handle, 649, ref m_LatchBufEventNum, iSize);
                            if (result == 0)
                                designValue.LatchBufEventNum = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set LatchBufEventNum=" + m_LatchBufEventNum + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" +(Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.LatchBufEventNum = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // On Motion2, success updates designValue. Failures are silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5148, m_LatchBufEventNum);
                        if (result == 0)
                            designValue.LatchBufEventNum = value;
                    }
                }
                else
                    designValue.LatchBufEventNum = value;
            }
        }


        /// <summary>
        /// Bit 0x20 of FtLatchMap gates this enum, and None also marks a write that is never sent.
        /// </summary>
        [Description("Sets the source of latch buffer for this axis.")] 
        public LatchBufSource LatchBufSource
        {
            get
            {
                if (BindingDevice == null)
                    return (LatchBufSource)m_LatchBufSource;
                else
                {
                    if ((FtLatchMap & (uint)0x20) <= 0)
                        return LatchBufSource.None;
                   
                    // iSize is declared here and set again just before use in the CM1 branch. The
                    // Motion2 branch does not use it.
                    UInt32 iSize = sizeof(UInt32);
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            iSize = sizeof(UInt32);
                            UInt32 ret = Motion.mAcm_GetProperty(Handle, 650, ref m_LatchBufSource, ref iSize);
                            // This getter turns both quiet error codes into None. The other
                            // getters here test at most 0x8000000A.
                            if (ret == 0x8000000A || ret == 0x80005002)
                                return LatchBufSource.None;
                        }
                        return (LatchBufSource)m_LatchBufSource;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return (LatchBufSource)m_LatchBufSource;

                        double val = Convert.ToDouble(m_LatchBufSource);
                        result = Motion2.mAcm2_GetProperty(AxisID, 5149, ref val);
                        // On the Motion2 path only 0x8000000A is turned into None.
                        if (result == 0x8000000A)
                            return LatchBufSource.None;
                        return (LatchBufSource)(UInt32)val;
                    }
                }
            }
            set
            {
                // The cache takes the value, including None, before the device checks run.
                m_LatchBufSource = (UInt32)value;
                if (BindingDevice != null)
                {
                    // None is never pushed to a bound device and does not reach designValue. The
                    // setter does not test bit 0x20.
                    if (value == LatchBufSource.None)
                        return;
                   
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The CM1 write sends m_LatchBufSource by ref, and designValue follows
                            // only on success.
                            result = Motion.mAcm_SetProperty(Handle, 650, ref m_LatchBufSource, iSize);
                            if (result == 0)
                                designValue.LatchBufSource = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set LatchBufSource=" + m_LatchBufSource + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.LatchBufSource = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // Failure here leaves designValue unchanged and is not reported.
                        result = Motion2.mAcm2_SetProperty(AxisID, 5149, m_LatchBufSource);
                        if (result == 0)
                            designValue.LatchBufSource = value;
                    }
                }
                else
                    designValue.LatchBufSource = value;
            }
        }
        /// <summary>
        /// The default is TriggerSignal when bit 0x20 is set, else None.
        /// ShouldSerializeLatchBufSource below uses the same choice.
        /// </summary>
        public void ResetLatchBufSource()
        {
            if ((FtLatchMap & (uint)0x20) <= 0)
                LatchBufSource = LatchBufSource.None;
            else
                LatchBufSource = LatchBufSource.TriggerSignal;
        }
        public bool ShouldSerializeLatchBufSource()
        {
            if ((FtLatchMap & (uint)0x20) <= 0)
                return (LatchBufSource != LatchBufSource.None);
            else
                return (LatchBufSource != LatchBufSource.TriggerSignal);
        }

        /// <summary>
        /// Bit 0x04 of FtBacklashMap gates this velocity. Without it, a bound device reports a
        /// fixed 1000.
        /// </summary>
        [Description("Sets the velocity for backlash signal.")] 
        public UInt32 BacklashVel
        {
            get
            {
                if (BindingDevice == null)
                    return m_BacklashVel;
                else
                {
                    // The fixed 1000 is returned whatever the cache holds. For example, after
                    // setting 500 on an axis without the feature, the getter still gives 1000
                    // while m_BacklashVel is 500.
                    if ((FtBacklashMap & 0x04) <= 0)
                        return 1000;
                    
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // The read result is ignored, and m_BacklashVel is refreshed through
                            // ref.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, 630, ref m_BacklashVel, ref iSize);
                        }
                        return m_BacklashVel;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return m_BacklashVel;

                        double val = Convert.ToDouble(m_BacklashVel);
                        // val starts as the cached velocity, and the truncated device value is
                        // returned, so 2000.0 becomes 2000.
                        result = Advantech.Motion.Motion2.mAcm2_GetProperty(AxisID, 5129, ref val);
                        return (UInt32)val;
                    }
                }
            }
            set
            {
                m_BacklashVel = value;
                if (BindingDevice != null)
                {
                    // With the feature bit clear, the velocity is cached only. It is neither
                    // written to the device nor recorded in designValue.
                    if ((FtBacklashMap & 0x04) <= 0)
                        return;
                   
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            UInt32 iSize = sizeof(UInt32);
                            // designValue follows only a zero result. Other failures go through
                            // the error box below unless the code is one of the two quiet ones.
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, 630, ref m_BacklashVel, iSize);
                            if (result == 0)
                                designValue.BacklashVel = value;
                            else
                            {
                                if ((result != 0x8000000A) && (result != 0x80005002))
                                    System.Windows.Forms.MessageBox.Show("Set BacklashVel=" + m_BacklashVel + " failed with Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result,
                                                                          "UtilityControl",
                                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                                          System.Windows.Forms.MessageBoxIcon.Error,
                                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            designValue.BacklashVel = value;
                    }
                    else
                    {
                        if (AxisID == uint.MaxValue)//Use virtual axis
                            return;

                        // The Motion2 write is silent on failure, so a rejected velocity shows up
                        // only as an unchanged designValue.
                        result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID, 5129, m_BacklashVel);
                        if (result == 0)
                            designValue.BacklashVel = value;
                    }
                }
                else
                    designValue.BacklashVel = value;
            }
        }
    }
}
