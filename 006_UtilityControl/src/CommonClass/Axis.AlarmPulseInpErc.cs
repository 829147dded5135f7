/*
 * Exposes one motion axis's alarm, in-position, ERC, pulse-direction, pulse-output, servo-on and
 * home-extension settings as properties that read and write the controller directly. Except
 * HomeExMode, each property takes one of three paths. With no BindingDevice it works only on its
 * cached m_ field and designValue. On a CM1 device it uses the handle-based mAcm_ calls with a
 * 4-byte uint. On any other device version it uses the AxisID-based mAcm2_ calls, which carry the
 * value as a double. The Ft*Map feature masks decide whether a setting counts as supported, and
 * the paired Reset and ShouldSerialize methods use those same masks to pick each setting's
 * default.
 */
namespace UtilityControl.CommonClass
{
    using Advantech.Motion;
    using HomeExMode = MelreTro.HomeExMode;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Axis
    {
        /// <summary>
        /// Alarm-enable setting, gated by bit 0 of FtAlarmMap once a device is bound. The getter
        /// may query the controller and the setter may write to it, so reading or assigning the
        /// property is never free of device traffic. Setters and non-CM1 getters leave the
        /// library's status code in the shared result field.
        /// </summary>
        public Advantech.Motion.AlarmEnable AlarmEnable
        {
            // On CM1 the read writes straight into m_AlarmEnable by reference, so reading the
            // property also refreshes the cache. On other versions the value lands in a local
            // double and m_AlarmEnable is left unchanged.
            get
            {
                // Without a bound device nothing can be queried, so the last value stored by the
                // setter is returned as is, with no feature-mask check.
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.AlarmEnable) ((int) this.m_AlarmEnable);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Bit 0 of FtAlarmMap marks this setting as supported. With FtAlarmMap 6
                    // (binary 110) bit 0 is clear, so UnSupport is returned before any library
                    // call.
                    if ((this.FtAlarmMap & 1) <= 0)
                    {
                        return Advantech.Motion.AlarmEnable.UnSupport;
                    }
                    // A zero handle skips the CM1 read, and the cached value is returned instead.
                    if (this.Handle != IntPtr.Zero)
                    {
                        // length carries the byte size of the uint field being read into, and it
                        // is passed by reference.
                        uint length = 4;
                        // The status code of this read is discarded and result is not updated, so
                        // a failed read still returns whatever m_AlarmEnable holds after the call.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x231, ref this.m_AlarmEnable, ref length);
                        return (Advantech.Motion.AlarmEnable) ((int) this.m_AlarmEnable);
                    }
                    return (Advantech.Motion.AlarmEnable) ((int) this.m_AlarmEnable);
                }
                if ((this.FtAlarmMap & 1) <= 0)
                {
                    return Advantech.Motion.AlarmEnable.UnSupport;
                }
                // An AxisID of uint.MaxValue is treated as "no axis": the cached value is returned
                // without calling the library.
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.AlarmEnable) ((int) this.m_AlarmEnable);
                }
                // num is seeded with the cached value before the call, so if the call leaves num
                // untouched the cached value comes back.
                double num = Convert.ToDouble(this.m_AlarmEnable);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c4, ref num);
                // Only status 0x8000000a is turned into UnSupport. Any other failure code still
                // falls through and returns whatever num holds.
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.AlarmEnable.UnSupport;
                }
                // The double goes through uint before int, so a reported 1.0 becomes 1 and maps to
                // the enum member whose value is 1.
                return (Advantech.Motion.AlarmEnable) ((int) ((uint) num));
            }
            set
            {
                // The cache is written first on every path, so later device-less reads see the new
                // value even when the device write is skipped or fails.
                this.m_AlarmEnable = (uint) value;
                if (this.BindingDevice == null)
                {
                    // With no device, designValue simply mirrors the assigned value.
                    this.designValue.AlarmEnable = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // For this property a zero CM1 handle returns without touching designValue,
                    // whereas the other CM1 setters in this class copy the value to designValue
                    // before returning.
                    if (this.Handle == IntPtr.Zero)
                    {
                        return;
                    }
                    uint inSize = 4;
                    // A value of 0xffff stays only in the cache. It is never sent to the device
                    // and designValue is not changed.
                    if (this.m_AlarmEnable == 0xffff)
                    {
                        return;
                    }
                    // The field is passed by reference with inSize 4, so the library reads the
                    // uint just stored in m_AlarmEnable.
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x231, ref this.m_AlarmEnable, inSize);
                    // On success designValue follows the new value. Codes 0x8000000a and
                    // 0x80005002 are dropped silently, and any other failure shows a message box.
                    // In every failing case designValue keeps its old value.
                    if (this.result == 0)
                    {
                        this.designValue.AlarmEnable = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        // The (int) cast turns a code with the top bit set into a negative int,
                        // and base-16 formatting prints its two's-complement digits, so 0x80001234
                        // appears as "80001234". The trailing part is the ErrorCode enum name for
                        // the code, or the bare number if the enum has no such member.
                        MessageBox.Show("Set AlarmEnable=" + this.m_AlarmEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // With no axis the setter returns after updating only the cache.
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // Failures on this path are not shown to the user. designValue is updated only
                    // on status 0, and the code remains in result for callers to inspect.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c4, (double) this.m_AlarmEnable);
                    if (this.result == 0)
                    {
                        this.designValue.AlarmEnable = value;
                    }
                }
            }
        }

        /// <summary>
        /// Alarm contact logic, following the same three-path scheme as AlarmEnable but gated by
        /// bit 1 (value 2) of FtAlarmMap. With FtAlarmMap 5 (binary 101) this bit is clear, so a
        /// bound device reports UnSupport.
        /// </summary>
        [Description("Sets the active logic for alarm signal")]
        public Advantech.Motion.CONTACT_STATE AlarmLogic
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_AlarmLogic);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if ((this.FtAlarmMap & 2) <= 0)
                    {
                        return Advantech.Motion.CONTACT_STATE.UnSupport;
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // As with AlarmEnable, the CM1 read overwrites m_AlarmLogic in place, and
                        // its status code is not kept.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x232, ref this.m_AlarmLogic, ref length);
                        return (Advantech.Motion.CONTACT_STATE) ((int) this.m_AlarmLogic);
                    }
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_AlarmLogic);
                }
                if ((this.FtAlarmMap & 2) <= 0)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_AlarmLogic);
                }
                // The cached value seeds num, so an untouched num returns the cache.
                double num = Convert.ToDouble(this.m_AlarmLogic);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c5, ref num);
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                // Here the double is cast straight to int, without the uint step used by
                // AlarmEnable; for whole values that are not negative the two give the same
                // result.
                return (Advantech.Motion.CONTACT_STATE) ((int) num);
            }
            set
            {
                this.m_AlarmLogic = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.AlarmLogic = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Unlike AlarmEnable, a zero CM1 handle still records the value in designValue
                    // before returning.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.AlarmLogic = value;
                        return;
                    }
                    uint inSize = 4;
                    // 0xffff is kept in the cache only and is not written to the device.
                    if (this.m_AlarmLogic == 0xffff)
                    {
                        return;
                    }
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x232, ref this.m_AlarmLogic, inSize);
                    // The same rule applies as for AlarmEnable: success updates designValue, the
                    // two listed codes are ignored, and any other failure is shown in a message
                    // box.
                    if (this.result == 0)
                    {
                        this.designValue.AlarmLogic = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set AlarmLogic=" + this.m_AlarmLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices a failed write is silent; designValue changes only when
                    // result is 0.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c5, (double) this.m_AlarmLogic);
                    if (this.result == 0)
                    {
                        this.designValue.AlarmLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// Alarm reaction mode, gated by bit 2 (value 4) of FtAlarmMap. With FtAlarmMap 3 (binary
        /// 011) the bit is clear, so a bound device reports UnSupport and ResetAlarmReact assigns
        /// UnSupport.
        /// </summary>
        [Description("Sets the reacting mode for alarm signal.")]
        public Advantech.Motion.AlarmReact AlarmReact
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.AlarmReact) ((int) this.m_AlarmReact);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if ((this.FtAlarmMap & 4) <= 0)
                    {
                        return Advantech.Motion.AlarmReact.UnSupport;
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read refreshes m_AlarmReact by reference, and its status code is
                        // ignored.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x233, ref this.m_AlarmReact, ref length);
                        return (Advantech.Motion.AlarmReact) ((int) this.m_AlarmReact);
                    }
                    return (Advantech.Motion.AlarmReact) ((int) this.m_AlarmReact);
                }
                if ((this.FtAlarmMap & 4) <= 0)
                {
                    return Advantech.Motion.AlarmReact.UnSupport;
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.AlarmReact) ((int) this.m_AlarmReact);
                }
                double num = Convert.ToDouble(this.m_AlarmReact);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c6, ref num);
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.AlarmReact.UnSupport;
                }
                // As in AlarmEnable, the value goes through uint before becoming an enum.
                return (Advantech.Motion.AlarmReact) ((int) ((uint) num));
            }
            set
            {
                this.m_AlarmReact = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.AlarmReact = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle records the value in designValue, then returns without any
                    // device call.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.AlarmReact = value;
                        return;
                    }
                    uint inSize = 4;
                    // 0xffff never reaches the device on the CM1 path.
                    if (this.m_AlarmReact == 0xffff)
                    {
                        return;
                    }
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x233, ref this.m_AlarmReact, inSize);
                    if (this.result == 0)
                    {
                        this.designValue.AlarmReact = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set AlarmReact=" + this.m_AlarmReact.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // The non-CM1 write has no 0xffff check, so any value, 0xffff included, is
                    // passed to mAcm2_SetProperty.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c6, (double) this.m_AlarmReact);
                    if (this.result == 0)
                    {
                        this.designValue.AlarmReact = value;
                    }
                }
            }
        }

        /// <summary>
        /// Encoder-feedback direction. No feature mask is consulted, so a bound device is always
        /// queried when it has a handle or a valid AxisID.
        /// </summary>
        [Description("Enables/Disables reverse the encoder feedback pulse direction.")]
        public Advantech.Motion.PulseInDirReverse PulseInDirReverse
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.PulseInDirReverse) ((int) this.m_PulseInDirReverse);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read refreshes m_PulseInDirReverse in place, and its status code
                        // is not kept.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x2fd, ref this.m_PulseInDirReverse, ref length);
                        return (Advantech.Motion.PulseInDirReverse) ((int) this.m_PulseInDirReverse);
                    }
                    return (Advantech.Motion.PulseInDirReverse) ((int) this.m_PulseInDirReverse);
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.PulseInDirReverse) ((int) this.m_PulseInDirReverse);
                }
                double num = Convert.ToDouble(this.m_PulseInDirReverse);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x1490, ref num);
                // Where the masked properties return UnSupport, this one returns the raw value
                // 0xffff cast to the enum.
                if (this.result == 0x8000000a)
                {
                    return (Advantech.Motion.PulseInDirReverse) ((int) 0xffff);
                }
                return (Advantech.Motion.PulseInDirReverse) ((int) ((uint) num));
            }
            set
            {
                this.m_PulseInDirReverse = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.PulseInDirReverse = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle updates designValue, and the if/else then ends the setter
                    // without an explicit return.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.PulseInDirReverse = value;
                    }
                    else
                    {
                        uint inSize = 4;
                        // 0xffff is stored in the cache but not sent to the device.
                        if (this.m_PulseInDirReverse == 0xffff)
                        {
                            return;
                        }
                        this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x2fd, ref this.m_PulseInDirReverse, inSize);
                        // Success updates designValue, the two listed codes are ignored, and any
                        // other code shows a message box.
                        if (this.result == 0)
                        {
                            this.designValue.PulseInDirReverse = value;
                        }
                        else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                        {
                            MessageBox.Show("Set PulseInDirReverse=" + this.m_PulseInDirReverse.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices designValue changes only when the write returns 0.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x1490, (double) this.m_PulseInDirReverse);
                    if (this.result == 0)
                    {
                        this.designValue.PulseInDirReverse = value;
                    }
                }
            }
        }

        /// <summary>
        /// Command pulse output mode. It is gated by the whole FtPulseOutMap being nonzero rather
        /// than by a single bit, and it reports the unsupported case as the raw value 0xffff cast
        /// to the enum.
        /// </summary>
        [Description("Sets the command pulse output mode for this axis.")]
        public Advantech.Motion.PulseOutMode PulseOutMode
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.PulseOutMode) ((int) this.m_PulseOutMode);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // Any nonzero FtPulseOutMap counts as supported; 0 returns 0xffff before any
                    // library call.
                    if (this.FtPulseOutMap <= 0)
                    {
                        return (Advantech.Motion.PulseOutMode) ((int) 0xffff);
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read writes into m_PulseOutMode by reference, and the status
                        // code is discarded.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 560, ref this.m_PulseOutMode, ref length);
                        return (Advantech.Motion.PulseOutMode) ((int) this.m_PulseOutMode);
                    }
                    return (Advantech.Motion.PulseOutMode) ((int) this.m_PulseOutMode);
                }
                if (this.FtPulseOutMap <= 0)
                {
                    return (Advantech.Motion.PulseOutMode) ((int) 0xffff);
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.PulseOutMode) ((int) this.m_PulseOutMode);
                }
                double num = Convert.ToDouble(this.m_PulseOutMode);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c3, ref num);
                // Status 0x8000000a yields 0xffff; any other failure still returns num.
                if (this.result == 0x8000000a)
                {
                    return (Advantech.Motion.PulseOutMode) ((int) 0xffff);
                }
                return (Advantech.Motion.PulseOutMode) ((int) ((uint) num));
            }
            set
            {
                this.m_PulseOutMode = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.PulseOutMode = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle records the value in designValue only.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.PulseOutMode = value;
                    }
                    else
                    {
                        uint inSize = 4;
                        // 0xffff is never written to the device on the CM1 path.
                        if (this.m_PulseOutMode == 0xffff)
                        {
                            return;
                        }
                        this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 560, ref this.m_PulseOutMode, inSize);
                        // The same success and failure handling as the other CM1 setters applies.
                        if (this.result == 0)
                        {
                            this.designValue.PulseOutMode = value;
                        }
                        else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                        {
                            MessageBox.Show("Set PulseOutMode=" + this.m_PulseOutMode.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices a failed write is silent, and result holds its code.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c3, (double) this.m_PulseOutMode);
                    if (this.result == 0)
                    {
                        this.designValue.PulseOutMode = value;
                    }
                }
            }
        }

        /// <summary>
        /// Servo-on output logic. No feature mask is checked in the getter, the setter or any Reset
        /// method.
        /// </summary>
        [Description("Sets the active logic for alarm signal")]
        public Advantech.Motion.SvOnLogic SvOnLogic
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.SvOnLogic) ((int) this.m_SvOnLogic);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read overwrites m_SvOnLogic by reference, and its status code is
                        // not kept.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x2e0, ref this.m_SvOnLogic, ref length);
                        return (Advantech.Motion.SvOnLogic) ((int) this.m_SvOnLogic);
                    }
                    return (Advantech.Motion.SvOnLogic) ((int) this.m_SvOnLogic);
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.SvOnLogic) ((int) this.m_SvOnLogic);
                }
                double num = Convert.ToDouble(this.m_SvOnLogic);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x1473, ref num);
                // Status 0x8000000a returns the raw value 0xffff cast to the enum.
                if (this.result == 0x8000000a)
                {
                    return (Advantech.Motion.SvOnLogic) ((int) 0xffff);
                }
                // The double is cast straight to int, as in AlarmLogic.
                return (Advantech.Motion.SvOnLogic) ((int) num);
            }
            set
            {
                this.m_SvOnLogic = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.SvOnLogic = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle stores the value in designValue and stops there.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.SvOnLogic = value;
                        return;
                    }
                    uint inSize = 4;
                    // Unlike the other CM1 setters, there is no 0xffff check here, so every
                    // assigned value is sent to the device.
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x2e0, ref this.m_SvOnLogic, inSize);
                    // Success updates designValue, 0x8000000a and 0x80005002 are ignored, and any
                    // other code is shown in a message box.
                    if (this.result == 0)
                    {
                        this.designValue.SvOnLogic = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set SvOnLogic=" + this.m_SvOnLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices designValue follows only a successful write.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x1473, (double) this.m_SvOnLogic);
                    if (this.result == 0)
                    {
                        this.designValue.SvOnLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// Home-extension mode is held only in m_HomeExMode and designValue; neither accessor calls
        /// the motion library.
        /// </summary>
        [Description("Sets the active logic for alarm signal")]
        public HomeExMode HomeExMode
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (HomeExMode) ((int) this.m_HomeExMode);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    return (HomeExMode) ((int) this.m_HomeExMode);
                }
                // The round trip through double and back to uint returns the same whole number, so
                // every branch of the getter yields the cached value.
                return (HomeExMode) Convert.ToUInt32(Convert.ToDouble(this.m_HomeExMode));
            }
            set
            {
                // All three branches below store the value in designValue, so the device version
                // does not change the setter's effect.
                this.m_HomeExMode = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.HomeExMode = value;
                }
                else
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        this.designValue.HomeExMode = value;
                        return;
                    }
                    this.designValue.HomeExMode = value;
                }
            }
        }

        /// <summary>
        /// In-position enable, gated by bit 0 of FtInpMap. It follows the same read and write paths
        /// as AlarmEnable.
        /// </summary>
        [Description("Enables/Disables In-Position function for this axis.")]
        public Advantech.Motion.InPositionEnable InpEnable
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.InPositionEnable) ((int) this.m_InpEnable);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // With FtInpMap 2 (binary 10) bit 0 is clear, so UnSupport is returned without
                    // a device call.
                    if ((this.FtInpMap & 1) <= 0)
                    {
                        return Advantech.Motion.InPositionEnable.UnSupport;
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read refreshes m_InpEnable in place, and its status code is
                        // ignored.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x234, ref this.m_InpEnable, ref length);
                        return (Advantech.Motion.InPositionEnable) ((int) this.m_InpEnable);
                    }
                    return (Advantech.Motion.InPositionEnable) ((int) this.m_InpEnable);
                }
                if ((this.FtInpMap & 1) <= 0)
                {
                    return Advantech.Motion.InPositionEnable.UnSupport;
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.InPositionEnable) ((int) this.m_InpEnable);
                }
                double num = Convert.ToDouble(this.m_InpEnable);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c7, ref num);
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.InPositionEnable.UnSupport;
                }
                // The value goes through uint before becoming an enum.
                return (Advantech.Motion.InPositionEnable) ((int) ((uint) num));
            }
            set
            {
                this.m_InpEnable = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.InpEnable = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle records the value in designValue and returns.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.InpEnable = value;
                        return;
                    }
                    uint inSize = 4;
                    // 0xffff is cached but not sent on the CM1 path.
                    if (this.m_InpEnable == 0xffff)
                    {
                        return;
                    }
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x234, ref this.m_InpEnable, inSize);
                    // Success updates designValue, the two listed codes are ignored, and any other
                    // code shows a message box.
                    if (this.result == 0)
                    {
                        this.designValue.InpEnable = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set InpEnable=" + this.m_InpEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices designValue is updated only when result is 0.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c7, (double) this.m_InpEnable);
                    if (this.result == 0)
                    {
                        this.designValue.InpEnable = value;
                    }
                }
            }
        }

        /// <summary>
        /// In-position contact logic, gated by bit 1 (value 2) of FtInpMap.
        /// </summary>
        [Description("Sets the active logic for In-Position signal.")]
        public Advantech.Motion.CONTACT_STATE InpLogic
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_InpLogic);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if ((this.FtInpMap & 2) <= 0)
                    {
                        return Advantech.Motion.CONTACT_STATE.UnSupport;
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read refreshes m_InpLogic by reference, and its status code is
                        // not kept.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x235, ref this.m_InpLogic, ref length);
                        return (Advantech.Motion.CONTACT_STATE) ((int) this.m_InpLogic);
                    }
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_InpLogic);
                }
                if ((this.FtInpMap & 2) <= 0)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_InpLogic);
                }
                double num = Convert.ToDouble(this.m_InpLogic);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c8, ref num);
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                // The double is cast straight to int.
                return (Advantech.Motion.CONTACT_STATE) ((int) num);
            }
            set
            {
                this.m_InpLogic = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.InpLogic = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle records the value in designValue and returns.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.InpLogic = value;
                        return;
                    }
                    uint inSize = 4;
                    // 0xffff stays local and is not written to the device.
                    if (this.m_InpLogic == 0xffff)
                    {
                        return;
                    }
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x235, ref this.m_InpLogic, inSize);
                    if (this.result == 0)
                    {
                        this.designValue.InpLogic = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set InpLogic=" + this.m_InpLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices a failed write is silent.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c8, (double) this.m_InpLogic);
                    if (this.result == 0)
                    {
                        this.designValue.InpLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// ERC contact logic, gated by bit 1 (value 2) of FtErcMap. Bit 0 of FtErcMap is not
        /// consulted anywhere here.
        /// </summary>
        [Description("Sets the active logic for ERC signal.")]
        public Advantech.Motion.CONTACT_STATE ErcLogic
        {
            get
            {
                if (this.BindingDevice == null)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_ErcLogic);
                }
                if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if ((this.FtErcMap & 2) <= 0)
                    {
                        return Advantech.Motion.CONTACT_STATE.UnSupport;
                    }
                    if (this.Handle != IntPtr.Zero)
                    {
                        uint length = 4;
                        // The CM1 read overwrites m_ErcLogic in place, and its status code is
                        // discarded.
                        Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, 0x236, ref this.m_ErcLogic, ref length);
                        return (Advantech.Motion.CONTACT_STATE) ((int) this.m_ErcLogic);
                    }
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_ErcLogic);
                }
                if ((this.FtErcMap & 2) <= 0)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                if (this.AxisID == uint.MaxValue)
                {
                    return (Advantech.Motion.CONTACT_STATE) ((int) this.m_ErcLogic);
                }
                double num = Convert.ToDouble(this.m_ErcLogic);
                this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 0x13c9, ref num);
                if (this.result == 0x8000000a)
                {
                    return Advantech.Motion.CONTACT_STATE.UnSupport;
                }
                // The double is cast straight to int.
                return (Advantech.Motion.CONTACT_STATE) ((int) num);
            }
            set
            {
                this.m_ErcLogic = (uint) value;
                if (this.BindingDevice == null)
                {
                    this.designValue.ErcLogic = value;
                }
                else if (this.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero handle records the value in designValue and returns.
                    if (this.Handle == IntPtr.Zero)
                    {
                        this.designValue.ErcLogic = value;
                        return;
                    }
                    uint inSize = 4;
                    // 0xffff is cached but not sent to the device.
                    if (this.m_ErcLogic == 0xffff)
                    {
                        return;
                    }
                    this.result = Advantech.Motion.Motion.mAcm_SetProperty(this.Handle, 0x236, ref this.m_ErcLogic, inSize);
                    if (this.result == 0)
                    {
                        this.designValue.ErcLogic = value;
                    }
                    else if ((this.result != 0x8000000a) && (this.result != 0x80005002))
                    {
                        MessageBox.Show("Set ErcLogic=" + this.m_ErcLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((int) this.result, 0x10) + "]:" + ((Advantech.Motion.ErrorCode) this.result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                    {
                        return;
                    }
                    // On non-CM1 devices designValue changes only when result is 0.
                    this.result = Advantech.Motion.Motion2.mAcm2_SetProperty(this.AxisID, 0x13c9, (double) this.m_ErcLogic);
                    if (this.result == 0)
                    {
                        this.designValue.ErcLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// ResetX and ShouldSerializeX are the component-model naming pair that PropertyGrid and
        /// the designer serializer find by name. The default is UnSupport when bit 0 of FtAlarmMap
        /// is clear and Disable otherwise. The default is assigned through the property setter, so
        /// with a bound device it is also written to the controller.
        /// </summary>
        public void ResetAlarmEnable()
        {
            if ((this.FtAlarmMap & 1) <= 0)
            {
                this.AlarmEnable = Advantech.Motion.AlarmEnable.UnSupport;
            }
            else
            {
                this.AlarmEnable = Advantech.Motion.AlarmEnable.Disable;
            }
        }

        /// <summary>
        /// The default is UnSupport when bit 1 of FtAlarmMap is clear and Normal_Open otherwise,
        /// assigned through the setter.
        /// </summary>
        public void ResetAlarmLogic()
        {
            if ((this.FtAlarmMap & 2) <= 0)
            {
                this.AlarmLogic = Advantech.Motion.CONTACT_STATE.UnSupport;
            }
            else
            {
                this.AlarmLogic = Advantech.Motion.CONTACT_STATE.Normal_Open;
            }
        }

        /// <summary>
        /// The default is UnSupport when bit 2 of FtAlarmMap is clear and otherwise the enum member
        /// with value 1. ShouldSerializeAlarmReact compares against the same member.
        /// </summary>
        public void ResetAlarmReact()
        {
            if ((this.FtAlarmMap & 4) <= 0)
            {
                this.AlarmReact = Advantech.Motion.AlarmReact.UnSupport;
            }
            else
            {
                this.AlarmReact = (Advantech.Motion.AlarmReact) 1;
            }
        }

        /// <summary>
        /// The default is UnSupport when bit 1 of FtErcMap is clear and Normal_Open otherwise,
        /// assigned through the setter.
        /// </summary>
        public void ResetErcLogic()
        {
            if ((this.FtErcMap & 2) <= 0)
            {
                this.ErcLogic = Advantech.Motion.CONTACT_STATE.UnSupport;
            }
            else
            {
                this.ErcLogic = Advantech.Motion.CONTACT_STATE.Normal_Open;
            }
        }

        /// <summary>
        /// The default is UnSupport when bit 0 of FtInpMap is clear and Disable otherwise.
        /// </summary>
        public void ResetInpEnable()
        {
            if ((this.FtInpMap & 1) <= 0)
            {
                this.InpEnable = Advantech.Motion.InPositionEnable.UnSupport;
            }
            else
            {
                this.InpEnable = Advantech.Motion.InPositionEnable.Disable;
            }
        }

        /// <summary>
        /// The default is UnSupport when bit 1 of FtInpMap is clear and Normal_Open otherwise.
        /// </summary>
        public void ResetInpLogic()
        {
            if ((this.FtInpMap & 2) <= 0)
            {
                this.InpLogic = Advantech.Motion.CONTACT_STATE.UnSupport;
            }
            else
            {
                this.InpLogic = Advantech.Motion.CONTACT_STATE.Normal_Open;
            }
        }

        /// <summary>
        /// There are three defaults: 0xffff when FtPulseOutMap is 0, 0x20 for the two device-type
        /// strings listed, and 0x10 for any other device. BindingDevice.DeviceType is read only
        /// when FtPulseOutMap is nonzero, and the string comparison is exact and case-sensitive.
        /// </summary>
        public void ResetPulseOutMode()
        {
            if (this.FtPulseOutMap <= 0)
            {
                this.PulseOutMode = (Advantech.Motion.PulseOutMode) ((int) 0xffff);
            }
            else if ((this.BindingDevice.DeviceType == "PCI1220") || (this.BindingDevice.DeviceType == "PCI1240"))
            {
                this.PulseOutMode = (Advantech.Motion.PulseOutMode) 0x20;
            }
            else
            {
                this.PulseOutMode = (Advantech.Motion.PulseOutMode) 0x10;
            }
        }

        /// <summary>
        /// Returns true when the current value differs from what ResetAlarmEnable would assign.
        /// Reading AlarmEnable goes through the getter, so with a bound device this queries the
        /// controller, and on CM1 it also refreshes the cache. For example, with FtAlarmMap 1 and
        /// the controller reporting Disable, the result is false and the value is not persisted.
        /// </summary>
        public bool ShouldSerializeAlarmEnable()
        {
            if ((this.FtAlarmMap & 1) <= 0)
            {
                return (this.AlarmEnable != Advantech.Motion.AlarmEnable.UnSupport);
            }
            return (this.AlarmEnable != Advantech.Motion.AlarmEnable.Disable);
        }

        /// <summary>
        /// Mirrors ResetAlarmLogic: the value is persisted only when it differs from UnSupport or
        /// Normal_Open, as chosen by bit 1 of FtAlarmMap.
        /// </summary>
        public bool ShouldSerializeAlarmLogic()
        {
            if ((this.FtAlarmMap & 2) <= 0)
            {
                return (this.AlarmLogic != Advantech.Motion.CONTACT_STATE.UnSupport);
            }
            return (this.AlarmLogic != Advantech.Motion.CONTACT_STATE.Normal_Open);
        }

        /// <summary>
        /// Mirrors ResetAlarmReact, including the enum member with value 1 as the supported
        /// default.
        /// </summary>
        public bool ShouldSerializeAlarmReact()
        {
            if ((this.FtAlarmMap & 4) <= 0)
            {
                return (this.AlarmReact != Advantech.Motion.AlarmReact.UnSupport);
            }
            return (this.AlarmReact != (Advantech.Motion.AlarmReact) 1);
        }

        /// <summary>
        /// Mirrors ResetErcLogic using bit 1 of FtErcMap.
        /// </summary>
        public bool ShouldSerializeErcLogic()
        {
            if ((this.FtErcMap & 2) <= 0)
            {
                return (this.ErcLogic != Advantech.Motion.CONTACT_STATE.UnSupport);
            }
            return (this.ErcLogic != Advantech.Motion.CONTACT_STATE.Normal_Open);
        }

        /// <summary>
        /// Mirrors ResetInpEnable using bit 0 of FtInpMap.
        /// </summary>
        public bool ShouldSerializeInpEnable()
        {
            if ((this.FtInpMap & 1) <= 0)
            {
                return (this.InpEnable != Advantech.Motion.InPositionEnable.UnSupport);
            }
            return (this.InpEnable != Advantech.Motion.InPositionEnable.Disable);
        }

        /// <summary>
        /// Mirrors ResetInpLogic using bit 1 of FtInpMap.
        /// </summary>
        public bool ShouldSerializeInpLogic()
        {
            if ((this.FtInpMap & 2) <= 0)
            {
                return (this.InpLogic != Advantech.Motion.CONTACT_STATE.UnSupport);
            }
            return (this.InpLogic != Advantech.Motion.CONTACT_STATE.Normal_Open);
        }

        /// <summary>
        /// Mirrors ResetPulseOutMode's three-way default, so both methods must be changed together
        /// to keep the Reset command and persistence in agreement.
        /// </summary>
        public bool ShouldSerializePulseOutMode()
        {
            if (this.FtPulseOutMap <= 0)
            {
                return (this.PulseOutMode != (Advantech.Motion.PulseOutMode) ((int) 0xffff));
            }
            if ((this.BindingDevice.DeviceType == "PCI1220") || (this.BindingDevice.DeviceType == "PCI1240"))
            {
                return (this.PulseOutMode != (Advantech.Motion.PulseOutMode) 0x20);
            }
            return (this.PulseOutMode != (Advantech.Motion.PulseOutMode) 0x10);
        }
    }
}
