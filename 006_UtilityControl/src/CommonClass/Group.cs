/*
 * Wraps one motion-control axis group so the rest of the program can drive it through either of
 * two driver generations. CMVersion.CM1 devices go through the handle-based Motion API. Every
 * other CMVersion goes through the Motion2 API, keyed by GroupID. Each property keeps a cached
 * private field: reads and writes go to the driver only when BindingDevice is set and the handle
 * or ID is usable, and otherwise return the cache. The bitmask m_GpAxesInGroup is shared by
 * AddAxis, RemAxis, Open, Close and AxesInGroup. On CM1, Open (or AddAxis) must fill Handle before
 * motion calls. On the second generation, Creat registers GroupID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Advantech.Motion;
using UtilityControl.CommonClass;

namespace UtilityControl.CommonClass
{
    public class Group
    {
        private double dBuffer;
        /// <summary>
        /// Backing store for AxisList. Open walks this collection to open and attach axes, AddAxis
        /// and RemAxis keep it in step with the driver, and Close clears it.
        /// </summary>
        private AxisCollection m_Items;
        /// <summary>
        /// Bitmask of member axes: bit n is set when the axis with PhyID n has been attached. For
        /// example, axes with PhyID 0 and 2 give 1 + 4 = 5. AddAxis, RemAxis and Open update it,
        /// and Close zeroes it. It is also the value AxesInGroup returns when no driver read
        /// happens.
        /// </summary>
        private uint m_GpAxesInGroup;
        /// <summary>
        /// Cached blending time. The BldTime setter writes it before any driver call, and the CM1
        /// getter lets the driver overwrite it by ref.
        /// </summary>
        private uint m_GpBldTime;
        /// <summary>
        /// Cached speed-forward setting, stored as the raw uint of the SFEnable enum so it can be
        /// passed by ref to the CM1 property calls.
        /// </summary>
        private uint m_GpSFEnable;
        /// <summary>
        /// Cached reference plane, kept as a raw uint for the same by-ref driver calls as
        /// m_GpSFEnable.
        /// </summary>
        private uint m_GpRefPlane;
        /// <summary>
        /// Cached jerk value. It has no initializer, so it reads 0 until a setter or driver read
        /// changes it.
        /// </summary>
        private double m_ParJerk;
        #region Group Property
        /// <summary>
        /// Starts at 0xFFFFFFFF, which equals uint.MaxValue. Every second-generation property path
        /// checks for that value and skips the driver while it is still there.
        /// </summary>
        public uint GroupID { get; set;} = 0xFFFFFFFF;
        public string Description = "";
        public string DeviceName = "";
        #endregion
        #region public property
        /// <summary>
        /// Auto-property holding its own AxisCollection instance, separate from m_Items, which
        /// backs AxisList.
        /// </summary>
        public AxisCollection CollectionAxis { get; set; } = new AxisCollection();
        public List<uint> AxisArray = new List<uint>();
        /// <summary>
        /// Non-generic ArrayList, so items come out as object and need a cast when read.
        /// </summary>
        public System.Collections.ArrayList EndPoints = new System.Collections.ArrayList();
        /// <summary>
        /// CM1 group handle. It stays IntPtr.Zero until mAcm_GpAddAxis fills it through its ref
        /// argument. Close sets it back to zero, and the CM1 property paths skip the driver while
        /// it is zero.
        /// </summary>
        public IntPtr Handle = IntPtr.Zero;
        /// <summary>
        /// Path buffer handle. LoadPath fills it on CM1, and MovePath and MoveSelPath pass it back
        /// to the driver.
        /// </summary>
        private IntPtr PathHandle = IntPtr.Zero;
        #endregion
        #region private data field
        /// <summary>
        /// Default start velocity, returned by VelLow until a device is bound or a driver read
        /// replaces it.
        /// </summary>
        private double m_ParVelLow = 1000.0;
        /// <summary>
        /// Default driving velocity, returned by VelHigh until a device is bound or a driver read
        /// replaces it.
        /// </summary>
        private double m_ParVelHigh = 8000.0;
        /// <summary>
        /// Default acceleration, returned by Acc while no driver value has been read.
        /// </summary>
        private double m_ParAcc = 50000.0;
        /// <summary>
        /// Default deceleration, returned by Dec while no driver value has been read.
        /// </summary>
        private double m_ParDec = 50000.0;
        /// <summary>
        /// Default jerk factor, returned by JerkFactor while no driver value has been read.
        /// </summary>
        private double m_ParJerkFactor = 50;
        #endregion
        #region Constructor and Destructor
        /// <summary>
        /// Leaves GroupID at uint.MaxValue, so second-generation property paths stay cache-only
        /// until GroupID is assigned.
        /// </summary>
        public Group()
        {
            m_Items = new AxisCollection();
        }

        /// <summary>
        /// Sets GroupID up front, so second-generation properties reach the driver as soon as
        /// BindingDevice is also set.
        /// </summary>
        public Group(uint grpID) 
        {
            GroupID = grpID; 
            m_Items = new AxisCollection();
        }
        #endregion//Constructor and Destructor
        #region Customized Property
        /// <summary>
        /// Physical index for the group. None of the code here reads it; axis bits come from each
        /// Axis.PhyID instead.
        /// </summary>
        public uint PhyID { get; set; }
        
        public Boolean IsInterplateGroup { get; set; }

        public Boolean IsGroupCreated { get; set; }
        
        /// <summary>
        /// Selects the driver generation through its CMVersion. While it is null, properties only
        /// read and write their cached fields. The motion and path methods from GetState onward
        /// read BindingDevice.CMVersion without a null check, so it must be set before any of them
        /// is called.
        /// </summary>
        public MotionDevice BindingDevice {get;set;}
        
        /// <summary>
        /// Exposes m_Items directly, so adding or removing items here changes what Open will
        /// attach.
        /// </summary>
        [Description("Add/Remove axes to/from this group.")]
        public AxisCollection AxisList 
        {
            get 
            {
                return m_Items; 
            }
            // Replacing the collection does not touch m_GpAxesInGroup or the driver. Axes that are
            // already attached stay marked in the bitmask.
            set 
            {
                m_Items = value;
            }
        }
        /// <summary>
        /// Read-only bitmask of member axes, taken from the driver when possible. Otherwise it is
        /// the locally maintained m_GpAxesInGroup.
        /// </summary>
        [Description("Get information about which axis(axes) is (are) in this group.")]
        public uint AxesInGroup 
        {
            get 
            {
                if (BindingDevice == null)
                    return m_GpAxesInGroup;
                try
                {
                    // The size argument is 4 because the value exchanged is a 32-bit uint. The
                    // driver may also write back through this ref.
                    uint Temp = 4;
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The driver writes the mask straight into the cached field, so later
                            // cache-only reads see the last value fetched.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpAxesInGroup, ref m_GpAxesInGroup, ref Temp);
                        }
                        return m_GpAxesInGroup;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_GpAxesInGroup;
                        // The second-generation API exchanges property values as double. The
                        // cached mask is passed in and then truncated back to uint on return.
                        double dTemp = Convert.ToDouble(m_GpAxesInGroup);
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpAxesInGroup, ref dTemp);
                        return (uint)dTemp;
                    }
                }
                catch
                {
                    // Any exception from either driver call is swallowed, and the last cached mask
                    // is returned.
                    return m_GpAxesInGroup;
                }
            }
        }
        /// <summary>
        /// Counts set bits in AxesInGroup. For example, a mask of 11 (binary 1011) gives 3. The
        /// count can trigger a driver read, because it goes through the AxesInGroup getter.
        /// </summary>
        [Description("The axis count in this group.")]
        public uint AxesCount
        {
            get
            {
                uint count = 0;
                uint uiAxisInGroup = AxesInGroup;
                // Checks all 32 bit positions of the uint, so any axis index from 0 to 31 is
                // counted.
                for (int i = 0; i < 32; i++)
                {
                    if (((uint)uiAxisInGroup >> i & 1) > 0)
                        count++;
                }
                return count;
            }
        }
        /// <summary>
        /// Blending time, read from and written to the driver in the same CM1/second-generation
        /// pattern as the other properties.
        /// </summary>
        [Description("Sets the blending time when moving in blending mode.")]
        public uint BldTime
        {
            get
            {
                if (BindingDevice == null)
                    return m_GpBldTime;
                try
                {
                    uint Temp = 4;
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // If the driver reports ERR_ParaOutOfRange, the getter returns 0
                            // instead of the cached value. Any other return code falls through to
                            // the cache, which the driver may just have written.
                            if (Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpBldTime, ref m_GpBldTime, ref Temp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                                return 0;
                        }
                        return m_GpBldTime;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_GpBldTime;
                        double dTemp = Convert.ToDouble(m_GpBldTime);
                        // The same out-of-range rule as CM1: that code maps to 0, and any other
                        // result is truncated from double to uint.
                        if (Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpBldTime, ref dTemp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                            return 0;
                        return (uint)dTemp;
                    }
                }
                catch
                {
                    return m_GpBldTime;
                }                
            }
            // The cache is updated first, so the new value is kept even when no device is bound or
            // the driver rejects it.
            set
            {
                m_GpBldTime = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 4;
                            // The CM1 driver takes the cached field by ref with a 4-byte size.
                            // Success, out-of-range and read-only results are all accepted
                            // silently. Any other code raises an error dialog that shows the value
                            // and the code in hex.
                            uint settingResult = (uint)Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpBldTime, ref m_GpBldTime, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set BldTime=" + m_GpBldTime + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        // Second-generation writes are skipped while GroupID is still
                        // uint.MaxValue.
                        if (GroupID == uint.MaxValue)
                            return;
                        // On this branch only the return code is checked; no dialog is shown for
                        // any result.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpBldTime, m_GpBldTime);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                             && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    // Exceptions from either driver call end the setter quietly, with the cache
                    // already holding the new value.
                    return;
                }
            }
        }
        /// <summary>
        /// Speed-forward switch, stored as the SFEnable enum but exchanged with the driver as a
        /// uint.
        /// </summary>
        [Description("Enables/Disables the speed forward function.")]
        public SFEnable SFEnable 
        {
            get
            {
                if (BindingDevice == null)
                    return (SFEnable)m_GpSFEnable;
                try
                {
                    uint Temp = 4;
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // An out-of-range result returns the enum cast of 0xFFFF, not a cached
                            // value. Other results return the cache as written by the driver.
                            if (Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpSFEnable, ref m_GpSFEnable, ref Temp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                                return (SFEnable)0xFFFF;
                        }
                        return (SFEnable)m_GpSFEnable;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return (SFEnable)m_GpSFEnable;
                        // The cached uint is widened to double for the second-generation call,
                        // then cast back through uint into the enum.
                        double dTemp = Convert.ToDouble(m_GpSFEnable);
                        if (Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpSFEnable, ref dTemp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                            return (SFEnable)0xFFFF;
                        return (SFEnable)(uint)dTemp;
                    }
                }
                catch
                {
                    return (SFEnable)m_GpSFEnable;
                }                
            }
            set
            {
                // Stores the enum's numeric value first, so the cache holds the request even if no
                // driver call follows.
                m_GpSFEnable = (uint)value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 4;
                            // Same tolerance as the other CM1 setters: only codes other than
                            // success, out-of-range and read-only show a dialog.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpSFEnable, ref m_GpSFEnable, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set SFEnable=" + m_GpSFEnable + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // The second-generation write passes the uint cache by value. Its result
                        // shows no dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpSFEnable, m_GpSFEnable);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Found by name by the WinForms component model, so a property grid's Reset command
        /// assigns 0 through the setter, driver write included.
        /// </summary>
        public void ResetSFEnable()
        {
            SFEnable = 0;            
        }
        /// <summary>
        /// Also found by name by the component model. It reads through the getter, so with a bound
        /// device the decision uses the driver's value, and an out-of-range read (0xFFFF) counts as
        /// non-default.
        /// </summary>
        public bool ShouldSerializeSFEnable()
        {
            return (SFEnable != 0);            
        }

        /// <summary>
        /// Reference plane for spiral moves. Unlike most setters here, both driver branches show an
        /// error dialog for codes outside the tolerated set.
        /// </summary>
        [Description("Sets the reference plane for spiral motion.")]
        public RefPlane RefPlane 
        {
            get
            {
                if (BindingDevice == null)
                    return (RefPlane)m_GpRefPlane;
                try
                {
                    uint Temp = 4;
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // An out-of-range read returns plane 0, not the cached value.
                            if (Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpRefPlane, ref m_GpRefPlane, ref Temp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                                return 0;
                        }
                        return (RefPlane)m_GpRefPlane;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return (RefPlane)m_GpRefPlane;
                        // The second generation returns a double, which is truncated to uint
                        // before the enum cast.
                        double dTemp = Convert.ToDouble(m_GpRefPlane);
                        if (Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpRefPlane, ref dTemp) == (uint)ErrorCode.ERR_ParaOutOfRange)
                            return 0;
                        return (RefPlane)(uint)dTemp;
                    }
                }
                catch
                {
                    return (RefPlane)m_GpRefPlane;
                }                
            }
            set
            {
                // The enum value is cached first, so later cache-only reads return it.
                m_GpRefPlane = (uint)value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {      
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 4;
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpRefPlane, ref m_GpRefPlane, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set RefPlane=" + m_GpRefPlane + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write. Success, out-of-range and read-only codes pass
                        // silently, and any other code shows the same dialog as the CM1 branch.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpRefPlane, m_GpRefPlane);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                            MessageBox.Show("Set RefPlane=" + m_GpRefPlane + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Reset hook for the property grid. It assigns plane 0 through the setter, so a bound
        /// device receives the write too.
        /// </summary>
        public void ResetRefPlane()
        {
            RefPlane = 0;            
        }
        /// <summary>
        /// Serialization hook. It reads through the getter, so a driver value or an out-of-range
        /// fallback of 0 decides whether the property is saved.
        /// </summary>
        public bool ShouldSerializeRefPlane()
        {
            return (RefPlane != 0);            
        }

        /// <summary>
        /// Start velocity, cached as double. Unlike the uint properties, no result code changes the
        /// returned value; whatever the driver left in the field is returned.
        /// </summary>
        [Description("Sets/Gets the low velocity (start velocity) of this group(Unit:UNIT/S).")]
        public double VelLow
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParVelLow;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            // The size is 8 because the value is a double.
                            uint Temp = 8;
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpVelLow, ref m_ParVelLow, ref Temp);
                            return m_ParVelLow;
                        }
                        return m_ParVelLow;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParVelLow;
                        // The field is passed by ref, so the driver's value replaces the cache
                        // directly and is returned whatever the call's result code.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpVelLow, ref m_ParVelLow);
                        return m_ParVelLow;
                    }
                }
                catch
                {
                    return m_ParVelLow;
                }
            }
            set
            {
                // Cache first, then the driver write on whichever generation applies.
                m_ParVelLow = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // CM1 write with an 8-byte size. Tolerated codes pass silently, and
                            // any other code shows the value and its hex code.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpVelLow, ref m_ParVelLow, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set VelLow=" + m_ParVelLow + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write. Its result code shows no dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpVelLow, m_ParVelLow);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    // A driver exception leaves only the cached value changed.
                    return;
                }
            }
        }

        /// <summary>
        /// Driving velocity, using the same read-through, write-through and cache-fallback pattern
        /// as VelLow.
        /// </summary>
        [Description("Sets/Gets the high velocity (driving velocity) of this group(Unit:UNIT/S).")]
        public double VelHigh
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParVelHigh;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The driver writes directly into m_ParVelHigh; the call's return code
                            // is not examined.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpVelHigh, ref m_ParVelHigh, ref Temp);
                            return m_ParVelHigh;
                        }
                        return m_ParVelHigh;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParVelHigh;
                        // With a valid GroupID, the driver's value overwrites the cache by ref
                        // before being returned.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpVelHigh, ref m_ParVelHigh);
                        return m_ParVelHigh;
                    }
                }
                catch
                {
                    return m_ParVelHigh;
                }                
            }
            set
            {
                // The cache is written before the BindingDevice check, so even unbound groups
                // remember the value.
                m_ParVelHigh = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The CM1 call receives the field by ref with size 8. Codes outside
                            // the three tolerated ones show an error dialog.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpVelHigh, ref m_ParVelHigh, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set VelHigh=" + m_ParVelHigh + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write of the cached double. The result code shows no
                        // dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpVelHigh, m_ParVelHigh);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
			}
        }

        /// <summary>
        /// Acceleration, handled like the velocity properties: cache, then driver read or write
        /// where possible.
        /// </summary>
        [Description("Sets/Gets the acceleration of this group(Unit:UNIT/S²).")]
        public double Acc
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParAcc;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The driver reads into m_ParAcc by ref, so after this call the cache
                            // mirrors the device.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpAcc, ref m_ParAcc, ref Temp);
                            return m_ParAcc;
                        }
                        return m_ParAcc;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParAcc;
                        // A second-generation read with GroupID still at uint.MaxValue never
                        // reaches this line, because of the guard above.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpAcc, ref m_ParAcc);
                        return m_ParAcc;
                    }
                }
                catch
                {
                    return m_ParAcc;
                }                
            }
            set
            {
                // The new acceleration is cached before any driver call, so an exception still
                // leaves it stored.
                m_ParAcc = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // CM1 write. Any result other than success, out-of-range or read-only
                            // shows a dialog with the value and hex code.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpAcc, ref m_ParAcc, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set Acc=" + m_ParAcc + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write of the cached acceleration. The result code
                        // shows no dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpAcc, m_ParAcc);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Deceleration, following the same cache and driver rules as Acc.
        /// </summary>
        [Description("Sets/Gets the deceleration of this group(Unit:UNIT/S²).")]
        public double Dec
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParDec;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The driver overwrites m_ParDec through the ref argument; the return
                            // code does not affect what is returned.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpDec, ref m_ParDec, ref Temp);
                            return m_ParDec;
                        }
                        return m_ParDec;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParDec;
                        // Second-generation read into the cache by ref, skipped while GroupID is
                        // uint.MaxValue.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpDec, ref m_ParDec);
                        return m_ParDec;
                    }
                }
                catch
                {
                    return m_ParDec;
                }                
            }
            set
            {
                // The cache is updated before the device checks, so unbound and failed writes
                // still keep the value.
                m_ParDec = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // CM1 write with an 8-byte size. Only codes other than the three
                            // tolerated ones show a dialog.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpDec, ref m_ParDec, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set Dec=" + m_ParDec + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write. The result code shows no dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpDec, m_ParDec);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Jerk value exchanged as a double with either driver, despite the attribute text
        /// describing a profile type.
        /// </summary>
        [Description("Sets/Gets the type of velocity profile:0(t-curve) /1(s-curve).")]
        public double Jerk 
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParJerk; 
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The driver fills m_ParJerk by ref, and that value is returned
                            // regardless of the result code.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpJerk, ref m_ParJerk, ref Temp);
                            return m_ParJerk;
                        }
                        return m_ParJerk;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParJerk;
                        // Second-generation read directly into the cached jerk field.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpJerk, ref m_ParJerk);
                        return m_ParJerk;
                    }
                }
                catch
                {
                    return m_ParJerk;
                }                
            }
            set
            {
                // Stores the jerk before any driver interaction.
                m_ParJerk = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // CM1 write. Unexpected codes show a dialog naming Jerk, the value and
                            // the hex code.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpJerk, ref m_ParJerk, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set Jerk=" + m_ParJerk + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write of the cached jerk. The result code shows no
                        // dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpJerk, m_ParJerk);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Jerk factor, cached with a default of 50 and exchanged as a double in the same pattern
        /// as Jerk.
        /// </summary>
        [Description("Sets/Gets the type of velocity profile:0(t-curve) /1(s-curve).")]
        public double JerkFactor
        {
            get
            {
                if (BindingDevice == null)
                    return m_ParJerkFactor;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // The CM1 read fills m_ParJerkFactor by ref.
                            Motion.mAcm_GetProperty(Handle, (uint)PROPERTY_ID.PAR_GpJerkFactor, ref m_ParJerkFactor, ref Temp);
                            return m_ParJerkFactor;
                        }
                        return m_ParJerkFactor;
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return m_ParJerkFactor;
                        // The second-generation read replaces the cache by ref when GroupID is
                        // valid.
                        Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpJerkFactor, ref m_ParJerkFactor);
                        return m_ParJerkFactor;
                    }
                }
                catch
                {
                    return m_ParJerkFactor;
                }
            }
            set
            {
                // The cache is updated first, so the value survives an unbound device or a driver
                // exception.
                m_ParJerkFactor = value;
                if (BindingDevice == null)
                    return;
                try
                {
                    if (BindingDevice.CMVersion == CMVersion.CM1)
                    {
                        if (Handle != IntPtr.Zero)
                        {
                            uint Temp = 8;
                            // CM1 write. Any code outside success, out-of-range and read-only
                            // shows a dialog.
                            uint settingResult = Motion.mAcm_SetProperty(Handle, (uint)PROPERTY_ID.PAR_GpJerkFactor, ref m_ParJerkFactor, Temp);
                            if ((settingResult != (uint)ErrorCode.SUCCESS)
                                && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                                && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                                )
                            {
                                MessageBox.Show("Set JerkFactor=" + m_ParJerkFactor + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (GroupID == uint.MaxValue)
                            return;
                        // Second-generation write. The result code shows no dialog.
                        uint settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpJerkFactor, m_ParJerkFactor);
                        if ((settingResult != (uint)ErrorCode.SUCCESS)
                            && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                            && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                            )
                        {
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Last error code fetched by the LastError getter, kept so an unbound group can still
        /// return the most recent value.
        /// </summary>
        private uint m_LastError;
        /// <summary>
        /// Unlike the other properties, this getter has no try/catch, so a driver exception reaches
        /// the caller. With a device bound but no CM1 handle or no GroupID, it returns 0 rather
        /// than the cache.
        /// </summary>
        [Description("The last error of this group.")]
        public uint LastError 
        {
            get
            {
                if (BindingDevice == null)
                    return m_LastError;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // The freshly read code replaces the cache before being returned.
                    if (Handle != IntPtr.Zero)
                        m_LastError = Motion.mAcm_GetLastError(Handle);
                    else
                        return 0;
                    return m_LastError;
                }
                else
                {
                    if (GroupID == uint.MaxValue)
                        return 0;
                    // On generation 2 this property returns the code the driver reports, and 0
                    // when the driver reports SUCCESS.
                    m_LastError = Motion2.mAcm2_GetLastError(ADV_OBJ_TYPE.GP_OBJ, GroupID);
                    
                    // SUCCESS is collapsed to 0, so callers can test for a nonzero value.
                    if (m_LastError == (uint)ErrorCode.SUCCESS)
                    {
                        return 0;
                    }
                    return m_LastError;
                }
            }
        }
        /// <summary>
        /// Lookahead corner setting that only the second generation exchanges with the driver. On
        /// CM1 it is cache-only.
        /// </summary>
        private double m_CornerAngelFloor;
        [Description("CornerAngelFloor for lookahead ")]
        public double CornerAngelFloor
        {
            // There is no try/catch here, so a driver exception propagates to the caller.
            get
            {
                if (BindingDevice == null)
                    return m_CornerAngelFloor;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return m_CornerAngelFloor;
                if (GroupID == uint.MaxValue)
                    return m_CornerAngelFloor;
                // The driver writes into the cache by ref, and the result code is not examined.
                Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerAngelFloor, ref m_CornerAngelFloor);
                return m_CornerAngelFloor;
            }
            set
            {
                // CM1 devices and an unset GroupID only change the cache.
                m_CornerAngelFloor = value;
                if (BindingDevice == null)
                    return;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return;
                if (GroupID == uint.MaxValue)
                    return;
                uint settingResult;
                // A second-generation write outside the try-guarded pattern. Out-of-range and
                // read-only results pass silently, and any other code shows a dialog.
                settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerAngelFloor, m_CornerAngelFloor);
                if ((settingResult != (uint)ErrorCode.SUCCESS)
                    && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                    && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                    )
                {
                    MessageBox.Show("Set CornerAngelFloor=" + m_CornerAngelFloor + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Lookahead ceiling for corners, second-generation only, with the same cache and no-catch
        /// behaviour as CornerAngelFloor.
        /// </summary>
        private double m_CornerAngleCeiling;
        [Description("CornerAngleCeiling for lookahead ")]
        public double CornerAngleCeiling
        {
            get
            {
                if (BindingDevice == null)
                    return m_CornerAngleCeiling;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return m_CornerAngleCeiling;
                if (GroupID == uint.MaxValue)
                    return m_CornerAngleCeiling;
                // The driver overwrites the cached ceiling by ref.
                Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerAngleCeiling, ref m_CornerAngleCeiling);
                return m_CornerAngleCeiling;
            }
            set 
            {
                // The value is cached first. CM1 and unset-ID cases stop after this.
                m_CornerAngleCeiling = value;
                if (BindingDevice == null)
                    return;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return;
                if (GroupID == uint.MaxValue)
                    return;                
                uint settingResult;
                // Unexpected result codes show a dialog naming CornerAngleCeiling.
                settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerAngleCeiling, m_CornerAngleCeiling);
                if ((settingResult != (uint)ErrorCode.SUCCESS)
                    && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                    && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                    )
                {
                    MessageBox.Show("Set CornerAngleCeiling=" + m_CornerAngleCeiling + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Lookahead corner speed ratio, second-generation only. Exceptions are not caught in
        /// either accessor.
        /// </summary>
        private double m_CornerSpeedRatio;
        [Description("CornerSpeedRatio for lookahead ")]
        public double CornerSpeedRatio
        {
            get
            {
                if (BindingDevice == null)
                    return m_CornerSpeedRatio;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return m_CornerSpeedRatio;
                if (GroupID == uint.MaxValue)
                    return m_CornerSpeedRatio;
                // The driver read replaces the cached ratio by ref.
                Motion2.mAcm2_GetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerSpeedRatio, ref m_CornerSpeedRatio);
                return m_CornerSpeedRatio;
            }
            set
            {
                // Cached before the device and ID checks, so CM1 and unbound groups keep the value
                // locally.
                m_CornerSpeedRatio = value;
                if (BindingDevice == null)
                    return;
                if (BindingDevice.CMVersion == CMVersion.CM1)
                    return;
                if (GroupID == uint.MaxValue)
                    return;
                uint settingResult;
                // Second-generation write. Codes other than success, out-of-range and read-only
                // show a dialog.
                settingResult = Motion2.mAcm2_SetProperty(GroupID, (uint)FEATURE_ID.PAR_GpCornerSpeedRatio, m_CornerSpeedRatio);
                if ((settingResult != (uint)ErrorCode.SUCCESS)
                    && (settingResult != (uint)ErrorCode.ERR_ParaOutOfRange)
                    && (settingResult != (uint)ErrorCode.ERR_PropertyReadOnly)
                    )
                {
                    MessageBox.Show("Set CornerSpeedRatio=" + m_CornerSpeedRatio + " failed with Error Code[0x" + Convert.ToString((long)settingResult, 16) + "]:" + (ErrorCode)settingResult, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion//Customized Property
        /// <summary>
        /// Returns the driver's result code and writes the group state into State. The CM1 API uses
        /// a 16-bit state, so the incoming value is narrowed and the result widened back. For
        /// example, an incoming 0x10005 is passed as 5, and the returned state never exceeds
        /// 0xFFFF.
        /// </summary>
        public uint GetState(ref uint State)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                ushort State2;
                State2 = (ushort)State;
                uint result = Motion.mAcm_GpGetState(Handle, ref State2);
                State = State2;
                return result;
            }
            else
            {
                return Motion2.mAcm2_GpGetState(GroupID, ref State);
            }

        }
        /// <summary>
        /// On CM1, each axis in AxisList is reset first, and the first failing axis code is
        /// returned before the group reset is tried. The second generation does a single
        /// group-level reset by GroupID.
        /// </summary>
        public uint ResetError()
        {
            uint result;
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                foreach (Axis AxisObject in AxisList)
                {
                    result = AxisObject.ResetError();
                    if (result != (uint)ErrorCode.SUCCESS)
                        return result;
                }
                result = Motion.mAcm_GpResetError(Handle);
                if (result != (uint)ErrorCode.SUCCESS)
                    return result;
                return (uint)ErrorCode.SUCCESS;
            }
            else
            {
                return Motion2.mAcm2_GpResetError(GroupID);
            }
        }
        /// <summary>
        /// Reads the driver's error code directly. Unlike the LastError property, it has no handle
        /// or ID guard, does not update m_LastError, and does not map SUCCESS to 0.
        /// </summary>
        public uint GetLastError()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GetLastError(Handle);
            }
            else
            {
                return Motion2.mAcm2_GetLastError(ADV_OBJ_TYPE.GP_OBJ, GroupID);
            }
        }
        /// <summary>
        /// On CM1, VelType is ignored and the command velocity is always read. The second
        /// generation passes VelType through.
        /// </summary>
        public uint GetVel(VELOCITY_TYPE VelType,ref double Vel)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpGetCmdVel(Handle, ref Vel);
            }
            else
            {
                return Motion2.mAcm2_GpGetVel(GroupID, VelType, ref Vel);
            }
        }
        /// <summary>
        /// Always calls the second-generation API, whatever CMVersion is set.
        /// </summary>
        public uint SetSpeedProfile(SPEED_PROFILE_PRM ProfileVel)
        {
            return Motion2.mAcm2_GpSetSpeedProfile(GroupID, ProfileVel);
        }
        /// <summary>
        /// Maps the line mode to one of four CM1 calls. Any mode other than the three tested ones,
        /// including LINE_DIRECT_REL_XY, goes to mAcm_GpMoveDirectRel. The second generation takes
        /// the mode directly.
        /// </summary>
        public uint Line(GP_LINE_MODE LineMode, double[] EndArray, ref uint ArrayElements)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (LineMode == GP_LINE_MODE.LINE_ABS_XY)
                    return Motion.mAcm_GpMoveLinearAbs(Handle, EndArray, ref ArrayElements);
                else if (LineMode == GP_LINE_MODE.LINE_REL_XY)
                    return Motion.mAcm_GpMoveLinearRel(Handle, EndArray, ref ArrayElements);  
                else if (LineMode == GP_LINE_MODE.LINE_DIRECT_ABS_XY)
                    return Motion.mAcm_GpMoveDirectAbs(Handle, EndArray, ref ArrayElements);
                else 
                    return Motion.mAcm_GpMoveDirectRel(Handle, EndArray, ref ArrayElements);
            }
            else
            {
                return Motion2.mAcm2_GpLine(GroupID, LineMode, EndArray, ref ArrayElements);
            }
        }
        /// <summary>
        /// Circular move by centre and end point. ABS selects the CM1 absolute call, and every
        /// other ABS_MODE value selects the relative one. Direction is narrowed to short for CM1.
        /// </summary>
        public uint Arc_Center(ABS_MODE ArcMode, double[] CenterArray, double[] EndArray,ref uint ArrayCnt,ARC_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if(ArcMode == ABS_MODE.ABS)
                    return Motion.mAcm_GpMoveCircularAbs(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
                else 
                    return Motion.mAcm_GpMoveCircularRel(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_GpArc_Center(GroupID, ArcMode, CenterArray, EndArray, ref ArrayCnt, Direction);
            }
        }
        /// <summary>
        /// Helix by centre and end point, dispatched the same way as Arc_Center: ABS picks the
        /// absolute CM1 call, anything else picks relative.
        /// </summary>
        public uint Helix_Center(ABS_MODE ArcMode, double[] CenterArray, double[] EndArray, ref uint ArrayCnt, ARC_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (ArcMode == ABS_MODE.ABS)
                    return Motion.mAcm_GpMoveHelixAbs(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
                else
                    return Motion.mAcm_GpMoveHelixRel(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_GpHelix_Center(GroupID, ArcMode, CenterArray, EndArray, ref ArrayCnt, Direction);
            }
        }
        /// <summary>
        /// Three-dimensional arc by centre, with the same ABS-versus-relative choice and short
        /// Direction on CM1.
        /// </summary>
        public uint Arc_Center3D(ABS_MODE ArcMode, double[] CenterArray, double[] EndArray, ref uint ArrayCnt, ARC_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (ArcMode == ABS_MODE.ABS)
                    return Motion.mAcm_GpMove3DArcAbs(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
                else
                    return Motion.mAcm_GpMove3DArcRel(Handle, CenterArray, EndArray, ref ArrayCnt, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_Gp3DArc_Center(GroupID, ArcMode, CenterArray, EndArray, ref ArrayCnt, Direction);
            }
        }
        /// <summary>
        /// Arc through a reference point and an end point. On CM1 the ABS check picks between the
        /// absolute and relative three-point calls.
        /// </summary>
        public uint Arc_3P(ABS_MODE ArcMode,double[] RefArray, double[] EndArray, ref uint ArrayCnt, ARC_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if(ArcMode == ABS_MODE.ABS)
                    return Motion.mAcm_GpMoveCircularAbs_3P(Handle, RefArray, EndArray, ref ArrayCnt, (short)Direction);
                else
                    return Motion.mAcm_GpMoveCircularRel_3P(Handle, RefArray, EndArray, ref ArrayCnt, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_GpArc_3P(GroupID, ArcMode, RefArray, EndArray, ref ArrayCnt, Direction);
            }
        }
        /// <summary>
        /// Helix through a reference point and an end point, using the same dispatch rule as
        /// Arc_3P.
        /// </summary>
        public uint Helix_3P(ABS_MODE ArcMode, double[] RefArray, double[] EndArray, ref uint ArrayCnt, ARC_DIRECTION Direction)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (ArcMode == ABS_MODE.ABS)
                    return Motion.mAcm_GpMoveHelixAbs_3P(Handle, RefArray, EndArray, ref ArrayCnt, (short)Direction);
                else
                    return Motion.mAcm_GpMoveHelixRel_3P(Handle, RefArray, EndArray, ref ArrayCnt, (short)Direction);
            }
            else
            {
                return Motion2.mAcm2_GpHelix_3P(GroupID, ArcMode, RefArray, EndArray, ref ArrayCnt, Direction);
            }
        }
        /// <summary>
        /// On CM1 only the new velocity is sent, and NewAcc and NewDec are ignored. The second
        /// generation passes all three.
        /// </summary>
        public uint ChangeVel(double NewVelocity, double NewAcc, double NewDec)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpChangeVel(Handle, NewVelocity);
            }
            else
            {
                return Motion2.mAcm2_GpChangeVel(GroupID, NewVelocity, NewAcc, NewDec);
            }

        }
        /// <summary>
        /// Velocity change by rate. As with ChangeVel, CM1 ignores NewAcc and NewDec.
        /// </summary>
        public uint ChangeVelByRate(uint Rate, double NewAcc, double NewDec)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpChangeVelByRate(Handle, Rate);
            }
            else
            {
                return Motion2.mAcm2_GpChangeVelByRate(GroupID, Rate, NewAcc, NewDec);
            }
        }
        /// <summary>
        /// Pauses group motion through whichever driver generation is bound.
        /// </summary>
        public uint PauseMotion()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpPauseMotion(Handle);
            }
            else
                return Motion2.mAcm2_GpPause(GroupID);
        }
        /// <summary>
        /// Resumes a paused group. It pairs with PauseMotion on the same generation.
        /// </summary>
        public uint ResumeMotion()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpResumeMotion(Handle);
            }
            else
                return Motion2.mAcm2_GpResume(GroupID);
        }
        /// <summary>
        /// Always calls the second-generation stop with StopMode and NewDec, whatever CMVersion is
        /// set. CM1 stops go through StopDec and StopEmg.
        /// </summary>
        public uint MotionStop(MOTION_STOP_MODE StopMode, double NewDec)
        {
            return Motion2.mAcm2_GpMotionStop(GroupID,StopMode,NewDec);
        }
        /// <summary>
        /// Loads a path file. On CM1 the driver fills PathHandle, which MovePath and MoveSelPath
        /// then reuse. On both generations TotalCount receives the driver's count.
        /// </summary>
        public uint LoadPath(string FilePath, ref uint TotalCount)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpLoadPath(Handle, FilePath, ref PathHandle, ref TotalCount);
            }
            else
            {
                return Motion2.mAcm2_GpLoadPath(GroupID, FilePath, ref TotalCount);
            }
        }
        /// <summary>
        /// Adds one segment to the second-generation path buffer. On CM1 it returns 1 without
        /// calling the driver.
        /// </summary>
        public uint AddPath(uint MoveCmd,PATH_MOVE_MODE_CM2 MoveMode,
                          double FH,double FL,double Acc,double Dec,
                          double[] EndPoint_DataArray, double[] CenPoint_DataArray,
                          ref uint ArrayElements)
        {
            if(BindingDevice.CMVersion == CMVersion.CM1)
                return 1;
            else
                return Motion2.mAcm2_GpAddPath(GroupID, MoveCmd, MoveMode,
                                FH, FL, Acc, Dec,
                                EndPoint_DataArray, CenPoint_DataArray,
                                ref ArrayElements);
        }
        /// <summary>
        /// Starts the loaded path. On CM1, the two device type strings tested here make the call
        /// pass IntPtr.Zero instead of PathHandle; other CM1 devices pass the handle stored by
        /// LoadPath.
        /// </summary>
        public uint MovePath()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                if ((BindingDevice.DeviceType == "PCI1203") || (BindingDevice.DeviceType == "PCI1203_MAS"))
                {
                    return Motion.mAcm_GpMovePath(Handle, IntPtr.Zero);
                }
                else
                    return Motion.mAcm_GpMovePath(Handle, PathHandle);
            }
            else
            {
                return Motion2.mAcm2_GpMovePath(GroupID);
            }
        }
        /// <summary>
        /// The CM1 reset receives Handle by ref, so the driver can change the group handle the
        /// other CM1 calls use.
        /// </summary>
        public uint ResetPath()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpResetPath(ref Handle);
            }
            else
            {
                return Motion2.mAcm2_GpResetPath(GroupID);
            }
        }
        /// <summary>
        /// On CM1 the driver returns four separate counters, which are copied into the caller's
        /// struct. The second generation fills the struct directly. The struct is passed by ref, so
        /// the caller sees the values either way.
        /// </summary>
        public uint GetPathStatus(ref PATH_STATUS pathStatus)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint CurIndex = 0, CurCmdFunc = 0, RemainCount = 0, FreeSpaceCount = 0;
                uint ulret = Motion.mAcm_GpGetPathStatus(Handle, ref CurIndex, ref CurCmdFunc, ref RemainCount, ref FreeSpaceCount);
                pathStatus.CurIndex = CurIndex;
                pathStatus.CurCmdFunc = CurCmdFunc;
                pathStatus.RemainCount = RemainCount;
                pathStatus.FreeSpaceCount = FreeSpaceCount;
                return ulret;
            }
            else
            {
                return Motion2.mAcm2_GpGetPathStatus(GroupID,ref pathStatus);
            } 
        }
        /// <summary>
        /// Runs a range of path entries. CM1 narrows Repeat to byte, so only the low 8 bits count;
        /// for example, 300 becomes 44.
        /// </summary>
        public uint MoveSelPath(uint StartIndex, uint EndIndex, uint Repeat)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpMoveSelPath(Handle, PathHandle, StartIndex, EndIndex, (byte)Repeat);
            }
            else
            {
                return Motion2.mAcm2_GpMoveSelPath(GroupID, StartIndex, EndIndex, Repeat);
            } 
        }
        /// <summary>
        /// Reads back one path entry on the second generation. On CM1 it returns 0 and leaves every
        /// output argument unchanged.
        /// </summary>
        public uint GetPathIndexStatus(uint Index,ref uint CmdFunc, ref uint MoveMode,
                                    ref double FH, ref double FL, ref double Acc, ref double Dec,
                                    double[] EndPoint_DataArray, double[] CenPoint_DataArray,
                                    ref uint ArrayElements
                                    )
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 0;
            }
            else
            {
                return Motion2.mAcm2_GpGetPathIndexStatus(GroupID, Index, ref CmdFunc, ref MoveMode,
                                        ref FH, ref FL, ref Acc, ref Dec,
                                        EndPoint_DataArray, CenPoint_DataArray,
                                        ref ArrayElements);
            } 
        }
        /// <summary>
        /// The path delay and the I/O helpers that follow always call the second-generation API
        /// with GroupID, whatever CMVersion is set.
        /// </summary>
        public uint Delay(uint DelayTime)
        {
            return Motion2.mAcm2_GpDelay(GroupID, DelayTime);
        }
        /// <summary>
        /// Inserts a device digital-output step into the second-generation path.
        /// </summary>
        public uint PathDevDO(PATH_DEV_DO_PRM PathDevDOPrm)
        {
            return Motion2.mAcm2_GpPathDevDO(GroupID, PathDevDOPrm);
        }
        /// <summary>
        /// Inserts an axis digital-output step into the second-generation path.
        /// </summary>
        public uint PathAxDO(PATH_AX_DO_PRM PathAxDOPrm)
        {
            return Motion2.mAcm2_GpPathAxDO(GroupID, PathAxDOPrm);
        }
        /// <summary>
        /// Inserts a sub-device digital-output step into the second-generation path.
        /// </summary>
        public uint PathSlaveDO(PATH_SUBDEVICE_DO_PRM PathSlaveDO)
        {
            return Motion2.mAcm2_GpPathSubDeviceDO(GroupID, PathSlaveDO);
        }
        /// <summary>
        /// Inserts a wait on a device digital input into the second-generation path.
        /// </summary>
        public uint PathWaitDevDI(PATH_DEV_DI_WAIT_PRM WaitDevDI)
        {
            return Motion2.mAcm2_GpPathWaitDevDI(GroupID, WaitDevDI);
        }
        /// <summary>
        /// Inserts a wait on an axis digital input into the second-generation path.
        /// </summary>
        public uint PathWaitAxDI(PATH_AX_DI_WAIT_PRM WaitAxDI)
        {
            return Motion2.mAcm2_GpPathWaitAxDI(GroupID, WaitAxDI);
        }
        /// <summary>
        /// Inserts a wait on a sub-device digital input into the second-generation path.
        /// </summary>
        public uint PathWaitSlaveDI(PATH_SUBDEVICE_DI_WAIT_PRM WaitSlaveDI)
        {
            return Motion2.mAcm2_GpPathWaitSubDeviceDI(GroupID, WaitSlaveDI);
        }
        /// <summary>
        /// Returns SUCCESS without any driver call on either generation.
        /// </summary>
        public uint UnloadPath()
        {
            return (uint)ErrorCode.SUCCESS;
        }

        /// <summary>
        /// On CM1 success, sets the axis bit by adding 2^PhyID and appends the axis to AxisList;
        /// for example, PhyID 3 adds 8. The addition does not test the bit first, so attaching an
        /// already-marked axis carries into the next bit (8 + 8 = 16). The first successful add
        /// fills Handle by ref. Other generations get 1.
        /// </summary>
        public uint AddAxis(Axis AxisObject)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint result = Motion.mAcm_GpAddAxis(ref Handle, AxisObject.Handle);
                if (result == (uint)ErrorCode.SUCCESS)
                {
                    m_GpAxesInGroup += (uint)Math.Pow(2, AxisObject.PhyID);
                    AxisList.Add(AxisObject);
                }
                return result;
            }
            else
                return 1;
        }
        /// <summary>
        /// On CM1 success, subtracts 2^PhyID and removes the axis from AxisList. If the bit was not
        /// set, the unsigned subtraction wraps around. Other generations get 1.
        /// </summary>
        public uint RemAxis(Axis AxisObject)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint result = Motion.mAcm_GpRemAxis(Handle, AxisObject.Handle);

                if (result == (uint)ErrorCode.SUCCESS)
                {
                    m_GpAxesInGroup -= (uint)Math.Pow(2, AxisObject.PhyID);
                    AxisList.Remove(AxisObject);
                }
                return result;
            }
            else
                return 1;
        }
        /// <summary>
        /// Decelerating stop, CM1 only. Other generations get 1 without a driver call.
        /// </summary>
        public uint StopDec()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpStopDec(Handle);
            }
            else
                return 1;
        }
        /// <summary>
        /// Emergency stop, CM1 only. Other generations get 1 without a driver call.
        /// </summary>
        public uint StopEmg()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpStopEmg(Handle);
            }
            else
                return 1;
        }
        
        /// <summary>
        /// CM1 setup: each axis in m_Items without a handle is opened first, and a failure shows a
        /// dialog and returns that code. Next, each axis whose PhyID bit is clear is attached, and
        /// its bit is set. Already-marked axes are skipped, so calling Open again attaches only new
        /// ones. Other generations get 1.
        /// </summary>
        public uint Open()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint result,AxesInGroup = 0;
                foreach (Axis AxisObject in m_Items)
                {
                    if (AxisObject.Handle == IntPtr.Zero)
                    {
                        result = AxisObject.Open();
                        if (result != (uint)ErrorCode.SUCCESS)
                        {
                            MessageBox.Show("Error Code[0x" + Convert.ToString((long)result, 16) + "]:" + (ErrorCode)result, "Advantech.MotionComponent", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return result;
                        }
                    }
                    if (((m_GpAxesInGroup >> (int)AxisObject.PhyID) & 0x1) == 0)
                    {
                        // The first successful attach gives the group its Handle through the ref
                        // argument. An attach failure returns at once, leaving earlier axes
                        // attached and marked.
                        result = Motion.mAcm_GpAddAxis(ref Handle, AxisObject.Handle);
                        if (result != (uint)ErrorCode.SUCCESS)
                            return result;
                        else
                            m_GpAxesInGroup += (uint)Math.Pow(2, AxisObject.PhyID);
                    }
                }
                AxesInGroup = m_GpAxesInGroup;
                // Scans the mask from bit 0 upward and stops at the lowest set bit; the outcome
                // does not change the SUCCESS return.
                for (int i = 0; i < 32; i++)
                {
                    if (((uint)AxesInGroup >> i & 1) > 0)
                        break;
                }
                return (uint)ErrorCode.SUCCESS;
            }
            else 
                return 1;
        }
        /// <summary>
        /// CM1 close. Only when the driver succeeds are the axis list, the mask and Handle cleared.
        /// A failed close leaves all three as they were. Other generations get 1.
        /// </summary>
        public uint Close()
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                uint result = Motion.mAcm_GpClose(ref Handle);
                if (result == (uint)ErrorCode.SUCCESS)
                {
                    m_Items.Clear();
                    m_GpAxesInGroup = 0;
                    Handle = IntPtr.Zero;
                }
                return result;
            }
            else 
                return 1;
        }
        
        /// <summary>
        /// Synchronous relative move of all group axes, CM1 only. Other generations get 1.
        /// </summary>
        public uint MoveSyncRel(double[] DistanceArray, ref uint ArrayElements)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpMoveSyncRel(Handle, DistanceArray, ref ArrayElements);
            }
            else 
                return 1;
        }
        /// <summary>
        /// Synchronous absolute move, CM1 only. Other generations get 1.
        /// </summary>
        public uint MoveSyncAbs(double[] PositionArray, ref uint ArrayElements)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpMoveSyncAbs(Handle, PositionArray, ref ArrayElements);
            }
            else 
                return 1;
        }
        /// <summary>
        /// Adds a dwell to the CM1 path buffer. Other generations get 1 without a driver call.
        /// </summary>
        public uint AddPathDwell(double DelayTime, byte EnableAuxOutput)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GpAddPathDwell(Handle, DelayTime, EnableAuxOutput);
            }
            else 
                return 1;
        }

        /// <summary>
        /// Second-generation group creation under GroupID from the given axis list. The parameter
        /// hides the public AxisArray field, so that field is left untouched. On CM1 it returns 2
        /// without a driver call.
        /// </summary>
        public uint Creat(uint[] AxisArray, uint AxisNum)
        {
            if (BindingDevice.CMVersion == CMVersion.CM1)
            {
                return 2;
            }
            else 
                return Motion2.mAcm2_GpCreate(GroupID,AxisArray,AxisNum);
        }

        /// <summary>
        /// Three-dimensional arc from a centre, a normal vector and a sweep angle. It always uses
        /// the second-generation API.
        /// </summary>
        public uint Arc_NormVec3D(ABS_MODE ArcMode, double[] CenterArray, double[] NormalVec, ref uint ArrayCnt, double Angle, ARC_DIRECTION Direction)
        {
            return Motion2.mAcm2_Gp3DArc_NormVec(GroupID, ArcMode, CenterArray, NormalVec, ref ArrayCnt, Angle, Direction);
        }
        /// <summary>
        /// Three-point 3D arc on the second-generation API. The 16-bit cycCount is widened to uint
        /// for the driver.
        /// </summary>
        public uint Arc_3P3D(ABS_MODE ArcMode, double[] RefArray, double[] EndArray, ref uint ArrayCnt, ARC_DIRECTION Direction, ushort cycCount)
        {
            return Motion2.mAcm2_Gp3DArc_3P(GroupID, ArcMode, RefArray, EndArray, ref ArrayCnt, Direction, (uint)cycCount);
        }
    }
}
