/*
 * Exposes an axis's jog and homing motion parameters, its error-count limit and its last driver
 * error as properties that read from and write to the motion driver when a device is bound. Each
 * device-backed property keeps a private backing field as a cache and picks a route from
 * BindingDevice. With no device it uses only the field. With a CM1 device it calls the Motion API
 * through the native Handle, and otherwise most properties call the Motion2 API by AxisID. Setters
 * write the field first, then the driver, and copy the value into designValue only when the driver
 * accepts it or no open handle or AxisID applies. Only the CM1 setters report failures to the
 * user.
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

        #region Properties
        /// <summary>
        /// Jog start velocity. The CM1 path uses CFG_CrdFL and the other path uses PAR_JgVelL, so
        /// the two device generations address the same value by different property IDs. Nothing
        /// here enforces the JogVelHigh bound named in the description. The value goes to the
        /// driver unchanged, and a rejection shows up only as an error code.
        /// </summary>
        [Description("Sets the low velocity (start velocity) when in Jog motion for this axis (Unit: UNIT/S). This property value must be smaller than or equal to JogVelHigh.The default value is 2000.")]
        public double JogVelLow
        {
            get
            {

                // With no device bound, the value last stored by the setter is returned, so the
                // property still works before any device is attached.
                if (BindingDevice == null)
                    return m_ParJogVelLow;

                // CM1 devices are addressed through the native Handle; all other versions are
                // addressed through the numeric AxisID.
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero Handle means there is no open axis, so the cached value is returned
                    // without calling the driver.
                    if (Handle != IntPtr.Zero)
                    {
                        // The byte length goes in by ref. sizeof(double) is 8, matching the double
                        // field that the driver writes into.
                        uint len = sizeof(double);
                        // Reading into the field by ref refreshes the cache as a side effect, so a
                        // later read with a zero Handle returns the last value the device
                        // reported. The return code of this call is not kept, and the field is
                        // returned with whatever it holds afterwards.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CrdFL, ref m_ParJogVelLow, ref len);

                        return m_ParJogVelLow;

                    }
                    else
                        return m_ParJogVelLow;
                }
                else
                {
                    
                    // uint.MaxValue acts as a sentinel AxisID here. With it, the cached value is
                    // returned and Motion2 is never queried.
                    if(AxisID == uint.MaxValue)
                        return m_ParJogVelLow;
                    
                    
                    // Motion2 takes the target by ref and needs no length. The return code goes
                    // into the shared result field, but the cached field is returned whatever that
                    // code is.
                    result = Motion2.mAcm2_GetProperty(AxisID,(uint)PropertyID.PAR_JgVelL,ref m_ParJogVelLow);
                    return m_ParJogVelLow;
                }
            }
            // Because the field is written before the driver call, a rejected set leaves the field
            // holding the new value while designValue keeps the old one, until a later device read
            // overwrites the field.
            set
            {
                m_ParJogVelLow = value;
                // Without a bound device, the value goes straight into designValue as well as the
                // field.
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(Double);
                            // The CM1 write mirrors the read: the field is passed by ref together
                            // with its 8-byte length.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CrdFL, ref m_ParJogVelLow, len);
                            // Not-opened and already-opened codes are swallowed silently. Any
                            // other failure shows a modal error box that prints the code in
                            // lowercase hex via Convert.ToString(result, 16) (for example 255
                            // prints as 0xff), followed by the ErrorCode name, or by the number
                            // when that name is not defined.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                // designValue is updated only on success, so it mirrors values the
                                // driver accepted or values set while no handle or device was
                                // present.
                                designValue.JogVelLow = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set JogVelLow=" + DoubleToString(m_ParJogVelLow) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        else
                            designValue.JogVelLow = value;
                       

                    }
                      
                    else
                    {
                       
                                                
                        // Returning here leaves the field updated but designValue unchanged, and
                        // no driver call is made.
                        if (AxisID == uint.MaxValue)
                        {
                            
                            return;

                        }
                        // Motion2 takes the value itself rather than a reference. A failure code
                        // leaves designValue untouched and shows no message, unlike the CM1 path.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_JgVelL, m_ParJogVelLow);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.JogVelLow = value;
                        }
                    }
                }
                else
                    designValue.JogVelLow = value;
            }
        }

        /// <summary>
        /// Jog driving velocity. It follows the same read-through and write-through pattern as
        /// JogVelLow, using CFG_CrdMxF on CM1 and PAR_JgVelH elsewhere. No check against CfgMaxVel
        /// or JogVelLow happens in this code.
        /// </summary>
        [Description("Sets the high velocity (driving velocity) when in Jog motion for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than JogVelLow.The default value is 8000.")]
        public double JogVelHigh
        {
            get
            {
                // With no device bound, the cached field is the only source.
                if (BindingDevice == null)
                    return m_ParJogVelHigh;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // A zero Handle returns the cache without touching the driver.
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The driver writes straight into m_ParJogVelHigh, so each successful read
                        // also refreshes the cache. The return code is discarded.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CrdMxF, ref m_ParJogVelHigh, ref len);
                        return m_ParJogVelHigh;

                    }
                    else
                        return m_ParJogVelHigh;
                }
                else
                {
                    // The sentinel AxisID skips the Motion2 query and returns the cache.
                    if (AxisID == uint.MaxValue)
                        return m_ParJogVelHigh;
                    // The result code is recorded in the shared field, but the returned value does
                    // not depend on it.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_JgVelH, ref m_ParJogVelHigh);
                    return m_ParJogVelHigh;
                }

            }
            set
            {
                // Written before any driver call, so the field holds the requested value even if
                // the driver later rejects it.
                m_ParJogVelHigh = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The value is passed by ref with sizeof(double), which is 8 bytes.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CrdMxF, ref m_ParJogVelHigh, len);

                            // designValue follows only accepted values. Failures other than the
                            // two open-state codes raise an error box.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JogVelHigh = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set JogVelHigh=" + DoubleToString(m_ParJogVelHigh) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.JogVelHigh = value;

                    }
                    else
                    {
                    
                        // With the sentinel AxisID, the setter stops after updating the field, so
                        // designValue keeps its previous value.
                        if (AxisID == uint.MaxValue)
                            return;
                        // Failures on the Motion2 path are silent. Only result and the unchanged
                        // designValue show that the write did not take.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_JgVelH, m_ParJogVelHigh);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.JogVelHigh = value;
                        }
                    }
                }
                else
                    designValue.JogVelHigh = value;
            }
        }

        /// <summary>
        /// Jog acceleration, using CFG_CrdMxA on CM1 and PAR_JgAcc on Motion2 devices. The
        /// CfgMaxAcc limit in the description is not checked here.
        /// </summary>
        [Description("Sets the acceleration when in Jog Motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.")]
        public double JogAcc
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParJogAcc;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParJogAcc by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CrdMxA, ref m_ParJogAcc, ref len);
                        return m_ParJogAcc;

                    }
                    else
                        return m_ParJogAcc;

                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver query.
                    if (AxisID == uint.MaxValue)
                        return m_ParJogAcc;
                    
                    // Motion2 writes directly into the cached field, and that field is returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_JgAcc, ref m_ParJogAcc);
                    return m_ParJogAcc;
                }
            }
            set
            {
                // The field takes the new value first, whatever the driver later answers.
                m_ParJogAcc = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CrdMxA, ref m_ParJogAcc, len);

                            // Only success copies the value into designValue. The two open-state
                            // error codes are silent, and others are shown to the user.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JogAcc = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set JogAcc=" + DoubleToString(m_ParJogAcc) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        else
                            designValue.JogAcc = value;

                    }
                    else
                    {
                        // The sentinel AxisID ends the setter with only the field changed.
                        if (AxisID == uint.MaxValue)
                            return;
                        // A failed Motion2 write leaves designValue at its old value and reports
                        // nothing.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_JgAcc, m_ParJogAcc);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.JogAcc = value;
                        }
                    }
                }
                else
                    designValue.JogAcc = value;

            }
        }

        /// <summary>
        /// Jog deceleration, using CFG_CrdMxD on CM1 and PAR_JgDec on Motion2 devices. The
        /// CfgMaxDec limit from the description is not checked here.
        /// </summary>
        [Description("Sets the deceleration when in Jog motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec. The default value is 10000.")]
        public double JogDec
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParJogDec;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParJogDec by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CrdMxD, ref m_ParJogDec, ref len);
                        return m_ParJogDec;

                    }
                    else
                        return m_ParJogDec;
                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver query.
                    if (AxisID == uint.MaxValue)
                        return m_ParJogDec;

                    
                    // Motion2 writes directly into the cached field, which is then returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_JgDec, ref m_ParJogDec);
                    return m_ParJogDec;
                }
            }
            set
            {
                // The field is set before the driver call, so it can diverge from designValue
                // after a failure.
                m_ParJogDec = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CrdMxD, ref m_ParJogDec, len);

                            // designValue changes only when the driver reports SUCCESS.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JogDec = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set JogDec=" + DoubleToString(m_ParJogDec) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        else
                            designValue.JogDec = value;

                    }
                    else
                    {
                        // The sentinel AxisID returns early, and designValue is left alone.
                        if (AxisID == uint.MaxValue)
                            return;
                        // Motion2 failures are not reported to the user.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_JgDec, m_ParJogDec);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.JogDec = value;
                        }
                    }
                }
                else
                    designValue.JogDec = value;

            }
        }

        /// <summary>
        /// Jog jerk, held as a double. The description gives 0 as the T-curve setting. On CM1 it is
        /// exchanged with the driver through CFG_CrdMxJ. On other device versions neither accessor
        /// calls Motion2, so the property behaves as a cached value there.
        /// </summary>
        [Description("Sets the type of velocity profile: t-curve or s-curve when in Jog motion for this axis.The default value is 0(T-curve).")]
        public double JogJerk
        {
            get
            {


                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParJogJerk;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParJogJerk by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CrdMxJ, ref m_ParJogJerk, ref len);
                        return m_ParJogJerk;

                    }
                    else
                        return m_ParJogJerk;
                }
                else
                {
                    // On this path the getter returns the value last assigned through the setter,
                    // with or without the sentinel AxisID, because no Motion2 read is made.
                    if (AxisID == uint.MaxValue)
                        return m_ParJogJerk;
                    
                    return m_ParJogJerk;
                }
            }
            set
            {
                // The field is updated before any device handling.
                m_ParJogJerk = value;

                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CrdMxJ, ref m_ParJogJerk, len);

                            // designValue follows accepted values only.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.JogJerk = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set JogJerk=" + m_ParJogJerk + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.JogJerk = value;
                    }
                    else
                    {
                        // No Motion2 write is made for this property. Returning at the sentinel
                        // leaves designValue unchanged.
                        if (AxisID == uint.MaxValue)
                            return;

                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.JogJerk = value;
                        }
                    }
                }
                else
                    designValue.JogJerk = value;

            }
        }

        /// <summary>
        /// Homing start velocity, using PAR_AxHmVLo on CM1 and PAR_AxHomeVelLow on Motion2 devices.
        /// The HomeVelHigh bound from the description is not enforced in this code.
        /// </summary>
        [Description("Sets the low velocity (start velocity) when in homing for this axis (Unit: UNIT/S). This property value must be smaller than or equal to HomeVelHigh.The default value is 2000.")]
        public double HomeVelLow
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeVelLow;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeVelLow by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHmVLo, ref m_ParHomeVelLow, ref len);
                        return m_ParHomeVelLow;

                    }
                    else
                        return m_ParHomeVelLow;
                }
                else
                {
                    // The sentinel AxisID returns the cache without querying Motion2.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeVelLow;
                    
                    // Motion2 writes into the cached field, which is returned regardless of
                    // result.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeVelLow, ref m_ParHomeVelLow);
                    return m_ParHomeVelLow;
                }
            }
            set
            {
                // Written first, so a rejected value stays in the field until the next device
                // read.
                m_ParHomeVelLow = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHmVLo, ref m_ParHomeVelLow, len);

                            // Success updates designValue. The two open-state codes are silent,
                            // and other codes produce an error box.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeVelLow = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeVelLow=" + DoubleToString(m_ParHomeVelLow) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeVelLow = value;

                    }
                    else
                    {
                        // The sentinel AxisID stops the setter after the field update.
                        if (AxisID == uint.MaxValue)
                            return;
                        // A Motion2 failure leaves designValue unchanged and is not reported.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeVelLow, m_ParHomeVelLow);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeVelLow = value;
                        }
                    }
                }
                else
                    designValue.HomeVelLow = value;

            }
        }

        /// <summary>
        /// Homing driving velocity, using PAR_AxHmVHi on CM1 and PAR_AxHomeVelHigh on Motion2
        /// devices. The CfgMaxVel and HomeVelLow limits in the description are not checked here.
        /// </summary>
        [Description("Sets the high velocity (driving velocity) when in homing for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than HomeVelLow.The default value is 8000.")]
        public double HomeVelHigh
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeVelHigh;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeVelHigh by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHmVHi, ref m_ParHomeVelHigh, ref len);
                        return m_ParHomeVelHigh;

                    }
                    else
                        return m_ParHomeVelHigh;
                }
                else
                {
                    // The sentinel AxisID skips the driver and returns the cache.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeVelHigh;

                    
                    // Motion2 writes into the cached field, and that field is returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeVelHigh, ref m_ParHomeVelHigh);
                    return m_ParHomeVelHigh;
                }

            }
            set
            {
                // The field takes the new value before the driver answers.
                m_ParHomeVelHigh = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHmVHi, ref m_ParHomeVelHigh, len);
                            // Only SUCCESS copies the value into designValue.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeVelHigh = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeVelHigh=" + DoubleToString(m_ParHomeVelHigh) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeVelHigh = value;

                    }
                    else
                    {
                        
                        // The sentinel AxisID leaves designValue unchanged.
                        if (AxisID == uint.MaxValue)
                            return;
                        // Motion2 failures are silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeVelHigh, m_ParHomeVelHigh);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeVelHigh = value;
                        }
                    }
                }
                else
                    designValue.HomeVelHigh = value;

            }
        }

        /// <summary>
        /// Homing acceleration. Both device generations use the same PAR_AxHomeAcc ID here. The
        /// CfgMaxAcc limit is not checked in this code.
        /// </summary>
        [Description("Sets the acceleration when in homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.")]
        public double HomeAcc
        {
            get
            {

                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeAcc;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeAcc by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHomeAcc, ref m_ParHomeAcc, ref len);
                        return m_ParHomeAcc;

                    }
                    else
                        return m_ParHomeAcc;
                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver call.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeAcc;


                    // Motion2 writes into the cached field, which is then returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeAcc, ref m_ParHomeAcc);
                    return m_ParHomeAcc;
                }
            }
            set
            {
                // Written first, so it can differ from designValue after a failed set.
                m_ParHomeAcc = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHomeAcc, ref m_ParHomeAcc, len);

                            // designValue follows only values the driver accepted.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeAcc = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeAcc=" + DoubleToString(m_ParHomeAcc) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        else
                            designValue.HomeAcc = value;
                    }
                    else
                    {
                        // The sentinel AxisID stops the setter with only the field changed.
                        if (AxisID == uint.MaxValue)
                            return;
                        // A failed Motion2 write is not reported, and designValue keeps its old
                        // value.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeAcc, m_ParHomeAcc);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeAcc = value;
                        }
                    }
                }
                else
                    designValue.HomeAcc = value;

            }
        }

        /// <summary>
        /// Homing adjust time in milliseconds, stored as a uint. CM1 exchanges it as a 4-byte
        /// integer under PAR_AxHomeCompensateTime, while Motion2 exchanges it as a double under
        /// PAR_AxHomeAdjTime, so this path converts in both directions.
        /// </summary>
        [Description("Sets the home adjust time (Unit: ms) for homing.")]
        public uint HomeAdjustTime
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_HomeAdjustTime;
                
                // len is declared up front but is only needed on the CM1 path; Motion2 takes no
                // length.
                uint len;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // sizeof(UInt32) is 4, matching the uint field the driver writes into.
                        len = sizeof(UInt32);
                        // The read refreshes m_HomeAdjustTime by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHomeCompensateTime, ref m_HomeAdjustTime, ref len);
                        return m_HomeAdjustTime;

                    }
                    else
                        return m_HomeAdjustTime;
                }
                else
                {
                    // The sentinel AxisID returns the cache without a Motion2 query.
                    if (AxisID == uint.MaxValue)
                        return m_HomeAdjustTime;
                    
                    // Motion2 works in doubles, so the cached uint is widened into a local. The
                    // driver writes into d rather than the field, which means this path does not
                    // refresh m_HomeAdjustTime.
                    double d = Convert.ToDouble(m_HomeAdjustTime);

                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeAdjTime, ref d);
                    // The cast drops any fractional part. For example, a device value of 150.7 is
                    // returned as 150.
                    return (uint)d;
                }
            }
            set
            {
                // The field is updated before the driver call, whatever the outcome.
                m_HomeAdjustTime = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The CM1 write passes the uint by ref with its 4-byte length.
                            uint len = sizeof(UInt32);
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHomeCompensateTime, ref m_HomeAdjustTime, len);

                            // designValue changes only on success. Other failures, apart from the
                            // two open-state codes, show an error box.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeAdjustTime = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeAdjustTime=" + DoubleToString(m_HomeAdjustTime) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "Advantech Motion Component", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeAdjustTime = value;

                    }
                    else
                    {
                        // The sentinel AxisID returns with designValue unchanged.
                        if (AxisID == uint.MaxValue)
                            return;
                        
                        // The uint is widened to double for Motion2. Every uint converts exactly,
                        // so 500 is sent as 500.0.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeAdjTime,(double)m_HomeAdjustTime);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeAdjustTime = value;
                        }
                    }
                }
                else
                    designValue.HomeAdjustTime = value;

            }
        }

        /// <summary>
        /// Homing deceleration, using PAR_AxHomeDec on both device generations. The CfgMaxDec limit
        /// is not checked here.
        /// </summary>
        [Description("Sets the deceleration when in homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec. The default value is 10000.")]
        public double HomeDec
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeDec;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeDec by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHomeDec, ref m_ParHomeDec, ref len);
                        return m_ParHomeDec;

                    }
                    else
                        return m_ParHomeDec;
                }
                else
                {
                    // The sentinel AxisID skips the driver and returns the cache.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeDec;
                    
                    // Motion2 writes into the cached field, which is returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeDec, ref m_ParHomeDec);
                    return m_ParHomeDec;
                }
            }
            set
            {
                // The field is written first, so a rejected value remains in it.
                m_ParHomeDec = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHomeDec, ref m_ParHomeDec, len);
                            // Only SUCCESS updates designValue.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeDec = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeDec=" + DoubleToString(m_ParHomeDec) + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeDec = value;

                    }
                    else
                    {
                        // The sentinel AxisID leaves designValue unchanged.
                        if (AxisID == uint.MaxValue)
                            return;
                        // Motion2 failures are not shown to the user.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeDec, m_ParHomeDec);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeDec = value;
                        }
                    }
                }
                else
                    designValue.HomeDec = value;

            }
        }

        /// <summary>
        /// Homing jerk, held as a double with 0 described as T-curve. Unlike JogJerk, both device
        /// generations read and write it, through PAR_AxHomeJerk.
        /// </summary>
        [Description("Sets the type of velocity profile: t-curve or s-curve when in homing for this axis.The default value is 0(T-curve).")]
        public double HomeJerk
        {
            get
            {

                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeJerk;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeJerk by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHomeJerk, ref m_ParHomeJerk, ref len);
                        return m_ParHomeJerk;

                    }
                    else
                        return m_ParHomeJerk;
                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver call.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeJerk;

                    
                    // Motion2 writes into the cached field, which is then returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeJerk, ref m_ParHomeJerk);
                    return m_ParHomeJerk;
                }
            }
            set
            {
                // The field is written before the driver call.
                m_ParHomeJerk = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHomeJerk, ref m_ParHomeJerk, len);
                            // designValue follows accepted values only.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeJerk = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeJerk=" + m_ParHomeJerk + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeJerk = value;

                    }
                    else
                    {
                        // The sentinel AxisID stops the setter after the field update.
                        if (AxisID == uint.MaxValue)
                            return;
                        // A failed Motion2 write leaves designValue unchanged and is silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeJerk, m_ParHomeJerk);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeJerk = value;
                        }
                    }
                }
                else
                    designValue.HomeJerk = value;

            }
        }

        /// <summary>
        /// Homing jerk factor, exchanged under PAR_AxHomeJerkFactor on both device generations with
        /// the same caching and write rules as HomeJerk.
        /// </summary>
        public double HomeJerkFactor
        {
            get
            {


                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_ParHomeJerkFactor;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_ParHomeJerkFactor by ref. Its return code is
                        // ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.PAR_AxHomeJerkFactor, ref m_ParHomeJerkFactor, ref len);
                        return m_ParHomeJerkFactor;

                    }
                    else
                        return m_ParHomeJerkFactor;
                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver call.
                    if (AxisID == uint.MaxValue)
                        return m_ParHomeJerkFactor;


                    // Motion2 writes into the cached field, which is returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.PAR_AxHomeJerkFactor, ref m_ParHomeJerkFactor);
                    return m_ParHomeJerkFactor;
                }
            }
            set
            {
                // The field is written before the driver call.
                m_ParHomeJerkFactor = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.PAR_AxHomeJerkFactor, ref m_ParHomeJerkFactor, len);
                            // Only SUCCESS updates designValue. The two open-state codes are
                            // silent, and other codes raise an error box.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.HomeJerkFactor = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set HomeJerkFactor=" + m_ParHomeJerkFactor + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            designValue.HomeJerkFactor = value;

                    }
                    else
                    {
                        // The sentinel AxisID leaves designValue unchanged.
                        if (AxisID == uint.MaxValue)
                            return;
                        // Motion2 failures are silent.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.PAR_AxHomeJerkFactor, m_ParHomeJerkFactor);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.HomeJerkFactor = value;
                        }
                    }
                }
                else
                    designValue.HomeJerkFactor = value;

            }
        }

        /// <summary>
        /// Limit on the difference between command and feedback position, stored as a double and
        /// exchanged under CFG_AxMaxErrorCnt on both device generations.
        /// </summary>
        [Description("Sets maximum error count between command position and feedback position for this axis).")]
        public double MaxErrorCnt
        {
            get
            {
                // Returns the cached field when no device is bound.
                if (BindingDevice == null)
                    return m_MaxErrorCnt;

                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint len = sizeof(double);
                        // The read refreshes m_MaxErrorCnt by ref. Its return code is ignored.
                        Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_AxMaxErrorCnt, ref m_MaxErrorCnt, ref len);

                        return m_MaxErrorCnt;

                    }
                    else
                        return m_MaxErrorCnt;

                }
                else
                {
                    // The sentinel AxisID returns the cache without a driver query.
                    if (AxisID == uint.MaxValue)
                        return m_MaxErrorCnt;

                    // Motion2 writes into the cached field, and that field is returned.
                    result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID.CFG_AxMaxErrorCnt, ref m_MaxErrorCnt);
                    return m_MaxErrorCnt;
                }
            }
            set
            {
                // The field is written before the driver call, so it can differ from designValue
                // after a failure.
                m_MaxErrorCnt = value;
                if (BindingDevice != null)
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint len = sizeof(double);
                            // The CM1 write passes the 8-byte double by ref.
                            result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_AxMaxErrorCnt, ref m_MaxErrorCnt, len);
                            // designValue changes only on SUCCESS.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.MaxErrorCnt = value;
                            }
                            else if (result != (uint)ErrorCode.Err_Motion_DeviceIsNotOpned && result != (uint)ErrorCode.Err_Motion_DeviceIsAlreadyOpned)
                                MessageBox.Show("Set MaxErrorCnt=" + m_MaxErrorCnt + " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + ((ErrorCode)(int)result), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        }

                        else
                            designValue.MaxErrorCnt = value;

                    }
                    else
                    {
                        // The sentinel AxisID stops the setter with only the field changed.
                        if (AxisID == uint.MaxValue)
                            return;
                        // A Motion2 failure leaves designValue unchanged and reports nothing.
                        result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID.CFG_AxMaxErrorCnt, m_MaxErrorCnt);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.MaxErrorCnt = value;
                        }
                    }
                }
                else
                    designValue.MaxErrorCnt = value;


            }
        }

        /// <summary>
        /// This and the following assignment properties are plain stored values. No code here sends
        /// them to the driver or reads them back.
        /// </summary>
        public uint JogPAssign { get; set; }

        public uint JogNAssign { get; set; }

        public uint CamDOAssign { get; set; }

        public uint IN1StopAssign { get; set; }

        /// <summary>
        /// A plain stored value with no driver access in this code.
        /// </summary>
        public double LatchData { get; set; }

        /// <summary>
        /// Read-only. Unlike the other properties, there is no setter, so m_LastError changes only
        /// as a side effect of reading this property.
        /// </summary>
        [Description("The last error of this motion axis.")]
        public uint LastError
        {
            get
            {
                // Without a bound device, the last cached error is returned.
                if (BindingDevice == null)
                    return m_LastError;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // With a zero Handle the getter returns 0 and leaves m_LastError as it was, so
                    // the cache and the returned value can differ.
                    if (Handle != IntPtr.Zero)
                    {
                        // Asks the driver for the last error recorded on this handle and caches
                        // it.
                        m_LastError = Motion.mAcm_GetLastError(Handle);
                        return m_LastError;
                    }
                    else
                        return 0;
                }
                else
                {
                    // There is no sentinel check on this path, so an AxisID of uint.MaxValue is
                    // passed to mAcm2_GetLastError as the axis number. ADV_OBJ_TYPE_AXIS tells the
                    // driver to treat the ID as an axis.
                    m_LastError = Motion2.mAcm2_GetLastError(ADV_OBJ_TYPE.ADV_OBJ_TYPE_AXIS, AxisID);
                    return m_LastError;
                }
            }
        }

        /// <summary>
        /// CurIndex, RemainCount and CompareData are plain stored values. Nothing in this code
        /// exchanges them with the driver.
        /// </summary>
        public uint CurIndex { get; set; }

        public uint RemainCount { get; set; }

        public double CompareData { get; set; }
        #endregion

    }
}
