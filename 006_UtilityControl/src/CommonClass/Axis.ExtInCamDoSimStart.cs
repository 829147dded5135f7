/*
 * The Axis properties here let code and a designer read and write external-drive, CAM DO, module
 * range, simulated start source and DI filter-time settings on a motion device. Each property
 * caches its value in an m_ field and checks BindingDevice first. It then takes one of three
 * paths: no device, the CM1 API (Motion, keyed by Handle) or the Motion2 API (keyed by AxisID).
 * Feature bits in FtExtDriveMap, FtCamDOMap and FtSimStartSourceMap mark a setting as unavailable,
 * and the getter then returns 0xFFFF or a fixed number. Setters store the field first, send it to
 * hardware, and copy it into designValue on success or when no handle is open. The API status goes
 * into the shared result member. The Reset/ShouldSerialize pairs follow the System.ComponentModel
 * naming convention and take their defaults from the same feature bits.
 */
using System;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
	/// <summary>
	/// Represents a single axis of the Motion module.
	/// </summary>
	public partial class Axis
	{
        #region External Drive Properties

        /// <summary>
        /// Sets the pulse input mode for external drive.
        /// </summary>
        [System.ComponentModel.Description("Sets the pulse input mode for external drive.")]
        public ExtPulseInMode ExtPulseInMode
        {
            // With no device bound, the cached field is returned as is. When bit 0x08 of
            // FtExtDriveMap is clear, 0xFFFF is returned as the marker for an unavailable setting,
            // before any hardware call is made.
            get
            {
                if (BindingDevice == null)
                    return (ExtPulseInMode)m_ExtPulseInMode;

                if ((FtExtDriveMap & 0x08) <= 0)
                    return (ExtPulseInMode)0xFFFF;

                uint retSize;
				// The CM1 path reads through the handle by ref straight into m_ExtPulseInMode, so
				// a read also refreshes the cache. Only PropertyIDNotSupported is turned into the
				// 0xFFFF marker; any other result code falls through to returning the field. With
				// a zero handle, the cached value is returned without a call.
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						result = Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_ExtPulseInMode, ref m_ExtPulseInMode, ref retSize);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (ExtPulseInMode)0xFFFF;
					}
					return (ExtPulseInMode)m_ExtPulseInMode;
				}
				else
				{
					// An AxisID equal to uint.MaxValue is treated as unset, and the cached field
					// is returned. Otherwise getValue is seeded with the field, filled by
					// mAcm2_GetProperty as a double, and cast back through uint. This path never
					// writes the value back into m_ExtPulseInMode.
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_ExtPulseInMode);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_ExtPulseInMode, ref getValue);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (ExtPulseInMode)0xFFFF;
						return (ExtPulseInMode)(uint)getValue;
					}
					else
					{
						return (ExtPulseInMode)m_ExtPulseInMode;
					}
				}
			}
			// The field is overwritten before any check. Even when the device rejects the value,
			// the zero-handle and no-device paths of the getter will return what was assigned
			// here.
			set
            {
                m_ExtPulseInMode = (uint)value;
                if (BindingDevice != null)
                {
                    // 0xFFFF is the marker the getter returns and ResetExtPulseInMode writes when
                    // the feature bit is clear. It stays in the field, but it is never sent to the
                    // device, and designValue is not touched.
                    if (m_ExtPulseInMode == 0xFFFF)
                        return;

					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(uint);
							// The property is passed by ref with a size of four bytes, which
							// matches the uint field.
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_ExtPulseInMode, ref m_ExtPulseInMode, setSize);
							// On success designValue mirrors the new value. SetPropValueNotAllowed
							// and PropertyIDNotSupported are ignored silently. Any other code
							// shows a blocking error box that gives the code in hex followed by
							// its ErrorCode name.
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.ExtPulseInMode = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set ExtPulseInMode=" + m_ExtPulseInMode
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							// With no handle open, the value only goes into the field and
							// designValue, so it can be applied once the axis is opened.
							designValue.ExtPulseInMode = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							// The Motion2 path sends the value as a double. A failure produces no
							// message and leaves designValue unchanged. With AxisID unset, only
							// the field is updated.
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_ExtPulseInMode, (double)m_ExtPulseInMode);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.ExtPulseInMode = value;
							}
						}
					}
				}
                else
                {
                    // With no device bound, the value goes to the field and to designValue only.
                    designValue.ExtPulseInMode = value;
                }
            }
        }

        /// <summary>
        /// Resets the property value to its default value of external drive setting.
        /// </summary>
        public void ResetExtPulseInMode()
        {
            // When the feature is unsupported, the 0xFFFF marker is written, and the setter keeps
            // it out of the hardware. Otherwise WayDir is the default.
            if ((FtExtDriveMap & 0x08) <= 0)
                this.ExtPulseInMode = (ExtPulseInMode)0xFFFF;
            else
                this.ExtPulseInMode = ExtPulseInMode.WayDir;
        }

        /// <summary>
        /// Determines whether the external drive setting should be saved.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeExtPulseInMode()
        {
            // Returns true only when the current getter value differs from the default that
            // ResetExtPulseInMode would write, so the two methods must change together. The getter
            // may query the device, so this can cause a hardware read.
            if ((FtExtDriveMap & 0x08) <= 0)
                return ExtPulseInMode != (ExtPulseInMode)0xFFFF;
            else
                return this.ExtPulseInMode != ExtPulseInMode.WayDir;
        }

        #endregion

        #region CAM DO Properties

        /// <summary>
        /// Enables/Disables CAM DO function for this axis.
        /// </summary>
        [System.ComponentModel.Description("Enables/Disables CAM DO function for this axis.")]
        public CamDOEnable CamDOEnable
        {
            // Same structure as ExtPulseInMode, gated by bit 0x01 of FtCamDOMap. The CM1 read
            // fills m_CamDOEnable by ref, and the Motion2 read returns the device value without
            // caching it.
            get
            {
				if (BindingDevice == null)
					return (CamDOEnable)m_CamDOEnable;

				if ((FtCamDOMap & 0x01) <= 0)
					return (CamDOEnable)0xFFFF;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						result = Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CamDOEnable, ref m_CamDOEnable, ref retSize);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOEnable)0xFFFF;
					}
					return (CamDOEnable)m_CamDOEnable;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_CamDOEnable);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOEnable, ref getValue);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOEnable)0xFFFF;
						return (CamDOEnable)(uint)getValue;
					}
					else
					{
						return (CamDOEnable)m_CamDOEnable;
					}
				}
			}
			// The field is stored first. The 0xFFFF marker is kept out of both APIs, and
			// designValue is updated only on a successful write or when no handle is open.
			set
            {
                m_CamDOEnable = (uint)value;
                if (BindingDevice != null)
                {
                    if (m_CamDOEnable == 0xFFFF)
                        return;

					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(uint);
							// Other error codes than the two tolerated ones produce an error box
							// naming CamDOEnable and the attempted value.
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CamDOEnable, ref m_CamDOEnable, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOEnable = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set CamDOEnable=" + m_CamDOEnable
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.CamDOEnable = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOEnable, (double)m_CamDOEnable);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOEnable = value;
							}
						}
					}
				}
                else
                {
                    designValue.CamDOEnable = value;
                }
            }
        }

        /// <summary>
        /// Resets the property value to its default value of CAM DO enabling status.
        /// </summary>
        public void ResetCamDOEnable()
        {
            // The default is Disable when bit 0x01 is set, and the marker otherwise. This must
            // agree with ShouldSerializeCamDOEnable.
            if ((FtCamDOMap & 0x01) <= 0)
                this.CamDOEnable = (CamDOEnable)0xFFFF;
            else
                this.CamDOEnable = CamDOEnable.Disable;
        }

        /// <summary>
        /// Determines whether the enabling status of CAM DO signal should be saved.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeCamDOEnable()
        {
            if ((FtCamDOMap & 0x01) <= 0)
                return this.CamDOEnable != (CamDOEnable)0xFFFF;
            else
                return this.CamDOEnable != CamDOEnable.Disable;
        }

        /// <summary>
        /// Sets the active logic for CAM DO signal.
        /// </summary>
        [System.ComponentModel.Description("Sets the active logic for CAM DO signal.")]
        public CamDOLogic CamDOLogic
        {
            // Gated by bit 0x02 of FtCamDOMap. Unsupported reads return 0xFFFF, the same marker as
            // the other enum properties.
            get
            {
				if (BindingDevice == null)
					return (CamDOLogic)m_CamDOLogic;

				if ((FtCamDOMap & 0x02) <= 0)
					return (CamDOLogic)0xFFFF;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						result = Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CamDOLogic, ref m_CamDOLogic, ref retSize);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOLogic)0xFFFF;
					}
					return (CamDOLogic)m_CamDOLogic;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_CamDOLogic);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOLogic, ref getValue);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOLogic)0xFFFF;
						return (CamDOLogic)(uint)getValue;
					}
					else
					{
						return (CamDOLogic)m_CamDOLogic;
					}
				}
			}
			set
            {
                // This setter has no 0xFFFF comparison. The marker only arrives here from
                // ResetCamDOLogic when bit 0x02 is clear, and the bit test below returns before
                // any call in that case.
                m_CamDOLogic = (uint)value;
                if (BindingDevice != null)
                {
					// This setter tests bit 0x02 of FtCamDOMap, as do the getter, reset and
					// ShouldSerialize. Here the value is stored in the field, but
					// with the bit clear neither the hardware nor designValue is updated.
					if ((FtCamDOMap & 0x02) <= 0)
						return;

					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(uint);
							// The CM1 write uses the handle and a four-byte size. It follows the
							// same success, tolerated-error and message rules as the other
							// setters.
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CamDOLogic, ref m_CamDOLogic, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOLogic = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set CamDOLogic=" + m_CamDOLogic
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.CamDOLogic = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOLogic, (double)m_CamDOLogic);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOLogic = value;
							}
						}
					}
				}
                else
                {
                    designValue.CamDOLogic = value;
                }
            }
        }

        /// <summary>
        /// Resets the property value to its default value of CAM DO logic.
        /// </summary>
        public void ResetCamDOLogic()
        {
            // High is the default when bit 0x02 is set. ShouldSerializeCamDOLogic compares against
            // the same two values.
            if ((FtCamDOMap & 0x02) <= 0)
                this.CamDOLogic = (CamDOLogic)0xFFFF;
            else
                this.CamDOLogic = CamDOLogic.High;
        }

        /// <summary>
        /// Determines whether the logic setting of CAM DO signal should be saved.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeCamDOLogic()
        {
            if ((FtCamDOMap & 0x02) <= 0)
                return this.CamDOLogic != (CamDOLogic)0xFFFF;
            else
                return this.CamDOLogic != CamDOLogic.High;
        }

        /// <summary>
        /// Sets the low limit for CAM DO signal.
        /// </summary>
        [System.ComponentModel.Description("Sets the low limit for CAM DO signal.")]
        public int CamDOLoLimit
        {
            // Gated by bit 0x08 of FtCamDOMap. When the bit is clear, a fixed 10000 is returned
            // instead of the 0xFFFF marker, because the property is a plain int.
            get
            {
				if (BindingDevice == null)
					return m_CamDOLoLimit;

				if ((FtCamDOMap & 0x08) <= 0)
					return 10000;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					// The CM1 read ignores the return code completely, so a failed call still
					// returns m_CamDOLoLimit.
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(int);
						Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CamDOLoLimit, ref m_CamDOLoLimit, ref retSize);
					}
					return m_CamDOLoLimit;
				}
				else
				{
					// The Motion2 read also ignores result. The double is cast to int, which drops
					// any fractional part, so 1234.7 becomes 1234.
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_CamDOLoLimit);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOLoLimit, ref getValue);
						return (int)getValue;
					}
					else
					{
						return m_CamDOLoLimit;
					}
				}
			}
			set
            {
                m_CamDOLoLimit = value;
                if (BindingDevice != null)
                {
                    // With the bit clear, the value stays in the field, but neither the device nor
                    // designValue is updated.
                    if ((FtCamDOMap & 0x08) <= 0)
                        return;

					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(int);
							// The size is sizeof(int), because the limit field is signed.
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CamDOLoLimit, ref m_CamDOLoLimit, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOLoLimit = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set CamDOLoLimit=" + m_CamDOLoLimit
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.CamDOLoLimit = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOLoLimit, (double)m_CamDOLoLimit);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOLoLimit = value;
							}
						}
					}
				}
                else
                {
                    designValue.CamDOLoLimit = value;
                }
            }
        }

        /// <summary>
        /// Sets the high limit for CAM DO signal.
        /// </summary>
        [System.ComponentModel.Description("Sets the high limit for CAM DO signal.")]
        public int CamDOHiLimit
        {
			// Gated by bit 0x10 of FtCamDOMap. A fixed 20000 is returned when the bit is clear, so
			// an unsupported device reports a low/high pair of 10000/20000.
			get
            {
				if (BindingDevice == null)
					return m_CamDOHiLimit;

				if ((FtCamDOMap & 0x10) <= 0)
					return 20000;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(int);
						// As with the low limit, the CM1 return code is discarded, and the cached
						// field is returned after the call.
						Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CamDOHiLimit, ref m_CamDOHiLimit, ref retSize);
					}
					return m_CamDOHiLimit;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_CamDOHiLimit);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOHiLimit, ref getValue);
						return (int)getValue;
					}
					else
					{
						return m_CamDOHiLimit;
					}
				}
			}
			set
            {
                m_CamDOHiLimit = value;
                if (BindingDevice != null)
                {
                    // The same feature bit as the getter blocks the write. Only the field keeps
                    // the new value.
                    if ((FtCamDOMap & 0x10) <= 0)
                        return;

					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(int);
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CamDOHiLimit, ref m_CamDOHiLimit, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOHiLimit = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set CamDOHiLimit=" + m_CamDOHiLimit
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.CamDOHiLimit = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOHiLimit, (double)m_CamDOHiLimit);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOHiLimit = value;
							}
						}
					}
				}
                else
                {
                    designValue.CamDOHiLimit = value;
                }
            }
        }

        /// <summary>
        /// Sets the compare source for CAM DO signal.
        /// </summary>
        [System.ComponentModel.Description("Sets the compare source for CAM DO signal.")]
        public CamDOCmpSrc CamDOCmpSrc
        {
            // Gated by bit 0x04 of FtCamDOMap. Both the CM1 and Motion2 reads map
            // PropertyIDNotSupported to the 0xFFFF marker.
            get
            {
				if (BindingDevice == null)
					return (CamDOCmpSrc)m_CamDOCmpSrc;

				if ((FtCamDOMap & 0x04) <= 0)
					return (CamDOCmpSrc)0xFFFF;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						result = Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_CamDOCmpSrc, ref m_CamDOCmpSrc, ref retSize);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOCmpSrc)0xFFFF;
					}
					return (CamDOCmpSrc)m_CamDOCmpSrc;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_CamDOCmpSrc);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOCmpSrc, ref getValue);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (CamDOCmpSrc)0xFFFF;
						return (CamDOCmpSrc)(uint)getValue;
					}
					else
					{
						return (CamDOCmpSrc)m_CamDOCmpSrc;
					}
				}
			}
			set
            {
                // There is no feature-bit test in this setter. Whether a value reaches the device
                // depends only on the bound device, the API generation and the handle or AxisID.
                m_CamDOCmpSrc = (uint)value;
                if (BindingDevice != null)
                {
					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							// The marker check sits inside the open-handle branch. With a zero
							// handle, 0xFFFF still reaches designValue, and on the Motion2 path it
							// is sent as 65535.0.
							if (m_CamDOCmpSrc == 0xFFFF)
								return;

							uint setSize = sizeof(uint);
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_CamDOCmpSrc, ref m_CamDOCmpSrc, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOCmpSrc = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set CamDOCmpSrc=" + m_CamDOCmpSrc
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.CamDOCmpSrc = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_CamDOCmpSrc, (double)m_CamDOCmpSrc);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.CamDOCmpSrc = value;
							}
						}
					}
				}
				else
                {
                    designValue.CamDOCmpSrc = value;
                }
            }
        }

        /// <summary>
        /// Resets the property value to its default value of CAM DO compare source.
        /// </summary>
        public void ResetCamDOCmpSrc()
        {
            // Command is the default when bit 0x04 is set. Otherwise the 0xFFFF marker is written.
            if ((FtCamDOMap & 0x04) <= 0)
                this.CamDOCmpSrc = (CamDOCmpSrc)0xFFFF;
            else
                this.CamDOCmpSrc = CamDOCmpSrc.Command;
        }

        /// <summary>
        /// Determines whether the compare source setting of CAM DO should be saved.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeCamDOCmpSrc()
        {
            // Compares the live getter value with the same default ResetCamDOCmpSrc uses, so both
            // must be edited together.
            if ((FtCamDOMap & 0x04) <= 0)
                return this.CamDOCmpSrc != (CamDOCmpSrc)0xFFFF;
            else
                return this.CamDOCmpSrc != CamDOCmpSrc.Command;
        }

        #endregion

        #region Encoder Type Encoder Counter Properties

        /// <summary>
        /// Sets the module range for this axis.
        /// </summary>
        [System.ComponentModel.Description("Sets the module range for this axis.")]
        public uint ModuleRange
        {
            // There is no feature gate here. The device property is CFG_MechanicalRange
            // (CFG2_MechanicalRange on Motion2), which this property exposes as ModuleRange.
            get
            {
				if (BindingDevice == null)
					return m_ModuleRange;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						// The CM1 return code is ignored. The cached field, possibly refreshed by
						// the ref read, is returned.
						Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_MechanicalRange, ref m_ModuleRange, ref retSize);
					}
					return m_ModuleRange;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						// The double from Motion2 is cast to uint, which truncates: 359.9 yields
						// 359. A negative value gives an unspecified uint in unchecked context.
						double getValue = Convert.ToDouble(m_ModuleRange);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_MechanicalRange, ref getValue);
						return (uint)getValue;
					}
					else
					{
						return m_ModuleRange;
					}
				}
			}
			set
            {
                // The field is updated before the device write. A rejected value still shows up
                // through the zero-handle getter path.
                m_ModuleRange = value;
                if (BindingDevice != null)
                {
					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							uint setSize = sizeof(uint);
							// The write uses the same mechanical-range property ID as the getter,
							// with a four-byte size.
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_MechanicalRange, ref m_ModuleRange, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.ModuleRange = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set ModuleRange=" + m_ModuleRange
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.ModuleRange = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_MechanicalRange, (double)m_ModuleRange);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.ModuleRange = value;
							}
						}
					}
				}
                else
                {
                    designValue.ModuleRange = value;
                }
            }
        }

        #endregion

		#region Common Settings Properties

		/// <summary>
		/// Sets the simulate start source for this axis.
		/// </summary>
		[System.ComponentModel.Description("Sets the simulate start source for this axis.")]
		public SimStartSource SimStartSource
        {
            // The feature check uses the whole FtSimStartSourceMap value rather than a single bit.
            // Any positive map enables the property, and zero yields the 0xFFFF marker.
            get
            {
				if (BindingDevice == null)
					return (SimStartSource)m_SimStartSource;

				if (FtSimStartSourceMap <= 0)
					return (SimStartSource)0xFFFF;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						// The CM1 read discards its return code. Unlike the Motion2 branch, it
						// never maps PropertyIDNotSupported to the marker.
						Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_SimStartSource, ref m_SimStartSource, ref retSize);
					}
					return (SimStartSource)m_SimStartSource;
				}
				else
				{
					if (AxisID != uint.MaxValue)
					{
						double getValue = Convert.ToDouble(m_SimStartSource);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_SimStartSource, ref getValue);
						if (result == (uint)ErrorCode.PropertyIDNotSupported)
							return (SimStartSource)0xFFFF;
						return (SimStartSource)(uint)getValue;
					}
					else
					{
						return (SimStartSource)m_SimStartSource;
					}
				}
			}
			set
            {
                // The field is stored first. As with CamDOCmpSrc, there is no feature-bit test in
                // the setter.
                m_SimStartSource = (uint)value;
                if (BindingDevice != null)
                {
					if (BindingDevice.CMVersion == CMVersion.CM1)
					{
						if (Handle != IntPtr.Zero)
						{
							// The marker check only applies when a CM1 handle is open. A zero
							// handle sends 0xFFFF to designValue, and the Motion2 path writes it
							// to the device as 65535.0.
							if (m_SimStartSource == 0xFFFF)
								return;

							uint setSize = sizeof(uint);
							result = Motion.mAcm_SetProperty(Handle, (uint)PropertyID.CFG_SimStartSource, ref m_SimStartSource, setSize);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.SimStartSource = value;
							}
							else if (result != (uint)ErrorCode.SetPropValueNotAllowed && result != (uint)ErrorCode.PropertyIDNotSupported)
								MessageBox.Show("Set SimStartSource=" + m_SimStartSource
								+ " failed with Error Code[0x" + Convert.ToString(result, 16) + "]:" + (ErrorCode)result, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							designValue.SimStartSource = value;
							return;
						}
					}
					else
					{
						if (AxisID != uint.MaxValue)
						{
							result = Motion2.mAcm2_SetProperty(AxisID, (uint)PropertyID2.CFG2_SimStartSource, (double)m_SimStartSource);
							if (result == ((uint)ErrorCode.SUCCESS))
							{
								designValue.SimStartSource = value;
							}
						}
					}
				}
                else
                {
                    designValue.SimStartSource = value;
                }
            }
        }

        /// <summary>
        /// Resets the property value to its default value of simulate start source.
        /// </summary>
        public void ResetSimStartSource()
        {
            // Command is the default when the map is positive. ShouldSerializeSimStartSource uses
            // the same comparison, so both must change together.
            if (FtSimStartSourceMap <= 0)
                this.SimStartSource = (SimStartSource)0xFFFF;
            else
                this.SimStartSource = SimStartSource.Command;
        }

        /// <summary>
        /// Determines whether the simulate start source for this axis should be saved.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeSimStartSource()
        {
            if (FtSimStartSourceMap <= 0)
                return this.SimStartSource != (SimStartSource)0xFFFF;
            else
                return this.SimStartSource != SimStartSource.Command;
        }

        /// <summary>
        /// The filter time of digital input signals supported by this motion axis.
        /// </summary>
        [System.ComponentModel.Description("The filter time of digital input signals supported by this motion axis.")]
        public uint FtDIFilterTimeMap
        {
            // This property is read-only and reports a bit map of supported DI filter times. With
            // no device bound, 0 is returned, unlike the other getters, which return their cached
            // fields.
            get
            {
				if (BindingDevice == null)
					return 0;

				uint retSize;
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						retSize = sizeof(uint);
						// With an open CM1 handle, the map is read into m_FtDIFilterTimeMap, and
						// the return code is ignored.
						Motion.mAcm_GetProperty(Handle, (uint)PropertyID.CFG_FT_DIFilterTimeMap, ref m_FtDIFilterTimeMap, ref retSize);
					}
					else
					{
						// Without a handle, the map comes from a fixed table keyed by the
						// case-sensitive DeviceType string. For example, "PCI1285" gives
						// 0x000000FF, while "PCI1240" or a name not listed gives 0x00.
						switch (BindingDevice.DeviceType)
						{
							case "PCI1240":
								return 0x00;
							case "PCI1220":
								return 0x00;
							case "PCI1244":
							case "AMAX2210":
							case "AMAX2240":
								return 0x00;
							case "PCI1245":
							case "PCI1265":
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "PCI1245HP":
							case "MVP3245":
							case "MVP3245P":
							case "PCI1245_MAS":
							case "PCI1285_MAS":
							case "PCI1245S_MAS":
							case "MVP3245_MAS":
							case "MVP3285_MAS":
							case "MVP3265_MAS":
							case "MVP3245S_MAS":
							case "MAS324X":
							case "MAS328X":
							case "MAS324XS":
							case "V_MAS324X":
							case "V_MAS328X":
							case "V_MAS324XS":
							case "V_MAS":
							case "V_PCI1245":
							case "V_PCI1265":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "V_PCI1245L":
							case "MIC3245":
							case "MIC3285":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return 0x000000FF;
							default:
								return 0x00;
						}
					}
					// This is reached only after the handle read. The zero-handle branch has
					// already returned from the switch.
					return m_FtDIFilterTimeMap;
				}
				else
				{
					if (AxisID == uint.MaxValue)
					{
						// This duplicates the CM1 table for a Motion2 device whose AxisID is
						// unset. Any device name added to or removed from one switch must be
						// mirrored in the other to keep the two paths agreeing.
						switch (BindingDevice.DeviceType)
						{
							case "PCI1240":
								return 0x00;
							case "PCI1220":
								return 0x00;
							case "PCI1244":
							case "AMAX2210":
							case "AMAX2240":
								return 0x00;
							case "PCI1245":
							case "PCI1265":
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "PCI1245HP":
							case "MVP3245":
							case "MVP3245P":
							case "PCI1245_MAS":
							case "PCI1285_MAS":
							case "PCI1245S_MAS":
							case "MVP3245_MAS":
							case "MVP3285_MAS":
							case "MVP3265_MAS":
							case "MVP3245S_MAS":
							case "MAS324X":
							case "MAS328X":
							case "MAS324XS":
							case "V_MAS324X":
							case "V_MAS328X":
							case "V_MAS324XS":
							case "V_MAS":
							case "V_PCI1245":
							case "V_PCI1265":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "V_PCI1245L":
							case "MIC3245":
							case "MIC3285":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return 0x000000FF;
							default:
								return 0x00;
						}
					}
					else
					{
						// With a valid AxisID, the map is read from Motion2 as a double seeded
						// with the cached field. The result is truncated to uint and is not stored
						// back into the field.
						double getValue = Convert.ToDouble(m_FtDIFilterTimeMap);
						result = Motion2.mAcm2_GetProperty(AxisID, (uint)PropertyID2.CFG2_FT_DIFilterTimeMap, ref getValue);
						return (uint)getValue;
					}
				}
			}
        }

		#endregion
	}

}
