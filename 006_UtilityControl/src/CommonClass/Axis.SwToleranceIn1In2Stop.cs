/*
 * Exposes an axis's plus and minus software-limit tolerance settings and its IN1 and IN2
 * stop-signal settings as designer-visible properties, each backed by a cached uint field and
 * forwarded to the motion driver. Every getter and setter takes one of three paths: with no
 * BindingDevice only the cached field is used, a CM1 device goes through
 * Motion.mAcm_GetProperty/SetProperty with the axis Handle, and any other version goes through
 * Motion2.mAcm2_GetProperty/SetProperty with the AxisID and a double value. Feature bitmaps
 * (FtSwPelMap, FtSwMelMap, FtIN1Map, FtIN2Map) gate each setting. Successful or driver-less writes
 * are mirrored into designValue, and the Reset/ShouldSerialize pairs give the Windows Forms
 * designer each property's default.
 */
using Advantech.Motion;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// Plus software-limit tolerance switch. The getter reads from the driver when one is
        /// reachable and otherwise returns the cached m_SwPelToleranceEnable. The setter always
        /// caches first and then writes to the driver. It copies the value into designValue only
        /// when the write succeeds, when no BindingDevice is bound, or when a CM1 device has a zero
        /// Handle.
        /// </summary>
        [Description("Enables/Disables the plus software limit tolerance function for this axis.")]
        public SwLmtToleranceEnable SwPelToleranceEnable
        {
            get
            {
                // With no bound device there is nothing to query, so the last value given to the
                // setter, or the field's initial value, is returned.
                if (this.BindingDevice == null)
                {
                    return (SwLmtToleranceEnable)this.m_SwPelToleranceEnable;
                }
                // Bit 8 of FtSwPelMap marks this setting as supported. Because the map is
                // unsigned, <= 0 means == 0. For example, a map of 12 gives 12 & 8 = 8, so the
                // read goes on, while a map of 3 gives 0 and yields Unknow without touching the
                // driver.
                if ((this.FtSwPelMap & 8) <= 0U)
                {
                    return SwLmtToleranceEnable.Unknow;
                }
                // CM1 devices use the handle-based Motion API with 4-byte uint buffers. Other
                // versions use the Motion2 API, which passes values as doubles and addresses the
                // axis by AxisID.
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // The field itself is passed by ref, so whatever the call writes becomes
                        // the new cached value, and num gives the 4-byte buffer size. The return
                        // code is not read, and the field is returned as it stands after the call.
                        Motion.mAcm_GetProperty(this.Handle, 668U, ref this.m_SwPelToleranceEnable, ref num);
                        return (SwLmtToleranceEnable)this.m_SwPelToleranceEnable;
                    }
                    // A CM1 device with a zero Handle falls back to the cached field.
                    return (SwLmtToleranceEnable)this.m_SwPelToleranceEnable;
                }
                else
                {
                    // An AxisID of uint.MaxValue skips the driver and returns the cached field
                    // unchanged.
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (SwLmtToleranceEnable)this.m_SwPelToleranceEnable;
                    }
                    // num2 is seeded with the cached value before the call, so whatever the call
                    // leaves in it is what gets cast back.
                    double num2 = Convert.ToDouble(this.m_SwPelToleranceEnable);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5167U, ref num2);
                    // Only the result code 2147483658 maps to Unknow, and any other nonzero code
                    // still returns num2 cast to the enum. The uint cast truncates toward zero, so
                    // 1.0 becomes 1 and 1.9 would also become 1.
                    if (this.result == 2147483658U)
                        return SwLmtToleranceEnable.Unknow;
                    return (SwLmtToleranceEnable)((uint)num2);
                }
            }
            set
            {
                // The cache is updated before any check. Even when the driver write is skipped or
                // fails, the no-device and fallback getter paths return this new value.
                this.m_SwPelToleranceEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // On CM1 a stored value of 65535 ends the setter here, with no driver
                            // call and no designValue update.
                            if (this.m_SwPelToleranceEnable == 65535U)
                                return;
                            // The cached field is passed by ref, and num supplies its 4-byte size.
                            this.result = Motion.mAcm_SetProperty(this.Handle, 668U, ref this.m_SwPelToleranceEnable, num);
                            // Only a zero result is mirrored into designValue.
                            if (this.result == 0U)
                            {
                                this.designValue.SwPelToleranceEnable = value;
                                return;
                            }
                            // Failure codes 2147483658 and 2147504130 are ignored silently. Any
                            // other code shows a modal message box with the value, the code in
                            // lowercase hex and its ErrorCode text; for example, a code of 255
                            // prints as [0xff]. In every failure case designValue keeps its old
                            // value.
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set SwPelToleranceEnable=" + this.m_SwPelToleranceEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // With a CM1 device but a zero Handle, the value lives only in the cache
                        // and in designValue until a driver is reachable.
                        this.designValue.SwPelToleranceEnable = value;
                        return;
                    }
                    else
                    {
                        // On the Motion2 path, an AxisID of uint.MaxValue returns without writing
                        // to the driver or to designValue, so only the cached field has changed.
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // The uint is widened to double for the Motion2 call. A nonzero result
                        // leaves designValue unchanged and shows no message, unlike the CM1 path.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5167U, (double)this.m_SwPelToleranceEnable);
                        if (this.result == 0U)
                        {
                            this.designValue.SwPelToleranceEnable = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.SwPelToleranceEnable = value;
            }
        }
        /// <summary>
        /// Reset and ShouldSerialize follow the Windows Forms designer naming pattern: Reset
        /// restores the default, and ShouldSerialize reports whether the current value differs from
        /// it. The default is Unknow when bit 8 of FtSwPelMap is clear and Disabled otherwise.
        /// Assigning it goes through the setter, so with a reachable device it is also written to
        /// the driver.
        /// </summary>
        public void ResetSwPelToleranceEnable()
        {
            if ((this.FtSwPelMap & 8U) <= 0U)
                this.SwPelToleranceEnable = SwLmtToleranceEnable.Unknow;
            else
                this.SwPelToleranceEnable = SwLmtToleranceEnable.Disabled;
        }
        /// <summary>
        /// Reads through the getter, so calling this may query the device. It returns true only
        /// when the value differs from the default chosen by the same bit test as
        /// ResetSwPelToleranceEnable.
        /// </summary>
        public bool ShouldSerializeSwPelToleranceEnable()
        {
            if ((this.FtSwPelMap & 8U) <= 0U)
                return this.SwPelToleranceEnable != SwLmtToleranceEnable.Unknow;
            else
                return SwLmtToleranceEnable.Disabled != this.SwPelToleranceEnable;
        }

        /// <summary>
        /// Plus software-limit tolerance amount, a plain uint with no Unknow state. It follows the
        /// same three device paths as SwPelToleranceEnable but uses property IDs 669 and 5168.
        /// </summary>
        [Description("Sets the tolerance value for plus software limit.")]
        public uint SwPelToleranceValue
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_SwPelToleranceValue;
                // When bit 8 of FtSwPelMap is clear, the getter overwrites the cache with 5000 and
                // returns that. A value set earlier is therefore replaced on the next read; for
                // example, a cached 1200 becomes 5000.
                if ((this.FtSwPelMap & 8U) <= 0U)
                    return this.m_SwPelToleranceValue = 5000U;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // The fetched value lands in the cached field through the ref argument.
                        // The return code is not read.
                        Motion.mAcm_GetProperty(this.Handle, 669U, ref this.m_SwPelToleranceValue, ref num);
                        return this.m_SwPelToleranceValue;
                    }
                    else  
                        return this.m_SwPelToleranceValue;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue) 
                        return this.m_SwPelToleranceValue;
                    // No result code is checked on this read, unlike the enable getters. num2,
                    // seeded from the cache, is returned truncated to uint whatever the call
                    // returned.
                    double num2 = Convert.ToDouble(this.m_SwPelToleranceValue);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5168U, ref num2);
                    return (uint)num2;
                }
                
            }
            set
            {
                
                // Cached before any gating. A value assigned while the feature bit is clear stays
                // cached until a getter on the bit-clear path resets it to 5000.
                this.m_SwPelToleranceValue = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // Here the feature bit gates the write instead of the 65535 check used
                            // by the enable setters. It is tested only on the CM1 path with a
                            // Handle, so the zero-Handle and Motion2 paths proceed without it.
                            if ((this.FtSwPelMap & 8U) <= 0U)
                                return;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 669U, ref this.m_SwPelToleranceValue, num);
                            if (this.result == 0U)
                            {
                                this.designValue.SwPelToleranceValue = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set SwPelToleranceValue=" + this.m_SwPelToleranceValue.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.SwPelToleranceValue = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // As elsewhere, a zero result is the only way this Motion2 write reaches
                        // designValue.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5168U, (double)this.m_SwPelToleranceValue);
                        if (this.result == 0U)
                        {
                            this.designValue.SwPelToleranceValue = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.SwPelToleranceValue = value;
            }
        }

        /// <summary>
        /// Minus-side counterpart of SwPelToleranceEnable, with the same paths and rules. It is
        /// gated by bit 8 of FtSwMelMap and uses property IDs 673 on CM1 and 5172 on Motion2.
        /// </summary>
        [Description("Enables/Disables the minus software limit tolerance function for this axis.")]
        public SwLmtToleranceEnable SwMelToleranceEnable
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (SwLmtToleranceEnable)this.m_SwMelToleranceEnable;
                }
                // A clear bit 8 in FtSwMelMap returns Unknow before any device version or handle
                // check.
                if ((this.FtSwMelMap & 8) <= 0U)
                {
                    return SwLmtToleranceEnable.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // Reads straight into m_SwMelToleranceEnable by ref, and the return code
                        // is not kept.
                        Motion.mAcm_GetProperty(this.Handle, 673U, ref this.m_SwMelToleranceEnable, ref num);
                        return (SwLmtToleranceEnable)this.m_SwMelToleranceEnable;
                    }
                    return (SwLmtToleranceEnable)this.m_SwMelToleranceEnable;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (SwLmtToleranceEnable)this.m_SwMelToleranceEnable;
                    }
                    double num2 = Convert.ToDouble(this.m_SwMelToleranceEnable);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5172U, ref num2);
                    // As on the plus side, only 2147483658 turns into Unknow; other codes fall
                    // through to the cast.
                    if (this.result == 2147483658U)
                        return SwLmtToleranceEnable.Unknow;
                    return (SwLmtToleranceEnable)((uint)num2);
                }
            }
            set
            {
                // The value is cached first, so it survives in m_SwMelToleranceEnable even if a
                // later branch returns early.
                this.m_SwMelToleranceEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // A value of 65535 stops the CM1 write and leaves designValue as it
                            // was.
                            if (this.m_SwMelToleranceEnable == 65535U)
                                return;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 673U, ref this.m_SwMelToleranceEnable, num);
                            if (this.result == 0U)
                            {
                                this.designValue.SwMelToleranceEnable = value;
                                return;
                            }
                            // The two listed codes are skipped silently. Other failures show a
                            // message box, and designValue stays unchanged.
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set SwMelToleranceEnable=" + this.m_SwMelToleranceEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.SwMelToleranceEnable = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // Motion2 failures are not reported and leave designValue unchanged, so
                        // only the cache reflects the attempted value.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5172U, (double)this.m_SwMelToleranceEnable);
                        if (this.result == 0U)
                        {
                            this.designValue.SwMelToleranceEnable = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.SwMelToleranceEnable = value;
            }
        }

        /// <summary>
        /// The default is Unknow when bit 8 of FtSwMelMap is clear and Disabled otherwise. It is
        /// applied through the setter and so may be written to the device.
        /// </summary>
        public void ResetSwMelToleranceEnable()
        {
            if ((this.FtSwMelMap & 8U) <= 0U)
                this.SwMelToleranceEnable = SwLmtToleranceEnable.Unknow;
            else
                this.SwMelToleranceEnable = SwLmtToleranceEnable.Disabled;
        }
        /// <summary>
        /// True only when the live value differs from that default. Calling this can trigger a
        /// device read.
        /// </summary>
        public bool ShouldSerializeSwMelToleranceEnable()
        {
            if ((this.FtSwMelMap & 8U) <= 0U)
                return this.SwMelToleranceEnable != SwLmtToleranceEnable.Unknow;
            else
                return SwLmtToleranceEnable.Disabled != this.SwMelToleranceEnable;
        }

        /// <summary>
        /// Minus software-limit tolerance amount, mirroring SwPelToleranceValue with FtSwMelMap and
        /// property IDs 674 and 5173.
        /// </summary>
        [Description("Sets the tolerance value for minus software limit.")]
        public uint SwMelToleranceValue
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_SwMelToleranceValue;
                // When the bit is clear, the cache is forced to 5000; for example, a cached 1200
                // becomes 5000 on this read.
                if ((this.FtSwMelMap & 8U) <= 0U)
                    return this.m_SwMelToleranceValue = 5000U;
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // The reading goes into the cached field by ref, and the call's return
                        // code is discarded.
                        Motion.mAcm_GetProperty(this.Handle, 674U, ref this.m_SwMelToleranceValue, ref num);
                        return this.m_SwMelToleranceValue;
                    }
                    else
                        return this.m_SwMelToleranceValue;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_SwMelToleranceValue;
                    double num2 = Convert.ToDouble(this.m_SwMelToleranceValue);
                    // The result is stored in this.result but not tested here. num2 is truncated
                    // to uint on return.
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5173U, ref num2);
                    return (uint)num2;
                }

            }
            set
            {

                // Cached unconditionally, before the device checks.
                this.m_SwMelToleranceValue = value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // The feature bit gates only the CM1 write that has a Handle.
                            if ((this.FtSwMelMap & 8U) <= 0U)
                                return;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 674U, ref this.m_SwMelToleranceValue, num);
                            if (this.result == 0U)
                            {
                                this.designValue.SwMelToleranceValue = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set SwMelToleranceValue=" + this.m_SwMelToleranceValue.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.SwMelToleranceValue = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // The value is widened to double, and only a zero result reaches
                        // designValue.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5173U, (double)this.m_SwMelToleranceValue);
                        if (this.result == 0U)
                        {
                            this.designValue.SwMelToleranceValue = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.SwMelToleranceValue = value;
            }
        }

        /// <summary>
        /// Reaction of the axis to the IN1 stop signal. It is gated by bit 4 of FtIN1Map and uses
        /// CM1 property 636 and Motion2 property 5135. Otherwise it follows the same caching and
        /// designValue rules as the tolerance switches.
        /// </summary>
        [Description("Sets the IN1 reacting mode for Stop signal.")]
        public IN1StopReact IN1StopReact
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (IN1StopReact)this.m_IN1StopReact;
                }
                // FtIN1Map packs three IN1 features: bit 1 gates IN1StopEnable, bit 2 gates
                // IN1StopLogic and bit 4 gates this reaction. A map of 5 (1 + 4), for example,
                // supports enable and reaction, while IN1StopLogic reports Unknow.
                if ((this.FtIN1Map & 4) <= 0U)
                {
                    return IN1StopReact.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // Reads into the cache by ref, with num as the 4-byte buffer size.
                        Motion.mAcm_GetProperty(this.Handle, 636U, ref this.m_IN1StopReact, ref num);
                        return (IN1StopReact)this.m_IN1StopReact;
                    }
                    return (IN1StopReact)this.m_IN1StopReact;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (IN1StopReact)this.m_IN1StopReact;
                    }
                    double num2 = Convert.ToDouble(this.m_IN1StopReact);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5135U, ref num2);
                    // Only 2147483658 yields Unknow; other codes fall through to the cast.
                    if (this.result == 2147483658U)
                        return IN1StopReact.Unknow;
                    return (IN1StopReact)((uint)num2);
                }
            }
            set
            {
                // Stored before the device branch, so the no-device and fallback getters see it.
                this.m_IN1StopReact = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // A value of 65535 is not written to a CM1 device and leaves
                            // designValue alone.
                            if (this.m_IN1StopReact == 65535U)
                                return;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 636U, ref this.m_IN1StopReact, num);
                            if (this.result == 0U)
                            {
                                this.designValue.IN1StopReact = value;
                                return;
                            }
                            // The same two codes are skipped silently. Other failures show a
                            // message box, here with a different caption from the tolerance
                            // setters.
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set IN1StopReact=" + this.m_IN1StopReact.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.IN1StopReact = value;
                        return;
                    }
                    else
                    {
                        // On the Motion2 path the write is skipped for an AxisID of uint.MaxValue.
                        // Otherwise it is sent as a double, and failures are silent.
                        if (this.AxisID == uint.MaxValue)
                            return;
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5135U, (double)this.m_IN1StopReact);
                        if (this.result == 0U)
                        {
                            this.designValue.IN1StopReact = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.IN1StopReact = value;
            }
        }
        /// <summary>
        /// The default is Unknow without bit 4 of FtIN1Map and DecToZeroVelerocity with it. It is
        /// set through the setter, so a reachable device is written too.
        /// </summary>
        public void ResetIn1StopReact()
        {
            if ((this.FtIN1Map & 4U) <= 0U)
                this.IN1StopReact = IN1StopReact.Unknow;
            else
                this.IN1StopReact = IN1StopReact.DecToZeroVelerocity;
        }
        /// <summary>
        /// Compares the live reading against the same default that ResetIn1StopReact chooses.
        /// </summary>
        public bool ShouldSerializeIN1StopReact()
        {
            if ((this.FtIN1Map & 4U) <= 0U)
                return this.IN1StopReact != IN1StopReact.Unknow;
            else
                return IN1StopReact.DecToZeroVelerocity != this.IN1StopReact;
        }

        /// <summary>
        /// IN1 stop switch. It is gated by bit 1 of FtIN1Map and uses property IDs 635 on CM1 and
        /// 5134 on Motion2.
        /// </summary>
        [Description("Enables/Disables motion IN1Stop function for this axis")]
        public IN1StopEnable IN1StopEnable
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (IN1StopEnable)this.m_IN1StopEnable;
                }
                // Bit 1 clear means Unknow, whatever bits 2 and 4 hold.
                if ((this.FtIN1Map & 1) <= 0U)
                {
                    return IN1StopEnable.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // The reading lands in m_IN1StopEnable by ref, and the return code is
                        // discarded.
                        Motion.mAcm_GetProperty(this.Handle, 635U, ref this.m_IN1StopEnable, ref num);
                        return (IN1StopEnable)this.m_IN1StopEnable;
                    }
                    return (IN1StopEnable)this.m_IN1StopEnable;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (IN1StopEnable)this.m_IN1StopEnable;
                    }
                    double num2 = Convert.ToDouble(this.m_IN1StopEnable);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5134U, ref num2);
                    // A 2147483658 result returns Unknow; any other result casts num2 to the enum.
                    if (this.result == 2147483658U)
                        return IN1StopEnable.Unknow;
                    return (IN1StopEnable)((uint)num2);
                }
            }
            set
            {
                // Cached before any branch, as in the other setters.
                this.m_IN1StopEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Here the 65535 check comes before num is set, with the same effect:
                            // no CM1 write and no designValue update.
                            if (this.m_IN1StopEnable == 65535U)
                                return;
                            uint num = 4U;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 635U, ref this.m_IN1StopEnable, num);
                            if (this.result == 0U)
                            {
                                this.designValue.IN1StopEnable = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set IN1StopEnable=" + this.m_IN1StopEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.IN1StopEnable = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // A nonzero Motion2 result leaves only the cache changed.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5134U, (double)this.m_IN1StopEnable);
                        if (this.result == 0U)
                        {
                            this.designValue.IN1StopEnable = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.IN1StopEnable = value;
            }
        }

        /// <summary>
        /// The default is Unknow without bit 1 of FtIN1Map and Disabled with it.
        /// </summary>
        public void ResetIN1StopEnable()
        {
            if ((this.FtIN1Map & 1U) <= 0U)
                this.IN1StopEnable = IN1StopEnable.Unknow;
            else
                this.IN1StopEnable = IN1StopEnable.Disabled;
        }
        /// <summary>
        /// True when the current reading differs from that default, which may require a device
        /// read.
        /// </summary>
        public bool ShouldSerializeIN1StopEnable()
        {
            if ((this.FtIN1Map & 1U) <= 0U)
                return this.IN1StopEnable != IN1StopEnable.Unknow;
            else
                return IN1StopEnable.Disabled != this.IN1StopEnable;
        }

        /// <summary>
        /// Active contact logic of the IN1 stop signal. It is gated by bit 2 of FtIN1Map and uses
        /// property IDs 637 and 5136.
        /// </summary>
        [Description("Sets the active logic for IN1 Stop signal")]
        public CONTACT_STATE IN1StopLogic
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (CONTACT_STATE)this.m_IN1StopLogic;
                }
                if ((this.FtIN1Map & 2) <= 0U)
                {
                    return CONTACT_STATE.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // Unlike the other CM1 getters here, the return code is kept in
                        // this.result, though the field is returned regardless of it.
                        this.result = Motion.mAcm_GetProperty(this.Handle, 637U, ref this.m_IN1StopLogic, ref num);
                        return (CONTACT_STATE)this.m_IN1StopLogic;
                    }
                    return (CONTACT_STATE)this.m_IN1StopLogic;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (CONTACT_STATE)this.m_IN1StopLogic;
                    }
                    double num2 = Convert.ToDouble(this.m_IN1StopLogic);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5136U, ref num2);
                    if (this.result == 2147483658U)
                        return CONTACT_STATE.Unknow;
                    // The double is cast straight to CONTACT_STATE without a uint step. A
                    // 2147483658 result returns Unknow instead.
                    return (CONTACT_STATE)num2;
                }
            }
            set
            {
                // Cached first, so later fallback reads report this value.
                this.m_IN1StopLogic = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // A value of 65535 skips the CM1 write and the designValue update.
                            if (this.m_IN1StopLogic == 65535U)
                                return;
                            uint num = 4U;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 637U, ref this.m_IN1StopLogic, num);
                            if (this.result == 0U)
                            {
                                this.designValue.IN1StopLogic = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set IN1StopLogic=" + this.m_IN1StopLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.IN1StopLogic = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // Written as a double, and only a zero result is mirrored into
                        // designValue.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5136U, (double)this.m_IN1StopLogic);
                        if (this.result == 0U)
                        {
                            this.designValue.IN1StopLogic = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.IN1StopLogic = value;
            }
        }
        /// <summary>
        /// The default is CONTACT_STATE_OPEN when bit 2 of FtIN1Map is set and Unknow otherwise.
        /// </summary>
        public void ResetIN1StopLogic()
        {
            if ((this.FtIN1Map & 2U) <= 0U)
                this.IN1StopLogic = CONTACT_STATE.Unknow;
            else
                this.IN1StopLogic = CONTACT_STATE.CONTACT_STATE_OPEN;
        }
        /// <summary>
        /// Reports a difference from that default, reading through the getter.
        /// </summary>
        public bool ShouldSerializeIN1StopLogic()
        {
            if ((this.FtIN1Map & 2U) <= 0U)
                return this.IN1StopLogic != CONTACT_STATE.Unknow;
            else
                return CONTACT_STATE.CONTACT_STATE_OPEN != this.IN1StopLogic;
        }

        /// <summary>
        /// IN2 counterpart of IN1StopReact, gated by bit 4 of FtIN2Map and using property IDs 639
        /// and 5138.
        /// </summary>
        [Description("Sets the IN2 reacting mode for Stop signal.")]
        public IN2StopReact IN2StopReact
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (IN2StopReact)this.m_IN2StopReact;
                }
                // In FtIN2Map, bit 4 gates this reaction and bit 1 gates IN2StopEnable. A map of
                // 1, for example, gives Unknow here.
                if ((this.FtIN2Map & 4) <= 0U)
                {
                    return IN2StopReact.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint num = 4U;
                        // Reads into m_IN2StopReact by ref, with the return code discarded.
                        Motion.mAcm_GetProperty(this.Handle, 639U, ref this.m_IN2StopReact, ref num);
                        return (IN2StopReact)this.m_IN2StopReact;
                    }
                    return (IN2StopReact)this.m_IN2StopReact;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (IN2StopReact)this.m_IN2StopReact;
                    }
                    double num2 = Convert.ToDouble(this.m_IN2StopReact);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5138U, ref num2);
                    // A 2147483658 result means Unknow; any other result returns num2 truncated to
                    // uint.
                    if (this.result == 2147483658U)
                        return IN2StopReact.Unknow;
                    return (IN2StopReact)((uint)num2);
                }
            }
            set
            {
                // The cache is set before any device check.
                this.m_IN2StopReact = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint num = 4U;
                            // A value of 65535 ends the CM1 write early without touching
                            // designValue.
                            if (this.m_IN2StopReact == 65535U)
                                return;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 639U, ref this.m_IN2StopReact, num);
                            if (this.result == 0U)
                            {
                                this.designValue.IN2StopReact = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set IN2StopReact=" + this.m_IN2StopReact.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.IN2StopReact = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        // Motion2 write; a failure leaves designValue unchanged and shows nothing.
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5138U, (double)this.m_IN2StopReact);
                        if (this.result == 0U)
                        {
                            this.designValue.IN2StopReact = value;
                            return;
                        }
                    }
                }
                else
                    this.designValue.IN2StopReact = value;
            }
        }
        /// <summary>
        /// The default is DecToZeroVelerocity when bit 4 of FtIN2Map is set and Unknow otherwise.
        /// </summary>
        public void ResetIn2StopReact()
        {
            if ((this.FtIN2Map & 4U) <= 0U)
                this.IN2StopReact = IN2StopReact.Unknow;
            else
                this.IN2StopReact = IN2StopReact.DecToZeroVelerocity;
        }
        /// <summary>
        /// True only when the getter's current value differs from that default.
        /// </summary>
        public bool ShouldSerializeIN2StopReact()
        {
            if ((this.FtIN2Map & 4U) <= 0U)
                return this.IN2StopReact != IN2StopReact.Unknow;
            else
                return IN2StopReact.DecToZeroVelerocity != this.IN2StopReact;
        }

        /// <summary>
        /// IN2 stop switch, gated by bit 1 of FtIN2Map and using property IDs 638 on CM1 and 5137
        /// on Motion2.
        /// </summary>
        [Description("Enables/Disables motion IN2 Stop function for this axis")]
        public IN2StopEnable IN2StopEnable
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (IN2StopEnable)this.m_IN2StopEnable;
                }
                if ((this.FtIN2Map & 1) <= 0U)
                {
                    return IN2StopEnable.Unknow;
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint e = 4U;
                        // The reading is written into m_IN2StopEnable by ref, and the return code
                        // is not kept.
                        Motion.mAcm_GetProperty(this.Handle, 638U, ref this.m_IN2StopEnable, ref e);
                        return (IN2StopEnable)this.m_IN2StopEnable;
                    }
                    return (IN2StopEnable)this.m_IN2StopEnable;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return (IN2StopEnable)this.m_IN2StopEnable;
                    }
                    double num2 = Convert.ToDouble(this.m_IN2StopEnable);
                    this.result = Motion2.mAcm2_GetProperty(this.AxisID, 5137U, ref num2);
                    // Only 2147483658 produces Unknow here.
                    if (this.result == 2147483658U)
                        return IN2StopEnable.Unknow;
                    return (IN2StopEnable)((uint)num2);
                }
            }
            set
            {
                // Cached before the device branch.
                this.m_IN2StopEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // A value of 65535 skips the CM1 write and the designValue update.
                            if (this.m_IN2StopEnable == 65535U)
                                return;
                            uint num = 4U;
                            this.result = Motion.mAcm_SetProperty(this.Handle, 638U, ref this.m_IN2StopEnable, num);
                            if (this.result == 0U)
                            {
                                this.designValue.IN2StopEnable = value;
                                return;
                            }
                            if (this.result != 2147483658U && this.result != 2147504130U)
                                MessageBox.Show("Set IN2StopEnable=" + this.m_IN2StopEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((long)this.result, 16).ToString() + "]:" + ((ErrorCode)this.result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        this.designValue.IN2StopEnable = value;
                        return;
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;
                        this.result = Motion2.mAcm2_SetProperty(this.AxisID, 5137U, (double)this.m_IN2StopEnable);
                        // Same zero-result test as the other setters, reading the field through
                        // implicit this.
                        if (result == 0)
                        {
                            this.designValue.IN2StopEnable = value;
                            return;
                        }
                        
                    }
                }
                else
                    this.designValue.IN2StopEnable = value;
            }
        }
        /// <summary>
        /// The default is Unknow without bit 1 of FtIN2Map and Disabled with it, applied through
        /// the setter.
        /// </summary>
        public void ResetIN2StopEnable()
        {
            if ((this.FtIN2Map & 1U) <= 0U)
                this.IN2StopEnable = IN2StopEnable.Unknow;
            else
                this.IN2StopEnable = IN2StopEnable.Disabled;
        }
        /// <summary>
        /// Compares the live reading with that default.
        /// </summary>
        public bool ShouldSerializeIN2StopEnable()
        {
            if ((this.FtIN2Map & 1U) <= 0U)
                return this.IN2StopEnable != IN2StopEnable.Unknow;
            else
                return IN2StopEnable.Disabled != this.IN2StopEnable;
        }


    }
}
