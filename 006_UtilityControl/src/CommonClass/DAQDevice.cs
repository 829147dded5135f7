using System;
using System.Collections.Generic;
using Advantech.Motion;

namespace UtilityControl.CommonClass
{
    /// <summary>
    /// DAQ
    /// </summary>
    public class DAQDevice
    {
        /// <summary>
        /// Holds the status code of the last Motion2 call made through this object.
        /// </summary>
        private UInt32 result;

        /// <summary>
        /// 设备句柄
        /// </summary>
        public IntPtr Handle = IntPtr.Zero;
        /// <summary>
        /// 设备描述
        /// </summary>
        public string Description = "";
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName = "";
        /// <summary>
        /// DAQ设备绑定的运动设备
        /// </summary>
        public MotionDevice BindingDevice { get; set; } = new MotionDevice();

        /// <summary>
        /// DAQ索引号
        /// </summary>
        private UInt32 m_DAQID;

        /// <summary>
        /// 设备物理ID可在查询板卡后得到，如果找不到则未查询板卡或设备注册信息文件中没有该板卡
        /// </summary>
        private UInt32 m_PhyID;

        /// <summary>
        /// DAQ下的可用通道，此处为NVS的
        /// </summary>
        public List<UInt32> ChannelList = new List<uint>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DAQDevice() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daqID">DAQ索引号</param>
        public DAQDevice(UInt32 daqID)
        {
            // Goes through the DAQID setter so that ChannelList is rebuilt as well.
            DAQID = daqID;
        }
        /// <summary>
        /// DAQ索引号
        /// </summary>
        public UInt32 DAQID
        {
            get { return m_DAQID; }
            // Setting the index also resets ChannelList to the eight channels that belong to this
            // DAQ.
            set
            {
                m_DAQID = value;

                /*因为系统使用的是NVS设备，所有以下默认数值*/
                //输入通道
                ChannelList.Clear();
                // Eight consecutive channel numbers per DAQ: DAQID 2 gives 16 to 23.
                for (UInt32 i = 0; i < 8; i++)
                {
                    // Index times 8 is UInt32 arithmetic and wraps silently for indexes above
                    // UInt32.MaxValue / 8.
                    ChannelList.Add(m_DAQID * 8 + i);
                }
            }
        }
        /// <summary>
        /// 设备物理ID可在查询板卡后得到，如果找不到则未查询板卡或设备注册信息文件中没有该板卡
        /// </summary>
        public UInt32 PhyID
        {
            get { return m_PhyID; }
            set
            {
                m_PhyID = value;
            }
        }
    }
}
