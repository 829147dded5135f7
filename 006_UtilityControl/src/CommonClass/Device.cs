/*
 * Wraps one motion-control device for two driver generations, chosen by CMVersion: CM1 goes
 * through Motion using the IntPtr Handle that Open obtains, while any other version goes through
 * Motion2 keyed by LogicalID. The version and error properties query the driver again on every
 * read instead of caching. When the key is unset (Handle zero, LogicalID uint.MaxValue), they
 * return "" or 0 without calling the driver. For CM1, Open must succeed before these properties
 * and LoadConfig reach the device, and Close clears Handle again. The two static group values at
 * the end are shared by every instance.
 */
using System;
using System.Text;
using Advantech.Motion;
using System.Windows.Forms;

namespace UtilityControl.CommonClass
{
    public class Device
    {
        public uint result;
        public CMVersion CMVersion { get; set; } = CMVersion.CM1;
        public uint BoardID { get; set; }
        public string DeviceName { get; set; }
        public uint DeviceNumber { get; set; }
        /// <summary>
        /// uint.MaxValue means no logical ID is set. Each non-CM1 property checks for it and
        /// returns "" or 0 instead of querying Motion2.
        /// </summary>
        public uint LogicalID { get; set; } = uint.MaxValue;
        /// <summary>
        /// A field rather than a property because C# cannot pass a property by ref, and Open and
        /// Close pass Handle by ref to the driver.
        /// </summary>
        public IntPtr Handle = System.IntPtr.Zero;
        /// <summary>
        /// Updated only when LastError actually calls the driver. Reads that take a guard return 0
        /// and leave it unchanged.
        /// </summary>
        private uint m_LastError;
        public uint DeviceGroupIDLimit { get; set; } = 4;

        /// <summary>
        /// Each CM1 string buffer has capacity 32, matching the length of 32 passed with it to
        /// mAcm_GetProperty. The buffers are reused on every read.
        /// </summary>
        private System.Text.StringBuilder m_CPLD1Version = new System.Text.StringBuilder(32);
        private System.Text.StringBuilder m_FirmVersion = new System.Text.StringBuilder(32);
        /// <summary>
        /// Filled by ref by mAcm_GetProperty in MinorFwVersion.
        /// </summary>
        private uint m_MinorFwVersion;
        private System.Text.StringBuilder m_DriverVersion = new System.Text.StringBuilder(32);
        private System.Text.StringBuilder m_DllVersion = new System.Text.StringBuilder(32);
        public Device()
        {
        }

        public Device(uint logicalID)
        {
            LogicalID = logicalID;
        }

        /// <summary>
        /// Returns 0 when there is no device to ask, so callers cannot tell "not opened" from "no
        /// error".
        /// </summary>
        public uint LastError
        {
            get
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle != System.IntPtr.Zero)
                    {
                        m_LastError = Motion.mAcm_GetLastError(Handle);
                        return m_LastError;
                    }
                    else
                        return 0;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return 0;
                    }
                    else
                    {
                        // The CM2 query passes 0 as its first argument alongside LogicalID.
                        m_LastError = Motion2.mAcm2_GetLastError(0, LogicalID);
                        return m_LastError;
                    }
                }
                
            }
        }

        public string CPLD1Version
        {
            get
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle == System.IntPtr.Zero)
                        return "";

                    uint length = 32;
                    // length is passed by ref, so the driver can update the buffer size it
                    // reports.
                    uint ret = Motion.mAcm_GetProperty(Handle, (uint)CFG_CardPropertyID.PT_GetProductCPLDVersion, m_CPLD1Version, ref length);

                    // A failed query returns "Error", while an unopened device returns "". Callers
                    // can tell these two cases apart.
                    if (ret != (uint)ErrorCode.SUCCESS)
                        return "Error";

                    return m_CPLD1Version.ToString();
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return "";
                    }
                    else
                    {
                        // The CM2 branch builds a new buffer for each read and does not check the
                        // call's return value. Whatever the buffer holds afterwards is returned,
                        // and an unfilled buffer gives "".
                        System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
                        uint length = 32;
                        Motion2.mAcm2_GetProperty(LogicalID, (uint)Advantech.Motion.EE_ACM2_SYSPROP.PROP_DEVICE_CPLD_VERSION, strTemp, ref length);
                        return strTemp.ToString();
                    }
                    
                }
                
            }
        }

        public string FirmVersion
        {
            get
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle == System.IntPtr.Zero)
                        return "";

                    uint length = 32;
                    uint ret = Motion.mAcm_GetProperty(Handle, (uint)CFG_CardPropertyID.PT_GetProductFirmwareVersion, m_FirmVersion, ref length);

                    if (ret != (uint)ErrorCode.SUCCESS)
                        return "Error";

                    return m_FirmVersion.ToString();
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return "";
                    }
                    else
                    {
                        System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
                        uint length = 32;
                        Motion2.mAcm2_GetProperty(LogicalID, (uint)Advantech.Motion.EE_ACM2_SYSPROP.PROP_DEVICE_FIRMWARE_VERSION, strTemp, ref length);
                        return strTemp.ToString();
                    }
                }
            }
        }

        public uint MinorFwVersion
        {
            get
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle == System.IntPtr.Zero)
                        return 0;

                    // 4 is the byte size of the uint that is received.
                    uint length = 4;
                    uint ret = Motion.mAcm_GetProperty(Handle, (uint)EE_CAPBRDCFG.PROP_DeviceMinorFwVer, ref m_MinorFwVersion, ref length);

                    if (ret != (uint)ErrorCode.SUCCESS)
                        return 0;

                    return m_MinorFwVersion;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return 0;
                    }
                    else
                    {
                        
                        // The CM2 driver reports this value as a double. The cast to uint drops
                        // any fraction, so 3.7 becomes 3.
                        double temp = 0;
                        Motion2.mAcm2_GetProperty(LogicalID, (uint)EE_CAPBRDCFG.PROP_DeviceMinorFwVer, ref temp);
                        return (uint)temp;
                    }

                }
            }
        }

        public string DriverVersion
        {
            get
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle == System.IntPtr.Zero)
                        return "";

                    uint length = 32;
                    uint ret = Motion.mAcm_GetProperty(Handle, (uint)EE_CAPSYS.PROP_DriverVersion, m_DriverVersion, ref length);
                    
                    if (ret != (uint)ErrorCode.SUCCESS)
                        return "Error";

                    return m_DriverVersion.ToString();
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return "";
                    }
                    else
                    {
                        // The double is formatted with the current culture, so 1.5 may appear as
                        // "1.5" or "1,5".
                        double temp = 0;
                        Motion2.mAcm2_GetProperty(LogicalID, (uint)EE_CAPSYS.PROP_DriverVersion, ref temp);
                        return temp.ToString();
                    }

                }
            }
        }

        public string DllVersion
        {
            get 
            {
                if (CMVersion == CMVersion.CM1)
                {
                    if (Handle == System.IntPtr.Zero)
                        return "";

                    uint length = 32;
                    uint ret = Motion.mAcm_GetProperty(Handle, (uint)EE_CAPSYS.PROP_DllVersion, m_DllVersion, ref length);
                    
                    if (ret != (uint)ErrorCode.SUCCESS)
                        return "Error";

                    return m_DllVersion.ToString();
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return "";
                    }
                    else
                    {
                        double temp = 0;
                        Motion2.mAcm2_GetProperty(LogicalID, (uint)EE_CAPSYS.PROP_DllVersion, ref temp);
                        return temp.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Virtual so derived device types can replace the open step. If a Handle already exists,
        /// it returns SUCCESS without opening again.
        /// </summary>
        public virtual uint Open()
        {
            if (CMVersion == CMVersion.CM1)
            {
                uint ec = (uint)ErrorCode.SUCCESS;
                if (Handle == System.IntPtr.Zero)
                {
                    ec = Motion.mAcm_DevOpen(DeviceNumber, ref Handle);

                    // Resets Handle on failure, so the zero-handle guards elsewhere still treat
                    // the device as closed.
                    if (ec != (uint)ErrorCode.SUCCESS)
                        Handle = System.IntPtr.Zero;
                }

                return ec;
            }
            else
            {
                // Non-CM1 devices are never opened here. The error code is returned without any
                // driver call.
                return (uint)ErrorCode.e2DevOpenFail;
            }
        }

        public uint Close()
        {
            if (CMVersion == CMVersion.CM1)
            {
                // The handle is cleared only when the driver reports SUCCESS. On failure, Handle
                // keeps its value and a later Close can try again.
                uint ec = Motion.mAcm_DevClose(ref Handle);

                if (ec == (uint)ErrorCode.SUCCESS)
                    Handle = System.IntPtr.Zero;

                return ec;
            }
            else
            {
                return (uint)ErrorCode.e2DevOpenFail;
            }
        }

        public uint LoadConfig(string ConfigPath)
        {
            if (CMVersion == CMVersion.CM1)
            {
                // With no open handle, this reports SUCCESS even though no configuration was
                // loaded.
                if (Handle == System.IntPtr.Zero)
                {
                    return (uint)ErrorCode.SUCCESS;
                }

                return Motion.mAcm_DevLoadConfig(Handle, ConfigPath);
            }
            else
            {
                // Unlike the properties, this path passes LogicalID to Motion2 even when it is
                // still uint.MaxValue.
                return Motion2.mAcm2_DevLoadConfig(LogicalID, ConfigPath);
            }
        }

        /// <summary>
        /// Both values are static and shared by all Device instances. mGroupID starts at -1 and
        /// GroupID at 0.
        /// </summary>
        public static int mGroupID { get;set; } = -1;
        public static uint GroupID { get; set; } = 0;
    }
}
