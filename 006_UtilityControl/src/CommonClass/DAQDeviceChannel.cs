/*
 * Wraps one Advantech motion-library DAQ channel as a set of properties, each reading or writing
 * one numeric setting of that channel through Motion2.mAcm2_GetProperty and mAcm2_SetProperty.
 * Every accessor first checks that deviceType matches the property's group (DI, DO, AI or AO) and
 * that DAQID has been moved off its UInt32.MaxValue default. Otherwise it touches no hardware: a
 * getter returns the private cached field, and a setter stores nothing. Getters refresh the cache
 * from the device on each read, and setters update it only when the library returns 0.
 */
using System;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    /// <summary>
    /// Callers must set deviceType and DAQID before the hardware-backed properties do anything.
    /// With the parameterless constructor DAQID keeps the MaxValue sentinel, so every getter
    /// returns its cached field, which stays at its initial value because the setters also skip
    /// storing.
    /// </summary>
    public class DAQDeviceChannel
    {
        /// <summary>
        /// Holds the return code of the most recent library call from any accessor; the setters
        /// treat 0 as success.
        /// </summary>
        private UInt32 result;

        /// <summary>
        /// 设备类型
        /// </summary>
        public DAQDeviceType deviceType;
        /// <summary>
        /// 设备描述
        /// </summary>
        public string Description = "";
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName = "";

        /// <summary>
        /// DAQ索引号
        /// </summary>
        private UInt32 m_DAQID = UInt32.MaxValue;

        /// <summary>
        /// 设备物理ID可在查询板卡后得到，如果找不到则未查询板卡或设备注册信息文件中没有该板卡
        /// </summary>
        private UInt32 m_PhyID;

        /// <summary>
        /// DAQ设备绑定的运动设备
        /// </summary>
        public MotionDevice BindingDevice { get; set; } = new MotionDevice();

        /// <summary>
        /// DI数字信号的反转功能
        /// </summary>
        private UInt32 m_DiInvertEnable;

        /// <summary>
        /// DI信号滤波
        /// </summary>
        private UInt32 m_DiFilter;

        /// <summary>
        /// DI电平
        /// </summary>
        private UInt32 m_DiLogic;

        /// <summary>
        /// DO Fsv使能
        /// </summary>
        private UInt32 m_DoFsvEnable;

        /// <summary>
        /// DO功能选择
        /// </summary>
        private UInt32 m_DoFuncSelect;

        /// <summary>
        /// DO 输出形式
        /// </summary>
        private UInt32 m_DoOutputMode;

        /// <summary>
        /// DO电平
        /// </summary>
        private UInt32 m_DoLogic;

        /// <summary>
        /// 脉冲宽度
        /// </summary>
        private UInt32 m_DoPulseWidth;

        /// <summary>
        /// 延时时间
        /// </summary>
        private UInt32 m_DoDelayTime;

        /// <summary>
        /// DO是否联动比较触发
        /// </summary>
        private UInt32 m_DoLinkCmpDo;

        /// <summary>
        /// AI范围
        /// </summary>
        private double m_AiRange;

        /// <summary>
        /// Ai 中断使能
        /// </summary>
        private UInt32 m_AiEnable;

        /// <summary>
        /// AO范围
        /// </summary>
        private double m_AoRange;

        /// <summary>
        /// Ao输出使能
        /// </summary>
        private UInt32 m_AoEnable;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DAQDeviceChannel() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daqID">DAQ索引号</param>
        public DAQDeviceChannel(UInt32 daqID)
        {
            // Assigning through the DAQID property takes the ID off the MaxValue sentinel, and
            // that is what enables the hardware calls in the accessors below.
            DAQID = daqID;
        }

        /// <summary>
        /// DAQ索引号
        /// </summary>
        public UInt32 DAQID
        {
            get { return m_DAQID; }
            // Stored without any device call; assigning UInt32.MaxValue again switches every
            // accessor back to cache-only behaviour.
            set { m_DAQID = value; }
        }
        /// <summary>
        /// 设备物理ID可在查询板卡后得到，如果找不到则未查询板卡或设备注册信息文件中没有该板卡
        /// </summary>
        public UInt32 PhyID
        {
            get { return m_PhyID; }
            set
            {
                // Kept only as data: no accessor in this class passes PhyID to the motion library,
                // which is addressed by DAQID alone.
                m_PhyID = value;
            }
        }

        /// <summary>
        /// DI数字信号的反转功能
        /// </summary>
        public UInt32 DiInvertEnable
        {
            get
            {
                // Both conditions are needed. A DI-only property is read from the device only for
                // a channel typed DI, and MaxValue marks a channel whose ID was never assigned. In
                // any other case the last cached value is returned unchanged.
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // The library fills a double by reference, so the value goes through a local
                    // before conversion; the property ID 15000 selects which DI setting is read.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 15000, ref value);

                    // Convert.ToUInt32 rounds the double to the nearest integer with ties to even,
                    // so 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException for a
                    // negative value or one above UInt32.MaxValue.
                    m_DiInvertEnable = Convert.ToUInt32(value);
                }
                return m_DiInvertEnable;
            }
            set
            {
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    // Widening UInt32 to double is exact for every UInt32, so the device receives
                    // the same integer the caller passed.
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 15000, propValue);

                    // The cache changes only on a 0 return. On a non-zero code the previous value
                    // stays, and a later read on a valid DI channel fetches the device's value
                    // again.
                    if (result == 0)
                    {
                        m_DiInvertEnable = value;
                    }
                }
            }
        }

        /// <summary>
        /// DI信号滤波
        /// </summary>
        public UInt32 DiFilter
        {
            get
            {
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // Same read pattern as DiInvertEnable with property ID 15003; a mismatched
                    // deviceType leaves m_DiFilter at its last cached value.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 15003, ref value);

                    m_DiFilter = Convert.ToUInt32(value);
                }
                return m_DiFilter;
            }
            set
            {
                // A write to a channel that is not DI, or whose DAQID is unset, is dropped
                // silently: neither the device nor m_DiFilter changes, and result keeps its
                // previous code.
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 15003, propValue);

                    if (result == 0)
                    {
                        m_DiFilter = value;
                    }
                }
            }
        }

        /// <summary>
        /// DI电平
        /// </summary>
        public UInt32 DiLogic
        {
            get
            {
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // Property ID 15004, converted the same way as the other UInt32 reads.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 15004, ref value);

                    m_DiLogic = Convert.ToUInt32(value);
                }
                return m_DiLogic;
            }
            set
            {
                if (deviceType == DAQDeviceType.DI && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 15004, propValue);

                    if (result == 0)
                    {
                        m_DiLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// DO Fsv使能
        /// </summary>
        public UInt32 DoFsvEnable
        {
            get
            {
                // The DO properties guard on DAQDeviceType.DO instead. On a channel of another
                // type, each of these reads returns 0 or whatever value was cached before
                // deviceType changed.
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // The DO group uses property IDs 18000 through 18006, one per property below,
                    // each read and written by the same pattern.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18000, ref value);

                    m_DoFsvEnable = Convert.ToUInt32(value);
                }
                return m_DoFsvEnable;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18000, propValue);

                    if (result == 0)
                    {
                        m_DoFsvEnable = value;
                    }
                }
            }
        }

        /// <summary>
        /// DO功能选择
        /// </summary>
        public UInt32 DoFuncSelect
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18001, ref value);

                    m_DoFuncSelect = Convert.ToUInt32(value);
                }
                return m_DoFuncSelect;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18001, propValue);

                    if (result == 0)
                    {
                        m_DoFuncSelect = value;
                    }
                }
            }
        }

        /// <summary>
        /// DO 输出形式
        /// </summary>
        public UInt32 DoOutputMode
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18002, ref value);

                    m_DoOutputMode = Convert.ToUInt32(value);
                }
                return m_DoOutputMode;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18002, propValue);

                    if (result == 0)
                    {
                        m_DoOutputMode = value;
                    }
                }
            }
        }

        /// <summary>
        /// DO电平
        /// </summary>
        public UInt32 DoLogic
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18003, ref value);

                    m_DoLogic = Convert.ToUInt32(value);
                }
                return m_DoLogic;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18003, propValue);

                    if (result == 0)
                    {
                        m_DoLogic = value;
                    }
                }
            }
        }

        /// <summary>
        /// 脉冲宽度
        /// </summary>
        public UInt32 DoPulseWidth
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // A pulse width reported as a fractional double is rounded by
                    // Convert.ToUInt32; for example, 10.5 becomes 10 and 11.5 becomes 12.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18004, ref value);

                    m_DoPulseWidth = Convert.ToUInt32(value);
                }
                return m_DoPulseWidth;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18004, propValue);

                    if (result == 0)
                    {
                        m_DoPulseWidth = value;
                    }
                }
            }
        }

        /// <summary>
        /// 延时时间
        /// </summary>
        public UInt32 DoDelayTime
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18005, ref value);

                    m_DoDelayTime = Convert.ToUInt32(value);
                }
                return m_DoDelayTime;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18005, propValue);

                    if (result == 0)
                    {
                        m_DoDelayTime = value;
                    }
                }
            }
        }

        /// <summary>
        /// DO是否联动比较触发
        /// </summary>
        public UInt32 DoLinkCmpDo
        {
            get
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 18006, ref value);

                    m_DoLinkCmpDo = Convert.ToUInt32(value);
                }
                return m_DoLinkCmpDo;
            }
            set
            {
                if (deviceType == DAQDeviceType.DO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    // As with every setter, a successful write caches the exact value the caller
                    // passed, not one read back from the device.
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 18006, propValue);

                    if (result == 0)
                    {
                        m_DoLinkCmpDo = value;
                    }
                }
            }
        }

        /// <summary>
        /// AI范围
        /// </summary>
        public double AiRange
        {
            get
            {
                // The AI properties require deviceType AI. AiRange is a double, so it keeps
                // fractional values that the UInt32 properties would round.
                if (deviceType == DAQDeviceType.AI && m_DAQID != UInt32.MaxValue)
                {
                    // The cached field itself is passed by ref, so the library writes straight
                    // into m_AiRange with no conversion and no overflow check; whatever the call
                    // leaves there is returned.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 21000, ref m_AiRange);
                }
                return m_AiRange;
            }
            set
            {
                if (deviceType == DAQDeviceType.AI && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 21000, propValue);

                    if (result == 0)
                    {
                        // For example, setting AiRange to 2.5 on an AI channel with a valid DAQID
                        // stores 2.5 only if mAcm2_SetProperty returns 0.
                        m_AiRange = value;
                    }
                }
            }
        }

        /// <summary>
        /// Ai 中断使能
        /// </summary>
        public UInt32 AiEnable
        {
            get
            {
                if (deviceType == DAQDeviceType.AI && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // AiEnable uses property ID 21001 and the usual UInt32 conversion.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 21001, ref value);

                    m_AiEnable = Convert.ToUInt32(value);
                }
                return m_AiEnable;
            }
            set
            {
                if (deviceType == DAQDeviceType.AI && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 21001, propValue);

                    if (result == 0)
                    {
                        m_AiEnable = value;
                    }
                }
            }
        }

        /// <summary>
        /// AO范围
        /// </summary>
        public double AoRange
        {
            get
            {
                // The AO properties guard on DAQDeviceType.AO.
                if (deviceType == DAQDeviceType.AO && m_DAQID != UInt32.MaxValue)
                {
                    // Same by-ref read as AiRange, here into m_AoRange with property ID 24000.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 24000, ref m_AoRange);
                }
                return m_AoRange;
            }
            set
            {
                if (deviceType == DAQDeviceType.AO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 24000, propValue);

                    if (result == 0)
                    {
                        m_AoRange = value;
                    }
                }
            }
        }

        /// <summary>
        /// Ao输出使能
        /// </summary>
        public UInt32 AoEnable
        {
            get
            {
                if (deviceType == DAQDeviceType.AO && m_DAQID != UInt32.MaxValue)
                {
                    Double value = 0;
                    // Property ID 24003, converted with the same rounding and overflow rules as
                    // the other UInt32 getters.
                    result = Motion2.mAcm2_GetProperty(m_DAQID, 24003, ref value);

                    m_AoEnable = Convert.ToUInt32(value);
                }
                return m_AoEnable;
            }
            set
            {
                if (deviceType == DAQDeviceType.AO && m_DAQID != UInt32.MaxValue)
                {
                    Double propValue = value;
                    result = Motion2.mAcm2_SetProperty(m_DAQID, 24003, propValue);

                    if (result == 0)
                    {
                        // Like the other setters, this is the only place besides the getter where
                        // m_AoEnable changes.
                        m_AoEnable = value;
                    }
                }
            }
        }
    }
}
