/*
 * Reports the axis's IN4 feature bit mask, taking it from a different source depending on the
 * bound device. With no device it is 0. On a CM1 device it reads property 336 through the open
 * handle, or, with no handle, looks up a fixed table of device-type strings. On other devices it
 * uses the same table when AxisID is uint.MaxValue, and otherwise reads property 3035 through the
 * second API.
 */
using System;

using System.ComponentModel;

using Advantech.Motion;



namespace UtilityControl.CommonClass

{
	public partial class Axis

	{
		[Description("The IN4 features supported by this motion axis.")]
		public uint FtIN4Map
		{
			get
			{
				// With no bound device there is nothing to query, so every feature bit reads as
				// clear.
				if (BindingDevice == null)
				{
					return 0u;
				}
				if (BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (Handle != IntPtr.Zero)
					{
						// A size of 4 matches the 4-byte uint the call writes into m_FtIN4Map,
						// which then holds the last value read.
						uint sizeBuffer = 4u;
						Motion.mAcm_GetProperty(Handle, 336u, ref m_FtIN4Map, ref sizeBuffer);
						return m_FtIN4Map;
					}
					// With no open handle the mask comes from the device type: each listed type
					// reports 7 (the three low bits set), and any other type reports 0.
					switch (BindingDevice.DeviceType)
					{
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
					case "PCI1274_12AE":
					case "PCI1274_16AE":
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
						return 7u;
					default:
						return 0u;
					}
				}
				// An AxisID of uint.MaxValue leaves no axis to address, so the same type table is
				// used.
				if (AxisID == uint.MaxValue)
				{
					switch (BindingDevice.DeviceType)
					{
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
					case "PCI1274_12AE":
					case "PCI1274_16AE":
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
						return 7u;
					default:
						return 0u;
					}
				}
				// The second API exchanges a double, so the field's current value seeds it, the
				// call's status goes to result, and the double it returns is cast back to uint.
				double value = Convert.ToDouble(m_FtIN4Map);
				result = Motion2.mAcm2_GetProperty(AxisID, 3035u, ref value);
				return (uint)value;
			}
		}
	}
}
