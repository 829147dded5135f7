/*
 * Exposes per-axis motion profile, PVT, command-filter, counter-range and encoder pulse-input
 * settings as designer-visible properties that mirror the motion driver's axis properties. Each
 * property keeps a backing m_ field as a local cache and picks one of three routes. With no
 * BindingDevice it works on the cache alone. On a CM1 device it calls
 * Motion.mAcm_GetProperty/SetProperty through this.Handle with a byte length. Otherwise it calls
 * Motion2.mAcm2_GetProperty/SetProperty by AxisID with double values. Setters write the cache
 * first and copy into designValue only when the driver accepts the value or no driver call is
 * possible, and every driver status is stored in the shared result field.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    public partial class Axis
    {
        #region [Motion parameters]
        /// <summary>
        /// The limits named in this Description are not checked in the setter; an out-of-range
        /// value goes straight to the driver, and only the driver's status decides whether
        /// designValue follows it.
        /// </summary>
        [Description("Sets the high velocity (driving velocity) for this axis (Unit:UNIT/S). This property value must be smaller than Max Velocity and greater than Vel Low." +
        "The default value is 8000.")]
        public double VelHigh
        {
            // The null-device test has to come before the cast below, because reading CMVersion
            // through a null BindingDevice would throw a NullReferenceException.
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ParVelHigh;

                // CM1 addresses the axis by its opened Handle and a byte-sized buffer, while the
                // other command model addresses it by the numeric AxisID and passes doubles.
                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    // A zero handle means the axis is not opened, so the cached value is the only
                    // source.
                    if (this.Handle != (IntPtr)0)
                    {
                        // Size in bytes of the double buffer; mAcm_GetProperty takes it by ref.
                        uint length = 8;
                        // The driver writes straight into m_ParVelHigh, so this read also
                        // refreshes the cache that later device-less reads return. The status in
                        // result is not checked, so the caller gets whatever the field holds after
                        // the call.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxVelHigh, ref this.m_ParVelHigh, ref length);
                        return this.m_ParVelHigh;
                    }

                    else
                        return this.m_ParVelHigh;
                }
                else
                {
                    // uint.MaxValue marks an axis with no assigned ID; every non-CM1 branch in
                    // this file uses it as the "not available" sentinel.
                    if (this.AxisID != uint.MaxValue)
                    {

                        // The same refresh-in-place as the CM1 branch, but with no length
                        // argument, because mAcm2 properties are exchanged as double.
                        result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxVelHigh, ref this.m_ParVelHigh);
                        return this.m_ParVelHigh;
                    }
                    else
                        return this.m_ParVelHigh;
                }
            }
            // The order of steps matters: the cache is overwritten before any driver call, so it
            // holds the new value even when the driver rejects it, while designValue only moves to
            // accepted values.
            set
            {
                this.m_ParVelHigh = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // Passing the field by ref sends the value that was just stored in it.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxVelHigh, ref this.m_ParVelHigh, length);
                            // designValue records the setting to keep at design time; on this path
                            // it changes only on SUCCESS.
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.VelHigh = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // Any failure other than board-not-initialised or
                                // config-load-failed shows a modal error box. Those two codes are
                                // swallowed silently, and designValue stays unchanged in both
                                // cases. The status prints in lowercase hex, for example 255 shows
                                // as [0xff], followed by its ErrorCode name, or by the plain
                                // number when the value is not a defined member.
                                MessageBox.Show("Set VelHigh=" + this.DoubleToString(this.m_ParVelHigh) + " failed with Error Code[0x"
                                        + Convert.ToString((long)result, 16) + "]:" +
                                        ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            // Device bound but axis not opened: the value is taken as a design
                            // value without any driver check.
                            designValue.VelHigh = value;
                        }
                    }
                    else
                    {
                        // No axis ID: the setter leaves without touching designValue, although
                        // m_ParVelHigh already holds the new value.
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // A failed mAcm2 write shows no message, unlike the CM1 branch;
                        // designValue simply keeps its old value.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxVelHigh, this.m_ParVelHigh);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.VelHigh = value;
                        }
                    }
                }
                else
                {
                    // No device at all: the value exists only as a design setting.
                    designValue.VelHigh = value;
                }
            }
        }
        
        /// <summary>
        /// Uses the same routing as VelHigh with PAR_AxAcc. The Max Acc bound in the Description is
        /// not enforced here.
        /// </summary>
        [Description("Sets the acceleration for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Acc." +
       "The default value is 10000.")]
        [DefaultValue(true)]
        public double Acc
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ParAcc;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // Refreshes m_ParAcc in place from the driver; the status is not examined.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxAcc, ref this.m_ParAcc, ref length);
                        return this.m_ParAcc;
                    }

                    else
                        return this.m_ParAcc;
                }
                else
                {
                    if (this.AxisID != uint.MaxValue)
                    {

                        result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxAcc, ref this.m_ParAcc);
                        return this.m_ParAcc;
                    }
                    else
                        return this.m_ParAcc;
                }
            }
            set
            {
                // The cache is set before the driver call, so a rejected value still stays in
                // m_ParAcc.
                this.m_ParAcc = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // The length of 8 matches the double field sent by ref.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxAcc, ref this.m_ParAcc, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.Acc = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // The two initialisation-related codes are silently ignored; any
                                // other failure is reported with the value, the hex status and the
                                // enum name.
                                MessageBox.Show("Set Acc=" + this.DoubleToString(this.m_ParAcc) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.Acc = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // A non-CM1 failure is silent, and designValue.Acc keeps its previous
                        // value.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxAcc, this.m_ParAcc);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.Acc = value;
                        }
                    }
                }
                else
                {
                    designValue.Acc = value;
                }
            }
        }

        /// <summary>
        /// Uses the same routing as Acc with PAR_AxDec; the Max Dec bound is left to the driver.
        /// </summary>
        [Description("Sets the deceleration for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 10000.")]
        public double Dec
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ParDec;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // Reads into the cache field itself, so a later read without a device
                        // returns this hardware value.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxDec, ref this.m_ParDec, ref length);
                        return this.m_ParDec;
                    }

                    else
                        return this.m_ParDec;
                }
                else
                {
                    if (this.AxisID != uint.MaxValue)
                    {

                        result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxDec, ref this.m_ParDec);
                        return this.m_ParDec;
                    }
                    else
                        return this.m_ParDec;
                }
            }
            set
            {
                // The cache is written first, as in the other setters, so m_ParDec and
                // designValue.Dec can differ after a failed write.
                this.m_ParDec = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // The length of 8 bytes matches the double passed by ref.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxDec, ref this.m_ParDec, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.Dec = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // Reports unexpected driver errors only; the two board/config
                                // status codes pass without a message.
                                MessageBox.Show("Set Dec=" + this.DoubleToString(this.m_ParDec) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.Dec = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // The non-CM1 write updates designValue.Dec only on SUCCESS.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxDec, this.m_ParDec);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.Dec = value;
                        }
                    }
                }
                else
                {
                    designValue.Dec = value;
                }
            }
        }
        
        /// <summary>
        /// Stored and sent as a double through PAR_AxJerk; per the Description, 0 selects the
        /// T-curve profile.
        /// </summary>
        [Description("Sets the type of velocity profile: t-curve or s-curve for this axis." +
            "The default value is 0(T-curve).")]
        public double Jerk
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_ParJerk;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxJerk, ref this.m_ParJerk, ref length);
                        return this.m_ParJerk;
                    }

                    else
                        return this.m_ParJerk;
                }
                else
                {
                    // The sentinel test returns early here instead of using the if/else form of
                    // the earlier getters; the effect is the same.
                    if (this.AxisID == uint.MaxValue)
                        return this.m_ParJerk;

                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxJerk, ref this.m_ParJerk);
                    return this.m_ParJerk;
                }
            }
            set
            {
                // The cache changes before the driver call, so a rejected jerk value still remains
                // in m_ParJerk.
                this.m_ParJerk = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxJerk, ref this.m_ParJerk, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.Jerk = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // Formats the value with double.ToString() where the other double
                                // setters call DoubleToString.
                                MessageBox.Show("Set Jerk=" + this.m_ParJerk.ToString() + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.Jerk = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // A failed write leaves designValue.Jerk as it was, with no message.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxJerk, this.m_ParJerk);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.Jerk = value;
                        }
                    }
                }
                else
                {
                    designValue.Jerk = value;
                }
            }
        }

        /// <summary>
        /// PVT low-velocity parameter with the same cache/driver routing. It has no Description
        /// attribute, so the property grid shows no help text for it.
        /// </summary>
        public double PVTVelLow
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_PVTVelLow;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // Refreshes m_PVTVelLow from the opened axis; the result status is not
                        // examined.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxPVTVelLow, ref this.m_PVTVelLow, ref length);
                        return this.m_PVTVelLow;
                    }

                    else
                        return this.m_PVTVelLow;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_PVTVelLow;

                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxPVTVelLow, ref this.m_PVTVelLow);
                    return this.m_PVTVelLow;
                }
            }
            set
            {
                // The cache is updated first; designValue follows only on success or when no
                // driver call is possible.
                this.m_PVTVelLow = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // The 8-byte length matches the double sent by ref.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxPVTVelLow, ref this.m_PVTVelLow, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.PVTVelLow = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set PVTVelLow=" + this.DoubleToString(this.m_PVTVelLow) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            designValue.PVTVelLow = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // A non-CM1 rejection is silent and leaves designValue.PVTVelLow
                        // unchanged.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxPVTVelLow, this.m_PVTVelLow);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.PVTVelLow = value;
                        }
                    }
                }
                else
                {
                    designValue.PVTVelLow = value;
                }
            }
        }
        /// <summary>
        /// PVT deceleration parameter, routed exactly like PVTVelLow but with the PVTDec property
        /// IDs.
        /// </summary>
        public double PVTDec
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_PVTDec;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // The driver writes into m_PVTDec, so the cache tracks the last successful
                        // read.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxPVTDec, ref this.m_PVTDec, ref length);
                        return this.m_PVTDec;
                    }

                    else
                        return this.m_PVTDec;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_PVTDec;

                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxPVTDec, ref this.m_PVTDec);
                    return this.m_PVTDec;
                }
            }
            set
            {
                this.m_PVTDec = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // On failure the cache keeps the new value while designValue.PVTDec
                            // keeps the old one.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxPVTDec, ref this.m_PVTDec, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.PVTDec = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set PVTDec=" + this.DoubleToString(this.m_PVTDec) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.PVTDec = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // Only SUCCESS moves designValue.PVTDec on the non-CM1 route.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxPVTDec, this.m_PVTDec);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.PVTDec = value;
                        }
                    }
                }
                else
                {
                    designValue.PVTDec = value;
                }
            }
        }

        /// <summary>
        /// Although it selects a mode, this is held as a double, so the CM1 call passes an 8-byte
        /// buffer like the other double properties.
        /// </summary>
        public double CmdFilterMode
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_CmdFilterMode;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // Reads the filter mode into the cache field; a failed call is not
                        // detected here.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxCmdFilterMode, ref this.m_CmdFilterMode, ref length);
                        return this.m_CmdFilterMode;
                    }

                    else
                        return this.m_CmdFilterMode;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_CmdFilterMode;

                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxCmdFilterMode, ref this.m_CmdFilterMode);
                    return this.m_CmdFilterMode;
                }
            }
            set
            {
                this.m_CmdFilterMode = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // Sends the just-cached mode; the two initialisation-related failures
                            // are ignored and any other failure raises a message box.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxCmdFilterMode, ref this.m_CmdFilterMode, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.CmdFilterMode = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set CmdFilterMode=" + this.DoubleToString(this.m_CmdFilterMode) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            designValue.CmdFilterMode = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // The mode goes to mAcm2 as the same double; designValue changes only on
                        // SUCCESS.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxCmdFilterMode, this.m_CmdFilterMode);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.CmdFilterMode = value;
                        }
                    }
                }
                else
                {
                    designValue.CmdFilterMode = value;
                }
            }
        }
        /// <summary>
        /// Command filter factor, routed like CmdFilterMode with the factor property IDs.
        /// </summary>
        public double CmdFilterFactor
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_CmdFilterFactor;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 8;
                        // An in-place refresh of m_CmdFilterFactor from the opened axis.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.PAR_AxCmdFilterFactor, ref this.m_CmdFilterFactor, ref length);
                        return this.m_CmdFilterFactor;
                    }

                    else
                        return this.m_CmdFilterFactor;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_CmdFilterFactor;

                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_AxCmdFilterFactor, ref this.m_CmdFilterFactor);
                    return this.m_CmdFilterFactor;
                }
            }
            set
            {
                this.m_CmdFilterFactor = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 8;
                            // Writes the cached factor; on any failure designValue.CmdFilterFactor
                            // keeps its old value.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.PAR_AxCmdFilterFactor, ref this.m_CmdFilterFactor, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.CmdFilterFactor = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set CmdFilterFactor=" + this.DoubleToString(this.m_CmdFilterFactor) + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.CmdFilterFactor = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // A silent non-CM1 write; success alone updates designValue.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_AxCmdFilterFactor, this.m_CmdFilterFactor);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.CmdFilterFactor = value;
                        }
                    }
                }
                else
                {
                    designValue.CmdFilterFactor = value;
                }
            }
        }

        /// <summary>
        /// Backed by an int: the CM1 route passes a 4-byte buffer, while the non-CM1 route converts
        /// through double in both directions.
        /// </summary>
        public int CounterMax
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_CounterMax;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        // 4 bytes matches the int field passed by ref.
                        uint length = 4;
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.CNT_CounterMax, ref this.m_CounterMax, ref length);
                        return this.m_CounterMax;
                    }

                    else
                        return this.m_CounterMax;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_CounterMax;
                    // The local is seeded from the cache and the driver writes into it, so unlike
                    // the CM1 branch this read does not update m_CounterMax.
                    Double d = Convert.ToDouble(this.m_CounterMax);
                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_CntCounterMax, ref d);
                    // The cast truncates toward zero, for example a driver value of 1999.7 returns
                    // 1999; a double outside the int range gives an unspecified result in an
                    // unchecked context.
                    return (int)d;
                }
            }
            set
            {
                // The cache is written before the driver call, so a rejected limit still stays in
                // m_CounterMax.
                this.m_CounterMax = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 4;
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.CNT_CounterMax, ref this.m_CounterMax, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.CounterMax = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // Formats the int with ToString, since there is no fractional part
                                // to handle.
                                MessageBox.Show("Set CounterMax=" + this.m_CounterMax.ToString() + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            designValue.CounterMax = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // Widening to double is exact: every int value is representable as a
                        // double.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_CntCounterMax, (double)this.m_CounterMax);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.CounterMax = value;
                        }
                    }
                }
                else
                {
                    designValue.CounterMax = value;
                }
            }
        }
        /// <summary>
        /// Lower counter limit, the same int/double handling as CounterMax with the CounterMin
        /// property IDs.
        /// </summary>
        public int CounterMin
        {
            get
            {
                if (this.BindingDevice == null)
                    return this.m_CounterMin;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 4;
                        // The CM1 read goes into the 4-byte int field itself and refreshes the
                        // cache.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.CNT_CounterMin, ref this.m_CounterMin, ref length);
                        return this.m_CounterMin;
                    }

                    else
                        return this.m_CounterMin;
                }
                else
                {
                    if (this.AxisID == uint.MaxValue)
                        return this.m_CounterMin;
                    // As with CounterMax, the non-CM1 read goes through a local double and leaves
                    // m_CounterMin unchanged.
                    Double d = Convert.ToDouble(this.m_CounterMin);
                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_CntCounterMin, ref d);
                    // Truncating cast: -10.9 from the driver becomes -10.
                    return (int)d;
                }
            }
            set
            {
                this.m_CounterMin = value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 4;
                            // Writes the cached lower limit; there is no check here against
                            // CounterMax.
                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.CNT_CounterMin, ref this.m_CounterMin, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.CounterMin = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set CounterMin=" + this.m_CounterMin.ToString() + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            designValue.CounterMin = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // Sent as an exact double; designValue.CounterMin changes only on SUCCESS.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_CntCounterMin, (double)this.m_CounterMin);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.CounterMin = value;
                        }
                    }
                }
                else
                {
                    designValue.CounterMin = value;
                }
            }
        }

        /// <summary>
        /// Stored internally as a uint, with 0xffff serving as the "not supported" marker
        /// throughout this property and its designer hooks.
        /// </summary>
        [Description("Sets the encoder feedback pulse input mode for this axis.")]
        public PulseInMode PulseInMode
        {
            get
            {
                // Without a device the raw cache is cast back to the enum, and no capability check
                // is made.
                if (this.BindingDevice == null)
                    return (PulseInMode)m_PulseInMode;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    // FtPulseInMap is a capability bitmask. When the PULSE_IN_MODE bit is clear
                    // the getter returns the 0xffff marker without asking the driver. Because the
                    // operand is a uint, "<= 0" means "== 0".
                    if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_MODE) <= 0)
                        return (PulseInMode)0xffff;
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 4;
                        // The length of 4 matches the uint field filled by the driver.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.CNT_PulseInMode, ref this.m_PulseInMode, ref length);
                        return (PulseInMode)(this.m_PulseInMode);
                    }
                    else
                        return (PulseInMode)(this.m_PulseInMode);
                }
                else
                {
                    if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_MODE) <= 0)
                        return (PulseInMode)0xffff;
                    if (this.AxisID == uint.MaxValue)
                        return (PulseInMode)this.m_PulseInMode;
                    // A local seeded from the cache receives the driver value, so m_PulseInMode is
                    // not refreshed on this route.
                    Double d = Convert.ToDouble(this.m_PulseInMode);
                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_CntPulseInMode, ref d);
                    // An uninitialised board also yields the 0xffff marker rather than the seeded
                    // cache value; any other failure returns whatever d holds.
                    if (result == (uint)ErrorCode.ERR_BoardNoInit)
                        return (PulseInMode)0xffff;
                    // Goes through uint before the enum cast, so 1.0 becomes member 1 and a
                    // fractional value is truncated.
                    return (PulseInMode)((uint)d);
                }
            }
            set
            {
                // The enum is stored as its underlying number, so the 0xffff marker round-trips as
                // 65535.
                this.m_PulseInMode = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 4;
                            // The not-supported marker is not written to a CM1 device, and
                            // designValue is left unchanged when it is set.
                            if (m_PulseInMode == (uint)(PulseInMode)0xffff)
                                return;

                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.CNT_PulseInMode, ref this.m_PulseInMode, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.PulseInMode = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                // Shows the raw numeric mode, not the enum name, next to the hex
                                // status.
                                MessageBox.Show("Set PulseInMode=" + this.m_PulseInMode.ToString() + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }
                        else
                        {
                            designValue.PulseInMode = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // This branch forwards any value, the 0xffff marker included, and updates
                        // designValue only on SUCCESS.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_CntPulseInMode, (double)this.m_PulseInMode);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.PulseInMode = value;
                        }
                    }
                }
                else
                {
                    designValue.PulseInMode = value;
                }
            }
        }

        /// <summary>
        /// A Windows Forms designer hook, found by its ResetPropertyName name, that the property
        /// grid's Reset command calls. The default depends on the capability bit: the 0xFFFF marker
        /// when PULSE_IN_MODE is absent, ABswap1x otherwise. It assigns through the property
        /// setter, so with a bound, opened axis the reset value is also sent to the driver.
        /// </summary>
        public void ResetPulseInMode()
        {
            if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_MODE) <= 0)
            {
                PulseInMode = (PulseInMode)0xFFFF;
            }
            else
            {
                PulseInMode = PulseInMode.ABswap1x;
            }
        }
        /// <summary>
        /// A designer hook: the property is persisted only when it differs from the default that
        /// ResetPulseInMode would choose. It reads through the getter, so with a live device the
        /// comparison uses the hardware value, or the marker when the board is not initialised.
        /// </summary>
        public Boolean ShouldSerializePulseInMode()
        {
            if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_MODE) <= 0)
            {
                return PulseInMode != (PulseInMode)0xFFFF;
            }
            else
            {
                return PulseInMode != PulseInMode.ABswap1x;
            }
        }


        /// <summary>
        /// Follows the PulseInMode pattern, but is gated by the PULSE_IN_LOGIC capability bit and
        /// holds a CONTACT_STATE.
        /// </summary>
        [Description("Sets the active logic for encoder feedback pulse input signal.")]
        public CONTACT_STATE PulseInLogic
        {
            get
            {
                if (this.BindingDevice == null)
                    return (CONTACT_STATE)m_PulseInLogic;

                if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                {
                    // A clear PULSE_IN_LOGIC bit means the logic is not configurable; the 0xffff
                    // marker is returned without a driver call.
                    if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_LOGIC) <= 0)
                        return (CONTACT_STATE)0xffff;
                    if (this.Handle != (IntPtr)0)
                    {
                        uint length = 4;
                        // The CM1 read fills the uint cache field directly.
                        result = Motion.mAcm_GetProperty(this.Handle, PropertyID.CNT_PulseInLogic, ref this.m_PulseInLogic, ref length);
                        return (CONTACT_STATE)(this.m_PulseInLogic);
                    }
                    else
                        return (CONTACT_STATE)(this.m_PulseInLogic);
                }
                else
                {
                    if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_LOGIC) <= 0)
                        return (CONTACT_STATE)0xffff;
                    if (this.AxisID == uint.MaxValue)
                        return (CONTACT_STATE)this.m_PulseInLogic;
                    // Reads into a local double, leaving m_PulseInLogic as it was on this route.
                    Double d = Convert.ToDouble(this.m_PulseInLogic);
                    result = Motion2.mAcm2_GetProperty(this.AxisID, mAcm2_Property.PAR_CntPulseInLogic, ref d);
                    // An uninitialised board maps to the not-supported marker rather than the
                    // seeded value.
                    if (result == (uint)ErrorCode.ERR_BoardNoInit)
                        return (CONTACT_STATE)0xffff;
                    return (CONTACT_STATE)((uint)d);
                }
            }
            set
            {
                // The cache takes the numeric form of the enum before any check.
                this.m_PulseInLogic = (uint)value;
                if (this.BindingDevice != null)
                {
                    if (((Device)this.BindingDevice).CMVersion == CMVersion.CM1)
                    {
                        if (this.Handle != (IntPtr)0)
                        {
                            uint length = 4;
                            // The marker is kept off the CM1 device, and designValue stays
                            // unchanged.
                            if (m_PulseInLogic == (uint)(CONTACT_STATE)0xffff)
                                return;

                            result = Motion.mAcm_SetProperty(this.Handle, PropertyID.CNT_PulseInLogic, ref this.m_PulseInLogic, length);
                            if (result == (uint)ErrorCode.SUCCESS)
                            {
                                designValue.PulseInLogic = value;
                            }
                            else if (result != (uint)ErrorCode.ERR_BoardNoInit &&
                                result != (uint)ErrorCode.ERR_LoadConfigFailed)
                            {
                                MessageBox.Show("Set PulseInLogic=" + this.m_PulseInLogic.ToString() + " failed with Error Code[0x"
                                               + Convert.ToString((long)result, 16) + "]:" +
                                               ((ErrorCode)result).ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            designValue.PulseInLogic = value;
                        }
                    }
                    else
                    {
                        if (this.AxisID == uint.MaxValue)
                            return;

                        // No marker check on this route; the driver status alone decides whether
                        // designValue.PulseInLogic changes.
                        result = Motion2.mAcm2_SetProperty(this.AxisID, mAcm2_Property.PAR_CntPulseInLogic, (double)this.m_PulseInLogic);
                        if (result == (uint)ErrorCode.SUCCESS)
                        {
                            designValue.PulseInLogic = value;
                        }
                    }
                }
                else
                {
                    designValue.PulseInLogic = value;
                }
            }
        }

        /// <summary>
        /// A designer Reset hook: HighActive is the default when the logic is configurable, and the
        /// 0xFFFF marker otherwise. Like the setter it calls, it may push the value to the device.
        /// </summary>
        public void ResetPulseInLogic()
        {
            if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_LOGIC) <= 0)
            {
                PulseInLogic = (CONTACT_STATE)0xFFFF;
            }
            else
            {
                PulseInLogic = CONTACT_STATE.HighActive;
            }
        }
        /// <summary>
        /// Persists PulseInLogic only when the current getter result differs from the default
        /// chosen by ResetPulseInLogic.
        /// </summary>
        public Boolean ShouldSerializePulseInLogic()
        {
            if ((this.FtPulseInMap & (uint)PulseInMap.PULSE_IN_LOGIC) <= 0)
            {
                return PulseInLogic != (CONTACT_STATE)0xFFFF;
            }
            else
            {
                return PulseInLogic != CONTACT_STATE.HighActive;
            }
        }
        #endregion
    }
}
