/*
 * Exposes the axis homing (ORG and EZ logic, ORG reaction, counter reset, home offset), backlash
 * and external-drive settings as designer properties that mirror their values into a motion
 * device. Each setter first caches the value in an m_ field. When a device is bound, it then
 * writes the value through the handle-based Motion API on CM1 or the AxisID-based Motion2 API on
 * CM2. It copies the value into designValue only when that write succeeds, when no device is
 * bound, or when a CM1 axis has no open handle. With a device bound, each getter checks a feature
 * bit in FtHomeMap, FtBacklashMap or FtExtDriveMap. If the bit is set it reads the device (or the
 * cache when no axis is open); if clear it returns a fixed fallback. The Reset and ShouldSerialize
 * pairs use the same bit to choose the default that is left out of serialization.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    /// <summary>
    /// Axis：設定Motion Component Axis的屬性值
    /// 詳細定義請參閱Advantech.Motion.API.1.x.doc檔
    /// </summary>    
    public partial class Axis
    {
        /// <summary>
        /// Result code that the CM1 setters treat as a quiet failure, with no MessageBox and no
        /// designValue update. The getters compare their read status against it and return
        /// NOT_SUPPORTED on a match. This happens on every CM2 enum read and in the CM1
        /// ExtMasterSrc read.
        /// </summary>
        private const uint PropertyNotSupportedError = 0x8000000A;
        /// <summary>
        /// Second result code that the CM1 setters leave unreported; no getter in these properties
        /// tests it.
        /// </summary>
        private const uint IgnoredPropertyError = 0x80005002;

        #region Design time value
        /// <summary>
        /// Set/Get a value of type CONTACT_STATE indicating the logic of the ORG signal.
        /// Refer to the enum: CONTACT_STATE .
        /// </summary>
        [Description("Sets the active logic for ORG signal.")]
        public Advantech.Motion.CONTACT_STATE OrgLogic
        {
            // Stores the value locally, then routes it by BindingDevice.CMVersion. Unlike the
            // getter, this setter does not look at FtHomeMap. A value other than NOT_SUPPORTED can
            // therefore be written to the device even when the getter would report NOT_SUPPORTED
            // for this axis.
            set
            {
                // The cached field changes before any check. A skipped or failed device write
                // still leaves it holding the new value, and the unbound and design-time getters
                // return this field. designValue, by contrast, follows only accepted values.
                m_OrgLogic = (uint)value;
                if (this.BindingDevice != null)
                {
                    // CM1 addresses the axis by Handle and CM2 by AxisID. A CMVersion matching
                    // neither falls through to the return after the CM2 block without touching the
                    // device or designValue.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        // A non-zero Handle is required for a device write; with a zero Handle the
                        // value is only recorded in designValue.
                        if (this.Handle != IntPtr.Zero)
                        {
                            // NOT_SUPPORTED is never sent to the device. The early return also
                            // leaves designValue at its old value, although m_OrgLogic already
                            // holds NOT_SUPPORTED.
                            if (m_OrgLogic == (uint)CONTACT_STATE.NOT_SUPPORTED) return;
                            // Byte size of the uint field passed by ref; the double-valued offset
                            // properties pass 8 instead.
                            uint size = 4;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_ORG_LOGIC, ref m_OrgLogic, size);
                            // designValue follows only values the device accepted. Any other
                            // failure code opens a modal MessageBox. Convert.ToString(result, 16)
                            // prints lowercase hex without a prefix, hence the literal "0x", and
                            // (ErrorCode)result prints the enum name when the code is defined,
                            // otherwise the number.
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.OrgLogic = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set OrgLogic=" + m_OrgLogic + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.OrgLogic = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        // An AxisID of UInt32.MaxValue skips the device entirely. Unlike the CM1
                        // zero-Handle case, this returns without recording the value in
                        // designValue.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        if (m_OrgLogic == (uint)CONTACT_STATE.NOT_SUPPORTED)
                            return;
                        // The Motion2 API takes property values as double, so the uint is widened.
                        // A CM2 failure is not reported to the user; it only leaves designValue at
                        // its previous value.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_ORG_LOGIC, (double)m_OrgLogic);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.OrgLogic = value;
                    }
                    return;
                }
                // No bound device: only designValue is updated, and this includes NOT_SUPPORTED,
                // which the open-device paths refuse to send.
                designValue.OrgLogic = value;
                return; // design time
            }
            // Returns the cached field when unbound. Otherwise it requires FtHomeMap bit 0x2
            // before consulting the device.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (CONTACT_STATE)m_OrgLogic;
                }
                else if ((this.FtHomeMap & 0x2) > 0)
                {
                    // Reached only with FtHomeMap bit 0x2 set. For example, FtHomeMap = 0x14 gives
                    // 0x14 & 0x2 = 0, so the getter returns NOT_SUPPORTED whatever m_OrgLogic
                    // holds, while 0x16 & 0x2 = 0x2 reaches this branch.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // The read goes into m_OrgLogic by ref, so getting the property
                            // refreshes the cache as a side effect. The returned status is
                            // discarded.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_ORG_LOGIC, ref m_OrgLogic, ref size);
                            return (CONTACT_STATE)m_OrgLogic;
                        }
                        else
                            return (CONTACT_STATE)m_OrgLogic; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (CONTACT_STATE)m_OrgLogic;
                        }
                        // The CM2 read uses a local double initialised from the cache, so
                        // m_OrgLogic is not refreshed here. Only the not-supported status is
                        // tested; any other failure status is ignored.
                        double value = System.Convert.ToDouble(m_OrgLogic);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_ORG_LOGIC, ref value);
                        if (result == PropertyNotSupportedError)
                            return CONTACT_STATE.NOT_SUPPORTED;
                        // Explicit double-to-enum conversion truncates toward zero. The other CM2
                        // enum reads below cast through uint first.
                        return (CONTACT_STATE)value;
                    }
                    // Reached only for a CMVersion other than CM1 or CM2.
                    return (CONTACT_STATE)m_OrgLogic;
                }
                else
                    return CONTACT_STATE.NOT_SUPPORTED;
            }
        }
        /// <summary>
        /// Designer reset: assigns the default that ShouldSerializeOrgLogic treats as not worth
        /// saving. It goes through the setter, so on an open axis it writes ACTIVE_HIGH to the
        /// device. NOT_SUPPORTED is stopped there by the setter's early returns.
        /// </summary>
        public void ResetOrgLogic()
        {
            if ((this.FtHomeMap & 0x2) <= 0)
            {
                this.OrgLogic = CONTACT_STATE.NOT_SUPPORTED;
            }
            else
            {
                this.OrgLogic = CONTACT_STATE.ACTIVE_HIGH;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeOrgLogic()
        {
            // Returns false exactly when the getter yields the default ResetOrgLogic would assign
            // under the same bit. For example, bit 0x2 clear with NOT_SUPPORTED gives false, and
            // bit set with anything but ACTIVE_HIGH gives true. Because it calls the getter, a
            // serialization check can query the device.
            if ((this.FtHomeMap & 0x2) <= 0)
            {
                if (this.OrgLogic == CONTACT_STATE.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.OrgLogic == CONTACT_STATE.ACTIVE_HIGH)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get a value of type ORGReact indicating the RUN/STOP action when reading a active 
        /// ORG signal in home seacrhing.
        /// Refer to the enum: ORGReact .
        /// </summary>
        [Description("Sets the reacting mode for ORG signal.")]
        public ORGReact OrgReact
        {
            // Same routing as OrgLogic, using the home ORG reaction property IDs. The setter
            // ignores FtHomeMap, while the getter requires bit 0x10.
            set
            {
                m_OrgReact = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // On an open CM1 axis, NOT_SUPPORTED stops here, leaving m_OrgReact
                            // changed but designValue not.
                            if (m_OrgReact == (uint)ORGReact.NOT_SUPPORTED) return;
                            uint size = 4;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_HOME_REACT_ORG, ref m_OrgReact, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.OrgReact = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set OrgReact=" + m_OrgReact + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.OrgReact = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        // Returns without updating designValue, as in the other CM2 setters.
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        if (m_OrgReact == (uint)ORGReact.NOT_SUPPORTED)
                            return;
                        // Widened to double for Motion2; a failure is silent and simply leaves
                        // designValue unchanged.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_REACT_ORG, (double)this.m_OrgReact);
                        if (result == (uint)ErrorCode.SUCCESS)
                            this.designValue.OrgReact = value;
                    }
                    return;
                }
                // Unbound: only designValue changes.
                designValue.OrgReact = value;
                return; // design time
            }
            // Unbound returns the cache. Bound requires FtHomeMap bit 0x10, a different bit from
            // OrgLogic's 0x2, so one property can be supported while the other is not.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (ORGReact)m_OrgReact;
                }
                else if ((this.FtHomeMap & 0x10) > 0)
                {
                    // Reached only with bit 0x10 set. For example, FtHomeMap 0x12 gives 0x12 &
                    // 0x10 = 0x10 and reaches the device read, while 0x02 & 0x10 = 0 returns
                    // NOT_SUPPORTED.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Status ignored; the cache is refreshed through the ref argument.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_HOME_REACT_ORG, ref m_OrgReact, ref size);
                            return (ORGReact)m_OrgReact;
                        }
                        else
                            return (ORGReact)m_OrgReact; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (ORGReact)m_OrgReact;
                        }
                        // Local seeded from the cache; m_OrgReact is not updated by the CM2 read.
                        double value = System.Convert.ToDouble(m_OrgReact);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_REACT_ORG, ref value);
                        if (result == PropertyNotSupportedError)
                            return ORGReact.NOT_SUPPORTED;
                        // The double is truncated to uint before the enum cast.
                        return (ORGReact)((uint)value);
                    }
                    return (ORGReact)m_OrgReact;
                }
                else
                    return ORGReact.NOT_SUPPORTED;
            }
        }
        /// <summary>
        /// Default is ORGReact_Start_Home_FN when bit 0x10 is set and NOT_SUPPORTED otherwise.
        /// Assigning through the setter may write the default to an open axis.
        /// </summary>
        public void ResetOrgReact()
        {
            if ((this.FtHomeMap & 0x10) <= 0)
            {
                this.OrgReact = ORGReact.NOT_SUPPORTED;
            }
            else
            {
                this.OrgReact = ORGReact.ORGReact_Start_Home_FN;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeOrgReact()
        {
            // Mirrors ResetOrgReact: false only for the value that reset would assign under the
            // same bit.
            if ((this.FtHomeMap & 0x10) <= 0)
            {
                if (this.OrgReact == ORGReact.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.OrgReact == ORGReact.ORGReact_Start_Home_FN)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get a value of type CONTACT_STATE indicating the logic of the EZ signal.
        /// Refer to the enum: CONTACT_STATE .
        /// </summary>
        [Description("Sets the active logic for EZ signal.")]
        public Advantech.Motion.CONTACT_STATE EzLogic
        {
            // Same routing as OrgLogic for the EZ signal logic. The getter requires FtHomeMap bit
            // 0x4, and the setter does not check it.
            set
            {
                m_EzLogic = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // NOT_SUPPORTED is held back from an open CM1 axis; designValue is
                            // left unchanged.
                            if (m_EzLogic == (uint)CONTACT_STATE.NOT_SUPPORTED) return;
                            uint size = 4;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_EZ_LOGIC, ref m_EzLogic, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.EzLogic = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set EzLogic=" + m_EzLogic + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.EzLogic = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // CM2 also refuses to send NOT_SUPPORTED.
                        if (m_EzLogic == (uint)CONTACT_STATE.NOT_SUPPORTED)
                            return;
                        // Silent on failure apart from leaving designValue unchanged.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_EZ_LOGIC, (double)m_EzLogic);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.EzLogic = value;
                    }
                    return;
                }
                // Unbound: only designValue is updated.
                designValue.EzLogic = value;
                return; // design time
            }
            get
            {
                if (this.BindingDevice == null)
                {
                    return (CONTACT_STATE)m_EzLogic;
                }
                else if ((this.FtHomeMap & 0x4) > 0)
                {
                    // Reached only with FtHomeMap bit 0x4 set; for example, 0x4 & 0x4 = 0x4 passes
                    // and 0x2 & 0x4 = 0 returns NOT_SUPPORTED.
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Status discarded; m_EzLogic is refreshed by ref.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_EZ_LOGIC, ref m_EzLogic, ref size);
                            return (CONTACT_STATE)m_EzLogic;
                        }
                        else
                            return (CONTACT_STATE)m_EzLogic; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (CONTACT_STATE)m_EzLogic;
                        }
                        // Local copy, so the cache is not refreshed by the CM2 read.
                        double value = System.Convert.ToDouble(m_EzLogic);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_EZ_LOGIC, ref value);
                        if (result == PropertyNotSupportedError)
                            return CONTACT_STATE.NOT_SUPPORTED;
                        return (CONTACT_STATE)value;
                    }
                    return (CONTACT_STATE)m_EzLogic;
                }
                else
                    return CONTACT_STATE.NOT_SUPPORTED;
            }
        }
        /// <summary>
        /// Default ACTIVE_HIGH when bit 0x4 is set, else NOT_SUPPORTED.
        /// </summary>
        public void ResetEzLogic()
        {
            if ((this.FtHomeMap & 0x4) <= 0)
            {
                this.EzLogic = CONTACT_STATE.NOT_SUPPORTED;
            }
            else
            {
                this.EzLogic = CONTACT_STATE.ACTIVE_HIGH;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeEzLogic()
        {
            // False only when the getter already returns the Reset default for the current bit.
            if ((this.FtHomeMap & 0x4) <= 0)
            {
                if (this.EzLogic == CONTACT_STATE.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.EzLogic == CONTACT_STATE.ACTIVE_HIGH)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get a value of type HomeReset indicating whether the logical counter is reset after homing.
        /// Refer to the enum: HomeReset .
        /// </summary>
        [Description("Enables/Disables reset logical counter after homing for this axis.")]
        public Advantech.Motion.HomeReset HomeResetEnable
        {
            // Same routing for the logical-counter reset after homing; the getter requires
            // FtHomeMap bit 0x8.
            set
            {
                m_HomeResetEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // NOT_SUPPORTED is not written to an open CM1 axis, and designValue
                            // keeps its old value.
                            if (m_HomeResetEnable == (uint)HomeReset.NOT_SUPPORTED) return;
                            uint size = 4;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_HOME_RESET_ENABLE, ref m_HomeResetEnable, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.HomeResetEnable = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set HomeResetEnable=" + m_HomeResetEnable + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.HomeResetEnable = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // CM2 refuses NOT_SUPPORTED the same way.
                        if (m_HomeResetEnable == (uint)HomeReset.NOT_SUPPORTED)
                            return;
                        // Widened to double; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_RESET_ENABLE, (double)m_HomeResetEnable);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.HomeResetEnable = value;
                    }
                    return;
                }
                // Unbound: recorded in designValue only.
                designValue.HomeResetEnable = value;
                return; // design time
            }
            // Bound requires FtHomeMap bit 0x8; otherwise it reports NOT_SUPPORTED.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (HomeReset)this.m_HomeResetEnable;
                }
                else if ((this.FtHomeMap & 0x8) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        // Unlike the earlier getters, a zero Handle just skips the read instead of
                        // branching. Either way the cached field is returned, refreshed by ref
                        // when the read ran.
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_HOME_RESET_ENABLE, ref m_HomeResetEnable, ref size);
                        }
                        return (HomeReset)this.m_HomeResetEnable;
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (HomeReset)m_HomeResetEnable;
                        }
                        // Local copy; m_HomeResetEnable is not refreshed by the CM2 read.
                        double value = System.Convert.ToDouble(m_HomeResetEnable);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_RESET_ENABLE, ref value);
                        if (result == PropertyNotSupportedError)
                            return HomeReset.NOT_SUPPORTED;
                        // Truncated to uint before the enum cast.
                        return (HomeReset)((uint)value);
                    }
                    return (HomeReset)m_HomeResetEnable;
                }
                else
                    return HomeReset.NOT_SUPPORTED;
            }
        }
        /// <summary>
        /// Default HOME_AUTORESET_ENABLE when bit 0x8 is set, otherwise NOT_SUPPORTED; applied
        /// through the setter, so it may reach the device.
        /// </summary>
        public void ResetHomeResetEnable()
        {
            if ((this.FtHomeMap & 0x8) <= 0)
            {
                this.HomeResetEnable = HomeReset.NOT_SUPPORTED;
            }
            else
            {
                this.HomeResetEnable = HomeReset.HOME_AUTORESET_ENABLE;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeHomeResetEnable()
        {
            // Serializes only values differing from what ResetHomeResetEnable would assign.
            if ((this.FtHomeMap & 0x8) <= 0)
            {
                if (this.HomeResetEnable == HomeReset.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.HomeResetEnable == HomeReset.HOME_AUTORESET_ENABLE)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get the distance of home offset for this axis.
        /// </summary>
        [Description("Sets the distance of home offset for this axis.")]
        public double HomeOffsetDistance
        {
            // Double-valued property with no NOT_SUPPORTED marker. The setter has no early skip
            // and passes any value, including negatives, straight to the device.
            set
            {
                this.m_HomeOffsetDistance = System.Convert.ToDouble(value);
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // 8 bytes, the size of the double field passed by ref.
                            uint size = 8;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_HOME_OFFSET, ref m_HomeOffsetDistance, size);
                            // On CM1 failure the message formats the value with DoubleToString,
                            // while the enum properties concatenate the raw uint.
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.HomeOffsetDistance = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set HomeOffsetDistance=" + DoubleToString(m_HomeOffsetDistance) + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.HomeOffsetDistance = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // The double is passed directly; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_OFFSET, this.m_HomeOffsetDistance);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.HomeOffsetDistance = value;
                    }
                    return;
                }
                // Unbound: only designValue is updated.
                designValue.HomeOffsetDistance = value;
                return; // design time
            }
            // Bound requires FtHomeMap bit 0x20, the same bit HomeOffsetVel uses. With it clear a
            // bound axis reports 0 instead of the cached distance.
            get
            {
                if (this.BindingDevice == null)
                {
                    return this.m_HomeOffsetDistance;
                }
                else if ((this.FtHomeMap & 0x20) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 8;
                            // Status ignored; the cache is refreshed through the ref argument.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_HOME_OFFSET, ref m_HomeOffsetDistance, ref size);
                        }
                        return this.m_HomeOffsetDistance;
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return m_HomeOffsetDistance;
                        }
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_OFFSET, ref m_HomeOffsetDistance);
                    }
                    return m_HomeOffsetDistance;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Set/Get the velocity of home offset for this axis.
        /// </summary>
        [Description("Sets the velocity of home offset for this axis.")]
        public double HomeOffsetVel
        {
            // Same routing as HomeOffsetDistance, also gated on FtHomeMap bit 0x20 in the getter.
            set
            {
                this.m_HomeOffsetVel = System.Convert.ToDouble(value);
                if (this.BindingDevice != null)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            // Double field, hence size 8.
                            uint size = 8;
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_HOME_OFFSET_VEL, ref m_HomeOffsetVel, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.HomeOffsetVel = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set HomeOffsetVel=" + DoubleToString(m_HomeOffsetVel) + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.HomeOffsetVel = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // Widened value goes straight to Motion2; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_OFFSET_VEL, this.m_HomeOffsetVel);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.HomeOffsetVel = value;
                    }
                    return;
                }
                // Unbound: designValue only.
                designValue.HomeOffsetVel = value;
                return; // design time
            }
            // With bit 0x20 clear a bound axis reports the fixed value 8000, not the cached
            // velocity.
            get
            {
                if (this.BindingDevice == null)
                {
                    return this.m_HomeOffsetVel;
                }
                else if ((this.FtHomeMap & 0x20) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 8;
                            // Status ignored; m_HomeOffsetVel is refreshed by ref.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_HOME_OFFSET_VEL, ref m_HomeOffsetVel, ref size);
                        }
                        return this.m_HomeOffsetVel;
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return this.m_HomeOffsetVel;
                        }
                        // Reads into a local, so unlike HomeOffsetDistance the cache is not
                        // refreshed. The read status is not checked before the local is returned.
                        double value = System.Convert.ToDouble(this.m_HomeOffsetVel);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_HOME_OFFSET_VEL, ref value);
                        return value;
                    }
                    return this.m_HomeOffsetVel;
                }
                else
                    return 8000;
            }
        }

        /// <summary>
        /// Set/Get a value of type BacklashEnable indicating whether backlash compensation is enabled.
        /// Refer to the enum: BacklashEnable .
        /// </summary>
        [Description("Enables/Disables corrective backlash for this axis.")]
        public Advantech.Motion.BacklashEnable BacklashEnable
        {
            // Enables backlash compensation; the getter requires FtBacklashMap bit 0x1.
            set
            {
                m_BacklashEnable = (uint)value;
                if (this.BindingDevice != null)
                {
                    // Checked before the version split, so NOT_SUPPORTED is dropped for any bound
                    // device. This includes a CM1 axis with zero Handle, where the OrgLogic-style
                    // setters would still record it in designValue.
                    if (m_BacklashEnable == (uint)BacklashEnable.NOT_SUPPORTED) return;
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // 4-byte uint written by ref; failures other than the two quiet codes
                            // are shown in a MessageBox.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_BACKLASH_EN, ref m_BacklashEnable, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.BacklashEnable = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set BacklashEnable=" + m_BacklashEnable + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.BacklashEnable = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // Widened to double; a CM2 failure leaves designValue unchanged without
                        // any message.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_BACKLASH_ENABLE, (double)m_BacklashEnable);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.BacklashEnable = value;
                    }
                    return;
                }
                // Unbound: designValue only, including NOT_SUPPORTED.
                designValue.BacklashEnable = value;
                return;
            }
            // Unbound returns the cache; bound requires FtBacklashMap bit 0x1, else NOT_SUPPORTED.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (BacklashEnable)m_BacklashEnable;
                }
                else if ((this.FtBacklashMap & 1) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Status ignored; the cache is refreshed by ref.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_BACKLASH_EN, ref m_BacklashEnable, ref size);
                            return (BacklashEnable)m_BacklashEnable;
                        }
                        else
                            return (BacklashEnable)m_BacklashEnable; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (BacklashEnable)m_BacklashEnable;
                        }
                        // Local copy; the CM2 read does not refresh m_BacklashEnable.
                        double value = System.Convert.ToDouble(m_BacklashEnable);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_BACKLASH_ENABLE,
                            ref value);
                        if (result == PropertyNotSupportedError)
                            return Advantech.Motion.BacklashEnable.NOT_SUPPORTED;
                        // Truncated to uint before casting to the enum.
                        return (BacklashEnable)((uint)value);
                    }
                    return (BacklashEnable)m_BacklashEnable;
                }
                else
                    return BacklashEnable.NOT_SUPPORTED;
            }
        }
        /// <summary>
        /// Default BacklashEnable_Disable when bit 0x1 is set, otherwise NOT_SUPPORTED. With a
        /// device bound, NOT_SUPPORTED stops at the setter's early check.
        /// </summary>
        public void ResetBacklashEnable()
        {
            if ((this.FtBacklashMap & 0x1) <= 0)
            {
                this.BacklashEnable = BacklashEnable.NOT_SUPPORTED;
            }
            else
            {
                this.BacklashEnable = BacklashEnable.BacklashEnable_Disable;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeBacklashEnable()
        {
            // Returns false only for the value that ResetBacklashEnable would assign under the
            // current bit.
            if ((this.FtBacklashMap & 0x1) <= 0)
            {
                if (this.BacklashEnable == BacklashEnable.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.BacklashEnable == BacklashEnable.BacklashEnable_Disable)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get the number of backlash compensation pulses for this axis.
        /// </summary>
        [Description("Sets the compensation pulse numbers for this axis.Whenever direction change occurs, the axis outputs backlash corrective pulses before sending commands.")]
        public uint BacklashPulses
        {
            // Pulse count, with no NOT_SUPPORTED value. The feature bit is checked in the setter
            // itself instead.
            set
            {
                m_BacklashPulses = (uint)value;
                if (this.BindingDevice != null)
                {
                    // With a device bound and FtBacklashMap bit 0x2 clear, the new count stays
                    // only in m_BacklashPulses. The getter will report 10 rather than this value.
                    if ((this.FtBacklashMap & 0x2) <= 0) return;
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Any uint is sent as is; only the device decides whether it is
                            // accepted.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_BACKLASH_PULSES, ref m_BacklashPulses, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.BacklashPulses = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set BacklashPulses=" + m_BacklashPulses + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.BacklashPulses = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // Widened to double; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_BACKLASH_PULSES, (double)m_BacklashPulses);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.BacklashPulses = value;
                    }
                    return;
                }
                // Unbound: designValue only.
                designValue.BacklashPulses = value;
                return;
            }
            // Bound and bit 0x2 clear returns the fixed value 10 instead of the cached count.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (uint)m_BacklashPulses;
                }
                else if ((this.FtBacklashMap & 0x2) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Status ignored; m_BacklashPulses is refreshed by ref.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_BACKLASH_PULSES, ref m_BacklashPulses, ref size);
                            return (uint)m_BacklashPulses;
                        }
                        else
                            return (uint)m_BacklashPulses; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (uint)m_BacklashPulses;
                        }
                        // Local copy; the cache is not refreshed and the read status is not
                        // checked.
                        double value = System.Convert.ToDouble(m_BacklashPulses);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_BACKLASH_PULSES, ref value);
                        // Double-to-uint conversion truncates; for example, 12.9 would be returned
                        // as 12.
                        return (uint)value;
                    }
                    return (uint)m_BacklashPulses;
                }
                else
                    return 10;
            }
        }

        /// <summary>
        /// Set/Get a value of type ExtMasterSrc indicating which physical axis's external signal drives this axis.
        /// Refer to the enum: ExtMasterSrc .
        /// </summary>
        [Description("Indicates that axis is controlled by which physical axis's external signal.")]
        public Advantech.Motion.ExtMasterSrc ExtMasterSrc
        {
            // Selects the external-drive source; the getter requires FtExtDriveMap bit 0x1.
            set
            {
                m_ExtMasterSrc = (uint)value;
                if (this.BindingDevice != null)
                {
                    // Checked before the version split, so NOT_SUPPORTED is never sent and never
                    // recorded in designValue while a device is bound.
                    if (m_ExtMasterSrc == (uint)ExtMasterSrc.NOT_SUPPORTED) return;
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // A -1 entered by a user arrives as (uint)(-1) = 4294967295 =
                            // UInt32.MaxValue. Both the field and value become 0, so designValue
                            // records 0 on success. Only this open-CM1 path remaps it; CM2 sends
                            // 4294967295.0 unchanged.
                            if (m_ExtMasterSrc == System.UInt32.MaxValue) //Avoid user to input -1.
                            {
                                m_ExtMasterSrc = 0;
                                value = 0;
                            }
                            // 4-byte uint written by ref; unexpected failure codes are shown in a
                            // MessageBox.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_MPG_INPUT_AXIS, ref m_ExtMasterSrc, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.ExtMasterSrc = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set ExtMasterSrc=" + m_ExtMasterSrc + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.ExtMasterSrc = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // Widened to double; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_MPG_INPUT_AXIS, (double)m_ExtMasterSrc);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.ExtMasterSrc = value;
                    }
                    return;
                }
                // Unbound: designValue only.
                designValue.ExtMasterSrc = value;
                return;
            }
            // Unbound returns the cache; bound requires FtExtDriveMap bit 0x1, else NOT_SUPPORTED.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (ExtMasterSrc)m_ExtMasterSrc;
                }
                else if ((this.FtExtDriveMap & 0x1) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // This is the only CM1 read in these properties whose status is
                            // checked. The not-supported code maps to NOT_SUPPORTED; any other
                            // outcome returns the ref-updated cache.
                            if (Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_MPG_INPUT_AXIS, ref m_ExtMasterSrc, ref size) == PropertyNotSupportedError)
                                return Advantech.Motion.ExtMasterSrc.NOT_SUPPORTED;
                        }
                        return (ExtMasterSrc)m_ExtMasterSrc;
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (ExtMasterSrc)m_ExtMasterSrc;
                        }
                        // Local copy; m_ExtMasterSrc is not refreshed by the CM2 read.
                        double value = System.Convert.ToDouble(m_ExtMasterSrc);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_MPG_INPUT_AXIS, ref value);
                        if (result == PropertyNotSupportedError)
                            return Advantech.Motion.ExtMasterSrc.NOT_SUPPORTED;
                        // Truncated to uint before the enum cast.
                        return (ExtMasterSrc)((uint)value);
                    }
                    return (ExtMasterSrc)m_ExtMasterSrc;
                }
                else
                    return ExtMasterSrc.NOT_SUPPORTED;
            }
        }

        /// <summary>
        /// Default Internal when bit 0x1 is set, otherwise NOT_SUPPORTED. Assigning through the
        /// setter may write Internal to an open axis.
        /// </summary>
        public void ResetExtMasterSrc()
        {
            if ((this.FtExtDriveMap & 0x1) <= 0)
            {
                this.ExtMasterSrc = ExtMasterSrc.NOT_SUPPORTED;
            }
            else
            {
                this.ExtMasterSrc = ExtMasterSrc.Internal;
            }
        }
        /// <summary>
        /// Determin the xml element if should be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeExtMasterSrc()
        {
            // Serializes only values that differ from the ResetExtMasterSrc default for the
            // current bit.
            if ((this.FtExtDriveMap & 0x1) <= 0)
            {
                if (this.ExtMasterSrc == ExtMasterSrc.NOT_SUPPORTED)
                    return false;
                else
                    return true;
            }
            else
            {
                if (this.ExtMasterSrc == ExtMasterSrc.Internal)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Set/Get the number of output pulses per active input pulse edge in hand wheel mode.
        /// </summary>
        [Description("The number of output driving pulses when an active edge of input pulse is accept in Hand Wheel mode. Range is from 1 to 10,000 other values are invalid.")]
        public uint ExtPulseNum
        {
            // Output pulses per input edge in hand wheel mode. Like BacklashPulses, the feature
            // bit (FtExtDriveMap 0x4) is checked in the setter.
            set
            {
                m_ExtPulseNum = (uint)value;
                if (this.BindingDevice != null)
                {
                    // With a device bound and bit 0x4 clear, the value stays only in
                    // m_ExtPulseNum, and the getter reports 1.
                    if ((this.FtExtDriveMap & 0x4) <= 0) return;
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // 0 becomes 1 in both the field and value, so designValue records 1 on
                            // success. Only the open-CM1 path does this; CM2 sends 0, and no upper
                            // bound is applied here.
                            if (m_ExtPulseNum == 0) //Avoid user to input 0.
                            {
                                m_ExtPulseNum = 1;
                                value = 1;
                            }
                            // 4-byte uint written by ref; unexpected failures are reported in a
                            // MessageBox.
                            result = Motion.mAcm_SetProperty(this.Handle, (uint)PropertyID.PRP_MPG_OUTPUT_PULSE_NUM, ref m_ExtPulseNum, size);
                            if (result == (uint)ErrorCode.SUCCESS)
                                designValue.ExtPulseNum = value;
                            else if (result != PropertyNotSupportedError
                                && result != IgnoredPropertyError)
                                MessageBox.Show("Set ExtPulseNum=" + m_ExtPulseNum + " failed with Error Code[0x" + System.Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            designValue.ExtPulseNum = value;
                            return; // design time
                        }
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return;
                        }
                        // Widened to double; failures are silent.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_MPG_OUTPUT_PULSE_NUM, (double)m_ExtPulseNum);
                        if (result == (uint)ErrorCode.SUCCESS)
                            designValue.ExtPulseNum = value;
                    }
                    return;
                }
                // Unbound: designValue only, so 0 is kept here unchanged.
                designValue.ExtPulseNum = value;
                return;
            }
            // Bound and bit 0x4 clear returns the fixed value 1 instead of the cached count.
            get
            {
                if (this.BindingDevice == null)
                {
                    return (uint)m_ExtPulseNum;
                }
                else if ((this.FtExtDriveMap & 0x4) > 0)
                {
                    if (this.BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != IntPtr.Zero)
                        {
                            uint size = 4;
                            // Status ignored; m_ExtPulseNum is refreshed by ref.
                            Motion.mAcm_GetProperty(this.Handle, (uint)PropertyID.PRP_MPG_OUTPUT_PULSE_NUM, ref m_ExtPulseNum, ref size);
                            return m_ExtPulseNum;
                        }
                        else
                            return (uint)m_ExtPulseNum; // design time
                    }
                    else if (this.BindingDevice.CMVersion == CMVersion.CM2)
                    {
                        if (this.AxisID == UInt32.MaxValue)
                        {
                            return (uint)m_ExtPulseNum;
                        }
                        // Local copy; the cache is not refreshed and the read status is not
                        // checked.
                        double value = System.Convert.ToDouble(m_ExtPulseNum);
                        result = Motion2.mAcm2_GetProperty(this.AxisID, (uint)PROPERTYID.ACM2_PRP_MPG_OUTPUT_PULSE_NUM, ref value);
                        // Double-to-uint conversion truncates any fractional part.
                        return (uint)value;
                    }
                    return (uint)m_ExtPulseNum;
                }
                else
                    return 1;
            }
        }

        #endregion
    }
}
