/*
 * Reports which IN2 features an axis supports, as an unsigned value, by asking the motion driver
 * when the axis can be addressed and otherwise falling back to a fixed table keyed on the device
 * type string. CM1 devices are read through the older Motion API by axis handle. All other CM
 * versions go through Motion2 by AxisID. Only the CM1 read stores the driver's answer in
 * m_FtIN2Map. The Motion2 read uses that field as its starting value but does not write back to
 * it.
 */
namespace UtilityControl.CommonClass
{
    using Advantech.Motion;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Axis
    {
        [Description("The IN2 features supported by this motion axis.")]
        public uint FtIN2Map
        {
            // The property is read-only, and each read may call into the driver, so repeated reads
            // are not free and can return different values if the driver's answer changes.
            get
            {
                // Without a binding device there is no CMVersion or DeviceType to test, so 0 is
                // returned before either is dereferenced.
                if (this.BindingDevice == null)
                    return 0;

                // The size is passed by ref and set to 4, the byte width of the uint field the
                // driver writes into.
                uint size;
                switch (this.BindingDevice.CMVersion)
                {
                    case CMVersion.CM1:
                        // A non-zero handle is treated as an open axis, so the driver can be
                        // queried directly instead of using the table.
                        if (this.Handle != IntPtr.Zero)
                        {
                            size = 4;
                            // The driver writes straight into m_FtIN2Map, so after this call the
                            // field holds the last value read from the device.
                            Motion.mAcm_GetProperty(this.Handle, 334u, ref m_FtIN2Map, ref size);
                            return m_FtIN2Map;
                        }
                        else
                        {
                            // The fallback table matches the device type string exactly and is
                            // case-sensitive. For example, "PCI1285" returns 7, while a name
                            // absent from the list returns 0.
                            switch (this.BindingDevice.DeviceType)
                            {
                                case "PCI1245":
                                case "PCI1245S_MAS":
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "PCI1245HP":
                                case "PCI1245V":
                                case "V_PCI1245":
                                case "V_PCI1245L":
                                case "V_PCI1245V":
                                case "PCI1265":
                                case "V_PCI1265":
                                case "PCI1285":
                                case "PCI1285_MAS":
                                case "PCI1285HT":
                                case "PCI1285V":
                                case "V_PCI1285":
                                case "V_PCI1285V":
                                case "PCI1245_MAS":
                                case "PCI1245E":
                                case "V_PCI1245E":
                                case "PCI1285E":
                                case "V_PCI1285E":
                                case "MVP3245":
                                case "MVP3245P":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                case "MAS328X":
                                case "V_MAS328X":
                                case "MAS324X":
                                case "V_MAS324X":
                                case "MAS324XS":
                                case "V_MAS324XS":
                                case "MIC3245":
                                case "MIC3285":
                                case "V_MAS":
                                    return 7;
                                default:
                                    return 0;
                            }
                        }
                    // Any CMVersion other than CM1 takes this branch, so a new version value is
                    // handled here unless it gets its own case.
                    default:
                        // An AxisID of uint.MaxValue falls back to the same device-type table as
                        // the CM1 branch. The two lists must be edited together, or the two
                        // branches will disagree.
                        if (this.AxisID == uint.MaxValue)
                        {
                            switch (this.BindingDevice.DeviceType)
                            {
                                case "PCI1245":
                                case "PCI1245S_MAS":
                                case "PCI1245L":
                                case "PCI1245LIO":
                                case "PCI1245L_MAS":
                                case "PCI1245LIO_MAS":
                                case "PCI1245HP":
                                case "PCI1245V":
                                case "V_PCI1245":
                                case "V_PCI1245L":
                                case "V_PCI1245V":
                                case "PCI1265":
                                case "V_PCI1265":
                                case "PCI1285":
                                case "PCI1285_MAS":
                                case "PCI1285HT":
                                case "PCI1285V":
                                case "V_PCI1285":
                                case "V_PCI1285V":
                                case "PCI1245_MAS":
                                case "PCI1245E":
                                case "V_PCI1245E":
                                case "PCI1285E":
                                case "V_PCI1285E":
                                case "MVP3245":
                                case "MVP3245P":
                                case "MVP3245_MAS":
                                case "MVP3285_MAS":
                                case "MVP3265_MAS":
                                case "MVP3245S_MAS":
                                case "PCI1274_12AE":
                                case "PCI1274_16AE":
                                case "MAS328X":
                                case "V_MAS328X":
                                case "MAS324X":
                                case "V_MAS324X":
                                case "MAS324XS":
                                case "V_MAS324XS":
                                case "MIC3245":
                                case "MIC3285":
                                case "V_MAS":
                                    return 7;
                                default:
                                    return 0;
                            }
                        }
                        else
                        {
                            // dTmp is passed by ref, so its starting value is the cached
                            // m_FtIN2Map converted to double.
                            double dTmp = System.Convert.ToDouble( m_FtIN2Map );
                            // The call's status is kept in this.result rather than checked here,
                            // and the property is addressed by AxisID, not by Handle.
                            this.result = Motion2.mAcm2_GetProperty
                                 ((uint)(this.AxisID), 3033u, ref dTmp);

                            // The cast drops any fractional part, so 7.0 becomes 7. Unlike the CM1
                            // path, m_FtIN2Map is left unchanged here.
                            return (uint)(dTmp);
                        }
                }
            }
        }
    }
}
