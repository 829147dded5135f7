/*
 * Exposes axis settings for the IN2, IN4 and IN5 stop inputs, the homing cross distance, the
 * S-curve jerk factor and the HomeEx stopping condition as designer-visible properties, each
 * backed by a cached m_ field. The stop-input getters first test a bit in FtIN2Map, FtIN4Map or
 * FtIN5Map and return UnsupportedValue when that bit is clear. Otherwise they read through the CM1
 * API by Handle or the CM2 API by AxisID, as the HomeCrossDistance and JerkFactor getters do, and
 * fall back to the cache when there is no bound device, handle or axis. The setters store into the
 * cache first, then push to the device, and copy the value into designValue on success or when
 * there is nothing to push to, except on CM2 with no axis; HomeExSwitchMode never calls the
 * driver. The Reset and ShouldSerialize pairs, present for the stop settings and HomeExSwitchMode,
 * give the designer a default chosen with the same feature bits and persist only values that
 * differ from it.
 */
using System;
using Advantech.Motion;
using System.Windows.Forms;
using System.ComponentModel;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        /// <summary>
        /// Sentinel meaning "not supported here", 65535 as a uint. Getters return it, cast to the
        /// property's enum, when the axis feature bit is clear or a CM2 read reports
        /// ERR_InvalidPropID. The CM1 setters refuse to send it to the driver, and the Reset
        /// methods assign it when the feature bit is missing.
        /// </summary>
        private const uint UnsupportedValue = 0xFFFF;

        /// <summary>
        /// Contact logic of the IN2 stop input, gated by bit 0x2 of FtIN2Map. m_IN2StopLogic caches
        /// the last value read or written, and the getter returns it whenever no device, CM1 handle
        /// or CM2 axis is available.
        /// </summary>
        [Description("Sets the active logic for IN2 Stop signal")]
        public CONTACT_STATE IN2StopLogic
        {
            get
            {
                // With no bound device there is nothing to query and no feature map to consult, so
                // the cached field is returned as it stands.
                if (BindingDevice != null)
                {
                    // x & 0x2 can only be 0 or 2, so "<= 0" is true exactly when the bit is clear.
                    // For example, a map of 0x5 gives 0x5 & 0x2 = 0, and the getter reports the
                    // sentinel without touching the device.
                    if ((FtIN2Map & 0x00000002) <= 0)
                        return (CONTACT_STATE)UnsupportedValue;
                    // CM1 devices are addressed through Handle with a size-tagged by-ref buffer;
                    // any other version goes through the Motion2 API keyed by AxisID.
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The CM1 call writes straight into m_IN2StopLogic by reference, so a
                            // read also refreshes the cache. Its return code is not checked here,
                            // and the field is returned after the call in any case.
                            uint iBufferSize = sizeof(uint);
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN2StopLogic, ref m_IN2StopLogic, ref iBufferSize);
                            return (CONTACT_STATE)m_IN2StopLogic;
                        }
                        else
                            return (CONTACT_STATE)m_IN2StopLogic;
                    }
                    else //22222222CM2
                    {
                        // uint.MaxValue stands for no assigned axis, in which case the getter
                        // returns the cache instead of calling the driver.
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 API exchanges every property as a double, so the cached uint
                            // seeds the by-ref buffer. Unlike the CM1 path, this read does not
                            // write back into m_IN2StopLogic.
                            double d_value2 = System.Convert.ToDouble(m_IN2StopLogic);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN2StopLogic, ref d_value2);
                            // Only ERR_InvalidPropID turns into the sentinel. Any other result
                            // code falls through, and the buffer is returned as it stands after
                            // the call.
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (CONTACT_STATE)UnsupportedValue;
                            }
                            // Casting the double straight to the enum truncates toward zero, so a
                            // reply of 1.0 yields contact state 1.
                            return (CONTACT_STATE)d_value2;
                        }
                        else
                            return (CONTACT_STATE)m_IN2StopLogic;
                    }
                }
                else
                    return (CONTACT_STATE)m_IN2StopLogic;
            }
            // The cache is written first and unconditionally, so even a rejected or unsupported
            // value becomes what the offline getter branches return afterwards.
            set
            {
                m_IN2StopLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The sentinel stays in the cache but is never sent to a CM1 device,
                            // and designValue is left unchanged. So ResetIN2StopLogic on an
                            // unsupported CM1 axis with a handle makes no driver call.
                            if (m_IN2StopLogic == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            // iBufferSize tells the driver to read 4 bytes from m_IN2StopLogic.
                            // result is a class member rather than a local, so it holds this code
                            // until the next driver call made through the class.
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN2StopLogic, ref m_IN2StopLogic, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                // designValue only takes values the device accepted on this path;
                                // a failed write leaves it at its previous value while the cache
                                // already holds the new one.
                                designValue.IN2StopLogic = value;
                            }
                            else
                            {
                                // Invalid-property and read-only codes are passed over silently.
                                // Any other failure shows a modal error box, and the setter then
                                // returns normally without throwing.
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    // The code is printed as hex through an Int32 cast. A code of
                                    // 0x80001234 becomes a negative int, and Convert.ToString(int,
                                    // 16) renders its two's-complement digits as 80001234.
                                    MessageBox.Show("Set IN2StopLogic=" + m_IN2StopLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            // Without a CM1 handle the value is only recorded in designValue, and
                            // nothing is sent to hardware.
                            designValue.IN2StopLogic = value;
                        }
                    }
                    else //2222222CM2
                    {
                        // On CM2 there is no sentinel check, so m_IN2StopLogic is passed to
                        // mAcm2_SetProperty as it stands. Failures produce no message, only a
                        // success updates designValue, and with no axis assigned designValue is
                        // not touched at all, unlike the CM1 no-handle case.
                        if (AxisID != uint.MaxValue)
                        {
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN2StopLogic, m_IN2StopLogic);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN2StopLogic = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN2StopLogic = value;
            }
        }

        /// <summary>
        /// Designer reset target: the sentinel when FtIN2Map lacks bit 0x2, otherwise contact state
        /// 0, which the literal 0 converts to implicitly. The reset goes through the setter, so on
        /// a connected axis the default is also written to the device.
        /// </summary>
        public void ResetIN2StopLogic()
        {
            // for robo
            if ((FtIN2Map & 0x00000002) <= 0) //robo
            {
                IN2StopLogic = (CONTACT_STATE)UnsupportedValue;
            }
            else
            {
                IN2StopLogic = 0;
            }
        }

        /// <summary>
        /// Paired with ResetIN2StopLogic by the component-model ShouldSerialize/Reset naming
        /// convention. The value is persisted only when it differs from the default the reset would
        /// pick, and the check reads through the getter, so it may query the device.
        /// </summary>
        public bool ShouldSerializeIN2StopLogic()
        {
            // for robo
            if ((FtIN2Map & 0x00000002) <= 0) //robo
            {
                // On an axis without the feature the default is the sentinel, so a cached real
                // value reported here is still the sentinel while a device is bound, because the
                // getter short-circuits on the same bit.
                return !IN2StopLogic.Equals((CONTACT_STATE)UnsupportedValue);
            }
            // Supported case: any nonzero logic, for example 1, is serialized, while 0 matches the
            // reset default and is skipped.
            return (uint)IN2StopLogic != 0;
        }


        /// <summary>
        /// How the axis reacts to the IN4 stop input, gated by bit 0x4 of FtIN4Map and cached in
        /// m_IN4StopReact. Reads and writes follow the same CM1/CM2 paths, sentinel handling and
        /// error filtering as IN2StopLogic.
        /// </summary>
        [Description("Sets the IN4 reacting mode for Stop signal.")]
        public IN4StopReact IN4StopReact
        {
            get
            {
                uint iBufferSize;
                if (BindingDevice != null)
                {
                    // Reaction mode uses bit 0x4 of the IN4 map, while enable and logic use 0x1
                    // and 0x2, so each IN4 setting can be reported unsupported on its own. A map
                    // of 0x3 hides only this one.
                    if ((FtIN4Map & 0x00000004) <= 0)
                        return (IN4StopReact)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            iBufferSize = sizeof(uint);
                            // As with the other CM1 reads, the driver fills the cached field by
                            // reference, so the value returned and the cache agree after the call.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN4StopReact, ref m_IN4StopReact, ref iBufferSize);
                            return (IN4StopReact)m_IN4StopReact;
                        }
                        else
                            return (IN4StopReact)m_IN4StopReact;
                    }
                    else //222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The cached reaction seeds the double buffer, so if the driver leaves
                            // it untouched the cached value is what comes back.
                            double d_value2 = System.Convert.ToDouble(m_IN4StopReact);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN4StopReact, ref d_value2);
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (IN4StopReact)UnsupportedValue;
                            }

                            // The double goes through uint before the enum cast; a reply of 2.0
                            // becomes 2 and then the enum member with that value.
                            return (IN4StopReact)(uint)d_value2;
                        }
                        else
                        {
                            return (IN4StopReact)m_IN4StopReact;
                        }
                    }
                }
                else
                    return (IN4StopReact)m_IN4StopReact;
            }
            set
            {
                // Cache first, then the device write. The sentinel is withheld only on the CM1
                // handle path.
                m_IN4StopReact = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // Returning here leaves m_IN4StopReact holding the sentinel while
                            // designValue keeps its earlier reaction mode.
                            if (m_IN4StopReact == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN4StopReact, ref m_IN4StopReact, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopReact = value;
                            }
                            else
                            {
                                // Same filter as the other CM1 setters: codes other than
                                // invalid-property or read-only raise the error box, and
                                // designValue is not updated in either failure case.
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    MessageBox.Show("Set IN4StopReact=" + m_IN4StopReact.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            // With no handle the requested mode, sentinel included, goes straight
                            // into designValue.
                            designValue.IN4StopReact = value;
                        }
                    }
                    else //2222222CM2
                    {
                        // Success is the only outcome that reaches designValue here. A failing CM2
                        // write leaves the new value in the cache while designValue keeps the old
                        // one, so the two can differ.
                        if (AxisID != uint.MaxValue)
                        {
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN4StopReact, m_IN4StopReact);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopReact = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN4StopReact = value;
            }
        }

        /// <summary>
        /// The default reaction is STOP_ALL when the IN4 map has bit 0x4, otherwise the sentinel.
        /// </summary>
        public void ResetIN4StopReact()
        {
            if ((FtIN4Map & 0x00000004) <= 0) //robo
            {
                IN4StopReact = (IN4StopReact)UnsupportedValue;
            }
            else
            {
                IN4StopReact = IN4StopReact.STOP_ALL;
            }
        }

        /// <summary>
        /// Uses the same bit as the reset, so serialization and reset agree on which default
        /// applies.
        /// </summary>
        public bool ShouldSerializeIN4StopReact()
        {
            if ((FtIN4Map & 0x00000004) <= 0) //robo
            {
                return !(IN4StopReact.Equals((IN4StopReact)UnsupportedValue));
            }
            // On a supported axis only a reaction other than STOP_ALL is persisted.
            return !IN4StopReact.Equals(IN4StopReact.STOP_ALL);
        }

        /// <summary>
        /// Switch for the IN4 stop function, gated by bit 0x1 of FtIN4Map and cached in
        /// m_IN4StopEnable.
        /// </summary>
        [Description("Enables/Disables motion IN4 Stop function for this axis")]
        public IN4StopEnable IN4StopEnable
        {
            get
            {
                if (BindingDevice != null)
                {
                    // When bit 0x1 is clear the getter returns the sentinel even if the cache
                    // holds a real value, so a value set while unbound is masked once a device is
                    // attached.
                    if ((FtIN4Map & 0x00000001) <= 0)
                        return (IN4StopEnable)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(uint);
                            // The CM1 read refreshes m_IN4StopEnable by reference before it is
                            // cast and returned.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN4StopEnable, ref m_IN4StopEnable, ref iBufferSize);
                            return (IN4StopEnable)m_IN4StopEnable;
                        }
                        else
                            return (IN4StopEnable)m_IN4StopEnable;
                    }
                    else //22222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 path reads into a local double, leaving m_IN4StopEnable as
                            // it was.
                            double d_value2 = System.Convert.ToDouble(m_IN4StopEnable);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN4StopEnable, ref d_value2);
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (IN4StopEnable)UnsupportedValue;
                            }

                            // A reply of 1.0 becomes uint 1 and then the enum member with value 1.
                            return (IN4StopEnable)(uint)d_value2;
                        }
                        else
                        {
                            return (IN4StopEnable)m_IN4StopEnable;
                        }
                    }
                }
                else
                    return (IN4StopEnable)m_IN4StopEnable;
            }
            set
            {
                // Any enum value, including the sentinel cast, is accepted and cached without
                // range checks.
                m_IN4StopEnable = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // This check sits inside the handle test, so with no handle the
                            // sentinel still reaches designValue in the else branch.
                            if (m_IN4StopEnable == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN4StopEnable, ref m_IN4StopEnable, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopEnable = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    MessageBox.Show("Set IN4StopEnable=" + m_IN4StopEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            // Offline CM1 edits land only in designValue and the cache.
                            designValue.IN4StopEnable = value;
                        }
                    }
                    else //222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The value goes out with no sentinel filter; a non-success code is
                            // dropped without a message.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN4StopEnable, m_IN4StopEnable);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopEnable = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN4StopEnable = value;
            }
        }

        /// <summary>
        /// The default is DISABLE when the IN4 map has bit 0x1, otherwise the sentinel.
        /// </summary>
        public void ResetIN4StopEnable()
        {
            if ((FtIN4Map & 0x00000001) <= 0) //robo
            {
                IN4StopEnable = (IN4StopEnable)UnsupportedValue;
            }
            else
            {
                IN4StopEnable = IN4StopEnable.DISABLE;
            }
        }

        /// <summary>
        /// Reads through the getter, so on a bound device without bit 0x1 it compares the sentinel
        /// with itself and returns false.
        /// </summary>
        public bool ShouldSerializeIN4StopEnable()
        {
            if ((FtIN4Map & 0x00000001) <= 0) //robo
            {
                return !(IN4StopEnable.Equals((IN4StopEnable)UnsupportedValue));
            }
            // On a supported axis enabled states are persisted, and DISABLE is treated as the
            // default.
            return IN4StopEnable != IN4StopEnable.DISABLE;
        }


        /// <summary>
        /// Contact logic of the IN4 stop input, gated by bit 0x2 of FtIN4Map and cached in
        /// m_IN4StopLogic; structured like IN2StopLogic.
        /// </summary>
        [Description("Sets the active logic for IN4 Stop signal")]
        public CONTACT_STATE IN4StopLogic
        {
            get
            {
                if (BindingDevice != null)
                {
                    // The mask test is the same as for IN2 but on the IN4 map, so IN2 and IN4
                    // logic support are tracked separately.
                    if ((FtIN4Map & 0x00000002) <= 0)
                        return (CONTACT_STATE)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(uint);
                            // The driver overwrites m_IN4StopLogic in place, so the cache tracks
                            // the device after every CM1 read.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN4StopLogic, ref m_IN4StopLogic, ref iBufferSize);
                            return (CONTACT_STATE)m_IN4StopLogic;
                        }
                        else
                            return (CONTACT_STATE)m_IN4StopLogic;
                    }
                    else //2222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            double d_value2 = System.Convert.ToDouble(m_IN4StopLogic);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN4StopLogic, ref d_value2);
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (CONTACT_STATE)UnsupportedValue;
                            }

                            // The double is cast straight to the enum, so 0.0 gives contact state
                            // 0 and 1.0 gives 1.
                            return (CONTACT_STATE)d_value2;
                        }
                        else
                            return (CONTACT_STATE)m_IN4StopLogic;
                    }
                }
                else
                    return (CONTACT_STATE)m_IN4StopLogic;
            }
            set
            {
                // The setter follows the IN2StopLogic sequence: cache, then CM1 write with
                // sentinel guard and error box, or CM2 write with silent failure.
                m_IN4StopLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // An unsupported logic value stops here for a CM1 handle, with no
                            // driver call and no designValue change.
                            if (m_IN4StopLogic == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN4StopLogic, ref m_IN4StopLogic, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopLogic = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    MessageBox.Show("Set IN4StopLogic=" + m_IN4StopLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.IN4StopLogic = value;
                        }
                    }
                    else //22222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // CM2 write of the cached value; designValue follows only on SUCCESS.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN4StopLogic, m_IN4StopLogic);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN4StopLogic = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN4StopLogic = value;
            }
        }

        /// <summary>
        /// The default logic is 0 on an axis with bit 0x2 in the IN4 map, otherwise the sentinel.
        /// </summary>
        public void ResetIN4StopLogic()
        {
            if ((FtIN4Map & 0x00000002) <= 0) //robo
            {
                IN4StopLogic = (CONTACT_STATE)UnsupportedValue;
            }
            else
            {
                IN4StopLogic = 0;
            }
        }

        /// <summary>
        /// Persisted only when it differs from the value ResetIN4StopLogic would assign under the
        /// same bit test.
        /// </summary>
        public bool ShouldSerializeIN4StopLogic()
        {
            if ((FtIN4Map & 0x00000002) <= 0) //robo
            {
                return !IN4StopLogic.Equals((CONTACT_STATE)UnsupportedValue);
            }
            return (uint)IN4StopLogic != 0;
        }
        /// <summary>
        /// IN5 stop reaction, gated by bit 0x4 of FtIN5Map and cached in m_IN5StopReact. Its reset
        /// default is STOP_DECELERATION, not the STOP_ALL used for IN4.
        /// </summary>
        [Description("Sets the IN5 reacting mode for Stop signal.")]
        public IN5StopReact IN5StopReact
        {
            get
            {
                if (BindingDevice != null)
                {
                    // A clear bit 0x4 in the IN5 map reports the sentinel before any driver call.
                    if ((FtIN5Map & 0x00000004) <= 0)
                        return (IN5StopReact)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(uint);
                            // The CM1 read writes the device value into m_IN5StopReact by
                            // reference.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN5StopReact, ref m_IN5StopReact, ref iBufferSize);
                            return (IN5StopReact)m_IN5StopReact;
                        }
                        else
                            return (IN5StopReact)m_IN5StopReact;
                    }
                    else //2222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            double d_value2 = System.Convert.ToDouble(m_IN5StopReact);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN5StopReact, ref d_value2);
                            // An invalid property ID on CM2 is reported as the sentinel; other
                            // codes return the buffer unchanged from whatever the call left in it.
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (IN5StopReact)UnsupportedValue;
                            }

                            return (IN5StopReact)(uint)d_value2;
                        }
                        else
                            return (IN5StopReact)m_IN5StopReact;
                    }
                }
                else
                    return (IN5StopReact)m_IN5StopReact;
            }
            set
            {
                // The cache is updated before any device check, matching the other setters.
                m_IN5StopReact = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The sentinel is never sent to a CM1 device.
                            if (m_IN5StopReact == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN5StopReact, ref m_IN5StopReact, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopReact = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    // The message shows the cached value as a decimal uint and the
                                    // error code in hex, followed by its ErrorCode name.
                                    MessageBox.Show("Set IN5StopReact=" + m_IN5StopReact.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.IN5StopReact = value;
                        }
                    }
                    else //2222222
                    {
                        // With no CM2 axis the value stays only in m_IN5StopReact.
                        if (AxisID != uint.MaxValue)
                        {
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN5StopReact, m_IN5StopReact);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopReact = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN5StopReact = value;
            }
        }

        /// <summary>
        /// The default is STOP_DECELERATION when the IN5 map has bit 0x4, otherwise the sentinel.
        /// </summary>
        public void ResetIN5StopReact()
        {
            if ((FtIN5Map & 0x00000004) <= 0) //robo
            {
                IN5StopReact = (IN5StopReact)UnsupportedValue;
            }
            else
            {
                IN5StopReact = IN5StopReact.STOP_DECELERATION;
            }
        }

        /// <summary>
        /// Persisted only on a difference from the reset default chosen by the same bit.
        /// </summary>
        public bool ShouldSerializeIN5StopReact()
        {
            if ((FtIN5Map & 0x00000004) <= 0) //robo
            {
                return !IN5StopReact.Equals((IN5StopReact)UnsupportedValue);
            }
            return !IN5StopReact.Equals(IN5StopReact.STOP_DECELERATION);
        }

        /// <summary>
        /// Switch for the IN5 stop function, gated by bit 0x1 of FtIN5Map and cached in
        /// m_IN5StopEnable.
        /// </summary>
        [Description("Enables/Disables motion IN5 Stop function for this axis")]
        public IN5StopEnable IN5StopEnable
        {
            get
            {
                if (BindingDevice != null)
                {
                    // The IN5 enable bit is independent of the IN4 one, so one input can be
                    // supported while the other reports the sentinel.
                    if ((FtIN5Map & 0x00000001) <= 0)
                        return (IN5StopEnable)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(uint);
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN5StopEnable, ref m_IN5StopEnable, ref iBufferSize);
                            return (IN5StopEnable)m_IN5StopEnable;
                        }
                        else
                            return (IN5StopEnable)m_IN5StopEnable;
                    }
                    else //22222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 read starts from the cached switch state and returns the
                            // driver's reply.
                            double d_value2 = System.Convert.ToDouble(m_IN5StopEnable);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN5StopEnable, ref d_value2);
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (IN5StopEnable)UnsupportedValue;
                            }

                            return (IN5StopEnable)(uint)d_value2;
                        }
                        else
                            return (IN5StopEnable)m_IN5StopEnable;
                    }
                }
                else
                    return (IN5StopEnable)m_IN5StopEnable;
            }
            set
            {
                // Sets the cache before checking for a device.
                m_IN5StopEnable = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // As in the other CM1 setters, the sentinel is cached but withheld
                            // from the driver.
                            if (m_IN5StopEnable == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN5StopEnable, ref m_IN5StopEnable, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopEnable = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    MessageBox.Show("Set IN5StopEnable=" + m_IN5StopEnable.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.IN5StopEnable = value;
                        }
                    }
                    else //222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // A CM2 failure is not reported to the user; only SUCCESS reaches
                            // designValue.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN5StopEnable, m_IN5StopEnable);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopEnable = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN5StopEnable = value;
            }
        }

        /// <summary>
        /// The default is DISABLE when the IN5 map has bit 0x1, otherwise the sentinel.
        /// </summary>
        public void ResetIN5StopEnable()
        {
            if ((FtIN5Map & 0x00000001) <= 0) //robo
            {
                IN5StopEnable = (IN5StopEnable)UnsupportedValue;
            }
            else
            {
                IN5StopEnable = IN5StopEnable.DISABLE;
            }
        }

        /// <summary>
        /// Returns true for any enabled state on a supported axis, false for DISABLE.
        /// </summary>
        public bool ShouldSerializeIN5StopEnable()
        {
            if ((FtIN5Map & 0x00000001) <= 0) //robo
            {
                return !IN5StopEnable.Equals((IN5StopEnable)UnsupportedValue);
            }
            return IN5StopEnable != IN5StopEnable.DISABLE;
        }


        /// <summary>
        /// Contact logic of the IN5 stop input, gated by bit 0x2 of FtIN5Map and cached in
        /// m_IN5StopLogic.
        /// </summary>
        [Description("Sets the active logic for IN5 Stop signal")]
        public CONTACT_STATE IN5StopLogic
        {
            get
            {
                if (BindingDevice != null)
                {
                    // A clear bit gives the sentinel as a CONTACT_STATE, just as for IN2 and IN4.
                    if ((FtIN5Map & 0x00000002) <= 0)
                        return (CONTACT_STATE)UnsupportedValue;

                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(uint);
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_IN5StopLogic, ref m_IN5StopLogic, ref iBufferSize);
                            return (CONTACT_STATE)m_IN5StopLogic;
                        }
                        else
                            return (CONTACT_STATE)m_IN5StopLogic;
                    }
                    else //222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The cached logic seeds the by-ref double; the cache is not refreshed
                            // on this path.
                            double d_value2 = System.Convert.ToDouble(m_IN5StopLogic);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_IN5StopLogic, ref d_value2);
                            if (result == (uint)ErrorCode.ERR_InvalidPropID)
                            {
                                return (CONTACT_STATE)UnsupportedValue;
                            }

                            return (CONTACT_STATE)d_value2;
                        }
                        else
                            return (CONTACT_STATE)m_IN5StopLogic;
                    }
                }
                else
                    return (CONTACT_STATE)m_IN5StopLogic;
            }
            set
            {
                // Cache first, then the version-specific write.
                m_IN5StopLogic = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // Stops before the driver call for the sentinel.
                            if (m_IN5StopLogic == UnsupportedValue) return;

                            uint iBufferSize = sizeof(uint);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_IN5StopLogic, ref m_IN5StopLogic, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopLogic = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    MessageBox.Show("Set IN5StopLogic=" + m_IN5StopLogic.ToString() + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.IN5StopLogic = value;
                        }
                    }
                    else //222222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 write has no sentinel guard and no error box.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_IN5StopLogic, m_IN5StopLogic);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.IN5StopLogic = value;
                            }
                        }
                    }
                }
                else
                    designValue.IN5StopLogic = value;
            }
        }

        /// <summary>
        /// The default logic is 0 on a supported axis, the sentinel otherwise.
        /// </summary>
        public void ResetIN5StopLogic()
        {
            if ((FtIN5Map & 0x00000002) <= 0) //robo
            {
                IN5StopLogic = (CONTACT_STATE)UnsupportedValue;
            }
            else
            {
                IN5StopLogic = 0;
            }
        }

        public bool ShouldSerializeIN5StopLogic()
        {
            // Same bit as the getter and reset; 0 is the supported default, so only nonzero logic
            // is persisted.
            if ((FtIN5Map & 0x00000002) <=0) //robo
            {
                return !IN5StopLogic.Equals((CONTACT_STATE)UnsupportedValue);
            }
            return (uint)IN5StopLogic != 0;
        }

        /// <summary>
        /// Double-valued homing setting with no feature-map gate, so it is never reported as
        /// unsupported. The CM1 path exchanges 8 bytes, sizeof(double), with m_HomeCrossDistance.
        /// It has no Reset or ShouldSerialize pair.
        /// </summary>
        [Description("Sets the home cross distance (Unit: Pulse) for homing.")]
        public double HomeCrossDistance
        {
            get
            {
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(double);
                            // Reads into m_HomeCrossDistance by reference, so a CM1 read updates
                            // the cache.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_HomeCrossDistance, ref m_HomeCrossDistance, ref iBufferSize);
                            return m_HomeCrossDistance;
                        }
                        else
                            return m_HomeCrossDistance;
                    }
                    else //222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // dot_value starts as the cached distance. The CM2 result code is
                            // assigned but not consulted, and dot_value is returned after the call
                            // whatever the code.
                            double dot_value = System.Convert.ToDouble(m_HomeCrossDistance);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.CFG_HomeCrossDistance, ref dot_value);
                            return dot_value;
                        }
                        else   
                            return m_HomeCrossDistance;
                    }
                }
                else
                    return m_HomeCrossDistance;
            }
            set
            {
                // The new distance is cached before any device check.
                m_HomeCrossDistance = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(double);
                            // The CM1 write sends the double by reference with an 8-byte size; the
                            // error filter matches the stop settings.
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_HomeCrossDistance, ref m_HomeCrossDistance, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeCrossDistance = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    // The double is formatted with DoubleToString for the message,
                                    // while the code is shown in hex.
                                    MessageBox.Show("Set HomeCrossDistance=" + DoubleToString(m_HomeCrossDistance) + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "UtilityControl",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.HomeCrossDistance = value;
                        }
                    }
                    else //222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 write sends the double directly; only SUCCESS reaches
                            // designValue.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.CFG_HomeCrossDistance, m_HomeCrossDistance);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeCrossDistance = value;
                            }
                        }
                    }
                }
                else
                    designValue.HomeCrossDistance = value;
            }
        } 

        /// <summary>
        /// S-curve jerk setting, structured like HomeCrossDistance: no feature gate, a double cache
        /// in m_JerkFactor, an 8-byte CM1 buffer and no Reset or ShouldSerialize pair.
        /// </summary>
        [Description("Set/Get the first section time percentage of S-Curve.")]
        public double JerkFactor
        {
            get
            {
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(double);
                            // The CM1 read refreshes m_JerkFactor by reference.
                            Advantech.Motion.Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PFB_JerkFactor, ref m_JerkFactor, ref iBufferSize);
                            return m_JerkFactor;
                        }
                        else
                            return m_JerkFactor;
                    }
                    else //2222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // The CM2 read returns the buffer after the call without checking
                            // result.
                            double dot_value = System.Convert.ToDouble(m_JerkFactor);
                            result = Advantech.Motion.Motion2.mAcm2_GetProperty(
                                AxisID, (uint)Advantech.Motion.PropertyID2.PFB_JerkFactor, ref dot_value);
                            return dot_value;
                        }
                        else
                            return m_JerkFactor;
                    }
                }
                else
                    return m_JerkFactor;
            }
            set
            {
                // The value is cached before the device write, with no range check.
                m_JerkFactor = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint iBufferSize = sizeof(double);
                            result = Advantech.Motion.Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PFB_JerkFactor, ref m_JerkFactor, iBufferSize);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JerkFactor = value;
                            }
                            else
                            {
                                if ((result != (uint)ErrorCode.ERR_InvalidPropID) && (result != (uint)ErrorCode.ERR_ReadOnlyProp))
                                {
                                    // Same error filter as the other CM1 setters; only the
                                    // message-box caption differs.
                                    MessageBox.Show("Set JerkFactor=" + DoubleToString(m_JerkFactor) + " failed with Error Code[0x" + Convert.ToString((Int32)result, 16) + "]:" +
                                        (ErrorCode)result, "Advantech Motion Component",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            designValue.JerkFactor = value;
                        }
                    }
                    else //222CM2
                    {
                        if (AxisID != uint.MaxValue)
                        {
                            // CM2 write of the double; a failure is silent and leaves designValue
                            // as it was.
                            result = Advantech.Motion.Motion2.mAcm2_SetProperty(AxisID,
                                            (uint)Advantech.Motion.PropertyID2.PFB_JerkFactor, m_JerkFactor);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JerkFactor = value;
                            }
                        }
                    }
                }
                else
                    designValue.JerkFactor = value;
            }
        }

        /// <summary>
        /// Unlike the other settings here, this one never calls the driver. Reads and writes touch
        /// only m_HomeExSwitchMode and designValue, whatever the device version, handle or axis.
        /// </summary>
        [Description("Sets the stopping condition for HomeEx().")]
        public HomeExSwitchMode HomeExSwitchMode
        {
            get
            {
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        return (HomeExSwitchMode)m_HomeExSwitchMode;
                    }
                    else //222CM2
                    {
                        // The CM2 branch converts through double and back to uint. Every uint fits
                        // exactly in a double, so it returns the same value as the CM1 branch, for
                        // example 3 to 3.0 to 3.
                        return (HomeExSwitchMode)(uint)System.Convert.ToDouble(m_HomeExSwitchMode);
                    }
                }
                else
                    return (HomeExSwitchMode)m_HomeExSwitchMode;
            }

            set
            {
                // All three branches store the value in designValue the same way, so designValue
                // follows every assignment.
                m_HomeExSwitchMode = (uint)value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {        
                        designValue.HomeExSwitchMode = value;
                    }
                    else //2222CM2
                    {
                        designValue.HomeExSwitchMode = value;
                    }
                }
                else
                    designValue.HomeExSwitchMode = value;
            }
        }

        /// <summary>
        /// The default stopping condition is UNTIL_EL_SIGNAL, with no feature-map check because
        /// this property has no unsupported state.
        /// </summary>
        public void ResetHomeExSwitchMode()
        {
            HomeExSwitchMode = HomeExSwitchMode.UNTIL_EL_SIGNAL;
        }

        /// <summary>
        /// Persisted only when the mode differs from UNTIL_EL_SIGNAL. Because the getter never
        /// queries hardware, the answer depends only on the cached field.
        /// </summary>
        public bool ShouldSerializeHomeExSwitchMode()
        {
            return !HomeExSwitchMode.Equals(HomeExSwitchMode.UNTIL_EL_SIGNAL);
        }
    }
}
