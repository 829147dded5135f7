/*
 * Read-only properties on the partial Axis class report, for one motion axis, bitmaps of supported
 * backlash, vibration, compare, latch, CamDO, external-drive and external-drive master-source
 * features. Every getter takes the same path. With no bound device it returns 0. For a CM1 device
 * with an open handle it asks the driver through Motion.mAcm_GetProperty, writing into the
 * matching m_Ft… cache field. For a CM2 device with a real axis number it calls
 * Motion2.mAcm2_GetProperty with a numeric property id. When neither driver route applies (CM1
 * Handle is IntPtr.Zero, or CM2 AxisID is uint.MaxValue), the getter falls back to a fixed table
 * keyed by the exact DeviceType string, built by OR-ing Advantech.Motion enum values. Any unlisted
 * model string and any failed CM1 query give 0, and the CM2 route leaves its status in the shared
 * instance field result.
 */
using System;
using Advantech.Motion;
using System.Windows.Forms;
using System.ComponentModel;
namespace UtilityControl.CommonClass
{
	public partial class Axis
	{
		#region 对外Get Property
		/// <summary>
		/// Backlash feature bitmap. Each route returns a uint whose set bits are FeatureFlag
		/// backlash values, or 0 when nothing applies; the Description text is what a PropertyGrid
		/// shows for this property.
		/// </summary>
		[Description("The backlash features supported by this motion axis.")]
		public uint FtBacklashMap
		{
			get
			{
				// Checked first because every later branch dereferences BindingDevice (CMVersion,
				// DeviceType). An unbound axis reports no features instead of throwing a
				// NullReferenceException.
				if (this.BindingDevice == null)
					return 0;
				// bufferSize and this local result are used only on the CM1 driver route. The CM2
				// route stores its status in the instance field this.result, not in this local.
				uint bufferSize;
				uint result;
				// CM1 and CM2 devices go through different driver APIs and identify the axis
				// differently (Handle versus AxisID), so the version decides which route and which
				// fallback test apply.
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						// Tells the driver the destination holds one 4-byte uint. It is passed by
						// ref, so the call may update it.
						bufferSize = sizeof(uint);
						// The driver writes the bitmap straight into the cache field
						// m_FtBacklashMap through the ref argument, so on success the field and
						// the returned value are the same number.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevBacklash, ref this.m_FtBacklashMap, ref bufferSize);
						// Any code other than SUCCESS makes the getter return 0 instead of the
						// field's contents, so a failed query reads exactly like a device without
						// backlash support.
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtBacklashMap;
						return 0;
					}
					else
					{
						// With no open handle the bitmap comes from this fixed table. C# string
						// switch matching is exact and case-sensitive, so for example "pci1245" or
						// "PCI1245 " falls to default and yields 0.
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								// These three models report no backlash features at all.
								return 0;
							case "AMAX2210":
							case "AMAX2240":
								// AMAX models get the detection and compensation flags but not
								// FT_DevBacklashEnableDec. For example, AMAX2240 yields
								// BacklashDec | BacklashCompDec, two bits.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec);
							case "PCI1245":
							case "PCI1265":
							case "PCI1245E":
							case "PCI1245V":
							case "V_PCI1245":
							case "V_PCI1265":
							case "V_PCI1245E":
							case "V_PCI1245V":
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
								// The PCI1245, MVP, MAS and virtual family returns all three
								// backlash flags. The extra parentheses around the last flag do
								// not change the OR result.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec | ((int)Advantech.Motion.FeatureFlag.FT_DevBacklashEnableDec));
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "V_PCI1245L":
							case "MIC3245":
							case "MIC3285":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// This group yields the same three-flag value as the group above,
								// so moving a model between these two groups changes nothing in
								// this property.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashEnableDec);
							default:
								return 0;
						}

					}
				}
				else
				{
					// On CM2, an AxisID equal to uint.MaxValue routes to the static table instead
					// of a driver query. This table matches the CM1 table above case for case, so
					// a model change must be made in both.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "AMAX2210":
							case "AMAX2240":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec);
							case "PCI1245":
							case "PCI1265":
							case "PCI1245E":
							case "PCI1245V":
							case "V_PCI1245":
							case "V_PCI1265":
							case "V_PCI1245E":
							case "V_PCI1245V":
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
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec | ((int)Advantech.Motion.FeatureFlag.FT_DevBacklashEnableDec));
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "V_PCI1245L":
							case "MIC3245":
							case "MIC3285":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevBacklashDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashCompDec | (int)Advantech.Motion.FeatureFlag.FT_DevBacklashEnableDec);
							default:
								return 0;
						}
					}
					else
					{
						// dData is seeded from the cached field m_FtBacklashMap. This route never
						// writes the field back, unlike the CM1 ref call, so the cache keeps its
						// older value.
						double dData = Convert.ToDouble(this.m_FtBacklashMap);
						// The axis property is requested by its numeric id. The return code goes
						// into this.result and is not checked before dData is converted and
						// returned.
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3020,
							ref dData);
						// The cast truncates the double toward zero, for example 3.0 becomes 3.
						// There is no separate 0 return for a failed call on this route; the
						// caller gets whatever dData holds afterwards.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// Vibration feature bitmap, resolved by the same routes as FtBacklashMap but using
		/// FT_DevAntiVibration and the FT_DevVibration flags.
		/// </summary>
		[Description("The vibration features supported by this motion axis.")]
		public uint FtVibrationMap
		{
			get
			{
				// The null guard comes before any read of CMVersion or DeviceType, so an unbound
				// axis returns 0.
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Driver query into m_FtVibrationMap by ref. Any result other than SUCCESS
						// falls through to return 0.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevAntiVibration, ref this.m_FtVibrationMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtVibrationMap;
						return 0;
					}
					else
					{
						// In this fallback table only the AMAX entries produce a nonzero bitmap.
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "AMAX2210":
							case "AMAX2240":
								// AMAX2210 and AMAX2240 get all three vibration flags: Dec,
								// CompDec and EnableDec.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevVibrationDec | (int)Advantech.Motion.FeatureFlag.FT_DevVibrationCompDec | ((int)Advantech.Motion.FeatureFlag.FT_DevVibrationEnableDec));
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
								// Every listed PCI, MVP, MAS, virtual and MIC model returns 0, the
								// same as the default case, so the table reports no vibration
								// support for any of them.
								return 0;
							default:
								return 0;
						}

					}
				}
				else
				{
					// Same uint.MaxValue routing as the other getters. The CM2 table repeats the
					// CM1 table above, including the AMAX-only nonzero result.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "AMAX2210":
							case "AMAX2240":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevVibrationDec | (int)Advantech.Motion.FeatureFlag.FT_DevVibrationCompDec | ((int)Advantech.Motion.FeatureFlag.FT_DevVibrationEnableDec));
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
								return 0;
							default:
								return 0;
						}

					}
					else
					{
						// Seeded from m_FtVibrationMap. The result is read back only from dData,
						// so the field is left unchanged on this route.
						double dData = Convert.ToDouble(this.m_FtVibrationMap);
						// Property id 3021 is requested for this axis. The status lands in
						// this.result without being checked.
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3021,
							ref dData);
						// Truncating cast of the double to uint, for example 2.0 returns 2.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// Compare and latch-trigger feature bitmap. Its fallback groups differ from the backlash
		/// and vibration tables; for example, PCI1285HT sits in the full-feature group here.
		/// </summary>
		[Description("The compare features supported by this motion axis.")]
		public uint FtCompareMap
		{
			get
			{
				// Unbound axis gives 0 before any device field is read.
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Driver query for FT_DevComparator into m_FtCompareMap by ref. Failure
						// gives 0.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevComparator, ref this.m_FtCompareMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtCompareMap;
						return 0;
					}
					else
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								// PCI1240, PCI1220 and PCI1244 get four flags (fixed pulse,
								// comparator table, LTC and latch) but neither gantry-trigger
								// flag.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_PrimaryFixedPulse | (int)Advantech.Motion.FeatureFlag.FT_DevComparatorTable | ((int)Advantech.Motion.FeatureFlag.FT_DevLtc | (int)Advantech.Motion.FeatureFlag.FT_DevLatch));
							case "PCI1245":
							case "PCI1265":
							case "PCI1285HT":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								// Adds FT_DevLtcTriggerByGantry and FT_DevLatchTriggerByGantry to
								// the four-flag set above, giving six flags OR-ed together. The
								// nested parentheses do not alter the result.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_PrimaryFixedPulse | (int)Advantech.Motion.FeatureFlag.FT_DevComparatorTable | ((int)Advantech.Motion.FeatureFlag.FT_DevLtc | (int)Advantech.Motion.FeatureFlag.FT_DevLatch | ((int)Advantech.Motion.FeatureFlag.FT_DevLtcTriggerByGantry | (int)Advantech.Motion.FeatureFlag.FT_DevLatchTriggerByGantry)));
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// The E, V, L, LIO and PCI1274 variants report no compare
								// features, the same as an unknown model.
								return 0;
							default:
								return 0;
						}

					}
				}
				else
				{
					// CM2 fallback when AxisID is uint.MaxValue. The groups and values repeat the
					// CM1 table above.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_PrimaryFixedPulse | (int)Advantech.Motion.FeatureFlag.FT_DevComparatorTable | ((int)Advantech.Motion.FeatureFlag.FT_DevLtc | (int)Advantech.Motion.FeatureFlag.FT_DevLatch));
							case "PCI1245":
							case "PCI1265":
							case "PCI1285HT":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_PrimaryFixedPulse | (int)Advantech.Motion.FeatureFlag.FT_DevComparatorTable | ((int)Advantech.Motion.FeatureFlag.FT_DevLtc | (int)Advantech.Motion.FeatureFlag.FT_DevLatch | ((int)Advantech.Motion.FeatureFlag.FT_DevLtcTriggerByGantry | (int)Advantech.Motion.FeatureFlag.FT_DevLatchTriggerByGantry)));
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return 0;
							default:
								return 0;
						}

					}
					else
					{
						// Same CM2 read as the other getters, with property id 3023. The cached
						// field only seeds dData and is not updated.
						double dData = Convert.ToDouble(this.m_FtCompareMap);
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3023,
							ref dData);
						// The double is cast back to uint, dropping any fraction.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// Latch feature bitmap. Unlike the other getters, a failed CM1 driver query also shows a
		/// blocking error dialog before returning 0.
		/// </summary>
		[Description("The Latch features supported by this motion axis.")]
		public uint FtLatchMap
		{
			get
			{
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Uses property FT_DevLatchedFeedbackValue and writes the answer into
						// m_FtLatchMap through the ref argument.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevLatchedFeedbackValue, ref this.m_FtLatchMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtLatchMap;
						else
						{
							// Shows the code as lowercase hex without padding plus its ErrorCode
							// name, so a code of 26 would print as 0x1a; a value with no enum name
							// prints as its number. MessageBox.Show is modal, so the getter does
							// not return until the user clicks OK.
							MessageBox.Show("Error Code[0x" + Convert.ToString((int)result, 16) + "]:" + (Advantech.Motion.ErrorCode)result, "Advantech.MotionComponent", MessageBoxButtons.OK
								, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
						// Reached only after the dialog closes. The failure still reads as no
						// latch support.
						return 0;
					}
					else
					{
						// No handle: the bitmap is looked up by exact DeviceType string, and
						// unknown models give 0.
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "PCI1245":
							case "PCI1265":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								// Eight latch flags: latched feedback, latched command, latched
								// error, main/sub math value, continuous latch, input routing,
								// latched EI, and three edges per DI.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevLatchedFeedback | (int)Advantech.Motion.FeatureFlag.FT_DevLatchedCommand |
									   (int)Advantech.Motion.FeatureFlag.FT_DevLatchedError | (int)Advantech.Motion.FeatureFlag.FT_DevLatchMainSubMathValue |
									   (int)Advantech.Motion.FeatureFlag.FT_DevContinuousLatch | (int)Advantech.Motion.FeatureFlag.FT_DevLatchInputRouting |
									   (int)Advantech.Motion.FeatureFlag.FT_DevLatchedEI | (int)Advantech.Motion.FeatureFlag.FT_DevLatch3EdgesPerDI);
							case "PCI1245E":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "PCI1245V":
							case "V_PCI1245E":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "V_PCI1245V":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// The E, V, L, LIO and PCI1274 variants report no latch features.
								return 0;
							case "PCI1285HT":
								// PCI1285HT has its own case, but it returns exactly the same
								// eight-flag value as the PCI1245 group above.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevLatchedFeedback | (int)Advantech.Motion.FeatureFlag.FT_DevLatchedCommand |
										(int)Advantech.Motion.FeatureFlag.FT_DevLatchedError | (int)Advantech.Motion.FeatureFlag.FT_DevLatchMainSubMathValue |
										(int)Advantech.Motion.FeatureFlag.FT_DevContinuousLatch | (int)Advantech.Motion.FeatureFlag.FT_DevLatchInputRouting |
										(int)Advantech.Motion.FeatureFlag.FT_DevLatchedEI | (int)Advantech.Motion.FeatureFlag.FT_DevLatch3EdgesPerDI);
							default:
								return 0;
						}

					}
				}
				else
				{
					// The CM2 table used when AxisID is uint.MaxValue repeats the CM1 groups,
					// including the separate PCI1285HT case.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "PCI1245":
							case "PCI1265":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevLatchedFeedback | (int)Advantech.Motion.FeatureFlag.FT_DevLatchedCommand |
									   (int)Advantech.Motion.FeatureFlag.FT_DevLatchedError | (int)Advantech.Motion.FeatureFlag.FT_DevLatchMainSubMathValue |
									   (int)Advantech.Motion.FeatureFlag.FT_DevContinuousLatch | (int)Advantech.Motion.FeatureFlag.FT_DevLatchInputRouting |
									   (int)Advantech.Motion.FeatureFlag.FT_DevLatchedEI | (int)Advantech.Motion.FeatureFlag.FT_DevLatch3EdgesPerDI);
							case "PCI1245E":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "PCI1245V":
							case "V_PCI1245E":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "V_PCI1245V":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return 0;
							case "PCI1285HT":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevLatchedFeedback | (int)Advantech.Motion.FeatureFlag.FT_DevLatchedCommand |
										(int)Advantech.Motion.FeatureFlag.FT_DevLatchedError | (int)Advantech.Motion.FeatureFlag.FT_DevLatchMainSubMathValue |
										(int)Advantech.Motion.FeatureFlag.FT_DevContinuousLatch | (int)Advantech.Motion.FeatureFlag.FT_DevLatchInputRouting |
										(int)Advantech.Motion.FeatureFlag.FT_DevLatchedEI | (int)Advantech.Motion.FeatureFlag.FT_DevLatch3EdgesPerDI);
							default:
								return 0;
						}
					}
					else
					{
						// Seeded from m_FtLatchMap. This route has no error dialog and never
						// writes back to the field.
						double dData = Convert.ToDouble(this.m_FtLatchMap);
						// Property id 3024 is requested for this axis. The status is stored in
						// this.result and not checked.
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3024,
							ref dData);
						// The returned value is the truncated dData after the call.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// CamDO feature bitmap. Its fallback table is the only one in this file that lists the
		/// PCI1203 family.
		/// </summary>
		[Description("The CamDO features supported by this motion axis.")]
		public uint FtCamDOMap
		{
			get
			{
				// Null device check before any branch reads CMVersion.
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Driver query for FT_DevCamDoControl into m_FtCamDOMap by ref. A
						// non-SUCCESS code gives 0 with no dialog.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevCamDoControl, ref this.m_FtCamDOMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtCamDOMap;
						return 0;
					}
					else
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "PCI1245":
							case "PCI1265":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								// Five CamDO flags: the four compare variants Cmdns, Fbs, Cmdnc
								// and Fbc, plus event capture.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdns |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbs |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdnc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoEventCapture);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// In this table PCI1285HT reports 0, unlike in the compare and
								// latch tables where it gets features.
								return 0;
							case "PCI1203":
							case "PCIE1203":
							case "PCI1203_MAS":
							case "PCIE1203_MAS":
								// PCI1203 models get the same five flags plus FT_DevCamDoVcmpErr,
								// six flags in all.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdns |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbs |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdnc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpErr |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoEventCapture);
							default:
								return 0;
						}
					}
				}
				else
				{
					// CM2 fallback for AxisID uint.MaxValue. It mirrors the CM1 table, PCI1203
					// entries included.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return 0;
							case "PCI1245":
							case "PCI1265":
							case "PCI1285":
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
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdns |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbs |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdnc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoEventCapture);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return 0;
							case "PCI1203":
							case "PCIE1203":
							case "PCI1203_MAS":
							case "PCIE1203_MAS":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdns |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbs |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpCmdnc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpFbc |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoVcmpErr |
										(int)Advantech.Motion.FeatureFlag.FT_DevCamDoEventCapture);
							default:
								return 0;
						}
					}
					else
					{
						// dData starts from m_FtCamDOMap. Property id 3025 is then requested, and
						// the unchecked status is stored in this.result.
						double dData = Convert.ToDouble(this.m_FtCamDOMap);
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3025,
							ref dData);
						// The value returned is dData cast to uint, with the fraction truncated.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// External-drive feature bitmap, covering drive modes 1 to 3, MPG support and, for some
		/// models, FT_DevEmgStop.
		/// </summary>
		[Description("The External Drive features supported by this motion axis.")]
		public uint FtExtDriveMap
		{
			get
			{
				// Returns 0 when no device is bound, before CMVersion is touched.
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Driver query for FT_DevExternalDrive into m_FtExtDriveMap by ref.
						// Failure gives 0.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevExternalDrive, ref this.m_FtExtDriveMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtExtDriveMap;
						return 0;
					}
					else
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								// PCI1240, PCI1220 and PCI1244 get only the three external drive
								// modes.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3);
							case "PCI1245":
							case "PCI1265":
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
								// Adds FT_DevExternalDriveMpg and FT_DevExternalDriveMpgMul to the
								// three modes, five flags in all.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// Adds FT_DevEmgStop to the five flags above, six in all. The
								// inner parentheses do not change the OR result.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevEmgStop | ((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul));
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								// Same six-flag value as the group above, written without the
								// inner parentheses.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevEmgStop | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul);
							default:
								return 0;
						}

					}
				}
				else
				{
					// CM2 fallback when AxisID is uint.MaxValue. The groups and flag sets match
					// the CM1 table above.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1240":
							case "PCI1220":
							case "PCI1244":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3);
							case "PCI1245":
							case "PCI1265":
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
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevEmgStop | ((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul));
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevEmgStop | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode1 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode2 | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMode3 |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpg | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMpgMul);
							default:
								return 0;
						}
					}
					else
					{
						// dData is seeded from m_FtExtDriveMap. Property id 3026 is then
						// requested, with the status kept in this.result.
						double dData = Convert.ToDouble(this.m_FtExtDriveMap);
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3026,
							ref dData);
						// Truncating cast of the double to uint. No failure check is applied
						// before returning.
						return (uint)dData;
					}
				}
			}
		}

		/// <summary>
		/// Bitmap of the sources that may drive this axis in external-drive mode, chosen by the
		/// same CM1/CM2 and fallback routes as the other getters.
		/// </summary>
		[Description("The external drive master source  features supported by this motion axis.")]
		public uint FtExtMasterSrcMap
		{
			get
			{
				// An unbound axis yields 0 before any device property is read.
				if (this.BindingDevice == null)
					return 0;
				uint bufferSize;
				uint result;
				if (this.BindingDevice.CMVersion == CMVersion.CM1)
				{
					if (this.Handle != IntPtr.Zero)
					{
						bufferSize = sizeof(uint);
						// Driver query for FT_DevExternalDriveMasterSource into
						// m_FtExtMasterSrcMap by ref. A non-SUCCESS code gives 0.
						result = Advantech.Motion.Motion.mAcm_GetProperty(this.Handle, (uint)Advantech.Motion.PropertyID.FT_DevExternalDriveMasterSource, ref this.m_FtExtMasterSrcMap, ref bufferSize);
						if (result == (uint)Advantech.Motion.ErrorCode.SUCCESS)
							return this.m_FtExtMasterSrcMap;
						return 0;
					}
					else
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1220":
								// PCI1220 lists two master sources, Pa and Pb.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPa | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPb);
							case "PCI1240":
							case "PCI1244":
								// PCI1240 and PCI1244 add Pc and Pd, four FeatureFlag sources in
								// all.
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPa | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPb | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPc |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPd);
							case "PCI1245":
							case "PCI1265":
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
								// From the PCI1245 family on, the value is built from
								// ExternalDriveSourceType members (EX_PA_PB and EX_CA_CB) instead
								// of FeatureFlag members. Both are cast to int before OR-ing, so
								// the returned bits come from a different enum than for the three
								// older models above.
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								// The E, V, L, LIO and PCI1274 group returns the same EX_PA_PB |
								// EX_CA_CB value as the group above.
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								// The PCI1285 and MIC group also returns EX_PA_PB | EX_CA_CB. Only
								// PCI1220, PCI1240, PCI1244 and unknown models differ.
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							default:
								return 0;
						}

					}
				}
				else
				{
					// CM2 fallback for AxisID uint.MaxValue. It repeats the CM1 table, including
					// the switch from FeatureFlag to ExternalDriveSourceType values.
					if (this.AxisID == uint.MaxValue)
					{
						switch (this.BindingDevice.DeviceType)
						{
							case "PCI1220":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPa | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPb);
							case "PCI1240":
							case "PCI1244":
								return (uint)((int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPa | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPb | (int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPc |
										(int)Advantech.Motion.FeatureFlag.FT_DevExternalDriveMasterPd);
							case "PCI1245":
							case "PCI1265":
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
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							case "PCI1245E":
							case "PCI1245V":
							case "PCI1245L":
							case "PCI1245LIO":
							case "PCI1245L_MAS":
							case "PCI1245LIO_MAS":
							case "V_PCI1245E":
							case "V_PCI1245V":
							case "V_PCI1245L":
							case "PCI1274_12AE":
							case "PCI1274_16AE":
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							case "PCI1285E":
							case "PCI1285V":
							case "PCI1285HT":
							case "PCI1285":
							case "V_PCI1285E":
							case "V_PCI1285V":
							case "V_PCI1285":
							case "MIC3245":
							case "MIC3285":
								return (uint)((int)Advantech.Motion.ExternalDriveSourceType.EX_PA_PB | (int)Advantech.Motion.ExternalDriveSourceType.EX_CA_CB);
							default:
								return 0;
						}
					}
					else
					{
						// dData is seeded from m_FtExtMasterSrcMap, and the field stays unchanged
						// on this route.
						double dData = Convert.ToDouble(this.m_FtExtMasterSrcMap);
						// Property id 3027 is requested for this axis. The return code is kept in
						// this.result and not checked.
						this.result = Advantech.Motion.Motion2.mAcm2_GetProperty(this.AxisID, 3027,
							ref dData);
						// The value returned is dData truncated to uint, whatever the driver call
						// reported.
						return (uint)dData;
					}
				}
			}
		}
		#endregion
	}
}
