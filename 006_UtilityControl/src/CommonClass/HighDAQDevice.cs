/*
 * Wraps one high-speed channel of a motion card, used either as an input (DI) or a compare output
 * (DO), and exposes its hardware settings as uint properties. Each property reads or writes one
 * numeric property ID through Motion2.mAcm2_GetProperty or mAcm2_SetProperty, addressed by DAQID,
 * and mirrors the value in a private field. The SDK is called only when deviceType matches the
 * property's group and DAQID is not uint.MaxValue; otherwise reads return the field and writes are
 * dropped. Callers must set DAQID and deviceType before any access is meant to reach the card, and
 * every read goes to the card again rather than reusing the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    /// <summary>
    /// Identity is just DAQID plus deviceType, and every accessor checks both on each call, so
    /// changing either at runtime redirects or disables all later accesses without touching the
    /// cached fields.
    /// </summary>
    public class HighDAQDevice
    {
        /// <summary>
        /// Status of the most recent SDK call from any accessor. Setters test it against
        /// ErrorCode.SUCCESS right after their own call; getters overwrite it without testing it.
        /// </summary>
        uint result = 0;
        /// <summary>
        /// Chooses which group may reach the SDK: DI enables the Ltc properties, DO the Cmp
        /// properties. With the other value, each property of the wrong group only returns or
        /// ignores its cached field.
        /// </summary>
        public DeviceType deviceType;
        /// <summary>
        /// m_DAQID starts at uint.MaxValue, the value every accessor treats as no channel assigned,
        /// so an object built with the parameterless constructor makes no SDK call until DAQID is
        /// set.
        /// </summary>
        uint m_DAQID = uint.MaxValue, m_PhyID = 0, m_LtcLinkAxis = 0, m_LtcLogic = 0, m_LtcFilter = 0;
        uint m_LtcTrigSel = 0, m_CmpLinkAxis = 0, m_CmpDoOutputMode = 0, m_CmpDoLogic = 0, m_CmpDoDelay = 0;
        /// <summary>
        /// These starting values equal the presets the matching getters put into v before calling
        /// GetProperty (250, 5000 and 50 here, then 1 and 250 on the next line), so the cache and
        /// an unwritten read give the same number.
        /// </summary>
        uint m_CmpDoPulseWidthEx = 250, m_CmpDoEnable = 0, m_CmpDoPWMKeepTime = 5000, m_CmpDoPWMDuty = 50;
        uint m_CmpDoPWMFreq = 1, m_CmpDoPulseWidth = 250, m_CmpDoLinkPulseIn = 0, m_CmpMethod = 0;
        uint m_CmpDoType = 0, m_CmpDoToggleInitial = 0, m_CmpDoEmptyTrig = 0, m_CmpDoPWMInitial = 0;
        uint m_CmpDoPWMTableEnable = 0, m_CmpDoPWMTableMode = 0;
        uint m_CmpDoPWMTableObjType = 0, m_CmpDoPWMTableObjID = 0;
        /// <summary>
        /// Free-text labels, initialised to empty strings so callers can display or concatenate
        /// them without null checks.
        /// </summary>
        public string Description = "", DeviceName = "";
        /// <summary>
        /// Initialised with a new MotionDevice, so it is non-null unless a caller assigns null.
        /// </summary>
        public MotionDevice BindingDevice { get; set; } = new MotionDevice();

        /// <summary>
        /// Leaves DAQID at uint.MaxValue, so the object only holds cached values until DAQID and
        /// deviceType are assigned.
        /// </summary>
        public HighDAQDevice()
        {

        }

        /// <summary>
        /// Assigns DAQID through the property; deviceType must still be set afterwards before any
        /// accessor will reach the SDK.
        /// </summary>
        public HighDAQDevice(uint daqID)
        {
            DAQID = daqID;
        }

        /// <summary>
        /// DAQ唯一ID
        /// </summary>
        public uint DAQID
        {
            get => m_DAQID;
            // Changing DAQID does not refresh the cached fields; each field keeps the previous
            // channel's value until its getter is next called with the guard passing.
            set => m_DAQID = value;
        }

        /// <summary>
        /// 高速端口的物理ID
        /// </summary>
        public uint PhyID
        {
            // Only stored: the accessors address the card by DAQID, never by this value.
            get => m_PhyID;
            set => m_PhyID = value;
        }

        /// <summary>
        /// No setter, so the linked axis can only be read from property 27000, not changed through
        /// this class.
        /// </summary>
        public uint LtcLinkAxis
        {
            get
            {
                // Guard shared by all DI properties: both conditions must hold, otherwise the
                // cached field is returned unchanged.
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    // v is passed by ref starting at 0, so if the call does not write it, 0 goes
                    // into the cache.
                    double v = 0;
                    // The returned status is stored but not tested, so the conversion below runs
                    // whatever the call reported.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 27000u, ref v);
                    // Convert.ToUInt32 rounds to the nearest integer with ties to even, e.g. 2.5
                    // becomes 2 and 3.7 becomes 4, and throws OverflowException when the rounded
                    // value falls outside 0 to uint.MaxValue.
                    m_LtcLinkAxis = Convert.ToUInt32(v);
                }
                // Returns the fresh value when the guard passed, otherwise whatever was last
                // cached, initially 0.
                return m_LtcLinkAxis;
            }
        }

        /// <summary>
        /// 硬件触发输入信号准位,0-Active High;1-Active Low,Config by PropertyID.HighspeedEvtDI_LtcLogic (27002)
        /// </summary>
        public uint LtcLogic
        {
            get
            {
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 27002u, ref v);
                    m_LtcLogic = Convert.ToUInt32(v);
                }
                return m_LtcLogic;
            }
            set
            {
                // When the guard fails the assignment is dropped entirely: neither the card nor
                // the cache changes, and no error is raised.
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    // Every uint fits exactly in a double's 53-bit mantissa, so the card receives
                    // the precise value written.
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 27002u, v);
                    // The cache changes only on SUCCESS; a rejected value leaves the previous one
                    // in place and the setter reports nothing, so reading the property back is how
                    // a caller sees whether the write took effect.
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_LtcLogic = value;
                }
            }
        }

        /// <summary>
        /// Default is 50us(1000) for Level 0 for MIO-7256, Config by PropertyID.HighspeedEvtDI_LtcFilter (27003),
        /// 运动卡硬件触发输入信号中断触发滤波时间,0--Level 0, 30ns; 1--Level 1, 100ns; …; 6--Level 6, 1000us
        /// </summary>
        public uint LtcFilter
        {
            get
            {
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Like every getter here, this reads the card on each access, so a loop that
                    // polls the property makes one SDK call per iteration.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 27003u, ref v);
                    m_LtcFilter = Convert.ToUInt32(v);
                }
                return m_LtcFilter;
            }
            set
            {
                // No range check on the level here; an out-of-range value goes straight to
                // property 27003, and m_LtcFilter keeps its last value if the SDK refuses it.
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 27003u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_LtcFilter = value;
                }
            }
        }

        /// <summary>
        /// Config by PropertyID.HighspeedEvtDI_LtcTrigSel (27004)
        /// 运动卡的触发激活源,这个触发源将会产生触发信号到运动卡
        /// </summary>
        public uint LtcTrigSel
        {
            get
            {
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 27004u, ref v);
                    m_LtcTrigSel = Convert.ToUInt32(v);
                }
                return m_LtcTrigSel;
            }
            set
            {
                // Same guarded write as the other DI setters; the trigger source is stored only if
                // property 27004 accepts it.
                if (deviceType == DeviceType.DI && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 27004u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_LtcTrigSel = value;
                }
            }
        }

        /// <summary>
        /// DO-side counterpart of LtcLinkAxis, read from property 30005 with no setter; on a DI
        /// channel it returns the cached 0.
        /// </summary>
        public uint CmpLinkAxis
        {
            get
            {
                // Guard shared by all Cmp properties; identical to the DI guard except that it
                // requires DeviceType.DO.
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30005u, ref v);
                    m_CmpLinkAxis = Convert.ToUInt32(v);
                }
                return m_CmpLinkAxis;
            }
        }

        /// <summary>
        /// 	0--Toggle (Default),           1--Pulse, 2--PWM
        /// </summary>
        public uint CmpDoOutputMode
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30001u, ref v);
                    m_CmpDoOutputMode = Convert.ToUInt32(v);
                }
                return m_CmpDoOutputMode;
            }
            set
            {
                // Changing the mode writes only property 30001; related settings such as delay,
                // pulse width or the PWM values are not re-sent and must be written through their
                // own properties.
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30001u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoOutputMode = value;
                }
            }
        }

        /// <summary>
        /// Default is 0 -- Acitve High. 0--Acitve High,            1--Active Low
        /// </summary>
        public uint CmpDoLogic
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30002u, ref v);
                    m_CmpDoLogic = Convert.ToUInt32(v);
                }
                return m_CmpDoLogic;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30002u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoLogic = value;
                }
            }
        }

        /// <summary>
        /// 	Set Delay time for compare output, valid only for Toggle mode , In Unit (us) 
        /// </summary>
        public uint CmpDoDelay
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // Reads property 30009 with preset 0, matching the field's starting value.
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30009u, ref v);
                    m_CmpDoDelay = Convert.ToUInt32(v);
                }
                return m_CmpDoDelay;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30009u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoDelay = value;
                }
            }
        }

        /// <summary>
        /// Pulse width for compare output pulse mode, In Unit (ns),  Default value is 250us(250,000ns)
        /// </summary>
        public uint CmpDoPulseWidthEx
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // Preset 250 matches the field's starting value, so an unassigned object and a
                    // read that leaves v unwritten report the same number.
                    double v = 250;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30010u, ref v);
                    m_CmpDoPulseWidthEx = Convert.ToUInt32(v);
                }
                return m_CmpDoPulseWidthEx;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30010u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPulseWidthEx = value;
                }
            }
        }

        /// <summary>
        /// 	Keep time for compare output PWM mode, In Unit (ms),  Default value is 5000ms.  If set to 0xFFFFFFFF, the output pattern would be kept till the disable command given.
        /// </summary>
        public uint CmpDoPWMKeepTime
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // 0xFFFFFFFF equals uint.MaxValue; it converts to double exactly and back
                    // through Convert.ToUInt32 without overflow, so a read of that setting returns
                    // 4294967295.
                    double v = 5000;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30016u, ref v);
                    m_CmpDoPWMKeepTime = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMKeepTime;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30016u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMKeepTime = value;
                }
            }
        }

        /// <summary>
        /// 	Setting the Duty Cycle of the waveform in (%), CondIg by PropertyID.HighspeedEvtDO_CmpDoPWMDuty (30015). 
        /// Default value is 50 (%). It means the single pulse width is half (50%) of the period  and it can be changed from  0~99(%)
        /// </summary>
        public uint CmpDoPWMDuty
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 50;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30015u, ref v);
                    m_CmpDoPWMDuty = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMDuty;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // No clamp to 0..99 here; writing 150, for example, is passed straight to
                    // property 30015 and cached only if the SDK returns SUCCESS.
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30015u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMDuty = value;
                }
            }
        }

        /// <summary>
        /// 	Setting the frequency of the waveform in (Hz), Default value is 1 (Hz). and is valid only when PropertyID.HighspeedEvtDO_CmpDoOutputMode is set to PWM mode.
        /// </summary>
        public uint CmpDoPWMFreq
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 1;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30014u, ref v);
                    m_CmpDoPWMFreq = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMFreq;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // The value is a whole number of hertz, so a rate such as 0.5 Hz cannot be
                    // requested through this property.
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30014u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMFreq = value;
                }
            }
        }

        /// <summary>
        /// 	Enable high-speed digital output mechanism, 0--Disable(Default), 1--Enable
        /// </summary>
        public uint CmpDoEnable
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30000u, ref v);
                    m_CmpDoEnable = Convert.ToUInt32(v);
                }
                return m_CmpDoEnable;
            }
            set
            {
                // Enabling is a separate write to property 30000; this class imposes no order
                // between it and the configuration setters, each of which touches only its own ID.
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30000u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoEnable = value;
                }
            }
        }

        /// <summary>
        /// Pulse width of Pulse type output, Unit in ns, Default value is 250us(250000)
        /// </summary>
        public uint CmpDoPulseWidth
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    // Distinct from CmpDoPulseWidthEx: this one uses property 30003, the other
                    // 30010, and each keeps its own cache, so writing one never updates the other.
                    double v = 250;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30003u, ref v);
                    m_CmpDoPulseWidth = Convert.ToUInt32(v);
                }
                return m_CmpDoPulseWidth;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30003u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPulseWidth = value;
                }
            }
        }

        /// <summary>
        /// 	Completed Linkage the external pulse input axis number for encoder mode
        /// </summary>
        public uint CmpDoLinkPulseIn
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Reads property 30004; the axis number is returned as the card reports it,
                    // with no mapping to other axis properties.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30004u, ref v);
                    m_CmpDoLinkPulseIn = Convert.ToUInt32(v);
                }
                return m_CmpDoLinkPulseIn;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30004u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoLinkPulseIn = value;
                }
            }
        }

        /// <summary>
        /// Select time trigger method of the compare output mechanism, 0--Counter Up(Default), 1--Timer, 2--Counter Down
        /// </summary>
        public uint CmpMethod
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Only the numeric code from property 30007 is cached; 0, 1 and 2 in the
                    // summary are the card's own codes, passed through unchanged.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30007u, ref v);
                    m_CmpMethod = Convert.ToUInt32(v);
                }
                return m_CmpMethod;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30007u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpMethod = value;
                }
            }
        }

        /// <summary>
        /// 	Compared output mode(array type) ,  0--Fix Pulse is set to 1(Default),  1--Toggle is given by Compare List
        /// </summary>
        public uint CmpDoType
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Reads property 30008, the ID the PWM-table summaries below refer to; the
                    // class does not check it before those table properties are read or written.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30008u, ref v);
                    m_CmpDoType = Convert.ToUInt32(v);
                }
                return m_CmpDoType;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30008u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoType = value;
                }
            }
        }

        /// <summary>
        /// 	Initial value of the output signal of compare mechanism,
        /// 0--DO Initial value 0 (Default), 1--DO Initial Value 1, 2--Don't change current value of DO
        /// </summary>
        public uint CmpDoToggleInitial
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Toggle and PWM initial values share the same code meanings in their
                    // summaries but live in separate properties, 30011 here and 30013 below, with
                    // separate caches.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30011u, ref v);
                    m_CmpDoToggleInitial = Convert.ToUInt32(v);
                }
                return m_CmpDoToggleInitial;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30011u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoToggleInitial = value;
                }
            }
        }

        /// <summary>
        /// 	Empty Output behavior after the finished of compared list, 0--Fix Output is 0(Default), 1--Fix Output is 1, 2--Keep last entity
        /// </summary>
        public uint CmpDoEmptyTrig
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Reads property 30012; code 2 is cached like any other, with no special
                    // handling here.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30012u, ref v);
                    m_CmpDoEmptyTrig = Convert.ToUInt32(v);
                }
                return m_CmpDoEmptyTrig;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30012u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoEmptyTrig = value;
                }
            }
        }

        /// <summary>
        /// 	Initial value of the output signal of compare mechanism
        /// 0--DO Initial value 0 (Default), 1--DO Initial Value 1, 2--Don't change current value of DO
        /// </summary>
        public uint CmpDoPWMInitial
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Independent of CmpDoToggleInitial: setting one leaves the other property and
                    // its cache untouched.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30013u, ref v);
                    m_CmpDoPWMInitial = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMInitial;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30013u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMInitial = value;
                }
            }
        }

        /// <summary>
        /// 	Control flag for enabling the PWM Table, 0--Disable PWM Table(Default), 1--Enable PWM table, usable If the 30008 is set to 2 (PWM)
        /// </summary>
        public uint CmpDoPWMTableEnable
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // The setter below does not test CmpDoType first; whether the table flag takes
                    // effect is decided by the SDK's status for property 30020.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30020u, ref v);
                    m_CmpDoPWMTableEnable = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMTableEnable;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30020u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMTableEnable = value;
                }
            }
        }

        /// <summary>
        /// 	High-speed port trigger mode for P000 and P001, usable If the 30008 is set to 2(PWM).
        /// 0--Counter Up(Default), 1--Timer, 2--Counter Down
        /// </summary>
        public uint CmpDoPWMTableMode
        {
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    // Reads property 30021, separate from CmpMethod's 30007 even though both
                    // summaries list the same three codes.
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30021u, ref v);
                    m_CmpDoPWMTableMode = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMTableMode;
            }
            set
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = value;
                    result = Motion2.mAcm2_SetProperty((uint)DAQID, 30021u, v);
                    if (result == (uint)ErrorCode.SUCCESS)
                        m_CmpDoPWMTableMode = value;
                }
            }
        }

        /// <summary>
        /// 	Torps object type for the PWM table, usable If the 30008 is set to 2 (PWM)
        /// </summary>
        public uint CmpDoPWMTableObjType
        {
            // No setter, like the link-axis properties: the table's object type can only be read
            // from property 30023.
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30023u, ref v);
                    m_CmpDoPWMTableObjType = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMTableObjType;
            }
        }

        /// <summary>
        /// 	Object counter index for the PWM table mode(ID of counter groups), usable If the 30008 is set to 2 (PWM)
        /// </summary>
        public uint CmpDoPWMTableObjID
        {
            // Also read-only; the counter group index comes from property 30024 and is refreshed
            // from the card on every read while the DO guard passes.
            get
            {
                if (deviceType == DeviceType.DO && DAQID != uint.MaxValue)
                {
                    double v = 0;
                    result = Motion2.mAcm2_GetProperty((uint)DAQID, 30024u, ref v);
                    m_CmpDoPWMTableObjID = Convert.ToUInt32(v);
                }
                return m_CmpDoPWMTableObjID;
            }
        }
    }
}
