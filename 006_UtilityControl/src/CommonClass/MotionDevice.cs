/*
 * Describes one motion control card: it reports the card's feature values, keeps its axis, group
 * and I/O tables as collections of bound objects, and forwards digital I/O, analog reads, motion
 * DAQ and firmware-download calls to the driver wrappers Motion and Motion2. Most feature getters
 * choose among three sources. With CMVersion.CM1 and an open Handle they read through the
 * handle-based Motion calls. On the other version, with a LogicalID other than uint.MaxValue, they
 * read through the logical-ID Motion2 calls. Otherwise they answer from a fixed switch on
 * DeviceType. The private m_ fields are the by-ref buffers for those reads, the seeds for the
 * Motion2 doubles, and the cached values returned when no driver path applies. Assigning a new
 * list to an *InfoList property rebuilds the matching Collection* in place and binds every new
 * item back to this device.
 */
using Advantech.Motion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace UtilityControl.CommonClass
{
    /// <summary>
    /// Extends Device with motion-card features. CMVersion, Handle, LogicalID and BoardID are
    /// inherited members, and they decide which driver path most members below take. Code that
    /// changes those base values changes where every later property read goes.
    /// </summary>
    public class MotionDevice : Device
    {
        #region
        /// <summary>
        /// Motion device features
        /// </summary>
        private double dBuffer;		// double	Motion Device property return value.
        /// <summary>
        /// Filled by reference in AxisCount's handle-based read. The AxisCount setter also writes
        /// here, but only the handle path returns this field, and that path overwrites it from the
        /// driver before returning. The fixed table and the Motion2 path never look at it.
        /// </summary>
        private uint m_AxisCount;//轴数
        /// <summary>
        ///   The Interpolation type map that are supported by this Motion device.
        /// </summary>
        private uint m_IpoTypeMap;
        /// <summary>
        /// This field and the ones down to m_LTCBufMaxCount each pair with the getter of the same
        /// name. The handle path passes the field by ref to the driver and returns it. The Motion2
        /// path copies the field into a local double as the starting value and never writes the
        /// answer back, so after a Motion2 read the field still holds its older value.
        /// </summary>
        private uint m_MDAQTypeMap;
        private uint m_MDAQTrigMap;
        private uint m_MDAQMaxChan;
        private uint m_MDAQMaxBufCount;
        private uint m_LTCBufMaxCount;
        /// <summary>
        /// Returned unchanged whenever MasterDeviceNum does not take the CM1 handle read. Since it
        /// is never initialized here, it starts at the uint default of 0.
        /// </summary>
        private uint m_MasterDevNum;
        /// <summary>
        ///   The component that are supported by this motion device.
        /// </summary>
        private uint m_FunctionMap;
        /// <summary>
        ///   The Properties that are supported by this motion device.
        /// </summary>
        private uint m_EmgMap;
        /// <summary>
        /// The EmgFilterTimeEx setter always stores the requested time here first. The getter
        /// returns this value when EmgMap's lowest bit is clear, when CMVersion is CM1, or when
        /// there is no logical ID.
        /// </summary>
        private uint m_EmgFilterTimeEx;
        /// <summary>
        /// This field and the next are passed by ref to Motion2 on every get that has a logical ID.
        /// Each therefore holds the last value the driver reported, or the last value assigned
        /// while no logical ID existed.
        /// </summary>
        private double m_DIFilterBasicTime;
        private double m_EmgFilterBasicTime;
        /// <summary>
        ///    AI Range
        /// </summary>
        private uint m_FtAiRangeMap;
        /// <summary>
        ///    AO Range
        /// </summary>
        private uint m_FtAoRangeMap;
        /// <summary>
        ///    Max AI Single Channel
        /// </summary>
        private uint m_FtAiMaxSingleChan;
        /// <summary>
        ///    Max AI Diff Channel
        /// </summary>
        private uint m_FtAiMaxDiffChan;

        /// <summary>
        ///    AI Resolution
        /// </summary>
        private uint m_FtAiResolution;

        /// <summary>
        ///    AO Max Channel
        /// </summary>
        private uint m_FtAoMaxChan;
        /// <summary>
        ///    AO Resolution
        /// </summary>
        private uint m_FtAoResolution;
        /// <summary>
        ///    DI Max Channel
        /// </summary>
        private uint m_FTDiMaxChan;

        /// <summary>
        ///    DO Max Channel
        /// </summary>
        private uint m_FTDoMaxChan;

        /// <summary>
        /// Sixteen-entry buffer that SlaveDevices fills in place. The length of 16 matches the
        /// 64-byte size that getter passes to the driver.
        /// </summary>
        private uint[] m_slaveDevs = new uint[16];
        /// <summary>
        /// Starts at 1U, so EmgLogic has a cached value to return before any driver read or write.
        /// This only applies when FunctionMap has its 0x800 bit set; otherwise the getter returns 0
        /// without reading this field.
        /// </summary>
        private uint m_EmgLogic = 1U;
        /// <summary>
        /// Backs DeviceType. This string is the only key for the fixed feature tables.
        /// </summary>
        private string m_DeviceType = "";
        #endregion

        /// <summary>
        /// Uses the base class's parameterless constructor. Board ID, handle and logical ID keep
        /// whatever defaults the base gives them until something assigns them.
        /// </summary>
        public MotionDevice()
        {

        }

        /// <summary>
        /// Hands boardId to the base constructor, then assigns BoardID again. That guarantees the
        /// property reads back boardId once construction finishes.
        /// </summary>
        public MotionDevice(uint boardId)
            : base(boardId)
        {
            this.BoardID = boardId;
        }

        #region
        /// <summary>
        /// Axis count of the card. On CM1 with an open handle it asks the driver for
        /// FT_DevAxisCount. With no handle, or on the other version when LogicalID is
        /// uint.MaxValue, it reads a fixed table where listed type groups give 2, 4, 6, 8 or 32
        /// axes and any other string gives 0. With a logical ID it reads FT_FUN_AxisCount as a
        /// double.
        /// </summary>
        public uint AxisCount
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // The length argument is a byte count. sizeof(UInt32) is 4, the size of
                        // the m_AxisCount buffer the driver writes into by reference.
                        uint m_axisCountLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevAxisCount,
                            ref m_AxisCount,
                            ref m_axisCountLength);
                        return m_AxisCount;
                    }
                    else
                    {
                        // With no open handle, only DeviceType decides the answer. The match is an
                        // exact, case-sensitive string comparison, so a name spelled with
                        // different case falls to default and returns 0U.
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 4U;
                            case "PCI1220":
                                return 2U;
                            case "PCI1244":
                                return 4U;
                            case "PCI1245":
                            case "PCIE1245":
                            case "V_PCI1245":
                                return 4U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 6U;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "V_MAS324X":
                            case "V_MAS324XS":
                            case "V_PCI1245S":
                                return 4U;
                            case "PCI1285":
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_MAS328X":
                            case "PCI1285_MAS":
                                return 8U;
                            case "V_MAS":
                                return 32U;
                            default:
                                return 0U;
                           
                        }
                    }
                }
                else
                {
                    // uint.MaxValue in LogicalID sends this version to its own copy of the table.
                    // This copy lists two more type names in its first 4-axis group than the CM1
                    // copy. A change made to one table does not reach the other, so edits must be
                    // made in both places.
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 4U;
                            case "PCI1220":
                                return 2U;
                            case "PCI1244":
                                return 4U;
                            case "PCI1245":
                            case "PCIE1245":
                            case "PCIE1245E":
                            case "PCIE1245V":
                            case "V_PCI1245":
                                return 4U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 6U;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "PCI1245L":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "V_PCI1245L":
                            case "V_MAS324X":
                            case "V_MAS324XS":
                            case "V_PCI1245S":
                                return 4U;
                            case "PCI1285":
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                            case "V_MAS328X":
                            case "PCI1285_MAS":
                                return 8U;
                            case "V_MAS":
                                return 32U;
                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        // Motion2 reports every feature as a double. This one starts at 0, and the
                        // cast back truncates toward zero, so a reported 8.0 becomes 8U.
                        double FeatureDbl = 0;
                        Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AxisCount, ref FeatureDbl);
                        return (uint)FeatureDbl;
                    }
                }
            }
            // Only stores into m_AxisCount. The getter reads that field only on the CM1 handle
            // path, right after refreshing it from the driver, so an assigned value never comes
            // back out of AxisCount.
            set
            {
                this.m_AxisCount = value;

            }
        }

        #region
        /// <summary>
        /// Backing list for AxisInfoList. The attributes mark it as not localizable and hidden from
        /// designer serialization.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<MapTabInfo> m_AxisInfoList = new List<MapTabInfo>();

        /// <summary>
        /// The AxisInfoList setter clears and refills this same instance rather than replacing it.
        /// Any code holding a reference to it therefore sees the rebuilt contents.
        /// </summary>
        public AxisCollection CollectionAxis = new AxisCollection();
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> AxisInfoList
        {
            get { return m_AxisInfoList; }
            // Stores the list reference itself, then clears CollectionAxis and adds one Axis per
            // entry in list order. LogalID becomes AxisID, PhyID, Description and DeviceName are
            // copied, and each axis is bound to this device. Editing the list afterwards does not
            // touch CollectionAxis; only assigning a list rebuilds it. A null value throws at
            // value.Count after the field has already become null and the collection has already
            // been cleared.
            set
            {
                m_AxisInfoList = value;
                CollectionAxis.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    CollectionAxis.Add(new Axis()
                    {
                        AxisID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName

                    });
                }
            }
        }
        /// <summary>
        /// Cleared and refilled in place by the GroupInfoList setter, with one Group for each entry
        /// of the assigned list.
        /// </summary>
        public GroupCollection CollectionGroup { get; set; } = new GroupCollection();
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<MapTabInfo> m_GroupInfoList = new List<MapTabInfo>();
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> GroupInfoList
        {
            get { return m_GroupInfoList; }
            // Works like the AxisInfoList setter. The reference is stored and the collection
            // cleared, then each entry becomes a Group whose GroupID is the entry's LogalID, bound
            // to this device. An empty list leaves CollectionGroup empty. A null list throws after
            // the clear.
            set
            {
                m_GroupInfoList = value;
                CollectionGroup.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    CollectionGroup.Add(new Group()
                    {
                        GroupID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName

                    });
                }
            }
        }
        #region DI Property
        /// <summary>
        /// Flat list of single DI channels, eight for each DIInfoList entry. The DIInfoList setter
        /// rebuilds it together with CollectionDI.
        /// </summary>
        public DAQChannelCollection CollectionDIChannel { get; set; } = new DAQChannelCollection();

        /// <summary>
        /// Holds one DAQDevice per DIInfoList entry, in list order.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DAQCollection CollectionDI { get; set; } = new DAQCollection();

        /// <summary>
        /// Public auto-property that backs DIInfoList. Assigning it directly bypasses the rebuild,
        /// so CollectionDI and CollectionDIChannel keep their old contents.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> m_DIInfoList { get; set; } = new List<MapTabInfo>();

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> DIInfoList
        {
            get { return m_DIInfoList; }
            // Clears both collections, then for each entry adds its DAQDevice followed by eight
            // channel objects. Channel IDs are LogalID * 8 + j. For example, an entry with LogalID
            // 2 yields DAQIDs 16 to 23, PhyID 0 to 7 and descriptions from "16-DIGenChannel(0)" to
            // "23-DIGenChannel(7)". Two entries sharing a LogalID produce the same eight channel
            // IDs twice.
            set
            {
                m_DIInfoList = value;
                this.CollectionDIChannel.Clear();
                this.CollectionDI.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    this.CollectionDI.Add(new DAQDevice()
                    {
                        DAQID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName
                    });
                    // The eight channels per entry are fixed here and do not depend on FtDiMaxChan
                    // or on the device type.
                    for (uint j = 0; j < 8; j++)
                    {
                        this.CollectionDIChannel.Add(new DAQDeviceChannel()
                        {
                            DAQID = value[i].LogalID * 8U + j,
                            PhyID = j,
                            BindingDevice = this,
                            Description = string.Format("{0}-DIGenChannel({1})", value[i].LogalID * 8U + j, j),
                            DeviceName = value[i].DeviceName
                        });
                    }
                }
            }
        }
        #endregion


        #region DO Property
        /// <summary>
        /// Flat list of single DO channels, eight per DOInfoList entry, numbered the same way as
        /// the DI channels.
        /// </summary>
        public DAQChannelCollection CollectionDOChannel { get; set; } = new DAQChannelCollection();

        /// <summary>
        /// Holds one DAQDevice per DOInfoList entry, in list order.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DAQCollection CollectionDO { get; set; } = new DAQCollection();

        /// <summary>
        /// Public auto-property backing DOInfoList. Writing it directly skips the rebuild of
        /// CollectionDO and CollectionDOChannel.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> m_DOInfoList { get; set; } = new List<MapTabInfo>();

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> DOInfoList
        {
            get { return m_DOInfoList; }
            set
            {
                // Uses the same numbering as DIInfoList: LogalID 3 gives channel IDs 24 to 31,
                // described as "24-DOGenChannel(0)" onward. The channel loop runs before the
                // DAQDevice is added. Since the two go to different collections, each collection
                // still follows list order.
                m_DOInfoList = value;
                this.CollectionDOChannel.Clear();
                this.CollectionDO.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    for (uint j = 0; j < 8; j++)
                    {
                        this.CollectionDOChannel.Add(new DAQDeviceChannel()
                        {
                            DAQID = value[i].LogalID * 8U + j,
                            PhyID = j,
                            BindingDevice = this,
                            Description = string.Format("{0}-DOGenChannel({1})", value[i].LogalID * 8U + j, j),
                            DeviceName = value[i].DeviceName
                        });
                    }
                    this.CollectionDO.Add(new DAQDevice()
                    {
                        DAQID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName
                    });
                }
            }
        }
        #endregion

        #region MDAQ Property

        /// <summary>
        /// One DAQDevice per MDAQInfoList entry. Unlike DI and DO, no per-channel list is derived
        /// here.
        /// </summary>
        public DAQCollection CollectionMDAQ { get; set; } = new DAQCollection();

        /// <summary>
        /// Public auto-property behind MDAQInfoList. Assigning it directly leaves CollectionMDAQ
        /// unchanged.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> m_MDAQInfoList { get; set; } = new List<MapTabInfo>();

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> MDAQInfoList
        {
            get { return m_MDAQInfoList; }
            set
            {
                // Stores the list reference, clears CollectionMDAQ and adds one DAQDevice per
                // entry, mapping LogalID to DAQID and binding each entry to this device.
                m_MDAQInfoList = value;
                this.CollectionMDAQ.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    this.CollectionMDAQ.Add(new DAQDevice()
                    {
                        DAQID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName
                    });
                }
            }
        }


        /// <summary>
        /// Holds HighDAQDevice items built by the DIEXInfoList setter, each tagged as DI.
        /// </summary>
        public HighDAQCollection CollectionDIEX { get; set; } = new HighDAQCollection();

        /// <summary>
        /// Public auto-property behind DIEXInfoList. Writing it directly does not rebuild
        /// CollectionDIEX.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> m_DIEXInfoList { get; set; } = new List<MapTabInfo>();

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> DIEXInfoList
        {
            get { return m_DIEXInfoList; }
            set
            {
                // Same rebuild as MDAQInfoList, except each item is a HighDAQDevice with
                // deviceType set to DeviceType.DI. That lets DI and DO items built this way be
                // told apart.
                m_DIEXInfoList = value;
                this.CollectionDIEX.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    this.CollectionDIEX.Add(new HighDAQDevice()
                    {
                        DAQID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName,
                        deviceType = UtilityControl.CommonClass.DeviceType.DI
                    });
                }
            }
        }

        /// <summary>
        /// Holds HighDAQDevice items built by the DOEXInfoList setter, each tagged as DO.
        /// </summary>
        public HighDAQCollection CollectionDOEX { get; set; } = new HighDAQCollection();

        /// <summary>
        /// Public auto-property behind DOEXInfoList. Writing it directly does not rebuild
        /// CollectionDOEX.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> m_DOEXInfoList { get; set; } = new List<MapTabInfo>();

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MapTabInfo> DOEXInfoList
        {
            get { return m_DOEXInfoList; }
            set
            {
                // Mirrors DIEXInfoList, but tags every HighDAQDevice with DeviceType.DO.
                m_DOEXInfoList = value;
                this.CollectionDOEX.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    this.CollectionDOEX.Add(new HighDAQDevice()
                    {
                        DAQID = value[i].LogalID,
                        PhyID = value[i].PhyID,
                        BindingDevice = this,
                        Description = value[i].Description,
                        DeviceName = value[i].DeviceName,
                        deviceType = UtilityControl.CommonClass.DeviceType.DO
                    });
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Interpolation capability map. CM1 with an open handle reads FT_DevInterpolateCap into
        /// m_IpoTypeMap. The two fixed tables, CM1 without a handle and the other version without a
        /// logical ID, hold exactly the same case labels and constants. With a logical ID the value
        /// comes from FT_FUN_InterpolateCap.
        /// </summary>
        [Description("The interpolation features supported by this motion device.")]
        public uint IPOTypeMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four-byte length for the uint buffer m_IpoTypeMap, which the driver
                        // fills by reference.
                        uint IPOTypeMapLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevInterpolateCap,
                            ref m_IpoTypeMap,
                            ref IPOTypeMapLength);
                        return m_IpoTypeMap;
                    }
                    else
                    {
                        // Several type groups here return the same constant, and any name not
                        // listed returns 0U.
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 259U;
                            case "PCI1220":
                                return 257U;
                            case "PCI1244":
                                return 3U;
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 17767687U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 17767711U;
                            case "PCI1245E":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 16842753U;
                            case "PCI1245V":
                            case "V_PCI1245V":
                                return 16843009U;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 16842753U;
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 4178386303U;
                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    // Same type-to-constant table as the CM1 branch above. A change to one copy
                    // has to be repeated in the other.
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 259U;
                            case "PCI1220":
                                return 257U;
                            case "PCI1244":
                                return 3U;
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 17767687U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 17767711U;
                            case "PCI1245E":
                            case "PCI1245L":
                            case "PCI1245LIO":
                            case "PCI1245L_MAS":
                            case "PCI1245LIO_MAS":
                            case "V_PCI1245E":
                            case "V_PCI1245L":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 16842753U;
                            case "PCI1245V":
                            case "V_PCI1245V":
                                return 16843009U;
                            case "PCI1285E":
                            case "PCI1285V":
                            case "PCI1285HT":
                            case "V_PCI1285E":
                            case "V_PCI1285V":
                                return 16842753U;
                            case "PCI1285":
                            case "V_PCI1285":
                            case "MIC3245":
                            case "MIC3285":
                                return 4178386303U;
                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        // Unlike AxisCount, the double starts from m_IpoTypeMap rather than 0. The
                        // double's value after the call is truncated to uint, and m_IpoTypeMap
                        // itself is not updated on this path.
                        double FeatureDbl = Convert.ToDouble(m_IpoTypeMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_InterpolateCap, ref FeatureDbl);
                        return (uint)FeatureDbl;
                    }
                }
            }
        }
        /// <summary>
        /// Motion DAQ type map. CM1 with a handle reads FT_DevMotionDaqType. In both fixed tables
        /// one group of types returns 0x00000007U and a second listed group returns 0, which is the
        /// same result an unlisted name gets from default. The two tables contain the same names in
        /// a slightly different order.
        /// </summary>
        [Description("The motion DAQ Type features supported by this motion device.")]
        public uint MDAQTypeMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // The literal 4 is the byte size of the uint buffer, the same value the
                        // sibling getters write as sizeof(UInt32).
                        uint m_MDAQTypeMapLength = (uint)4;

                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevMotionDaqType,
                            ref m_MDAQTypeMap,
                            ref m_MDAQTypeMapLength);
                        return m_MDAQTypeMap;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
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
                                return 0x00000007U;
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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x00000007U;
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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        // Despite its name, this local holds the map value, not a length. It
                        // starts as the cached m_MDAQTypeMap, and after the call its truncated
                        // value is returned.
                        double MDAQTypeMapLength = Convert.ToDouble(m_MDAQTypeMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DaqType, ref MDAQTypeMapLength);
                        return (uint)MDAQTypeMapLength;
                    }
                }
            }
        }
        /// <summary>
        /// Motion DAQ trigger-mode map, following the same three-way pattern. The handle path reads
        /// FT_DevMotionDaqTrigMode, the fixed tables return 0x0000000BU for the feature group and 0
        /// otherwise, and the logical-ID path reads FT_FUN_DaqTrigMode.
        /// </summary>
        [Description("The motion DAQ Trigger features supported by this motion device.")]
        public uint MDAQTrigMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four-byte length matching m_MDAQTrigMap, which the handle-based call
                        // fills by reference.
                        uint MDAQTrigMapLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevMotionDaqTrigMode,
                            ref m_MDAQTrigMap,
                            ref MDAQTrigMapLength);
                        return m_MDAQTrigMap;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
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
                                return 0x0000000BU;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x0000000BU;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        // As in MDAQTypeMap, the "Length" local actually carries the trigger map.
                        // It is seeded from m_MDAQTrigMap and cast back to uint after the call.
                        double MDAQTrigMapLength = Convert.ToDouble(m_MDAQTrigMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DaqTrigMode, ref MDAQTrigMapLength);
                        return (uint)MDAQTrigMapLength;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum motion DAQ channel count. It follows the same pattern as the other DAQ maps,
        /// with 0x00000004U for the feature group in both fixed tables. Unlike the maps above, the
        /// Motion2 path checks the call status.
        /// </summary>
        [Description("The motion DAQ max channel features supported by this motion device.")]
        public uint MDAQMaxChan
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four bytes, the size of m_MDAQMaxChan, passed by reference so the driver
                        // can write the count.
                        uint MDAQMaxChanLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevMotionDaqMaxChan,
                            ref m_MDAQMaxChan,
                            ref MDAQMaxChanLength);
                        return m_MDAQMaxChan;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x00000004U;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x00000004U;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        double MDAQMaxChanLength = Convert.ToDouble(m_MDAQMaxChan);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DaqMaxCh, ref MDAQMaxChanLength);
                        // A status of 0 returns the truncated double. Any other status returns 0,
                        // which is the same value a device reporting no DAQ channels would give.
                        if (result == 0)
                        {
                            return (uint)MDAQMaxChanLength;
                        }
                        else
                            return 0;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum motion DAQ buffer count. The fixed tables give 0x000007D0U for the feature group
        /// and 0 for the rest. On the Motion2 path the value is used only when the status is 0.
        /// </summary>
        [Description("The motion DAQ max buffer count features supported by this motion device.")]
        public uint MDAQMaxBufCount
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four-byte length for m_MDAQMaxBufCount, which the handle-based read
                        // fills in place.
                        uint MDAQMaxBufCountLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevMotionDaqMaxBufCount,
                            ref m_MDAQMaxBufCount,
                            ref MDAQMaxBufCountLength);
                        return m_MDAQMaxBufCount;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x000007D0U;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245S_MAS":
                            case "PCI1265":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "MIC3245":
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1245_MAS":
                            case "PCI1285_MAS":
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
                                return 0x000007D0U;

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
                            case "MIC3285":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
                                return 0x00000000U;

                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        double MDAQMaxBufCountLength = Convert.ToDouble(m_MDAQMaxBufCount);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DaqMaxBufCount, ref MDAQMaxBufCountLength);
                        // A nonzero status returns 0 instead of the double, so callers cannot tell
                        // a failed read from a zero capacity.
                        if (result == 0)
                        {
                            return (uint)MDAQMaxBufCountLength;
                        }
                        else
                            return 0;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum latch buffer count. Each fixed table lists only the types that return
        /// 0x00000080U; every other name, including ones listed as zero elsewhere in this class,
        /// reaches default and gets 0.
        /// </summary>
        [Description("The maximal count of latch buffer supported by this motion device.")]
        public uint LTCBufMaxCount
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four bytes, the size of m_LTCBufMaxCount, which the driver fills by
                        // reference.
                        uint LTCBufMaxCountLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevLatchBufMaxCount,
                            ref m_LTCBufMaxCount,
                            ref LTCBufMaxCountLength);
                        return m_LTCBufMaxCount;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245":
                            case "PCI1265":
                            case "V_PCI1285":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "MIC3245":
                            case "MIC3285":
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
                                return 0x00000080U;

                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1285HT":
                            case "PCI1285":
                            case "PCI1245":
                            case "PCI1265":
                            case "V_PCI1285":
                            case "V_PCI1245":
                            case "V_PCI1265":
                            case "MIC3245":
                            case "MIC3285":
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
                                return 0x00000080U;

                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        double LTCBufMaxCountLength = Convert.ToDouble(m_LTCBufMaxCount);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_LtcBufMaxCount, ref LTCBufMaxCountLength);
                        // As in the other capacity getters, the double is used only on status 0;
                        // otherwise 0 is returned.
                        if (result == 0)
                        {
                            return (uint)LTCBufMaxCountLength;
                        }
                        else
                            return 0;
                    }
                }
            }

        }
        /// <summary>
        /// Read-only. Only CM1 with an open handle queries FT_DevMasterDeviceNum and updates
        /// m_MasterDevNum. Every other case returns the cached field untouched, so on the other
        /// version this stays at whatever the CM1 path last stored, or 0.
        /// </summary>
        [Description("If this device is a PCI-1220 slave device,this property returns which master device it belongs to.")]
        public uint MasterDeviceNum
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint ScanPropertyLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevMasterDeviceNum,
                            ref m_MasterDevNum,
                            ref ScanPropertyLength);
                    }
                    // Returned whether or not the read ran, so with a zero handle the previously
                    // cached number comes back.
                    return m_MasterDevNum;
                }
                else
                    return m_MasterDevNum;
            }
        }
        /// <summary>
        /// Read-only list of slave device numbers. Only CM1 with an open handle asks the driver.
        /// Every other case hands back the same 16-entry buffer as it stands.
        /// </summary>
        [Description("If this device is a PCI-1220 master device,this property returns all slave devices belong to it.")]
        public uint[] SlaveDevices
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // 64 bytes is the whole of m_slaveDevs: 16 uints of 4 bytes each. The
                        // array is passed directly rather than by ref, so the driver writes into
                        // it in place.
                        uint slavePropertyLength = (uint)64;
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevSlaveDevices,
                            m_slaveDevs,
                            ref slavePropertyLength);
                    }
                    // Returns the internal array, not a copy. Callers see later refreshes, and
                    // anything they write into it changes this device's buffer.
                    return m_slaveDevs;
                }
                return m_slaveDevs;
            }
        }

        #region Fealures
        /// <summary>
        /// Function bit map of the card, used by EmgLogic as a gate. CM1 with a handle reads
        /// FT_DevFunctionMap. The two fixed tables hold the same cases and constants. With a
        /// logical ID the value comes from FT_FUN_DevFunctionMap, seeded from m_FunctionMap. For
        /// example, a table value of 0x00000807U has bit 0x800 set, while 0x00001807U and
        /// 0x00000007U differ in other bits, and 0x00000007U lacks 0x800.
        /// </summary>
        public uint FunctionMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // The local's name is unrelated to this property. It is just the 4-byte
                        // length of m_FunctionMap for the by-ref read.
                        uint ImmediateStopPropertyLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevFunctionMap,
                            ref m_FunctionMap,
                             ref ImmediateStopPropertyLength);
                        return m_FunctionMap;
                    }
                    else
                    {
                        // Any type name not listed returns 0U. EmgLogic then sees bit 0x800 clear
                        // and reports 0 as well.
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 0x00000007U;
                            case "PCI1220":
                                return 0x00000007U;
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "PCI1245HP":
                                return 0x00001807U;
                            case "PCI1265":
                            case "V_PCI1265":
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
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                                return 0x00001B87U;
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
                                return 0x00000807U;
                            default:
                                return 0U;

                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 0x00000007U;
                            case "PCI1220":
                                return 0x00000007U;
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "PCI1245HP":
                                return 0x00001807U;
                            case "PCI1265":
                            case "V_PCI1265":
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
                            case "MAS324XS":
                            case "V_MAS324X":
                            case "V_MAS328X":
                            case "V_MAS324XS":
                            case "V_MAS":
                                return 0x00001B87U;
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
                                return 0x00000807U;
                            default:
                                return 0U;

                        }
                    }
                    else
                    {
                        // Seeded from the cached map and truncated after the call. m_FunctionMap
                        // is not written back on this path.
                        double FunctionMapLength = Convert.ToDouble(m_FunctionMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DevFunctionMap, ref FunctionMapLength);
                        return (uint)FunctionMapLength;
                    }
                }
            }

        }
        /// <summary>
        /// Emergency-input map, whose lowest bit EmgFilterTimeEx tests. CM1 with a handle reads
        /// FT_DevEmergency. In both fixed tables two explicitly listed types return 0, and every
        /// other listed type returns 0x00000003U. The tables group the names differently but give
        /// each name the same value.
        /// </summary>
        public uint EmgMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        // Four-byte length for m_EmgMap, filled by reference by the handle-based
                        // call.
                        uint EmgMapLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevEmergency,
                            ref m_EmgMap,
                            ref EmgMapLength);
                        return m_EmgMap;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 0x00000000U;
                            case "PCI1220":
                                return 0x00000000U;
                            case "PCI1245":

                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                            case "PCI1245HP":
                                return 0x00000003U;
                            #region EMG FunctionMap
                            case "PCI1265":
                            case "V_PCI1265":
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
                                return 0x00000003U;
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
                                return 0x00000003U;
                            default:
                                return 0U;
                            #endregion
                        }
                    }
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1240":
                                return 0x00000000U;
                            case "PCI1220":
                                return 0x00000000U;
                            case "PCI1245":

                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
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
                                return 0x00000003U;
                            case "PCI1265":
                            case "V_PCI1265":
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
                                return 0x00000003U;
                            default:
                                return 0U;
                        }
                    }
                    else
                    {
                        // The double starts from m_EmgMap, and after the call its value is cast
                        // back to uint. The field itself keeps its older value.
                        double EmgMapLength = Convert.ToDouble(m_EmgMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgMap, ref EmgMapLength);
                        return (uint)EmgMapLength;
                    }
                }
            }
        }
        /// <summary>
        /// Emergency filter time. The getter first evaluates EmgMap, which may itself be a driver
        /// query, and only when bit 0 is set does it consider a Motion2 read. For example, EmgMap
        /// 0x3 has bit 0 set, while 0x0 returns the cached m_EmgFilterTimeEx directly.
        /// </summary>
        [Description("Configures the filter time for emergency stop signal of this motion device.")]
        public uint EmgFilterTimeEx
        {
            get
            {
                if ((this.EmgMap & 0x01) > 0)
                {
                    // On CM1 nothing is read from the driver; the value last given to the setter
                    // comes back.
                    if (this.CMVersion == CMVersion.CM1)
                    {
                        return m_EmgFilterTimeEx;
                    }
                    else
                    {
                        if (LogicalID == uint.MaxValue)
                            return m_EmgFilterTimeEx;
                        // Seeded from the cached field, then truncated from the double the driver
                        // leaves.
                        double EmgFilterTimeEx = Convert.ToDouble(m_EmgFilterTimeEx);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgFilterTimeEx, ref EmgFilterTimeEx);
                        return (uint)EmgFilterTimeEx;
                    }
                }
                else
                    return m_EmgFilterTimeEx;
            }
            set
            {
                // The field is stored before any check. Even when the driver write is skipped, or
                // returns an error, the getter's cached paths report the new value.
                this.m_EmgFilterTimeEx = value;
               
                if (this.CMVersion != CMVersion.CM1)
                {
                    // The Motion2 write runs only after Common.Device2InitSuccess is true and a
                    // logical ID exists. On CM1 the setter does nothing beyond caching.
                    if (!Common.Device2InitSuccess || LogicalID == uint.MaxValue)
                        return;
                    var result = Motion2.mAcm2_SetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgFilterTimeEx, m_EmgFilterTimeEx);
                    // A nonzero status opens a modal error box showing the attempted time, the
                    // status in lowercase hex (255 prints as "ff") and its ErrorCode name. The
                    // cached field keeps the value the driver refused.
                    if (result != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Set EmgFilterTime=" + m_EmgFilterTimeEx + " failed with Error Code[0x"
                                + Convert.ToString(result, 16) + "]:"
                                + ((ErrorCode)result),
                                "UtilityControl",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Basic DI filter time. Unlike the other feature getters it does not test CMVersion: any
        /// logical ID other than uint.MaxValue goes to Motion2, which writes straight into
        /// m_DIFilterBasicTime by ref.
        /// </summary>
        [Description("Get DIFilter Basic Filter Time")]
        public double DIFilterBasicTime
        {
            get
            {
                if (LogicalID == uint.MaxValue)
                    return m_DIFilterBasicTime;
                // Passing the field itself by ref means each get overwrites the cache with the
                // driver's current value.
                var result = Motion2.mAcm2_GetProperty(LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DIFilterBasicTime, ref m_DIFilterBasicTime);
                return m_DIFilterBasicTime;
            }
            set
            {
                // Cached first, so the getter returns this value while no logical ID is assigned.
                // It is pushed to Motion2 only when Common.Device2InitSuccess is true and a
                // logical ID exists.
                m_DIFilterBasicTime = value;

                if (!Common.Device2InitSuccess || LogicalID == uint.MaxValue)
                    return;
                var result = Motion2.mAcm2_SetProperty(LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DIFilterBasicTime, m_DIFilterBasicTime);

            }
        }

        /// <summary>
        /// Basic emergency filter time. It follows the same rules as DIFilterBasicTime, with no
        /// CMVersion check and the field read and written by ref through Motion2.
        /// </summary>
        [Description("Get EmgFilter Basic Filter Time")]
        public double EmgFilterBasicTime
        {
            get
            {
                if (LogicalID == uint.MaxValue)
                    return m_EmgFilterBasicTime;
                // The feature constant is spelled FT_FUN_EmgFilterBaiscTime in Motion2, and that
                // exact spelling is what selects this property in both the get and the set call.
                var result = Motion2.mAcm2_GetProperty(LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgFilterBaiscTime, ref m_EmgFilterBasicTime);
                return m_EmgFilterBasicTime;
            }
            set
            {
                // Same order as the DI filter setter: cache, then write through only when
                // Common.Device2InitSuccess holds and the logical ID is not uint.MaxValue.
                m_EmgFilterBasicTime = value;

                if (!Common.Device2InitSuccess || LogicalID == uint.MaxValue)
                    return;
                var result = Motion2.mAcm2_SetProperty(LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgFilterBaiscTime, m_EmgFilterBasicTime);

            }
        }
        /// <summary>
        /// Active level of the emergency input. The getter is gated on FunctionMap bit 0x800, which
        /// can mean a driver read of FunctionMap before this property's own read. The setter caches
        /// the value and writes it through whichever driver path is available.
        /// </summary>
        [Description("Configures the active logic for emergency stop signal of this motion device.")]
        public uint EmgLogic
        {
            get
            {
                //0B0000100000000000 FunctionMap 设备支持EMG时
                if ((this.FunctionMap & (0x00000800U)) == 0)
                    return 0x00000000U;
                // On CM1 the driver is read only with an open handle. Either way the cached
                // m_EmgLogic is returned, starting at 1 until a read or set changes it.
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint EmgLogicLength = (uint)sizeof(System.UInt32);
                        Motion.mAcm_GetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevEmergencyLogic,
                            ref m_EmgLogic,
                            ref EmgLogicLength);
                    }
                    return m_EmgLogic;
                }
                else
                {
                    // Without a logical ID the cached value is returned. With one, the double is
                    // seeded from the cache, and its value after the call is truncated.
                    if (LogicalID == uint.MaxValue)
                        return m_EmgLogic;
                    double EmgLogicLength = Convert.ToDouble(m_EmgLogic);
                    var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgLogic, ref EmgLogicLength);
                    return (uint)EmgLogicLength;
                }
            }
            set
            {
                // Stored before any version check, so an offline device still reports the new
                // level, provided FunctionMap lets the getter past its 0x800 gate.
                this.m_EmgLogic = value;
                if (this.CMVersion == CMVersion.CM1)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        uint EmgLogicLength = (uint)sizeof(System.UInt32);
                        // The handle-based set takes the value by ref and the byte length by
                        // value, the reverse of the get call, which takes the length by ref.
                        Motion.mAcm_SetProperty(
                            Handle,
                            (uint)PropertyID.FT_DevEmergencyLogic,
                            ref m_EmgLogic,
                            EmgLogicLength);
                    }
                }
                else
                {
                    // The Motion2 write requires both Common.Device2InitSuccess and a logical ID;
                    // without them the setter only caches.
                    if (!Common.Device2InitSuccess || LogicalID == uint.MaxValue)
                        return;
                    var result = Motion2.mAcm2_SetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_EmgLogic, m_EmgLogic);
                }


            }
        }
        /// <summary>
        /// Plain stored string, not checked against any list. Every fixed feature table switches on
        /// it with exact, case-sensitive matching.
        /// </summary>
        public string DeviceType
        {
            get
            {
                return m_DeviceType;
            }
            set
            {
                this.m_DeviceType = value;
            }
        }

        /// <summary>
        /// AI range map. The CM1 branch always reads FT_FUN_AiRangeMap through Handle and has no
        /// fixed table. On the other version without a logical ID, one listed pair of types returns
        /// 0x00000001U and every other name returns 0.
        /// </summary>
        [Description("The AI range supported by this device")]
        public uint FtAiRangeMap
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    // Four-byte length for the uint buffer m_FtAiRangeMap, which the driver fills
                    // by reference.
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AiRangeMap,
                        ref m_FtAiRangeMap,
                        ref length);
                    return m_FtAiRangeMap;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0x00000000U;

                            case "PCI1265":
                            case "V_PCI1265":
                                return 0x00000001U;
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                return 0x00000000U;
                            case "V_MAS":
                                return 0x00000000U;
                            default:
                                return 0U;
                        }

                    }
                    else
                    {
                        // Seeded from the cached map, and its value after the call is truncated to
                        // uint. The field is not updated here.
                        double FtAiRange = Convert.ToDouble(m_FtAiRangeMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AiRangeMap, ref FtAiRange);
                        return (uint)FtAiRange;
                    }
                }
            }
        }

        /// <summary>
        /// AO range map. On CM1 it is read through Handle. On the other version it returns 0U
        /// outright when there is no logical ID; there is no per-type table.
        /// </summary>
        [Category("Features")]
        [Description("The AO range supported by this device")]
        public uint FtAoRangeMap
        {

            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AoRangeMap,
                        ref m_FtAoRangeMap,
                        ref length);
                    return m_FtAoRangeMap;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return 0U;
                    }
                    else
                    {
                        // Seeded from m_FtAoRangeMap, and the truncated double is returned without
                        // being stored back.
                        double FtAoRange = Convert.ToDouble(m_FtAoRangeMap);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AoRangeMap, ref FtAoRange);
                        return (uint)FtAoRange;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum single-ended AI channel count. CM1 reads it through Handle. On the other version
        /// without a logical ID, one listed pair of types returns 2 and every other name returns 0.
        /// </summary>
        [Description("The maximum single-ended AI channel number of this device.")]
        public uint FtAiMaxSingleChan
        {

            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AiMaxSingleChan,
                        ref m_FtAiMaxSingleChan,
                        ref length);
                    return m_FtAiMaxSingleChan;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0x00000000U;

                            case "PCI1265":
                            case "V_PCI1265":
                                return 0x00000002U;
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                return 0x00000000U;
                            case "V_MAS":
                                return 0x00000000U;
                            default:
                                return 0U;
                        }

                    }
                    else
                    {
                        // The local double shadows the property name; it starts from the cached
                        // field and carries the driver's answer.
                        double FtAiMaxSingleChan = Convert.ToDouble(m_FtAiMaxSingleChan);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AiMaxSingleChan, ref FtAiMaxSingleChan);
                        return (uint)FtAiMaxSingleChan;
                    }
                }
            }
        }

        /// <summary>
        /// Maximum differential AI channel count. It has the same layout as FtAiMaxSingleChan, but
        /// the one non-zero pair in the fixed table returns 1.
        /// </summary>
        [Description("The maximum differential AI channel number of this device.")]
        public uint FtAiMaxDiffChan
        {

            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AiMaxDiffChan,
                        ref m_FtAiMaxDiffChan,
                        ref length);
                    return m_FtAiMaxDiffChan;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0x00000000U;

                            case "PCI1265":
                            case "V_PCI1265":
                                return 0x00000001U;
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                return 0x00000000U;
                            case "V_MAS":
                                return 0x00000000U;
                            default:
                                return 0U;
                        }
                    }
                    else
                    {
                        // Seeded from m_FtAiMaxDiffChan, then truncated from the double after the
                        // Motion2 call.
                        double FtAiMaxDiffChan = Convert.ToDouble(m_FtAiMaxDiffChan);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AiMaxDiffChan, ref FtAiMaxDiffChan);
                        return (uint)FtAiMaxDiffChan;
                    }
                }
            }
        }

        /// <summary>
        /// AI resolution in bits. CM1 reads it through Handle. In the fixed table, one listed pair
        /// returns 0x0000000C and all other names return 0.
        /// </summary>
        [Description("The AI resolution in bit of this device.")]
        public uint FtAiResolution
        {

            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AiResolution,
                        ref m_FtAiResolution,
                        ref length);
                    return m_FtAiResolution;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 0x00000000U;

                            case "PCI1265":
                            case "V_PCI1265":
                                return 0x0000000C;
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
                            case "PCI1245HP":
                            case "MVP3245":
                            case "MVP3245P":
                            case "PCI1274_12AE":
                            case "PCI1274_16AE":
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
                                return 0x00000000U;
                            case "V_MAS":
                                return 0x00000000U;
                            default:
                                return 0U;
                        }
                    }
                    else
                    {
                        // Same seeding and truncation as the other Motion2 feature reads. The
                        // cached field stays as it was.
                        double FtAiResolution = Convert.ToDouble(m_FtAiResolution);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AiResolution, ref FtAiResolution);
                        return (uint)FtAiResolution;
                    }
                }
            }
        }

        /// <summary>
        /// Maximum AO channel count. The test is written the other way round here, LogicalID !=
        /// uint.MaxValue first. Without a logical ID the value is simply 0, with no per-type table.
        /// </summary>
        [Description("The maximum number of AO channels supported by this device")]
        public uint FtAoMaxChan
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AoMaxChan,
                        ref m_FtAoMaxChan,
                        ref length);
                    return m_FtAoMaxChan;
                }
                else
                {
                    if (LogicalID != uint.MaxValue)
                    {
                            // Seeded from m_FtAoMaxChan, so a value given to the setter becomes
                            // the starting value of this read.
                            double FtAoMaxChan = Convert.ToDouble(m_FtAoMaxChan);
                            var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AoMaxChan, ref FtAoMaxChan);
                            return (uint)FtAoMaxChan;
                    }
                    else
                        return 0;
                }
            }

            // Only caches. The CM1 getter overwrites the field from the driver, and the Motion2
            // getter only uses it as a seed, so the assigned value is never returned by itself.
            set
            {
                this.m_FtAoMaxChan = value;
            }
        }

        
        /// <summary>
        /// AO resolution in bits. CM1 reads it through Handle. The other version returns 0U when
        /// there is no logical ID, and otherwise reads FT_FUN_AoResolution.
        /// </summary>
        [Description("The AO resolution in bit of this device.")]
        public uint FtAoResolution
        {

            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_AoResolution,
                        ref m_FtAoResolution,
                        ref length);
                    return m_FtAoResolution;
                }
                else
                {
                    if (LogicalID == uint.MaxValue)
                    {
                        return 0U;
                    }
                    else
                    {
                        double FtAoResolution = Convert.ToDouble(m_FtAoResolution);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_AoResolution, ref FtAoResolution);
                        return (uint)FtAoResolution;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum DI channel count. CM1 reads it through Handle. With a logical ID it comes from
        /// Motion2. Otherwise a fixed table gives 8 for most listed groups, 0 for one group and 128
        /// for one name. This count does not change the eight channels per entry that DIInfoList
        /// builds.
        /// </summary>
        [Description("The maximum number of DI channels supported by this device")]
        public uint FtDiMaxChan
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_DiMaxChan,
                        ref m_FTDiMaxChan,
                        ref length);
                    return m_FTDiMaxChan;
                }
                else
                {
                    if (LogicalID != uint.MaxValue)
                    {
                        // Seeded from m_FTDiMaxChan, which the setter writes, then truncated after
                        // the Motion2 call.
                        double FtDiMaxChan = Convert.ToDouble(m_FTDiMaxChan);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DiMaxChan, ref FtDiMaxChan);
                        return (uint)FtDiMaxChan;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 8U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 8U;
                            case "PCI1245E":
                            case "V_PCI1245E":
                                return 8U;
                            case "PCI1245V":
                            case "V_PCI1245V":
                                return 8U;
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
                                return 0;
                            case "V_MAS":
                                return 128U;
                            default:
                                return 0U;
                        }
                    }
                }
            }
            // Only caches. The getter reads the field back only as a seed or after a CM1 driver
            // overwrite.
            set
            {
                this.m_FTDiMaxChan = value;
            }
        }

        /// <summary>
        /// Maximum DO channel count. It works like FtDiMaxChan and gives the same table values per
        /// type name, although two of the 8-channel groups are merged into one case block here.
        /// </summary>
        public uint FtDoMaxChan
        {
            get
            {
                if (this.CMVersion == CMVersion.CM1)
                {
                    uint length = (uint)sizeof(System.UInt32);
                    Motion.mAcm_GetProperty(
                        Handle,
                        (uint)PropertyID.FT_FUN_DoMaxChan,
                        ref m_FTDoMaxChan,
                        ref length);
                    return m_FTDoMaxChan;
                }
                else
                {
                    if (LogicalID != uint.MaxValue)
                    {
                        // Seeded from m_FTDoMaxChan, and the truncated double is returned.
                        double FtDoMaxChan = Convert.ToDouble(m_FTDoMaxChan);
                        var result = Motion2.mAcm2_GetProperty(this.LogicalID, (uint)Motion2.FT_MotionFeatures.FT_FUN_DoMaxChan, ref FtDoMaxChan);
                        return (uint)FtDoMaxChan;
                    }
                    else
                    {
                        switch (this.DeviceType)
                        {
                            case "PCI1245":
                            case "V_PCI1245":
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
                                return 8U;
                            case "PCI1265":
                            case "V_PCI1265":
                                return 8U;
                            case "PCI1245E":
                            case "PCI1245V":
                            case "V_PCI1245E":
                            case "V_PCI1245V":
                                return 8U;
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
                                return 0;
                            case "V_MAS":
                                return 128U;
                            default:
                                return 0U;
                        }
                    }
                }
            }
            // Only caches, in the same way as the FtDiMaxChan setter.
            set
            {
                this.m_FTDoMaxChan = value;
            }
        }

        /// <summary>
        /// Fills Percentage through the API that matches CMVersion, using Handle for CM1 and
        /// LogicalID otherwise, and returns the driver's status unchanged.
        /// </summary>
        public uint GetDSPFrmWareDwnLoadRate(ref double Percentage)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_GetDSPFrmWareDwnLoadRate(Handle, ref Percentage);
            }
            else
            {
                return Motion2.mAcm2_GetDSPFrmWareDwnLoadRate(LogicalID, ref Percentage);
            }
        }

        /// <summary>
        /// First DSP firmware step. It always uses the handle-based call, whatever CMVersion is.
        /// </summary>
        public uint DownLoadDSPFrmWare_STP1()
        {
            return Motion.mAcm_DevDownLoadDSPFrmWare_STP1(Handle);
        }
        /// <summary>
        /// The only DSP firmware step with a version branch. The file path goes to the handle-based
        /// call on CM1, or to Motion2 together with LogicalID otherwise.
        /// </summary>
        public uint DownLoadDSPFrmWare_STP2(string FilePath)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DevDownLoadDSPFrmWare_STP2(Handle, FilePath);
            }
            else
            {
                return Motion2.mAcm2_DevDownLoadDSPFrmWare_STP2(LogicalID, FilePath);
            }
        }
        /// <summary>
        /// Third DSP firmware step. Like the first, it uses only the handle-based call.
        /// </summary>
        public uint DownLoadDSPFrmWare_STP3()
        {
            return Motion.mAcm_DevDownLoadDSPFrmWare_STP3(Handle);
        }

        /// <summary>
        /// First CPLD step. CPLDNo is passed through unchanged with Handle, and the driver status
        /// is returned.
        /// </summary>
        public uint DownLoadCPLD_ST1(ushort CPLDNo)
        {
            return Motion.mAcm_DownLoadCPLD_ST1(Handle, CPLDNo);
        }
        /// <summary>
        /// Second CPLD step. It forwards the same CPLDNo and the file path through Handle.
        /// </summary>
        public uint DownLoadCPLD_ST2(ushort CPLDNo, string filePath)
        {
            return Motion.mAcm_DownLoadCPLD_ST2(Handle, CPLDNo, filePath);
        }
        /// <summary>
        /// Fills percentage from the handle-based CPLD rate call. The numbered step suffixes are
        /// the only ordering in this class; nothing here enforces that ST1 runs before ST2.
        /// </summary>
        public uint GetCPLDDownLoadRate(ref double percentage)
        {
            return Motion.mAcm_GetCPLDDownLoadRate(Handle, ref percentage);
        }
        /// <summary>
        /// First MCU step. The parameter is named CPLDNo but is simply forwarded to the MCU call
        /// with Handle.
        /// </summary>
        public uint DownLoadMCU_ST1(ushort CPLDNo)
        {
            return Motion.mAcm_DownLoadMCU_ST1(Handle, CPLDNo);
        }
        /// <summary>
        /// Second MCU step. It forwards the number and file path through Handle.
        /// </summary>
        public uint DownLoadMCU_ST2(ushort CPLDNo, string filePath)
        {
            return Motion.mAcm_DownLoadMCU_ST2(Handle, CPLDNo, filePath);
        }
        /// <summary>
        /// Fills percentage from the handle-based MCU rate call and returns its status.
        /// </summary>
        public uint GetMCUDownLoadRate(ref double percentage)
        {
            return Motion.mAcm_GetMCUDownLoadRate(Handle, ref percentage);
        }

        /// <summary>
        /// Reads one DI channel into BitData and returns the driver status. On CM1 the incoming
        /// BitData is first narrowed to a byte, so 0x1FF enters as 0xFF, and the value written back
        /// is at most 255.
        /// </summary>
        public uint DiGetBit(ushort DiChannel, ref uint BitData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                // On CM1 the read goes into a local byte and is copied back to BitData. On CM2
                // the ref uint is passed straight through.
                var data = (byte)BitData;
                var result = Motion.mAcm_DaqDiGetBit(this.Handle, DiChannel, ref data);
                BitData = data;
                return result;
            }
            else
            {
                // On the other version the channel number alone identifies the bit; neither Handle
                // nor LogicalID is passed.
                return Motion2.mAcm2_ChGetDIBit(DiChannel, ref BitData);
            }
        }

        public uint DiGetByte(ushort DiPort, ref uint ByteData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                // The narrowing cast keeps only the low 8 bits of ByteData as the seed. The byte
                // the driver leaves is then widened back into the uint.
                var data = (byte)ByteData;
                var result = Motion.mAcm_DaqDiGetByte(this.Handle, DiPort, ref data);
                ByteData = data;
                return result;
            }
            else
            {
                // Motion2 reads ports into a uint array. A one-element array with a count of 1
                // reads just DiPort, and element 0 is copied out.
                uint[] data = new uint[1];
                var result = Motion2.mAcm2_ChGetDIByte(DiPort, 1, data);
                ByteData = data[0];
                return result;
            }
        }

        public uint DiGetBytes(ushort NumPort, ushort StartPort, uint[] ByteDataArray)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return 0;
            }
            else
            {
                // Motion2 takes the start port first, then the count, so the method's NumPort and
                // StartPort parameters are passed in swapped positions. ByteDataArray is handed
                // over as-is for the call to fill.
                return Motion2.mAcm2_ChGetDIByte(StartPort, NumPort, ByteDataArray);
            }
        }

        /// <summary>
        /// Writes one DO channel. The byte value goes unchanged to the handle-based call on CM1, or
        /// to Motion2 by channel number otherwise.
        /// </summary>
        public uint DoSetBit(ushort DoChannel, byte BitData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DaqDoSetBit(this.Handle, DoChannel, BitData);
            }
            else
            {
                return Motion2.mAcm2_ChSetDOBit(DoChannel, BitData);
            }
        }

        /// <summary>
        /// On CM1 the byte goes straight to the handle-based call for DoPort.
        /// </summary>
        public uint DoSetByte(ushort DoPort, byte ByteData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DaqDoSetByte(this.Handle, DoPort, ByteData);
            }
            else
            {
                // Motion2 writes ports from a uint array, so the byte is widened into a
                // one-element array and sent with a count of 1.
                uint[] data = new uint[1];
                data[0] = ByteData;
                return Motion2.mAcm2_ChSetDOByte(DoPort, 1, data);
            }
        }

        public uint DoSetBytes(ushort NumPort, ushort StartPort, uint[] ByteDataArray)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return 0;
            }
            else
            {
                // As in DiGetBytes, StartPort is passed before NumPort, and ByteDataArray supplies
                // the values.
                return Motion2.mAcm2_ChSetDOByte(StartPort, NumPort, ByteDataArray);
            }
        }
        /// <summary>
        /// Reads back the state of one DO channel into BitData and returns the status.
        /// </summary>
        public uint DoGetBit(ushort DoChannel, ref uint BitData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                // Same narrowing as DiGetBit: only the low byte of BitData seeds the read, and the
                // result comes back widened to uint.
                var data = (byte)BitData;
                var result = Motion.mAcm_DaqDoGetBit(this.Handle, DoChannel, ref data);
                BitData = data;
                return result;
            }
            else
            {
                return Motion2.mAcm2_ChGetDOBit(DoChannel, ref BitData);
            }
        }
        public uint DoGetByte(ushort DoPort, ref uint ByteData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                // The 1.0 calls read DO bits only: the port's eight channels make the byte.
                uint result = 0;
                ByteData = 0;
                // The loop stops at the first nonzero status and returns it, keeping the bits
                // already read and leaving the rest 0. For example, DoPort 1 reads channels 8 to
                // 15, and if only channels 8 and 11 read 1, ByteData ends as 0x09.
                for (int bit = 0; bit < 8 && result == 0; bit++)
                {
                    byte data = 0;
                    // Channel numbers are computed in int and then cast to ushort, so a DoPort of
                    // 8192 or more wraps to a lower channel number.
                    result = Motion.mAcm_DaqDoGetBit(this.Handle, (ushort)(DoPort * 8 + bit), ref data);
                    // Each channel's value is shifted to its bit position and ORed in, so channel
                    // DoPort*8+bit lands at that bit.
                    ByteData |= (uint)data << bit;
                }
                return result;
            }
            else
            {
                // One-element uint array and a count of 1 read only DoPort, and element 0 becomes
                // ByteData.
                uint[] data = new uint[1];
                var result = Motion2.mAcm2_ChGetDOByte(DoPort, 1, data);
                ByteData = data[0];
                return result;
            }
        }

        public uint DoGetBytes(ushort NumPort, ushort StartPort, uint[] ByteDataArray)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return 0;
            }
            else
            {
                // Passes StartPort before NumPort, the reverse of the parameter order, with
                // ByteDataArray as the buffer to fill.
                return Motion2.mAcm2_ChGetDOByte(StartPort, NumPort, ByteDataArray);
            }
        }

        /// <summary>
        /// On CM1 this forwards AiChannel with Handle to the raw AI read, which fills AiData by
        /// reference.
        /// </summary>
        public uint AiGetRawData(ushort AiChannel, ref ushort AiData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DaqAiGetRawData(this.Handle, AiChannel, ref AiData);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// On CM1 this forwards to the handle-based voltage read, which writes the float into
        /// AiData.
        /// </summary>
        public uint AiGetVoltData(ushort AiChannel, ref float AiData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DaqAiGetVoltData(this.Handle, AiChannel, ref AiData);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// On CM1 this forwards to the handle-based current read, which fills AiData by reference.
        /// </summary>
        public uint AiGetCurrData(ushort AiChannel, ref float AiData)
        {
            if (this.CMVersion == CMVersion.CM1)
            {
                return Motion.mAcm_DaqAiGetCurrData(this.Handle, AiChannel, ref AiData);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// The motion DAQ members all call Motion2 directly, without a CMVersion test. Config,
        /// GetConfig, Reset, GetStatus and GetData address a channel by ChannelID alone, while
        /// Start and Stop pass this device's LogicalID.
        /// </summary>
        public uint MDaqConfig(uint ChannelID, uint Period, uint AxisNo, uint Method, uint ChanType, uint Count)
        {
            return Motion2.mAcm2_DevMDaqConfig(ChannelID, Period, AxisNo, Method, ChanType, Count);
        }
        /// <summary>
        /// Fills Period, AxisNo, Method, ChanType and Count by reference for the given ChannelID
        /// and returns the driver status.
        /// </summary>
        public uint MDaqGetConfig(uint ChannelID, ref uint Period, ref uint AxisNo, ref uint Method, ref uint ChanType, ref uint Count)
        {
            return Motion2.mAcm2_DevMDaqGetConfig(ChannelID, ref Period, ref AxisNo, ref Method, ref ChanType, ref Count);
        }
        /// <summary>
        /// Starts motion DAQ for this device's LogicalID and returns the status unchanged.
        /// </summary>
        public uint MDaqStart()
        {
            return Motion2.mAcm2_DevMDaqStart(this.LogicalID);
        }
        /// <summary>
        /// Stops motion DAQ for the same LogicalID that MDaqStart uses.
        /// </summary>
        public uint MDaqStop()
        {
            return Motion2.mAcm2_DevMDaqStop(this.LogicalID);
        }
        /// <summary>
        /// Resets a single DAQ channel chosen by ChannelID.
        /// </summary>
        public uint MDaqReset(uint ChannelID)
        {
            return Motion2.mAcm2_DevMDaqReset(ChannelID);
        }
        /// <summary>
        /// Writes the channel's current count and status into CurrentCnt and Status by reference.
        /// </summary>
        public uint MDaqGetStatus(uint ChannelID, ref uint CurrentCnt, ref uint Status)
        {
            return Motion2.mAcm2_DevMDaqGetStatus(ChannelID, ref CurrentCnt, ref Status);
        }
        /// <summary>
        /// Forwards StartIndex, MaxCount and the caller's DataBuffer for the channel, and returns
        /// the status; the buffer is filled in place.
        /// </summary>
        public uint MDaqGetData(uint ChannelID, uint StartIndex, uint MaxCount, double[] DataBuffer)
        {
            return Motion2.mAcm2_DevMDaqGetData(ChannelID, StartIndex, MaxCount, DataBuffer);
        }
        #endregion
        #endregion
    }
}
