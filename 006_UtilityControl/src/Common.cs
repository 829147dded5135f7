/*
 * Finds motion-control devices through two driver generations, Common Motion 2.0 through Motion2
 * and Common Motion 1.0 through Motion, and keeps the result in static lists that the rest of the
 * program reads. The static constructor and UpDate initialize the 2.0 driver and then call
 * GenerateDevices. GenerateDevices fills MapTabDeviceList from the exported 2.0 mapping-table XML,
 * appends 1.0 devices whose IDs continue after the last 2.0 entry, and turns each entry into a
 * MotionDevice in LstScanDevices. From those devices it rebuilds flat, ID-sorted axis and I/O
 * lists and picks a default device and axis, while board numbers of 1.0 devices named like VMCard
 * or Simulator are tracked in per-type lists on GlobalVar2. Device and axis settings are written
 * to and read back from INI files, and shared helpers turn driver error codes into logged,
 * localized message boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using WeifenLuo.WinFormsUI.Docking;
using UtilityControl.CommonClass;
using Advantech.Motion;


using DevTypeID = MelreTro.DevTypeID;
namespace UtilityControl
{
    /// <summary>
    /// Every member is static, so the whole program shares one device inventory, and a rebuild
    /// through GenerateDevices changes what every caller sees.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Starts null, and no method in this class assigns it.
        /// </summary>
        public static DockPanel DPanel = null;

        /// <summary>
        /// Holds one MotionDevice per MapTabDeviceList entry, in the same order: 2.0 devices first,
        /// then 1.0 devices.
        /// </summary>
        public static List<MotionDevice> LstScanDevices = new List<MotionDevice>();
        /// <summary>
        /// GenerateDevices fills LstAxis and the I/O lists below from every device in
        /// LstScanDevices and sorts them by AxisID or DAQID. Each rebuild clears the current
        /// instances, refills them and then assigns new sorted copies. A reference captured before
        /// a rebuild ends up holding the new items in device order, not the sorted copy.
        /// </summary>
        public static List<Axis> LstAxis = new List<Axis>();
        public static List<DAQDevice> LstDI = new List<DAQDevice>();
        public static List<DAQDevice> LstDO = new List<DAQDevice>();
        public static List<HighDAQDevice> LstDIEX = new List<HighDAQDevice>();
        public static List<HighDAQDevice> LstDOEX = new List<HighDAQDevice>();
        public static List<DAQDeviceChannel> LstDIChannel = new List<DAQDeviceChannel>();
        public static List<DAQDeviceChannel> LstDOChannel = new List<DAQDeviceChannel>();

        /// <summary>
        /// Set to the first device and its first axis after a rebuild that finds devices. Both keep
        /// their earlier values when no device is found.
        /// </summary>
        public static MotionDevice SelDevice;
        public static Axis SelAxis;

        /// <summary>
        /// Built by joining BaseDirectory and Config.ini directly, with no separator added. No
        /// method in this class reads it.
        /// </summary>
        public static string SettingFilePath = System.AppDomain.CurrentDomain.BaseDirectory + "Config.ini";

        /// <summary>
        /// Per-device description built during GenerateDevices. The 2.0 entries sit at indexes 0 to
        /// CM2DeviceInfo.Count - 1, followed by one entry per 1.0 device, and AddCM1Device relies
        /// on that offset.
        /// </summary>
        public static List<MapTabDeviceInfo> MapTabDeviceList = new List<MapTabDeviceInfo>();

        /// <summary>
        /// Device rows read from the Device section of the mapping table. Its count is the index
        /// where the 1.0 entries start in MapTabDeviceList, and the LogalID of its last row seeds
        /// the 1.0 logical IDs.
        /// </summary>
        public static List<MapTabInfo> CM2DeviceInfo = new List<MapTabInfo>();
        /// <summary>
        /// One row per 1.0 device reported by mAcm_GetAvailableDevs. The device number is stored as
        /// a decimal string and parsed back with uint.Parse by GetDeviceObjCount and AddCM1Device.
        /// </summary>
        public static List<MapTabInfo> CM1DeviceInfo = new List<MapTabInfo>();
        /// <summary>
        /// Probe objects that AddCM1Device opens only to read axis and channel counts and then
        /// closes. LstScanDevices receives separate MotionDevice objects.
        /// </summary>
        public static List<MotionDevice> CM1Devices = new List<MotionDevice>();

        /// <summary>
        /// Set by the constructor and UpDate after a 2.0 initialization attempt. AddCM2Device
        /// returns at once while it is false.
        /// </summary>
        public static bool Device2InitSuccess = false;

        /// <summary>
        /// Set only in the catch of GetMappingTableObjInfo and reset at the start of
        /// GenerateDevices. GetMappingTableOtherInfo reads it to stop scanning further sections.
        /// </summary>
        public static bool isException = false;

        /// <summary>
        /// Runs once, on first use of Common, after the static field initializers above, so every
        /// list already exists when GenerateDevices is reached. If an exception escapes
        /// GenerateDevices from the finally block, the runtime wraps it in a
        /// TypeInitializationException and the type stays unusable for the rest of the process.
        /// </summary>
        static Common()
        {
            #region CM 2.0 
            try
            {


                UInt32 deviceCount = 0;
                // Fills GlobalVar2.CM2DeviceArrays with up to 100 entries and puts the number
                // found in deviceCount. Only deviceCount is examined afterwards, not the return
                // code of this call.
                Motion2.mAcm2_GetAvailableDevs(GlobalVar2.CM2DeviceArrays, 100, ref deviceCount);
                // With no 2.0 devices the initialize call is skipped and Device2InitSuccess keeps
                // its value (false on this first run), so AddCM2Device adds nothing.
                if (deviceCount > 0)
                {
                    // Initialization must succeed before AddCM2Device can export the mapping
                    // table, and its outcome is recorded in Device2InitSuccess.
                    uint iRet = Motion2.mAcm2_DevInitialize();
                    if (iRet != (uint)AdvErr.ERR_NoError)
                    {
                        //Initialize Device Fail
                        StringBuilder strMsg = new StringBuilder("", 100);
                        // Looks up readable text for the failure code into a 100-character buffer.
                        // If the lookup itself fails, tmpMsg stays empty and only the localized
                        // prefix is shown.
                        uint iRpxml = Motion2.mAcm2_GetErrorMessage((uint)iRet, strMsg, 100);

                        string tmpMsg = string.Empty;
                        if (iRpxml == (uint)AdvErr.ERR_NoError)
                        {
                            tmpMsg = strMsg.ToString();
                        }
                        string message = "";
                        // The UI culture name picks the text. Only exact matches on zh-CN and
                        // zh-TW give the Chinese forms; any other culture, including other zh
                        // variants, gets English.
                        switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                message = "Common Motion 2.0 设备初始化失败: ";
                                break;
                            case "zh-TW":
                                message = "Common Motion 2.0 設備初始化失敗: ";
                                break;
                            default:
                                message = "Common Motion 2.0 Device Initialization Failed：";
                                break;
                        }

                        // The warning is both logged and shown in a modal box. Because this runs
                        // inside the type initializer, the box blocks the first caller of Common
                        // until it is dismissed.
                        MSLog.Warn(message + tmpMsg, true);
                        MessageBox.Show(message + tmpMsg, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Device2InitSuccess = false;
                    }
                    else Device2InitSuccess = true;
                }

            }
            catch (Exception ex)
            {
                // Reached when any 2.0 call above throws. The log gets the full exception text,
                // but the box shows only the localized hint. Device2InitSuccess is not touched
                // here.
                string message1 = "";
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        message1 = "不支持Common Motion 2.0，若要支持请先安装CommonMotion 2.0的驱动。";
                        break;
                    case "zh-TW":
                        message1 = "不支持Common Motion 2.0，若要支持請先安裝CommonMotion 2.0的驅動。";
                        break;
                    default:
                        message1 = "Common Motion 2.0 is not supported. To support it, please install the driver of commonmotion 2.0 first.";
                        break;
                }
                MSLog.Error(message1 + ex.ToString(), true);
                MessageBox.Show(message1, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the 2.0 steps succeeded, failed or threw, so 1.0 devices are still
                // found when the 2.0 driver is unavailable.
                GenerateDevices();
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the whole inventory from scratch. It resets shared state, collects 2.0 and then
        /// 1.0 mapping entries, wraps each entry in a MotionDevice, opens the 1.0 devices, and
        /// finally rebuilds the selection and the flat sorted lists. Exceptions from OpenCM1Device
        /// propagate out of this method; the other steps catch and report their own failures.
        /// </summary>
        public static void GenerateDevices()
        {
            // Every collection derived from the previous scan is reset first, including the
            // board-number lists that AddCM1Device refills. isException is cleared so that a
            // failure from an earlier rebuild cannot carry over.
            MapTabDeviceList.Clear();
            LstScanDevices.Clear();
            ClearVMList();
            isException = false;

            //获取CM2.0的厂商设备
            AddCM2Device();
            // Must run after AddCM2Device. The 1.0 pass numbers its logical IDs after the last 2.0
            // row and indexes MapTabDeviceList starting at CM2DeviceInfo.Count, which assumes the
            // 2.0 entries are already in place.
            AddCM1Device();

            // Turns each mapping entry into a MotionDevice in list order, so index k in
            // LstScanDevices matches index k in MapTabDeviceList. AxisCount and the DI/DO channel
            // counts are the sizes of the collected mapping lists. A 1.0 device whose probing
            // failed in AddCM1Device therefore gets counts of zero.
            for (int index = 0; index < MapTabDeviceList.Count; index++)
            {//Generate devices

                LstScanDevices.Add(new MotionDevice()
                {
                    LogicalID = MapTabDeviceList[index].LogalID,
                    DeviceName = MapTabDeviceList[index].DeviceName,
                    DeviceType = MapTabDeviceList[index].DeviceType,
                    DeviceNumber = MapTabDeviceList[index].DeviceNumber,
                    AxisCount = (uint)MapTabDeviceList[index].MapTabAxisList.Count,
                    FtDiMaxChan = (uint)MapTabDeviceList[index].MapTabDIGenList.Count,
                    FtDoMaxChan = (uint)MapTabDeviceList[index].MapTabDOGenList.Count,

                    AxisInfoList = MapTabDeviceList[index].MapTabAxisList,
                    GroupInfoList = MapTabDeviceList[index].MapTabGroupList,
                    DIInfoList = MapTabDeviceList[index].MapTabDIGenList,
                    DOInfoList = MapTabDeviceList[index].MapTabDOGenList,
                    MDAQInfoList = MapTabDeviceList[index].MapTabMotionDAQList,
                    DIEXInfoList = MapTabDeviceList[index].MapTabDIEXList,
                    DOEXInfoList = MapTabDeviceList[index].MapTabDOEXList,

                    CMVersion = MapTabDeviceList[index].CMVersion
                });

            }
            // Opens each 1.0 device and its axes. If this throws, the exception is rethrown, so
            // the selection and list rebuild below are skipped and LstAxis and the I/O lists keep
            // the previous scan's contents.
            OpenCM1Device();

            // isException is set by a failed mapping-table read during this rebuild.
            // When set, the rebuild ends with no devices.
            if (isException)
                LstScanDevices.Clear();

            // Selects the first device and its first axis. Because this indexes CollectionAxis[0],
            // the first device in the list must expose at least one axis.
            if (LstScanDevices.Count > 0)
            {
                SelDevice = LstScanDevices[0];
                SelAxis = LstScanDevices[0].CollectionAxis[0];
            }

            // The flat lists are cleared in place before refilling, and the refilled instances are
            // then replaced by sorted copies below.
            LstAxis.Clear();
            LstDI.Clear();
            LstDO.Clear();
            LstDIChannel.Clear();
            LstDOChannel.Clear();
            LstDIEX.Clear();
            LstDOEX.Clear();
            // Copies every device's axes and I/O objects into the flat lists in device order. The
            // per-device collections are used here only through Count and the indexer.
            foreach (MotionDevice motionDevice in LstScanDevices)
            {//Reconstruct infomation
                for (int i = 0; i < motionDevice.CollectionAxis.Count; i++)
                {
                    LstAxis.Add(motionDevice.CollectionAxis[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDI.Count; i++)
                {
                    LstDI.Add(motionDevice.CollectionDI[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDO.Count; i++)
                {
                    LstDO.Add(motionDevice.CollectionDO[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDIChannel.Count; i++)
                {
                    LstDIChannel.Add(motionDevice.CollectionDIChannel[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDOChannel.Count; i++)
                {
                    LstDOChannel.Add(motionDevice.CollectionDOChannel[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDIEX.Count; i++)
                {
                    LstDIEX.Add(motionDevice.CollectionDIEX[i]);
                }
                for (int i = 0; i < motionDevice.CollectionDOEX.Count; i++)
                {
                    LstDOEX.Add(motionDevice.CollectionDOEX[i]);
                }
            }
            // OrderBy is a stable sort, so objects with equal IDs keep their device order. ToList
            // creates new lists, so these assignments swap the shared references instead of
            // reordering the lists that were just filled.
            LstAxis = LstAxis.OrderBy(m => m.AxisID).ToList();
            LstDI = LstDI.OrderBy(m => m.DAQID).ToList();
            LstDO = LstDO.OrderBy(m => m.DAQID).ToList();
            LstDIChannel = LstDIChannel.OrderBy(m => m.DAQID).ToList();
            LstDOChannel = LstDOChannel.OrderBy(m => m.DAQID).ToList();
            LstDIEX = LstDIEX.OrderBy(m => m.DAQID).ToList();
            LstDOEX = LstDOEX.OrderBy(m => m.DAQID).ToList();
        }

        #region Common1.0

        /// <summary>
        /// Lists the 1.0 devices reported by the 1.0 driver, gives them logical IDs that continue
        /// after the 2.0 devices, and appends them to MapTabDeviceList. Each device is then briefly
        /// opened through a probe MotionDevice to read its axis, DI, DO and MotionDAQ counts. From
        /// those counts it generates mapping rows whose logical ID equals their physical ID.
        /// </summary>
        static void AddCM1Device()
        {
            // Both lists are cleared here on each call, so they reflect only the current driver
            // query.
            GlobalVar2.deviceLists.Clear();
            CM1DeviceInfo.Clear();

            uint deviceCount = 0;
            // Writes up to 100 device entries into GlobalVar2.CM1DeviceArrays and the number found
            // into deviceCount. The loop below copies exactly that many entries.
            Motion.mAcm_GetAvailableDevs(GlobalVar2.CM1DeviceArrays, 100, ref deviceCount);
            for (int i = 0; i < deviceCount; i++)
            {
                GlobalVar2.deviceLists.Add(GlobalVar2.CM1DeviceArrays[i]);
            }
            for (int i = 0; i < GlobalVar2.deviceLists.Count; i++)
            {
                // Logical IDs continue from the last 2.0 row rather than starting at zero.
                // Example: if the last CM2DeviceInfo row has LogalID 2, the 1.0 devices get 3, 4,
                // 5 and so on; with no 2.0 rows they get 0, 1, 2. The last row is used, not the
                // largest ID, so the result depends on the order of rows in the mapping table.
                CM1DeviceInfo.Add(new MapTabInfo()
                {
                    LogalID = CM2DeviceInfo.Count > 0 ? (uint)(CM2DeviceInfo[CM2DeviceInfo.Count - 1].LogalID + 1) + (uint)i : (uint)i,
                    DeviceName = GlobalVar2.deviceLists[i].DeviceName,
                    DeviceType = ((DevTypeID)((GlobalVar2.deviceLists[i].DeviceNum) >> 24) & (DevTypeID)0xFF).ToString(),
                    DeviceNumber = GlobalVar2.deviceLists[i].DeviceNum.ToString(),
                });
                // IndexOf is case-sensitive here, so only the exact spellings VMCard and Simulator
                // match. A matching device's full device number is passed to AddIntoVMList, which
                // extracts the type and board fields.
                if (GlobalVar2.deviceLists[i].DeviceName.IndexOf("VMCard") != -1 || GlobalVar2.deviceLists[i].DeviceName.IndexOf("Simulator") != -1)
                {
                    AddIntoVMList(GlobalVar2.deviceLists[i].DeviceNum);
                }
            }

            // Appends one mapping entry per 1.0 device after the 2.0 entries, with all seven
            // sub-lists empty. The probing loop below fills the axis, group, DI, DO and MotionDAQ
            // lists; the DIEX and DOEX lists stay empty for 1.0 devices.
            for (int i = 0; i < GlobalVar2.deviceLists.Count; i++)
            {
                MapTabDeviceList.Add(new MapTabDeviceInfo
                {
                    LogalID = CM1DeviceInfo[i].LogalID,
                    DeviceName = CM1DeviceInfo[i].DeviceName,
                    DeviceType = CM1DeviceInfo[i].DeviceType,
                    DeviceNumber = uint.Parse(CM1DeviceInfo[i].DeviceNumber),
                    MapTabAxisList = new List<MapTabInfo>(),
                    MapTabGroupList = new List<MapTabInfo>(),
                    MapTabDIGenList = new List<MapTabInfo>(),
                    MapTabDOGenList = new List<MapTabInfo>(),
                    MapTabMotionDAQList = new List<MapTabInfo>(),
                    MapTabDIEXList = new List<MapTabInfo>(),
                    MapTabDOEXList = new List<MapTabInfo>(),
                    CMVersion = CMVersion.CM1
                });
            }

            // Builds CM1Devices from CM1DeviceInfo, so it must run after CM1DeviceInfo is filled.
            // Its index order matches deviceLists.
            GetDeviceObjCount();
            try
            {
                // i walks the MapTabDeviceList indexes of the 1.0 entries, and i -
                // CM2DeviceInfo.Count is the matching CM1Devices index. Example: with 2 rows in
                // CM2DeviceInfo and three 1.0 devices, i runs 2, 3, 4 and the CM1Devices index
                // runs 0, 1, 2. This lines up only when MapTabDeviceList holds exactly
                // CM2DeviceInfo.Count entries before the 1.0 ones.
                for (int i = CM2DeviceInfo.Count; i < deviceCount + CM2DeviceInfo.Count; i++)
                {
                    // The device is opened before the loops below read AxisCount, FtDiMaxChan,
                    // FtDoMaxChan and MDAQMaxChan from it.
                    CM1Devices[i - CM2DeviceInfo.Count].Open();

                    for (uint axis_id = 0; axis_id < CM1Devices[i - CM2DeviceInfo.Count].AxisCount; axis_id++)//Axis
                    {
                        // Each axis gets logical ID = physical ID = its position, with a
                        // description such as 2-Axis(2) for index 2.
                        MapTabDeviceList[i].MapTabAxisList.Add(new MapTabInfo
                        {
                            LogalID = (uint)axis_id,
                            PhyID = (uint)axis_id,
                            DeviceName = MapTabDeviceList[i].DeviceName,
                            Description = string.Format("{0}-Axis({1})", axis_id, axis_id)
                        });
                    }
                    // Four group rows are added for every 1.0 device, whatever its axis count.
                    for (uint group_id = 0; group_id < 4; group_id++)//Group
                    {
                        MapTabDeviceList[i].MapTabGroupList.Add(new MapTabInfo
                        {
                            LogalID =group_id,
                            PhyID = (uint)group_id,
                            DeviceName = MapTabDeviceList[i].DeviceName,
                            Description = string.Format("{0}-Group({1})", group_id, group_id)
                        });
                    }

                    // DI rows are numbered 0 to FtDiMaxChan - 1, e.g. 3-DI(3) for channel 3. Their
                    // count becomes FtDiMaxChan of the MotionDevice built in GenerateDevices.
                    for (uint daq_id = 0; daq_id < CM1Devices[i - CM2DeviceInfo.Count].FtDiMaxChan; daq_id++)//DIGen
                    {
                        MapTabDeviceList[i].MapTabDIGenList.Add(new MapTabInfo
                        {
                            LogalID = (uint)daq_id,
                            PhyID = (uint)daq_id,
                            DeviceName = MapTabDeviceList[i].DeviceName,
                            Description = string.Format("{0}-DI({1})", daq_id, daq_id)
                        });
                    }

                    // DO rows follow the same numbering up to FtDoMaxChan, and their count becomes
                    // FtDoMaxChan in GenerateDevices.
                    for (uint daq_id = 0; daq_id < CM1Devices[i - CM2DeviceInfo.Count].FtDoMaxChan; daq_id++)//DOGen
                    {
                        MapTabDeviceList[i].MapTabDOGenList.Add(new MapTabInfo
                        {
                            LogalID = (uint)daq_id,
                            PhyID = (uint)daq_id,
                            DeviceName = MapTabDeviceList[i].DeviceName,
                            Description = string.Format("{0}-DO({1})", daq_id, daq_id)
                        });
                    }

                    // Adds one row per MDAQMaxChan channel to the MotionDAQ list, numbered from 0.
                    for (uint daq_id = 0; daq_id < CM1Devices[i - CM2DeviceInfo.Count].MDAQMaxChan; daq_id++)//DI/DO8051
                    {
                        MapTabDeviceList[i].MapTabMotionDAQList.Add(new MapTabInfo
                        {
                            LogalID = (uint)daq_id,
                            PhyID = (uint)daq_id,
                            DeviceName = MapTabDeviceList[i].DeviceName,
                            Description = string.Format("{0}-DO({1})", daq_id, daq_id)
                        });
                    }


                    // The probe device is closed again. The LstScanDevices objects built later are
                    // opened separately by OpenCM1Device.
                    CM1Devices[i - CM2DeviceInfo.Count].Close();
                }
            }
            catch (Exception)
            {
                // Any failure ends probing for this device and every later one. Rows already added
                // stay, and devices not reached keep empty lists. isException is not set, so
                // unlike a mapping-table failure this does not empty LstScanDevices.
                MSLog.Error("Add 1.0Device Objects To  List Failed-(UtilityControl-Common-AddCM1Device)", true);
            }
            
        }

        /// <summary>
        /// Creates one unopened MotionDevice per entry in GlobalVar2.deviceLists, copying name and
        /// type and parsing the device number back from CM1DeviceInfo. LogicalID is not set on
        /// these probe objects. It relies on CM1DeviceInfo having the same length and order as
        /// deviceLists.
        /// </summary>
        static void GetDeviceObjCount()
        {
            CM1Devices.Clear();//CM1.0的设备
            for (int i = 0; i < GlobalVar2.deviceLists.Count; i++)
            {
                CM1Devices.Add(new MotionDevice()
                {
                    DeviceName = CM1DeviceInfo[i].DeviceName,
                    DeviceType = CM1DeviceInfo[i].DeviceType,
                    DeviceNumber = uint.Parse(CM1DeviceInfo[i].DeviceNumber),
                    CMVersion = CMVersion.CM1
                });
            }
        }

        #endregion

        #region Common2.0

        /// <summary>
        /// 获取采集卡名称及编号
        /// </summary>
        static void AddCM2Device()
        {
            // Has the driver export its mapping table to MappingTable.xml in the program directory
            // and parses that file. Device rows go to CM2DeviceInfo and become MapTabDeviceList
            // entries, then the axis, group and I/O sections are distributed onto those entries
            // and sorted by logical ID. Nothing is added unless Device2InitSuccess is true, and
            // export, missing-file or parse failures end the method early with a log entry.
            if (!Device2InitSuccess) return;

            CM2DeviceInfo.Clear();
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                // IsErrMsgShow returns true for a non-zero driver code and has already shown the
                // error box, so this branch only adds a log warning before giving up.
                if (IsErrMsgShow(Motion2.mAcm2_DevExportMappingTable(System.AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml"), "Export MappingTable", "UtilityControl"))
                {
                    string message = "";
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            message = "导出映射表失败";
                            break;
                        case "zh-TW":
                            message = "導出映射表失敗";
                            break;
                        default:
                            message = "Failed to export mapping table";
                            break;
                    }
                    MSLog.Warn(message, true);
                    return;
                }
                //即使不操作配置设备，但是在执行几次测试之后，把设备断开，监控桌面会抛出未将对象引用设置到对象实例的异常
                if (File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml"))
                    xmldoc.Load(System.AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml");
                else
                {
                    // Reached when the export reported success but the file is absent. The scan
                    // stops with a log warning and no dialog, so no 2.0 devices are listed.
                    string message = "";
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            message = "没有找到映射表文件在程序同级目录";
                            break;
                        case "zh-TW":
                            message = "沒有找到映射表文件在程序同級目錄";
                            break;
                        default:
                            message = "The mapping table file was not found in the program sibling directory";
                            break;
                    }
                    MSLog.Warn(message, true);
                    return;
                }

                // Fills CM2DeviceInfo from the Device section. That method catches its own errors,
                // so a partial or empty CM2DeviceInfo still continues into the steps below.
                GetMappingTableDeviceInfo(xmldoc);

                for (int index = 0; index < CM2DeviceInfo.Count; index++)//外层循环采集卡
                {
                    // Creates one MapTabDeviceList entry per 2.0 device, with empty sub-lists.
                    // uint.Parse throws on a row with no device number, and the catch below
                    // reports that.
                    MapTabDeviceList.Add(new MapTabDeviceInfo
                    {
                        LogalID = CM2DeviceInfo[index].LogalID,
                        DeviceName = CM2DeviceInfo[index].DeviceName,
                        DeviceType = CM2DeviceInfo[index].DeviceType,
                        DeviceNumber = uint.Parse(CM2DeviceInfo[index].DeviceNumber),
                        MapTabAxisList = new List<MapTabInfo>(),
                        MapTabGroupList = new List<MapTabInfo>(),
                        MapTabDIGenList = new List<MapTabInfo>(),
                        MapTabDOGenList = new List<MapTabInfo>(),
                        MapTabMotionDAQList = new List<MapTabInfo>(),
                        MapTabDIEXList = new List<MapTabInfo>(),
                        MapTabDOEXList = new List<MapTabInfo>(),
                        CMVersion = CMVersion.CM2
                    });
                }

                // Distributes axis, group and I/O rows onto the entries just created, matching
                // them by device name. A failing section sets isException, which GenerateDevices
                // checks later.
                GetMappingTableOtherInfo(xmldoc, MapTabDeviceList);
                // At this point the first CM2DeviceInfo.Count entries are exactly the 2.0 ones,
                // because GenerateDevices cleared MapTabDeviceList and the 1.0 pass has not run
                // yet. Each sub-list is replaced by a copy sorted by logical ID.
                for (int index = 0; index < CM2DeviceInfo.Count; index++)//轴、GROUP卡、DIGen、DOGen、MotionDAQ、DIEX、DOEX
                {
                    MapTabDeviceList[index].MapTabAxisList = MapTabDeviceList[index].MapTabAxisList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabGroupList = MapTabDeviceList[index].MapTabGroupList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabDIGenList = MapTabDeviceList[index].MapTabDIGenList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabDOGenList = MapTabDeviceList[index].MapTabDOGenList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabMotionDAQList = MapTabDeviceList[index].MapTabMotionDAQList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabDIEXList = MapTabDeviceList[index].MapTabDIEXList.OrderBy(m => m.LogalID).ToList();
                    MapTabDeviceList[index].MapTabDOEXList = MapTabDeviceList[index].MapTabDOEXList.OrderBy(m => m.LogalID).ToList();
                }
            }
            catch (Exception ex)
            {
                // Catches errors the helpers do not handle, such as a missing root element or an
                // unparsable device number. Entries added before the failure remain in
                // MapTabDeviceList.
                string message = "";
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        message = "获取映射表数据失败";
                        break;
                    case "zh-TW":
                        message = "獲取映射表數據失敗";
                        break;
                    default:
                        message = "Failed to get mapping table data";
                        break;
                }
                MSLog.Error(message + ex.ToString(), true);
                MessageBox.Show(message, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取映射表中设备信息
        /// 获取采集卡的名称及编号
        /// </summary>
        /// <param name="xmldoc"></param>
        static void GetMappingTableDeviceInfo(XmlDocument xmldoc)
        {
            // Reads every Obj_Info child of ADV_Motion_Card_Object/Device into a CM2DeviceInfo row
            // holding logical ID, device number text, name and type name. Child elements are read
            // in document order. Device_Number must come before Device_Name, because the type is
            // computed from the number as soon as the name is seen.
            try
            {//外层循环采集卡   On the outer loop card
                // SelectSingleNode returns null when the Device element is missing, and reading
                // ChildNodes then throws. The catch below reports it and adds no rows.
                XmlNodeList deviceNode = xmldoc.SelectSingleNode("ADV_Motion_Card_Object/Device").ChildNodes;
                foreach (XmlNode item in deviceNode)
                {
                    // These defaults apply per row: a row without LogicalID gets 0, and one
                    // without Device_Name keeps an empty name and type.
                    uint logalID = 0;
                    string deviceNumber = "";
                    string deviceName = "";
                    string deviceType = "";
                    // Children other than Obj_Info are skipped.
                    if (item.Name == "Obj_Info")
                    {
                        foreach (XmlNode objInfoNode in item.ChildNodes)
                        {
                            if (objInfoNode.Name == "LogicalID")
                            {
                                logalID = uint.Parse(objInfoNode.InnerText);
                            }
                            if (objInfoNode.Name == "Device_Number")
                            {
                                deviceNumber = objInfoNode.InnerText;
                            }
                            if (objInfoNode.Name == "Device_Name")
                            {
                                deviceName = objInfoNode.InnerText;
                                // The type is the top byte of the device number, e.g. 0x12345678
                                // gives 0x12. uint.Parse throws on an empty or non-numeric number,
                                // which aborts the remaining rows.
                                DevTypeID devType = (DevTypeID)((uint.Parse(deviceNumber) >> 24) & (uint)0xFF);
                                deviceType = devType.ToString();
                            }
                        }
                        // Rows are added in document order, and AddCM1Device numbers the 1.0
                        // devices after the LogalID of the last one.
                        CM2DeviceInfo.Add(new MapTabInfo
                        {
                            LogalID = logalID,
                            DeviceNumber = deviceNumber,
                            DeviceName = deviceName,
                            DeviceType = deviceType
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows read before the failure stay in CM2DeviceInfo. isException is not set here,
                // so the rebuild continues with those rows.
                string message = "";
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        message = "获得映射表中设备信息失败";
                        break;
                    case "zh-TW":
                        message = "獲得映射表中設備信息失敗";
                        break;
                    default:
                        message = "Failed to get the device information in the mapping table";
                        break;
                }
                MSLog.Error(message + ex.ToString(), true);
                MessageBox.Show(message, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取映射表中设备信息
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="tabDeviceInfos"></param>
        static void GetMappingTableOtherInfo(XmlDocument xmldoc, List<MapTabDeviceInfo> tabDeviceInfos)
        {
            // Walks the top-level sections of the mapping table and passes each known section to
            // GetMappingTableObjInfo under its own name; unknown names are ignored. Ring, AIGen,
            // AOGen and CounterGen sections are parsed, but no list receives their rows, and a
            // parse error in them still sets isException. A missing root makes SelectSingleNode
            // return null, and the resulting exception propagates to AddCM2Device.
            XmlNodeList allNodeList = xmldoc.SelectSingleNode("ADV_Motion_Card_Object").ChildNodes;
            foreach (XmlNode item in allNodeList)
            {
                switch (item.Name)
                {
                    case "Axis":
                        GetMappingTableObjInfo(item, "Axis", tabDeviceInfos);
                        // Stops reading further sections once a section has failed. Entries
                        // already distributed stay, but GenerateDevices later discards the whole
                        // scan.
                        if (isException) return;
                        break;
                    case "Group":
                        GetMappingTableObjInfo(item, "Group", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "DIEX":
                        GetMappingTableObjInfo(item, "DIEX", tabDeviceInfos);
                        break;
                    case "DOEX":
                        GetMappingTableObjInfo(item, "DOEX", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "Ring":
                        GetMappingTableObjInfo(item, "Ring", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "DIGen":
                        GetMappingTableObjInfo(item, "DIGen", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "DOGen":
                        GetMappingTableObjInfo(item, "DOGen", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "AIGen":
                        GetMappingTableObjInfo(item, "AIGen", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "AOGen":
                        GetMappingTableObjInfo(item, "AOGen", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "CounterGen":
                        GetMappingTableObjInfo(item, "CounterGen", tabDeviceInfos);
                        if (isException) return;
                        break;
                    case "MotionDAQ":
                        GetMappingTableObjInfo(item, "MotionDAQ", tabDeviceInfos);
                        if (isException) return;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 读取映射表中设备信息
        /// </summary>
        /// <param name="objItem"></param>
        /// <param name="objName"></param>
        /// <param name="tabDeviceInfos"></param>
        static void GetMappingTableObjInfo(XmlNode objItem, string objName, List<MapTabDeviceInfo> tabDeviceInfos)
        {//外层循环采集卡   On the outer loop card
            // Parses each Obj_Info row of one section and adds it to the matching list of the
            // MapTabDeviceList entry whose DeviceName equals the row's Device_Name. Any exception
            // ends this section, sets isException and shows an error. Rows added before it stay in
            // their lists.
            try
            {
                foreach (XmlNode item in objItem.ChildNodes)
                {
                    if (item.Name == "Obj_Info")
                    {
                        // These defaults of 0 and empty strings apply when an element is missing
                        // from the row.
                        uint logalID = 0;
                        uint phyID = 0;
                        string deviceNameNative = "";
                        string description = "";

                        foreach (XmlNode objInfoNode in item)
                        {
                            if (objInfoNode.Name == "LogicalID")
                            {
                                logalID = uint.Parse(objInfoNode.InnerText);
                            }
                            if (objInfoNode.Name == "PhysicalID")
                            {
                                phyID = uint.Parse(objInfoNode.InnerText);
                            }
                            // Local_Logical_Port also writes phyID, so when a row has both
                            // elements, whichever appears later in the document wins.
                            if (objInfoNode.Name == "Local_Logical_Port")//端口号，Description用
                            {
                                phyID = uint.Parse(objInfoNode.InnerText);
                            }
                            // The description is built when Device_Name is reached, from the IDs
                            // read so far, so LogicalID and PhysicalID must come before
                            // Device_Name. Example: LogicalID 3 and PhysicalID 1 give 3-Axis(1) in
                            // the Axis section and 3-MDAQ(1) in MotionDAQ. A row with no
                            // Device_Name keeps an empty description.
                            if (objInfoNode.Name == "Device_Name")
                            {
                                deviceNameNative = objInfoNode.InnerText;
                                if (objName == "MotionDAQ")
                                {
                                    description = string.Format("{0}-MDAQ({1})", logalID, phyID);
                                }
                                else
                                {
                                    description = string.Format("{0}-{1}({2})", logalID, objName, phyID);
                                }
                            }
                        }
                        // The branches test objItem.Name, which equals objName for every call made
                        // from GetMappingTableOtherInfo.
                        if (objItem.Name == "Axis")
                        {
                            // FindIndex returns the first entry with exactly this name, so two
                            // devices sharing a name both feed the first one. A name with no match
                            // gives -1, and indexing with it throws ArgumentOutOfRangeException,
                            // which the catch below turns into isException.
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabAxisList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "Group")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabGroupList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "DIGen")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabDIGenList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "DOGen")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabDOGenList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "MotionDAQ")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabMotionDAQList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "DIEX")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabDIEXList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                        if (objItem.Name == "DOEX")
                        {
                            int index = tabDeviceInfos.FindIndex(m => m.DeviceName == deviceNameNative);//找采集卡的类型
                            tabDeviceInfos[index].MapTabDOEXList.Add(new MapTabInfo
                            {
                                LogalID = logalID,
                                PhyID = phyID,
                                DeviceName = deviceNameNative,
                                Description = description
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Setting isException makes GetMappingTableOtherInfo stop and makes
                // GenerateDevices discard the scan. The message names the failing section.
                isException = true;
                string message = "";
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        message = "获得映射表中" + objItem.Name + "信息失败";
                        break;
                    case "zh-TW":
                        message = "獲得映射表中" + objItem.Name + "信息失敗";
                        break;
                    default:
                        message = "Failed to get " + objItem.Name + " information in mapping table";
                        break;
                }
                MSLog.Error(message + ex.ToString(), true);
                MessageBox.Show(message, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Returns the driver's text for a 2.0 error code, read into a 100-character buffer, or an
        /// empty string when the lookup itself fails. Callers therefore cannot tell an unknown code
        /// from one with empty text.
        /// </summary>
        public static string GetErrorMessage(uint errCode)
        {
            StringBuilder strName = new StringBuilder("", 100);
            uint iRpxml = Motion2.mAcm2_GetErrorMessage(errCode, strName, 100);
            if (iRpxml != (uint)AdvErr.ERR_NoError)
                return string.Empty;

            return strName.ToString();
        }

        /// <summary>
        /// Returns true after showing a modal error box when ErrCode is non-zero, and false with no
        /// side effects on success, so callers use it as a failure test. The code appears as
        /// lowercase hex without padding, e.g. 0x1A2B shows as [0x1a2b]. The description part is
        /// empty if the text lookup fails.
        /// </summary>
        public static bool IsErrMsgShow(UInt32 ErrCode, string ErrCodeSource, string Caption)
        {
            if (ErrCode != (uint)AdvErr.ERR_NoError)
            {
                string ErrMsg = string.Empty;
                StringBuilder strMsg = new StringBuilder("", 100);
                uint iRpxml = Motion2.mAcm2_GetErrorMessage((uint)ErrCode, strMsg, 100);
                if (iRpxml == (uint)AdvErr.ERR_NoError)
                {
                    ErrMsg = strMsg.ToString();
                }

                MessageBox.Show(ErrCodeSource + " with ErrorCode=[0x" + Convert.ToString((long)ErrCode, 16) + "]:" + ErrMsg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Common 1.0&2.0
        /// <summary>
        /// Opens every 1.0 device in LstScanDevices and then each of its first AxisCount axes, in
        /// that order; 2.0 devices are not touched. The first failure is logged and rethrown, so
        /// devices after the failing one are not opened.
        /// </summary>
        private static void OpenCM1Device()//Common1.0版本的采集卡操作
        {
            try
            {
                for (int device_index = 0; device_index < LstScanDevices.Count; device_index++)
                {
                    if (LstScanDevices[device_index].CMVersion == CMVersion.CM1)
                    {
                        LstScanDevices[device_index].Open();
                        uint doMax = LstScanDevices[device_index].FtDoMaxChan;
                        for (int axis_index = 0; axis_index < LstScanDevices[device_index].AxisCount; axis_index++)
                        {
                            // Axes are indexed from 0 to AxisCount - 1, so CollectionAxis must
                            // hold at least AxisCount entries.
                            LstScanDevices[device_index].CollectionAxis[axis_index].Open();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MSLog.Error("Open CM1.0Device Failed-(UtilityControl-Common-OpenCM1Device())", true);
                throw;
            }
        }

        /// <summary>
        /// Empties the per-type board-number lists that AddIntoVMList fills. GenerateDevices calls
        /// it before each scan.
        /// </summary>
        public static void ClearVMList()
        {
            GlobalVar2.l_VMotion_1245UsedBoardID.Clear();
            GlobalVar2.l_VMotion_1265UsedBoardID.Clear();
            GlobalVar2.l_VMotion_1245EUsedBoardID.Clear();
            GlobalVar2.l_VMotion_1245VUsedBoardID.Clear();
            GlobalVar2.l_VMotion_1285EUsedBoardID.Clear();
            GlobalVar2.l_VMotion_1285UsedBoardID.Clear();
            GlobalVar2.l_VMotion_1285VUsedBoardID.Clear();
            GlobalVar2.l_VMotion_1245LUsedBoardID.Clear();
            GlobalVar2.l_VMotion_1245SUsedBoardID.Clear();
            GlobalVar2.l_VMotion_324XUsedBoardID.Clear();
            GlobalVar2.l_VMotion_328XUsedBoardID.Clear();
            GlobalVar2.l_VMotion_324XSUsedBoardID.Clear();
        }

        /// <summary>
        /// Records a device's board number in the list for its type. The type is bits 24 to 31 of
        /// DeviceNumber and the board number is bits 12 to 23, so 0x12345678 gives type 0x12 and
        /// board 0x345. The listed PCI12xx types and any unknown type leave every list unchanged.
        /// </summary>
        public static void AddIntoVMList(uint DeviceNumber)
        {
            uint dwDeviceMainID = ((DeviceNumber >> 24) & (uint)0xFF);// identify device main module
            uint dwDeviceNum = ((DeviceNumber >> 12) & (uint)0xFFF);// identify device number
            // Each branch adds only when Contains is false, so calling twice for the same device
            // leaves a single entry.
            switch (dwDeviceMainID)
            {
                case (uint)LType.PCI1245:
                    if (!GlobalVar2.l_VMotion_1245UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245UsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1265:
                    if (!GlobalVar2.l_VMotion_1265UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1265UsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245E:
                    if (!GlobalVar2.l_VMotion_1245EUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245EUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245V:
                    if (!GlobalVar2.l_VMotion_1245VUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245VUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285:
                    if (!GlobalVar2.l_VMotion_1285UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285UsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285E:
                    if (!GlobalVar2.l_VMotion_1285EUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285EUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285V:
                    if (!GlobalVar2.l_VMotion_1285VUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285VUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245L:
                    if (!GlobalVar2.l_VMotion_1245LUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245LUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245S:
                    if (!GlobalVar2.l_VMotion_1245SUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245SUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI324X:
                    if (!GlobalVar2.l_VMotion_324XUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_324XUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI328X:
                    if (!GlobalVar2.l_VMotion_328XUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_328XUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI324XS:
                    if (!GlobalVar2.l_VMotion_324XSUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_324XSUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                //==================================================
                case (uint)LType.PCI1202:
                case (uint)LType.PCI1203:
                case (uint)LType.PCI1204:
                case (uint)LType.PCI1205:
                case (uint)LType.PCI1240:
                case (uint)LType.PCI1241:
                case (uint)LType.PCI1242:
                case (uint)LType.PCI1243:
                case (uint)LType.PCI1244:
                case (uint)LType.PCI1261:
                case (uint)LType.PCI1262:
                case (uint)LType.PCI1263:
                case (uint)LType.PCI1264:
                    break;

                // ***************************************** //
                case (uint)LType.VMotion:
                    if (!GlobalVar2.l_VMotion_32AXUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_32AXUsedBoardID.Add(dwDeviceNum);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reverses AddIntoVMList using the same bit fields and type mapping. A board number that
        /// is not recorded, or a type without a list, changes nothing.
        /// </summary>
        public static void RemoveFromVMList(uint DeviceNumber)
        {
            uint dwDeviceMainID = ((DeviceNumber >> 24) & (uint)0xFF);// identify device main module
            uint dwDeviceNum = ((DeviceNumber >> 12) & (uint)0xFFF);// identify device number
            switch (dwDeviceMainID)
            {
                case (uint)LType.PCI1245:
                    if (GlobalVar2.l_VMotion_1245UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245UsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1265:
                    if (GlobalVar2.l_VMotion_1265UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1265UsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245E:
                    if (GlobalVar2.l_VMotion_1245EUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245EUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245V:
                    if (GlobalVar2.l_VMotion_1245VUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245VUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285:
                    if (GlobalVar2.l_VMotion_1285UsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285UsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285E:
                    if (GlobalVar2.l_VMotion_1285EUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285EUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1285V:
                    if (GlobalVar2.l_VMotion_1285VUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1285VUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245L:
                    if (GlobalVar2.l_VMotion_1245LUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245LUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI1245S:
                    if (GlobalVar2.l_VMotion_1245SUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_1245SUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI324X:
                    if (GlobalVar2.l_VMotion_324XUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_324XUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI328X:
                    if (GlobalVar2.l_VMotion_328XUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_328XUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                case (uint)LType.PCI324XS:
                    if (GlobalVar2.l_VMotion_324XSUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_324XSUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                //==================================================
                case (uint)LType.PCI1202:
                case (uint)LType.PCI1203:
                case (uint)LType.PCI1204:
                case (uint)LType.PCI1205:
                case (uint)LType.PCI1240:
                case (uint)LType.PCI1241:
                case (uint)LType.PCI1242:
                case (uint)LType.PCI1243:
                case (uint)LType.PCI1244:
                case (uint)LType.PCI1261:
                case (uint)LType.PCI1262:
                case (uint)LType.PCI1263:
                case (uint)LType.PCI1264:
                    break;

                // ***************************************** //
                case (uint)LType.VMotion:
                    if (GlobalVar2.l_VMotion_32AXUsedBoardID.Contains(dwDeviceNum))
                    {
                        GlobalVar2.l_VMotion_32AXUsedBoardID.Remove(dwDeviceNum);
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region Config infomation operation

        /// <summary>
        /// Save device configuration info to inifile.
        /// </summary>
        public static bool SaveConfig(string SaveConfigPath)
        {
            // Writes device settings from LstScanDevices and 2.0 axis settings from LstAxis into
            // the INI file at SaveConfigPath, one section per device named by LogicalID and one
            // per 2.0 axis named by AxisID. Enums are written as numeric values and most doubles
            // go through DoubleToString. Returns false, without saying which key failed, if any
            // write or conversion throws.
            IniFile IniResult = new IniFile(SaveConfigPath);

            try
            {
                string theGUID_Name = null;

                // Devices of both versions are written here; only the axis loop below skips 1.0
                // entries.
                for (int i = 0; i < LstScanDevices.Count; i++)
                {
                    // Example: a device with LogicalID 3 writes to the section Device 3 Config.
                    // LoadDeviceInfoFromInifile reads its device keys from a section named Device
                    // Config.
                    theGUID_Name = "Device " + LstScanDevices[i].LogicalID + " Config";
                    MotionDevice currentDevice = LstScanDevices[i];
                    IniResult.IniWriteValue(theGUID_Name, "EmgLogic", currentDevice.EmgLogic.ToString());
                    // EmgFilterTimeEx is stored under the key EmgFilterTime, the same name the
                    // loader reads.
                    IniResult.IniWriteValue(theGUID_Name, "EmgFilterTime", currentDevice.EmgFilterTimeEx.ToString());
                }

                // LstAxis is already sorted by AxisID, so axis sections are written in ascending
                // ID order.
                for (int j = 0; j < LstAxis.Count; j++)
                {
                    // The file is loaded through Motion2 (mAcm2_DevLoadAllConfig), which keys axes by
                    // their 2.0 ID; a 1.0 axis with the same ID would overwrite that section.
                    if (LstAxis[j].BindingDevice.CMVersion == CMVersion.CM1) continue;
                    // Axis sections are keyed by AxisID, e.g. AXIS 5 Config. The loader looks up
                    // axes by their position within a single device instead.
                    theGUID_Name = "AXIS " + LstAxis[j].AxisID + " Config";
                    string strBuf;
                    Axis curAxis = LstAxis[j];

                    // PPU and its denominator are written as plain integers; the loader treats
                    // them as a fraction when it limits MaxVel.
                    IniResult.IniWriteValue(theGUID_Name, "PlsPerUnit", curAxis.PPU.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PPUDenominator", curAxis.PPUDenominator.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PlsOutMde", ((uint)curAxis.PulseOutMode).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PulseOutReverse", ((uint)curAxis.PulseOutReverse).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ErcLogic", ((uint)curAxis.ErcLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ErcEnMde", ((uint)curAxis.ErcEnableMode).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CmpSrc", ((uint)curAxis.CompareSource).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CmpMethod", ((uint)curAxis.CompareMethod).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CamDoEnable", ((uint)curAxis.CamDOEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CamDOLoLimit", ((uint)curAxis.CamDOLoLimit).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CamDOHiLimit", ((uint)curAxis.CamDOHiLimit).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CamDoCmpSrc", ((uint)curAxis.CamDOCmpSrc).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "CamDoLogic", ((uint)curAxis.CamDOLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PlsInMde", ((uint)curAxis.PulseInMode).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PlsInLogic", ((uint)curAxis.PulseInLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PulseInDirReverse", ((uint)curAxis.PulseInDirReverse).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PlsInMaxFreq", ((uint)curAxis.PulseInMaxFreqEx).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "AlmEnable", ((uint)curAxis.AlarmEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "AlmLogic", ((uint)curAxis.AlarmLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "AlmReact", ((uint)curAxis.AlarmReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ALMFilterTime", ((uint)curAxis.ALMFilterTimeEx).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "InpEnable", ((uint)curAxis.InpEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "InpLogic", ((uint)curAxis.InpLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ElLogic", ((uint)curAxis.ElLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ElReact", ((uint)curAxis.ElReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PelLogic", ((uint)curAxis.PelLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "MelLogic", ((uint)curAxis.MelLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "LMTPFilterTime", ((uint)curAxis.LMTPFilterTimeEx).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "LMTNFilterTime", ((uint)curAxis.LMTNFilterTimeEx).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "OrgLogic", ((uint)curAxis.OrgLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "OrgReact", ((uint)curAxis.OrgReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ORGFilterTime", ((uint)curAxis.ORGFilterTimeEx).ToString());
                    // Doubles go through DoubleToString, which cuts representations longer than 20
                    // characters down to 20.
                    strBuf = DoubleToString(curAxis.HomeCrossDistance);
                    IniResult.IniWriteValue(theGUID_Name, "HomeCrossDis", strBuf);
                    strBuf = DoubleToString(curAxis.HomeAdjustTime);
                    IniResult.IniWriteValue(theGUID_Name, "HomeAdjustTime", strBuf);
                    IniResult.IniWriteValue(theGUID_Name, "HomeResetEnable", ((uint)curAxis.HomeResetEnable).ToString());
                    strBuf = DoubleToString(curAxis.HomeOffsetDistance);
                    IniResult.IniWriteValue(theGUID_Name, "HomeOffsetDistance", strBuf);
                    strBuf = DoubleToString(curAxis.HomeOffsetVel);
                    IniResult.IniWriteValue(theGUID_Name, "HomeOffsetVel", strBuf);
                    IniResult.IniWriteValue(theGUID_Name, "EzLogic", ((uint)curAxis.EzLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ExtPulseNum", curAxis.ExtPulseNum.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ExtPulseInMode", ((uint)curAxis.ExtPulseInMode).ToString());
                    // A null ExtPresetNum is written as 0, which the loader maps back to 0.
                    if (curAxis.ExtPresetNum != null)
                    {
                        IniResult.IniWriteValue(theGUID_Name, "ExtPresetNum", curAxis.ExtPresetNum.ToString());
                    }
                    else
                    {
                        IniResult.IniWriteValue(theGUID_Name, "ExtPresetNum", "0");
                    }
                    IniResult.IniWriteValue(theGUID_Name, "LatchBufMinDist", curAxis.LatchBufMinDist.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "LatchBufEventNum", curAxis.LatchBufEventNum.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "LatchBufSource", ((uint)curAxis.LatchBufSource).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN1StopEnable", ((uint)curAxis.IN1StopEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN1StopLogic", ((uint)curAxis.IN1StopLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN1StopReact", ((uint)curAxis.IN1StopReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN2StopEnable", ((uint)curAxis.IN2StopEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN2StopLogic", ((uint)curAxis.IN2StopLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN2StopReact", ((uint)curAxis.IN2StopReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN4StopEnable", ((uint)curAxis.IN4StopEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN4StopLogic", ((uint)curAxis.IN4StopLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN4StopReact", ((uint)curAxis.IN4StopReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN5StopEnable", ((uint)curAxis.IN5StopEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN5StopLogic", ((uint)curAxis.IN5StopLogic).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN5StopReact", ((uint)curAxis.IN5StopReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN1FilterTime", ((uint)curAxis.IN1FilterTime).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN2FilterTime", ((uint)curAxis.IN2FilterTime).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN4FilterTime", ((uint)curAxis.IN4FilterTime).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "IN5FilterTime", ((uint)curAxis.IN5FilterTime).ToString());
                    strBuf = DoubleToString(curAxis.VelHigh);
                    IniResult.IniWriteValue(theGUID_Name, "VelHigh", strBuf);
                    strBuf = DoubleToString(curAxis.VelLow);
                    IniResult.IniWriteValue(theGUID_Name, "VelLow", strBuf);
                    strBuf = DoubleToString(curAxis.Dec);
                    IniResult.IniWriteValue(theGUID_Name, "Dec", strBuf);
                    strBuf = DoubleToString(curAxis.Acc);
                    IniResult.IniWriteValue(theGUID_Name, "Acc", strBuf);
                    strBuf = DoubleToString(curAxis.Jerk);
                    IniResult.IniWriteValue(theGUID_Name, "Jerk", strBuf);
                    strBuf = DoubleToString(curAxis.JerkFactor);
                    IniResult.IniWriteValue(theGUID_Name, "JerkFactor", strBuf);
                    strBuf = DoubleToString(curAxis.CfgMaxAcc);
                    IniResult.IniWriteValue(theGUID_Name, "MaxAcc", strBuf);
                    strBuf = DoubleToString(curAxis.CfgMaxVel);
                    IniResult.IniWriteValue(theGUID_Name, "MaxVel", strBuf);
                    strBuf = DoubleToString((double)curAxis.CfgMaxDec);
                    IniResult.IniWriteValue(theGUID_Name, "MaxDec", strBuf.ToString());
                    // MaxJerk is formatted with plain ToString rather than DoubleToString, so the
                    // 20-character cut does not apply to it.
                    IniResult.IniWriteValue(theGUID_Name, "MaxJerk", ((double)curAxis.CfgMaxJerk).ToString());


                    IniResult.IniWriteValue(theGUID_Name, "SwMelEnable", ((uint)curAxis.SwMelEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwPelEnable", ((uint)curAxis.SwPelEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwMelReact", ((uint)curAxis.SwMelReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwPelReact", ((uint)curAxis.SwPelReact).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwMelValue", curAxis.SwMelValue.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwPelValue", curAxis.SwPelValue.ToString());

                    IniResult.IniWriteValue(theGUID_Name, "BacklashEnable", ((uint)curAxis.BacklashEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "BacklashPulses", curAxis.BacklashPulses.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "BacklashVel", curAxis.BacklashVel.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ModuleRange", curAxis.ModuleRange.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SimStartSource", ((uint)curAxis.SimStartSource).ToString());

                    strBuf = DoubleToString(curAxis.HomeVelLow);
                    IniResult.IniWriteValue(theGUID_Name, "HomeVelLow", strBuf);
                    strBuf = DoubleToString(curAxis.HomeVelHigh);
                    IniResult.IniWriteValue(theGUID_Name, "HomeVelHigh", strBuf);
                    strBuf = DoubleToString(curAxis.HomeAcc);
                    IniResult.IniWriteValue(theGUID_Name, "HomeAcc", strBuf);
                    strBuf = DoubleToString(curAxis.HomeDec);
                    IniResult.IniWriteValue(theGUID_Name, "HomeDec", strBuf);
                    strBuf = DoubleToString(curAxis.HomeJerk);
                    IniResult.IniWriteValue(theGUID_Name, "HomeJerk", strBuf);

                    IniResult.IniWriteValue(theGUID_Name, "JogVLTime", curAxis.JogVLTime.ToString());
                    strBuf = DoubleToString(curAxis.JogVelLow);
                    IniResult.IniWriteValue(theGUID_Name, "JogVelLow", strBuf);
                    strBuf = DoubleToString(curAxis.JogVelHigh);
                    IniResult.IniWriteValue(theGUID_Name, "JogVelHigh", strBuf);
                    strBuf = DoubleToString(curAxis.JogAcc);
                    IniResult.IniWriteValue(theGUID_Name, "JogAcc", strBuf);
                    strBuf = DoubleToString(curAxis.JogDec);
                    IniResult.IniWriteValue(theGUID_Name, "JogDec", strBuf);
                    strBuf = DoubleToString(curAxis.JogJerk);
                    IniResult.IniWriteValue(theGUID_Name, "JogJerk", strBuf);

                    IniResult.IniWriteValue(theGUID_Name, "MelToleranceEnable", ((uint)curAxis.MelToleranceEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "MelToleranceValue", curAxis.MelToleranceValue.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PelToleranceEnable", ((uint)curAxis.PelToleranceEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "PelToleranceValue", curAxis.PelToleranceValue.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwMelToleranceEnable", ((uint)curAxis.SwMelToleranceEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwMelToleranceValue", curAxis.SwMelToleranceValue.ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwPelToleranceEnable", ((uint)curAxis.SwPelToleranceEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "SwPelToleranceValue", curAxis.SwPelToleranceValue.ToString());

                    strBuf = DoubleToString(curAxis.KillDec);
                    IniResult.IniWriteValue(theGUID_Name, "KillDec", strBuf);
                    IniResult.IniWriteValue(theGUID_Name, "GenDoEnable", ((uint)curAxis.GenDoEnable).ToString());
                    strBuf = DoubleToString(curAxis.MultiCmpDeviation);
                    IniResult.IniWriteValue(theGUID_Name, "MultiCmpDeviation", strBuf);
                    strBuf = DoubleToString(curAxis.CounterMax);
                    IniResult.IniWriteValue(theGUID_Name, "CounterMax", strBuf);
                    strBuf = DoubleToString(curAxis.CounterMin);
                    IniResult.IniWriteValue(theGUID_Name, "CounterMin", strBuf);
                    IniResult.IniWriteValue(theGUID_Name, "PelEnable", ((uint)curAxis.PelEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "MelEnable", ((uint)curAxis.MelEnable).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ExtMasterSrc", ((uint)curAxis.ExtMasterSrc).ToString());
                    IniResult.IniWriteValue(theGUID_Name, "ExtSelEnable", ((uint)curAxis.ExtSelEnable).ToString());
                    strBuf = DoubleToString(curAxis.MaxErrorCnt);
                    IniResult.IniWriteValue(theGUID_Name, "MaxErrorCnt", strBuf);
                }
                // Reaching this point means every key for every device and every 2.0 axis was
                // written without an exception.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies settings from the INI file at OpenConfigPath to one device and its first
        /// AxisCount axes, using defaults for absent keys. Device keys come from Device Config and
        /// axis keys from AXIS i Config, where i is the axis position within this device. Returns
        /// false on the first conversion failure, and properties assigned before that point keep
        /// their new values.
        /// </summary>
        public static bool LoadDeviceInfoFromInifile(MotionDevice motionDevice, string OpenConfigPath)
        {
            IniFile IniResult = new IniFile(OpenConfigPath);
            try
            {
                string theGUID_Name = null;
                theGUID_Name = "Device Config";

                motionDevice.EmgLogic = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "EmgLogic", "0"));
                motionDevice.EmgFilterTimeEx = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "EmgFilterTime", "0"));

                for (int i = 0; i < motionDevice.AxisCount; i++)
                {
                    theGUID_Name = "AXIS " + i.ToString() + " Config";

                    //Common（through CM2.0 setting）
                    motionDevice.CollectionAxis[i].PPU = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PlsPerUnit", "1"));
                    // PCI1220 and PCI1240 keep their current PPU denominator; every other type
                    // reads PPUDenominator with a default of 1. The same type check gates the
                    // extended block further down.
                    if(motionDevice.DeviceType!= "PCI1220" && motionDevice.DeviceType != "PCI1240")//对新卡才更新其分子分母
                        motionDevice.CollectionAxis[i].PPUDenominator = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PPUDenominator", "1"));


                    // The MaxVel from the file is capped at FtMaxVel divided by the pulse-per-unit
                    // fraction. Example: PPU 1000 and denominator 1 give a fraction of 1000; with
                    // FtMaxVel 5,000,000 the cap is 5000, so a file value of 8000 becomes 5000
                    // while 4000 is kept.
                    double fMaxVel = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxVel", "80000"));
                    // The division is done in double, so a PPU smaller than its denominator still
                    // gives a fractional ratio. Example: 1/4 = 0.25, which raises the cap to four
                    // times FtMaxVel.
                    double ppu_fraction = motionDevice.CollectionAxis[i].PPU / (double)motionDevice.CollectionAxis[i].PPUDenominator;
                    if (fMaxVel <= motionDevice.CollectionAxis[i].FtMaxVel / ppu_fraction)
                        motionDevice.CollectionAxis[i].CfgMaxVel = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxVel", "80000"));
                    else
                        motionDevice.CollectionAxis[i].CfgMaxVel = motionDevice.CollectionAxis[i].FtMaxVel / ppu_fraction;//实际应输出高速



                    // These limits and speeds are taken from the file as they are, without the cap
                    // applied to MaxVel.
                    motionDevice.CollectionAxis[i].CfgMaxAcc = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxAcc", "1000000"));
                    motionDevice.CollectionAxis[i].CfgMaxDec = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxDec", "1000000"));
                    motionDevice.CollectionAxis[i].CfgMaxJerk = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxJerk", "0"));
                    motionDevice.CollectionAxis[i].VelHigh = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "VelHigh", "8000"));
                    motionDevice.CollectionAxis[i].VelLow = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "VelLow", "2000"));
                    motionDevice.CollectionAxis[i].Acc = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "Acc", "10000"));
                    motionDevice.CollectionAxis[i].Dec = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "Dec", "10000"));
                    motionDevice.CollectionAxis[i].Jerk = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "Jerk", "0"));


                    // Stored numbers are cast to the enums without validation, so an out-of-range
                    // number becomes an enum value with no name rather than an error.
                    motionDevice.CollectionAxis[i].PulseInMode = (PulseInMode)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PlsInMde", "2")));
                    motionDevice.CollectionAxis[i].PulseInLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PlsInLogic", "2")));
                    motionDevice.CollectionAxis[i].PulseInDirReverse = (PulseInDirReverse)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PulseInDirReverse", "2")));
                    motionDevice.CollectionAxis[i].PulseOutMode = (PulseOutMode)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PlsOutMde", "32")));

                    #region Remain CM1.0 configuration
                    motionDevice.CollectionAxis[i].AlarmLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "AlmLogic", "0")));
                    motionDevice.CollectionAxis[i].AlarmReact = (AlarmReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "AlmReact", "2")));
                    motionDevice.CollectionAxis[i].AlarmEnable = (AlarmEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "AlmEnable", "0")));
                    motionDevice.CollectionAxis[i].InpLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "InpLogic", "0")));
                    motionDevice.CollectionAxis[i].InpEnable = (InPositionEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "InpEnable", "0")));
                    motionDevice.CollectionAxis[i].ElLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ElLogic", "0")));
                    motionDevice.CollectionAxis[i].PelLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PelLogic", "0")));
                    motionDevice.CollectionAxis[i].MelLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "MelLogic", "0")));
                    motionDevice.CollectionAxis[i].ElReact = (HLmtReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ElReact", "0")));
                    motionDevice.CollectionAxis[i].PelEnable = (HLmtEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PelEnable", "2")));
                    motionDevice.CollectionAxis[i].MelEnable = (HLmtEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "MelEnable", "2")));
                    motionDevice.CollectionAxis[i].CompareSource = (CmpSource)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "CmpSrc", "0")));
                    motionDevice.CollectionAxis[i].SwMelReact = (SwLmtReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwMelReact", "2")));
                    motionDevice.CollectionAxis[i].SwPelReact = (SwLmtReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwPelReact", "2")));
                    // SwMelValue and SwPelValue are parsed as signed values, so negative software
                    // limits are accepted. The Convert.ToUInt32 reads elsewhere throw
                    // OverflowException on negative text.
                    motionDevice.CollectionAxis[i].SwMelValue = Convert.ToInt32(IniResult.IniReadValue(theGUID_Name, "SwMelValue", "0"));
                    motionDevice.CollectionAxis[i].SwPelValue = Convert.ToInt32(IniResult.IniReadValue(theGUID_Name, "SwPelValue", "0"));
                    motionDevice.CollectionAxis[i].SwMelEnable = (SwLmtEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwMelEnable", "0")));
                    motionDevice.CollectionAxis[i].SwPelEnable = (SwLmtEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwPelEnable", "0")));
                    motionDevice.CollectionAxis[i].OrgLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "OrgLogic", "0")));
                    motionDevice.CollectionAxis[i].EzLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "EzLogic", "0")));
                    motionDevice.CollectionAxis[i].HomeCrossDistance = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeCrossDis", "100"));
                    motionDevice.CollectionAxis[i].HomeOffsetDistance = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeOffsetDistance", "0"));
                    motionDevice.CollectionAxis[i].HomeOffsetVel = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeOffsetVel", "8000"));
                    motionDevice.CollectionAxis[i].HomeResetEnable = (HomeReset)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "HomeResetEnable", "0")));
                    motionDevice.CollectionAxis[i].OrgReact = (ORGReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "OrgReact", "2")));
                    motionDevice.CollectionAxis[i].ErcLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ErcLogic", "2")));
                    motionDevice.CollectionAxis[i].ErcOnTime = (ERCOnTime)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ErcOnTime", "8")));
                    motionDevice.CollectionAxis[i].ErcOffTime = (ERCOffTime)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ErcOffTime", "4")));
                    motionDevice.CollectionAxis[i].ErcEnableMode = (ERCModeEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ErcEnMde", "4")));
                    motionDevice.CollectionAxis[i].ExtMasterSrc = (ExtMasterSrc)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ExtMasterSrc", "0")));
                    motionDevice.CollectionAxis[i].ExtSelEnable = (ExtSelEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ExtSelEnable", "0")));
                    #endregion
                    motionDevice.CollectionAxis[i].ExtPulseNum = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ExtPulseNum", "1"));
                    // ExtPresetNum becomes 0 when the stored text is exactly 0 or the key is
                    // absent, and is otherwise parsed as unsigned. Text such as 00 goes through
                    // the parse and still yields 0.
                    if (IniResult.IniReadValue(theGUID_Name, "ExtPresetNum", "0") == "0")
                    {
                        motionDevice.CollectionAxis[i].ExtPresetNum = 0;
                    }
                    else
                    {
                        motionDevice.CollectionAxis[i].ExtPresetNum = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ExtPresetNum", "0"));
                    }


                    //Dev:PCI-1245/1265（motion card）
                    if(motionDevice.DeviceType != "PCI1220" && motionDevice.DeviceType != "PCI1240")
                    {
                        // The keys in this block apply only to types other than PCI1220 and
                        // PCI1240. For those two types, these properties keep their current
                        // values.
                        motionDevice.CollectionAxis[i].PulseInMaxFreqEx = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "PlsInMaxFreq", "1000000"));
                        motionDevice.CollectionAxis[i].BacklashPulses = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "BacklashPulses", "10"));
                        motionDevice.CollectionAxis[i].BacklashVel = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "BacklashVel", "1000"));
                        motionDevice.CollectionAxis[i].BacklashEnable = (BacklashEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "BacklashEnable", "0")));
                        motionDevice.CollectionAxis[i].LatchBufMinDist = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "LatchBufMinDist", "1000"));
                        motionDevice.CollectionAxis[i].LatchBufEventNum = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "LatchBufEventNum", "128"));
                        motionDevice.CollectionAxis[i].LatchBufSource = (LatchBufSource)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "LatchBufSource", "0")));


                        motionDevice.CollectionAxis[i].ModuleRange = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "ModuleRange", "0"));
                        motionDevice.CollectionAxis[i].IN1StopLogic = (CONTACT_STATE)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "IN1StopLogic", "0")));
                        motionDevice.CollectionAxis[i].IN1StopReact = (IN1StopReact)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "IN1StopReact", "1")));
                        motionDevice.CollectionAxis[i].IN1StopEnable = (IN1StopEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "IN1StopEnable", "0")));

                        motionDevice.CollectionAxis[i].MelToleranceValue = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "MelToleranceValue", "5000"));
                        motionDevice.CollectionAxis[i].MelToleranceEnable = (HLmtToleranceEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "MelToleranceEnable", "2")));
                        motionDevice.CollectionAxis[i].PelToleranceValue = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PelToleranceValue", "5000"));
                        motionDevice.CollectionAxis[i].PelToleranceEnable = (HLmtToleranceEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PelToleranceEnable", "2")));
                        motionDevice.CollectionAxis[i].SwMelToleranceValue = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwMelToleranceValue", "5000"));
                        motionDevice.CollectionAxis[i].SwMelToleranceEnable = (SwLmtToleranceEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwMelToleranceEnable", "2")));
                        motionDevice.CollectionAxis[i].SwPelToleranceValue = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwPelToleranceValue", "5000"));
                        motionDevice.CollectionAxis[i].SwPelToleranceEnable = (SwLmtToleranceEnable)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "SwPelToleranceEnable", "2")));


                        #region Remain CM1.0 configuration
                        motionDevice.CollectionAxis[i].ALMFilterTimeEx = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "ALMFilterTime", "0"));
                        motionDevice.CollectionAxis[i].LMTPFilterTimeEx = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "LMTPFilterTime", "0"));
                        motionDevice.CollectionAxis[i].LMTNFilterTimeEx = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "LMTNFilterTime", "0"));
                        motionDevice.CollectionAxis[i].ORGFilterTimeEx = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "ORGFilterTime", "0"));
                        // These assignment defaults of 4294967295 equal uint.MaxValue.
                        motionDevice.CollectionAxis[i].JogPAssign = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "JogPAssign", "4294967295"));
                        motionDevice.CollectionAxis[i].JogNAssign = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "JogNAssign", "4294967295"));
                        motionDevice.CollectionAxis[i].CamDOAssign = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "CamDOAssign", "4294967295"));
                        motionDevice.CollectionAxis[i].IN1StopAssign = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "IN1StopAssign", "4294967295"));
                        motionDevice.CollectionAxis[i].KillDec = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "KillDec", "10000"));
                        motionDevice.CollectionAxis[i].PulseOutReverse = (PulseOutReverse)(Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "PulseOutReverse", "0")));
                        motionDevice.CollectionAxis[i].JogVLTime = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "JogVLTime", "0"));
                        motionDevice.CollectionAxis[i].JogVelLow = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "JogVelLow", "2000"));
                        motionDevice.CollectionAxis[i].JogVelHigh = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "JogVelHigh", "8000"));
                        motionDevice.CollectionAxis[i].JogAcc = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "JogAcc", "10000"));
                        motionDevice.CollectionAxis[i].JogDec = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "JogDec", "10000"));
                        motionDevice.CollectionAxis[i].HomeVelLow = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeVelLow", "2000"));
                        motionDevice.CollectionAxis[i].HomeVelHigh = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeVelHigh", "8000"));
                        motionDevice.CollectionAxis[i].HomeAcc = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeAcc", "10000"));
                        motionDevice.CollectionAxis[i].HomeDec = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeDec", "10000"));
                        motionDevice.CollectionAxis[i].HomeJerk = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "HomeJerk", "0"));
                        motionDevice.CollectionAxis[i].MaxErrorCnt = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "MaxErrorCnt", "0"));
                        motionDevice.CollectionAxis[i].JerkFactor = Convert.ToDouble(IniResult.IniReadValue(theGUID_Name, "JerkFactor", "50"));
                        motionDevice.CollectionAxis[i].HomeAdjustTime = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "HomeAdjustTime", "500"));
                        // CounterMax defaults to int.MaxValue and is parsed as a signed 32-bit
                        // value. CounterMin is not read by this method.
                        motionDevice.CollectionAxis[i].CounterMax = Convert.ToInt32(IniResult.IniReadValue(theGUID_Name, "CounterMax", "2147483647"));
                        motionDevice.CollectionAxis[i].MultiCmpDeviation = Convert.ToUInt32(IniResult.IniReadValue(theGUID_Name, "MultiCmpDeviation", "0"));
                        #endregion
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Rescans hardware on demand using the same steps as the static constructor: retry 2.0
        /// initialization when 2.0 devices are present, report failures, then rebuild everything
        /// through GenerateDevices. When no 2.0 device is found, Device2InitSuccess keeps its value
        /// from the previous scan.
        /// </summary>
        public static void UpDate()
        {
            #region CM 2.0 
            try
            {
                UInt32 deviceCount = 0;
                Motion2.mAcm2_GetAvailableDevs(GlobalVar2.CM2DeviceArrays, 100, ref deviceCount);
                if (deviceCount > 0)
                {
                    uint iRet = Motion2.mAcm2_DevInitialize();
                    if (iRet != (uint)AdvErr.ERR_NoError)
                    {
                        //Initialize Device Fail
                        StringBuilder strMsg = new StringBuilder("", 100);
                        uint iRpxml = Motion2.mAcm2_GetErrorMessage((uint)iRet, strMsg, 100);

                        string tmpMsg = string.Empty;
                        if (iRpxml == (uint)AdvErr.ERR_NoError)
                        {
                            tmpMsg = strMsg.ToString();
                        }
                        string message = "";
                        switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                message = "Common Motion 2.0 设备初始化失败: ";
                                break;
                            case "zh-TW":
                                message = "Common Motion 2.0 設備初始化失敗: ";
                                break;
                            default:
                                message = "Common Motion 2.0 Device Initialization Failed：";
                                break;
                        }

                        MSLog.Warn(message + tmpMsg, true);
                        MessageBox.Show(message + tmpMsg, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Device2InitSuccess = false;
                    }
                    else Device2InitSuccess = true;
                }
            }
            catch (Exception ex)
            {
                string message1 = "";
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        message1 = "不支持Common Motion 2.0，若要支持请先安装CommonMotion 2.0的驱动。";
                        break;
                    case "zh-TW":
                        message1 = "不支持Common Motion 2.0，若要支持請先安裝CommonMotion 2.0的驅動。";
                        break;
                    default:
                        message1 = "Common Motion 2.0 is not supported. To support it, please install the driver of commonmotion 2.0 first.";
                        break;
                }
                MSLog.Error(message1 + ex.ToString(), true);
                MessageBox.Show(message1, "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even when 2.0 initialization threw, so the inventory is rebuilt on every
                // call. An exception from OpenCM1Device still propagates to the caller of UpDate.
                GenerateDevices();
            }

            #endregion
        }

        #endregion

        #region Common function

        /// <summary>
        /// converts double to string for 20 string length
        /// This function was created due to error thrown by early version of the DLL to loss floating part of the real number 
        ///should not be more then 20 digits
        /// </summary>
        public static string DoubleToString(double dValue)
        {
            //get integer part
            double iDValue = Math.Truncate(Math.Abs(dValue));
            // Builds a text from the integer part and the fraction separately, then chooses the
            // result by that text's length. Up to 16 characters the normal ToString result is
            // returned, up to 20 the built text is returned, and longer texts are cut to their
            // first 20 characters. Example: -12.5 gives integer 12 and fraction 0.5, and the built
            // text -12.5 has 5 characters, so ToString's -12.5 is returned.
            double fDValue = Math.Abs(dValue) - iDValue;
            // Substring(1) drops the leading 0 of the fraction's text, turning 0.5 into .5. For a
            // whole number the fraction text is just 0, so this leaves an empty string and the
            // built text is the integer alone.
            string strfDValue = fDValue.ToString().Substring(1);//cut the 1432. away
            // Both ToString calls use the current culture, so the decimal separator in the output
            // follows it.
            string strTemp = (dValue < 0 ? "-" : "") + iDValue.ToString() + strfDValue;

            //if the double value is smaller than 16 then
            //return the origin converted value
            if (strTemp.Length <= 16)
            {
                // For short values the built text is used only to measure length. The returned
                // text is the standard ToString form of the original value, which can differ from
                // the built one.
                return dValue.ToString();
            }
            else if (strTemp.Length <= 20)
            {
                // Between 17 and 20 characters the built text is returned unchanged. Above 20 it
                // is truncated, dropping trailing fraction digits, so a 25-character text keeps
                // only its first 20 characters.
                return strTemp;
            }
            else
            {
                //cut string
                return strTemp.Substring(0, 20);
            }
        }

        #endregion

        /// <summary>
        /// Shows a modal error for a failed operation and logs it. With a non-zero ret, the box
        /// adds the code in uppercase hex (26 shows as [0x1A]) plus AdditionalMsg; with ret 0, only
        /// DetailMsg is shown. The language comes from GlobalVar2.CurLan matching zh-Hans or zh-TW,
        /// not from the UI-culture check on zh-CN used elsewhere in this class.
        /// </summary>
        public static void HandleErrorMsg(string DetailMsg, uint ret = 0, string AdditionalMsg = "", string Title = "Error")
        {
            if (ret != 0)
            {
                string title = "Error";
                switch (GlobalVar2.CurLan)
                {
                    case "zh-Hans":
                        title = "错误";
                        MessageBox.Show(DetailMsg + "失败，错误代码[0x" + ret.ToString("X") + "]:" + AdditionalMsg,
                                        title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "zh-TW":
                        title = "錯誤";
                        MessageBox.Show(DetailMsg + "失敗，錯誤代碼[0x" + ret.ToString("X") + "]:" + AdditionalMsg,
                                        title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        MessageBox.Show(DetailMsg + " failed with Error Code[0x" + ret.ToString("X") + "]:" + AdditionalMsg,
                                        title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // The log entry is in English and leaves out AdditionalMsg, whatever language the
                // box used.
                string message = DetailMsg + " failed with Error Code[0x" + ret.ToString("X") + "]:";
                MSLog.Error("Error:" + message, false);
            }
            else
            {
                string title = "Error";
                switch (GlobalVar2.CurLan)
                {
                    case "zh-Hans":
                        title = "错误"; break;
                    case "zh-TW":
                        title = "錯誤"; break;
                }
                // The title stays Error for any language other than the two Chinese ones.
                MessageBox.Show(DetailMsg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                string messageTemp = DetailMsg;
                MSLog.Error("Error:" + messageTemp, false);
            }
        }

    }
}
