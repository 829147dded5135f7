/*
 * Static helpers on the shared GlobalVar state, used by a motion-controller configuration tool.
 * They look up ECAT devices by name and board ID in the available and configured device tables, in
 * order to build feature records, select a current device or detect duplicate slave IDs. They call
 * AMIRtNet to read axis features, stop a task and download AmiCfg.xml to the controller. They also
 * write per-axis test parameters into the shared ConfigXML document, and build editor keyword and
 * template lists and read a variable's type from a BASIC declaration line. All state lives in
 * static members, so the device and program tables must be filled before these are called.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using AMIRuntimeAPI;
using MelreTro;

using ScintillaNET;

using VarType = System.Byte;

namespace IxveLio
{
    public partial class GlobalVar
    {
        #region 硬件Feature

        /*********以下是板卡的功能和轴的功能************/

        /// <summary>  
        /// 获取卡的功能  
        /// </summary>  
        /// <param name="DeviceType">设备类型</param>  
        /// <param name="BoardID">板卡的ID</param>  
        /// <param name="PCI1203Features"></param>  
        /// <returns></returns>  
        public static bool GetPCI1203Features(string DeviceType, uint BoardID,
                                             ref ECATDeviceFeatures PCI1203Features)
        {
            // Searches the first AvaiECATDeviceCount entries of AvaiECATGlobalVarConfig, and the
            // first entry whose DevName and BoardID both match is used. When none matches, the
            // method returns false and leaves the ref struct as it was passed in.
            for (int devIndex = 0; devIndex < AvaiECATDeviceCount; devIndex++)
            {
                if (DeviceType == AvaiECATGlobalVarConfig[devIndex].DevName && BoardID == AvaiECATGlobalVarConfig[devIndex].BoardID)
                {
                    // These device-level maps are fixed constants here, not read from the device;
                    // only the axis count and the I/O channel counts come from the matching config
                    // entry.
                    PCI1203Features.DevFunctionMap = 0x1807;
                    PCI1203Features.DevIPOTypeMap = 0x10E7F07;
                    PCI1203Features.DevMDAQTypeMap = 0x7;
                    PCI1203Features.DevMDAQTrigMap = 0xB;

                    PCI1203Features.DevMDAQMaxChan = 4;
                    PCI1203Features.DevMDAQMaxBufCount = 2000;
                    // DevAxesCount decides the length of MotorFeature below; a count of zero skips
                    // the per-axis part and leaves MotorFeature as it was passed in.
                    PCI1203Features.DevAxesCount = AvaiECATGlobalVarConfig[devIndex].AxisCount;
                    PCI1203Features.DevLTCBufMaxCount = 0;
                    PCI1203Features.DevEmgMap = 0x3;

                    PCI1203Features.DaqDiMaxChan = AvaiECATGlobalVarConfig[devIndex].DICount;
                    PCI1203Features.DaqDoMaxChan = AvaiECATGlobalVarConfig[devIndex].DOCount;
                    PCI1203Features.DaqAiRangeMap = 0x0;
                    PCI1203Features.DaqAoRangeMap = 0x0;
                    PCI1203Features.DaqAiMaxSingleChan = AvaiECATGlobalVarConfig[devIndex].AICount;
                    PCI1203Features.DaqAiMaxDiffChan = 0;
                    PCI1203Features.DaqAiResolution = 0;
                    PCI1203Features.DaqAoMaxChan = AvaiECATGlobalVarConfig[devIndex].AOCount;
                    PCI1203Features.DaqAoResolution = 0;
                    if (PCI1203Features.DevAxesCount != 0)
                    {
                        // A new array sized to the axis count replaces any earlier MotorFeature,
                        // and each element is then filled by one of the two branches below.
                        PCI1203Features.MotorFeature = new ECATAxisFeatures[PCI1203Features.DevAxesCount];

                        // One AxisFeature value is reused for every axis; each successful query
                        // overwrites it through the ref parameter before its fields are copied
                        // out.
                        AmiMotNet.AxisFeature axisFeature = new AmiMotNet.AxisFeature();
                        // The runtime addresses the board by this composed name, e.g. DeviceType
                        // "X" with BoardID 2 gives "X M(2)".
                        string deviceName = DeviceType + " M(" + BoardID.ToString() + ")";
                        for (int i = 0; i < PCI1203Features.DevAxesCount; i++)
                        {
                            // Axis IDs sent to the runtime are zero-based and equal to the array
                            // index i.
                            if (GetPCI1203AxisFeatures(deviceName, i, ref axisFeature))
                            {
                                PCI1203Features.MotorFeature[i].AxFunctionMap = axisFeature.AxFunctionMap;
                                PCI1203Features.MotorFeature[i].AxMaxVel = axisFeature.AxMaxVel;
                                PCI1203Features.MotorFeature[i].AxMaxAcc = axisFeature.AxMaxAcc;
                                PCI1203Features.MotorFeature[i].AxMaxDec = axisFeature.AxMaxDec;
                                PCI1203Features.MotorFeature[i].AxMaxJerk = axisFeature.AxMaxJerk;
                                PCI1203Features.MotorFeature[i].AxPulseInMap = axisFeature.AxPulseInMap;
                                PCI1203Features.MotorFeature[i].AxPulseInModeMap = axisFeature.AxPulseInModeMap;
                                PCI1203Features.MotorFeature[i].AxPulseOutMap = axisFeature.AxPulseOutMap;
                                PCI1203Features.MotorFeature[i].AxPulseOutModeMap = axisFeature.AxPulseOutModeMap;
                                PCI1203Features.MotorFeature[i].AxAlmMap = axisFeature.AxAlmMap;
                                PCI1203Features.MotorFeature[i].AxInpMap = axisFeature.AxInpMap;
                                PCI1203Features.MotorFeature[i].AxErcMap = axisFeature.AxErcMap;
                                PCI1203Features.MotorFeature[i].AxErcEnableModeMap = axisFeature.AxErcEnableModeMap;
                                // ErcOnTime, ErcOffTime and Vibration maps are not copied from the
                                // runtime result; they are 0 on both paths.
                                PCI1203Features.MotorFeature[i].AxErcOnTimeMap = 0;
                                PCI1203Features.MotorFeature[i].AxErcOffTimeMap = 0;
                                PCI1203Features.MotorFeature[i].AxSdMap = axisFeature.AxSdMap;
                                PCI1203Features.MotorFeature[i].AxElMap = axisFeature.AxElMap;
                                PCI1203Features.MotorFeature[i].AxSwMelMap = axisFeature.AxSwMelMap;
                                PCI1203Features.MotorFeature[i].AxSwPelMap = axisFeature.AxSwPelMap;
                                PCI1203Features.MotorFeature[i].AxHomeMap = axisFeature.AxHomeMap;
                                PCI1203Features.MotorFeature[i].AxBackLashMap = axisFeature.AxBackLashMap;
                                PCI1203Features.MotorFeature[i].AxVibrationMap = 0;
                                PCI1203Features.MotorFeature[i].AxCompareMap = axisFeature.AxCompareMap;
                                PCI1203Features.MotorFeature[i].AxLatchMap = axisFeature.AxLatchMap;
                                PCI1203Features.MotorFeature[i].AxCamDOMap = axisFeature.AxCamDOMap;
                                PCI1203Features.MotorFeature[i].AxExtDriveMap = axisFeature.AxExtDriveMap;
                                PCI1203Features.MotorFeature[i].AxExtMasterSrcMap = axisFeature.AxExtMasterSrcMap;
                                PCI1203Features.MotorFeature[i].AxGenDIMap = axisFeature.AxGenDIMap;
                                PCI1203Features.MotorFeature[i].AxGenDOMap = axisFeature.AxGenDOMap;
                                PCI1203Features.MotorFeature[i].AxSimStartSourceMap = axisFeature.AxSimStartSourceMap;
                                PCI1203Features.MotorFeature[i].AxHomeModeMap = axisFeature.AxHomeModeMap;
                                // Field names differ between the two structs here (AxIN1Map into
                                // AxIn1Map, AxDIFilterMap into AxDIFilterTimeMap), so a rename on
                                // either side has to be carried into this copy.
                                PCI1203Features.MotorFeature[i].AxIn1Map = axisFeature.AxIN1Map;
                                PCI1203Features.MotorFeature[i].AxIn2Map = axisFeature.AxIN2Map;
                                PCI1203Features.MotorFeature[i].AxIn4Map = axisFeature.AxIN4Map;
                                PCI1203Features.MotorFeature[i].AxIn5Map = axisFeature.AxIN5Map;
                                PCI1203Features.MotorFeature[i].AxDIFilterTimeMap = axisFeature.AxDIFilterMap;
                                PCI1203Features.MotorFeature[i].AxJogMap = axisFeature.AxJogMap;
                            }
                            else
                            {
                                // When the runtime query fails, this fixed set of values is
                                // written for the axis instead, so the axis still gets a filled
                                // entry and the method still returns true.
                                PCI1203Features.MotorFeature[i].AxFunctionMap = 3669495;
                                PCI1203Features.MotorFeature[i].AxMaxVel = 5000000;
                                PCI1203Features.MotorFeature[i].AxMaxAcc = 500000000;
                                PCI1203Features.MotorFeature[i].AxMaxDec = 500000000;
                                PCI1203Features.MotorFeature[i].AxMaxJerk = 1;
                                PCI1203Features.MotorFeature[i].AxPulseInMap = 11;
                                PCI1203Features.MotorFeature[i].AxPulseInModeMap = 15;
                                PCI1203Features.MotorFeature[i].AxPulseOutMap = 3;
                                PCI1203Features.MotorFeature[i].AxPulseOutModeMap = 0x3F;
                                PCI1203Features.MotorFeature[i].AxAlmMap = 7;
                                PCI1203Features.MotorFeature[i].AxInpMap = 3;
                                PCI1203Features.MotorFeature[i].AxErcMap = 3;
                                PCI1203Features.MotorFeature[i].AxErcEnableModeMap = 1;
                                PCI1203Features.MotorFeature[i].AxErcOnTimeMap = 0;
                                PCI1203Features.MotorFeature[i].AxErcOffTimeMap = 0;
                                PCI1203Features.MotorFeature[i].AxSdMap = 0;
                                PCI1203Features.MotorFeature[i].AxElMap = 15;
                                PCI1203Features.MotorFeature[i].AxSwMelMap = 15;
                                PCI1203Features.MotorFeature[i].AxSwPelMap = 15;
                                PCI1203Features.MotorFeature[i].AxHomeMap = 0x3F;
                                PCI1203Features.MotorFeature[i].AxBackLashMap = 7;
                                PCI1203Features.MotorFeature[i].AxVibrationMap = 0;
                                PCI1203Features.MotorFeature[i].AxCompareMap = 0;
                                PCI1203Features.MotorFeature[i].AxLatchMap = 0;
                                PCI1203Features.MotorFeature[i].AxCamDOMap = 0x1F;
                                PCI1203Features.MotorFeature[i].AxExtDriveMap = 0x1D;
                                PCI1203Features.MotorFeature[i].AxExtMasterSrcMap = 1;
                                PCI1203Features.MotorFeature[i].AxGenDIMap = 15;
                                PCI1203Features.MotorFeature[i].AxGenDOMap = 15;
                                PCI1203Features.MotorFeature[i].AxSimStartSourceMap = 0xF0C01;
                                PCI1203Features.MotorFeature[i].AxHomeModeMap = 0xFFFF;
                                PCI1203Features.MotorFeature[i].AxIn1Map = 0x1f;
                                PCI1203Features.MotorFeature[i].AxIn2Map = 0;
                                PCI1203Features.MotorFeature[i].AxIn4Map = 0;
                                PCI1203Features.MotorFeature[i].AxIn5Map = 0;
                                PCI1203Features.MotorFeature[i].AxDIFilterTimeMap = 255;
                                PCI1203Features.MotorFeature[i].AxJogMap = 7;
                            }
                        }
                    }
                    // Group and cylinder limits are fixed and are set for every matched device,
                    // including one with no axes.
                    PCI1203Features.MaxGroupCount = 6;
                    PCI1203Features.MaxCylCount = 32;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the runtime for one axis's feature block, filled into AxisFeatureArray by ref; a
        /// return code of 0 counts as success and any other code as failure. nSendNum is passed
        /// only to satisfy the call and its value is not used afterwards. The call is logged before
        /// and after, with the return code in hex.
        /// </summary>
        public static bool GetPCI1203AxisFeatures(string DeviceName, int AxisID, ref AmiMotNet.AxisFeature AxisFeatureArray)
        {
            int nSendNum = 0;
            MSLog.Debug("Before AMI_GetAxisFeaturesInfo:" + DeviceName + "," + AxisID, false);
            uint ret = AMIRuntimeAPI.AMIRtNet.AMI_GetAxisFeaturesInfo(DeviceName, AxisID, ref AxisFeatureArray, ref nSendNum);
            MSLog.Debug("After AMI_GetAxisFeaturesInfo:" + DeviceName + "," + AxisID + "," + ret.ToString("X"), false);
            if (ret != 0)
                return false;
            return true;
        }
        #endregion

        #region 使用Rtutil的功能
        /// <summary>
        /// Convert strHomeMode from string to uint
        /// </summary>
        /// <param name=" strHomeMode"></param>
        /// <returns></returns>
        public static UInt32 ConvertStringToUintForHomeMode(String strHomeMode)
        {
            // A name containing "Cia402HomeMode" maps to 100 plus the number after it, e.g.
            // "Cia402HomeMode17" gives 117; Convert.ToUInt32 throws if the remaining text is not a
            // number.
            if (strHomeMode.IndexOf("Cia402HomeMode") != -1)
            {
                strHomeMode = strHomeMode.Replace("Cia402HomeMode", "");
                UInt32 u_HomeMode = 100 + Convert.ToUInt32(strHomeMode.Trim());
                return u_HomeMode;
            }
            else
            {
                // Otherwise "MODE" is removed, and the digits before the first '_' are read and
                // reduced by one, so "MODE3_xxx" gives 2; text with no '_' returns 0.
                strHomeMode = strHomeMode.Replace("MODE", "");
                int index = strHomeMode.IndexOf("_");
                if (index != -1)
                {
                    strHomeMode = strHomeMode.Substring(0, index);
                    uint num = Convert.ToUInt32(strHomeMode);
                    num--;
                    return num;
                }
            }
            return 0;
        }

        /// <summary>
        /// Convert strHomeMode from UINT to string
        /// </summary>
        /// <param name=" strHomeMode"></param>
        /// <returns></returns>
        public static String ConvertUintToStringForHomeMode(UInt32 HomeMode)
        {
            // Values below 101 are named by MelreTro.HomeMode and values from 101 up by
            // MelreTro.Cia402HomeMode; Enum.ToString yields the plain number as text when no
            // member has that value.
            if (HomeMode < 101)
                return ((MelreTro.HomeMode)HomeMode).ToString();
            else
                return ((MelreTro.Cia402HomeMode)HomeMode).ToString();
        }
        #endregion


        #region Oscilloscope
        /// <summary>
        /// Sets CurSelectECATDeviceIndex to the index of the first configured device whose DevName
        /// and BoardID match, or to -1 when none matches, so callers must check for -1 before using
        /// it as an index.
        /// </summary>
        public static void GetCurrentSelectECATDeviceIndex(string DeviceType, UInt32 BoardID)
        {
            bool flag = false;
            // Only the first ConfiguedECATDevice entries of ConfiguredECATGlobalVarConfig are
            // searched, and the break keeps the first match.
            for (int i = 0; i < ConfiguedECATDevice; i++)
            {
                if (ConfiguredECATGlobalVarConfig[i].DevName == DeviceType && ConfiguredECATGlobalVarConfig[i].BoardID == BoardID)
                {
                    flag = true;
                    CurSelectECATDeviceIndex = i;
                    break;
                }
            }
            if (!flag)
                CurSelectECATDeviceIndex = -1;
        }

        /// <summary>
        /// 校验当前的控制从站配置是否冲突
        /// </summary>
        public static bool CheckSlaveIDConflicted(string DeviceType, UInt32 BoardID)
        {
            // Looks up the device in eCATGlobalVarConfig, bounded by ConfiguedECATDevice; the
            // first matching entry decides the result, and later entries are not examined.
            for (int n_Index = 0; n_Index < ConfiguedECATDevice; n_Index++)
            {
                if (eCATGlobalVarConfig[n_Index].DevName == DeviceType && eCATGlobalVarConfig[n_Index].BoardID == BoardID)
                {
                    //校验控制器
                    for (uint MasterID = 0; MasterID < 2; MasterID++)
                    {

                        // Two masters, 0 and 1, are checked per device.
                        uint m_SlaveCount = eCATGlobalVarConfig[n_Index].MasterConfig[MasterID].SlaveCount;
                        // With zero or one slave no duplicate is possible, so the ID list is not
                        // built.
                        if (m_SlaveCount > 1)
                        {
                            // The seen-ID list is created anew for each master, so the same slave
                            // ID under master 0 and master 1 is not a conflict.
                            List<uint> listSlaveID = new List<uint>();

                            for (uint nSlaveIndex = 0; nSlaveIndex < m_SlaveCount; nSlaveIndex++)
                            {

                                uint temID = eCATGlobalVarConfig[n_Index].MasterConfig[MasterID].SlaveInfo[nSlaveIndex].SlaveID;
                                // The first repeated SlaveID within a master returns true at once,
                                // e.g. slave IDs 1, 2, 1 stop at the third slave.
                                if (listSlaveID.Contains(temID))
                                {
                                    return true;
                                }
                                else
                                {
                                    listSlaveID.Add(temID);
                                }
                            }
                        }
                    }

                    // A matched device without duplicates returns false, which is the same result
                    // as when no device matches at all.
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 校验当前的控制从站配置是否冲突
        /// </summary>
        public static bool CheckAvailableSlaveIDConflicted(string DeviceType, UInt32 BoardID)
        {
            // Same check as CheckSlaveIDConflicted, but over AvaiECATGlobalVarConfig bounded by
            // AvaiECATDeviceCount.
            for (int n_Index = 0; n_Index < AvaiECATDeviceCount; n_Index++)
            {
                if (AvaiECATGlobalVarConfig[n_Index].DevName == DeviceType && AvaiECATGlobalVarConfig[n_Index].BoardID == BoardID)
                {
                    //校验控制器
                    for (uint MasterID = 0; MasterID < 2; MasterID++)
                    {

                        uint m_SlaveCount = AvaiECATGlobalVarConfig[n_Index].MasterConfig[MasterID].SlaveCount;
                        if (m_SlaveCount > 1)
                        {
                            // The list is created per master, so IDs are only compared among
                            // slaves of the same master.
                            List<uint> listSlaveID = new List<uint>();

                            for (uint nSlaveIndex = 0; nSlaveIndex < m_SlaveCount; nSlaveIndex++)
                            {

                                uint temID = AvaiECATGlobalVarConfig[n_Index].MasterConfig[MasterID].SlaveInfo[nSlaveIndex].SlaveID;
                                if (listSlaveID.Contains(temID))
                                {
                                    return true;
                                }
                                else
                                {
                                    listSlaveID.Add(temID);
                                }
                            }
                        }
                    }

                    return false;
                }
            }
            return false;
        }

        #endregion Oscilloscope


        #region 运动指令使用模板

        /// <summary>  
        /// 添加FB运动指令模板到界面TreeView
        /// </summary> 
        public static void InitFBUserKeys()
        {
            // Clearing first lets this run more than once without repeating templates; the order
            // of the Add calls is the list order.
            FBUserKeys.Clear();
            // Each template is a multi-line snippet joined with \r\n, with blank lines left
            // between its opening and closing keywords.
            FBUserKeys.Add("IF  THEN  \r\n \r\nEND IF");
            FBUserKeys.Add("IF  THEN  \r\n \r\nELSE  \r\n \r\nEND IF");
            FBUserKeys.Add("WHILE(TRUE)  \r\n\r\nSLEEP(10)  \r\nWEND");

            FBUserKeys.Add("SELECT CASE  \r\nCASE  \r\n\r\nCASE  \r\n\r\nEND SELECT");
            FBUserKeys.Add("FOR   TO   \r\n\r\nNEXT");
            FBUserKeys.Add("WAIT DONE");
            FBUserKeys.Add("WAIT CYLDONE");
            FBUserKeys.Add("WAIT LATCHED");
            FBUserKeys.Add("WAIT COMPARED");
            FBUserKeys.Add("WAIT LTCBUFDONE");
            FBUserKeys.Add("MS_LOOP(10)  \r\n\r\nMS_LEND");

        }

        /// <summary>
        /// Sends a STOP_TASK command for the program to the controller and returns the runtime's
        /// result code; when hasConnectedController is false, nothing is sent and 0 is returned.
        /// </summary>
        public static UInt32 StopTask(string ProgramName)
        {
            if (hasConnectedController)
            {

                // The task name is the program name up to the first '.', e.g. "Main.bas" sends
                // "STOP_TASK Main"; a name with no '.' makes Remove throw
                // ArgumentOutOfRangeException.
                string cmd = "STOP_TASK " + ProgramName.Remove(ProgramName.IndexOf('.'));
                // Reply buffer with capacity 1024 for the controller's text answer, which is only
                // written to the log.
                StringBuilder returnVal = new StringBuilder(1024);
                uint nSendNum = 0;//今发送数据的字节数
                uint ret = 0;
                MSLog.Debug("Before AMI_Command:" + cmd, false);
                ret = AMIRuntimeAPI.AMIRtNet.AMI_Command(cmd, returnVal, ref nSendNum);
                MSLog.Debug("After AMI_Command:" + cmd + "," + returnVal.ToString(), false);
                return ret;
            }
            return 0;
        }
        #endregion

        #region Project任务
        public static bool IsProjectDefineBasExist()
        {
            // The file is looked up directly under ProjectPath, joined with a backslash.
            string filePath = ProjectPath + "\\ProjectDefine.bas";
            if (File.Exists(filePath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Get Task Program State

        /// <summary>
        /// Finds the program by exact, case-sensitive name in the BASIC or SFC program table,
        /// chosen by MainTaskType, and copies its State into ProgramState. The first match wins;
        /// when nothing matches or MainTaskType is neither BASIC nor SFC, it returns false and
        /// ProgramState keeps its incoming value.
        /// </summary>
        public static bool GetTaskProgramState(string TaskName, ref GlobalVar.ProgramState ProgramState, GlobalVar.MainTaskType MainTaskType = GlobalVar.MainTaskType.BASIC)
        {

            if (MainTaskType == GlobalVar.MainTaskType.BASIC)
            {
                // Only the first ProgramCount entries of programs are searched.
                for (int i = 0; i < GlobalVar.ProgramCount; i++)
                {
                    if (TaskName == GlobalVar.programs[i].programName)
                    {
                        ProgramState = GlobalVar.programs[i].State;
                        return true;
                    }
                }
            }
            else if (MainTaskType == GlobalVar.MainTaskType.SFC)
            {
                // Only the first SFCTaskCount entries of SFCPrograms are searched.
                for (int i = 0; i < GlobalVar.SFCTaskCount; i++)
                {
                    if (TaskName == GlobalVar.SFCPrograms[i].programName)
                    {
                        ProgramState = GlobalVar.SFCPrograms[i].State;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 小数位控制

        /// <summary>
        /// Formats with the "N" format and Decimal_Num decimals, which also inserts the culture's
        /// group separators, then strips a fraction made only of zeros.
        /// </summary>
        public static String DoubleToString(double dValue)
        {
            String strformat = "";
            if (Decimal_Num != 0)
            {
                // strformat becomes '.' followed by Decimal_Num zeros, e.g. ".000" for 3.
                for (int i = 0; i < Decimal_Num; i++)
                {
                    if (i == 0)
                        strformat = ".0";
                    else
                        strformat += "0";
                }
            }
            // Only an all-zero fraction is removed: with 3 decimals, 12 gives "12.000" and then
            // "12", while 12.5 stays "12.500". The '.' in strformat is literal, so the strip only
            // matches when the culture's decimal separator is '.'.
            return dValue.ToString("N" + GlobalVar.Decimal_Num.ToString()).Replace(strformat, "");
        }
        #endregion
        #region 保存轴测试的速度参数到AmiCfg

        /// <summary>
        /// Writes the axis test parameters of the selected axes into the shared ConfigXML document,
        /// saves it with SaveAmiCfg and downloads AmiCfg.xml to the controller. Returns true when
        /// there is nothing to do (no selection, a null AxTestParaConfig or a missing file) or when
        /// the download succeeds. Returns false on a download error or on any exception.
        /// </summary>
        public static bool SaveAxisTestSpeedParamsToAmiCfg()
        {
            List<uint> ListAxisSelectAxesNo = new List<uint>();

            //1、坐标轴选择
            if (l_AxisTestSelectAxesNo.Count > 0)
            {
                for (int i = 0; i < l_AxisTestSelectAxesNo.Count; i++)
                {
                    // Duplicates in l_AxisTestSelectAxesNo are dropped, so each axis is written
                    // once.
                    uint axisIndex = l_AxisTestSelectAxesNo[i];
                    if (!ListAxisSelectAxesNo.Contains(axisIndex))
                    {
                        ListAxisSelectAxesNo.Add(axisIndex);
                    }

                }
            }

            if (ListAxisSelectAxesNo.Count > 0)
            {
                // After sorting, the last element is the highest selected global axis index, which
                // is used below to stop scanning early.
                ListAxisSelectAxesNo.Sort();
                uint MaxAxisIndex = ListAxisSelectAxesNo[ListAxisSelectAxesNo.Count - 1];
                try
                {
                    if (AxTestParaConfig != null)
                    {
                        //读取Amicfg
                        string strpath = ProjectPath + "\\AmiCfg.xml";
                        // A released project or Tool mode reads from UploadToolFilesPath instead
                        // of ProjectPath; the same choice is made again for the download folder.
                        if (IsProjectReleased || operateMode == OperationMode.Tool)
                            strpath = UploadToolFilesPath + "\\AmiCfg.xml";
                        // The file is only checked for existence; the edits are made on the
                        // already loaded ConfigXML, not on a fresh read of this file.
                        if (File.Exists(strpath))
                        {
                            XmlDocument doc = ConfigXML;
                            XmlNodeList CardNodeList = ConfigXML.SelectNodes("Cards/Card");
                            // AxesAmount counts the axes of earlier Motion cards, which turns a
                            // card-local Axis_n into a global index.
                            uint AxesAmount = 0;
                            foreach (XmlNode node in CardNodeList)
                            {
                                XmlElement cardElement = (XmlElement)node;
                                String CardType = cardElement.GetAttribute("CardType");
                                // Only cards with CardType "Motion" take part in the numbering, so
                                // other cards do not shift axis indices.
                                if (CardType == "Motion")
                                {
                                    //取出设备下的老式node
                                    XmlNode DeviceNode = cardElement.SelectSingleNode("Device");
                                    if (DeviceNode != null)
                                    {
                                        XmlElement DeviceElement = (XmlElement)DeviceNode;
                                        // AxesCount is read from the Device element; a missing or
                                        // non-numeric attribute makes Convert.ToUInt32 throw, and
                                        // the catch then ends the method with false.
                                        uint totalAmount = Convert.ToUInt32(DeviceElement.GetAttribute("AxesCount"));
                                        for (uint id = 0; id < totalAmount; id++)
                                        {

                                            XmlNode AxisNode = DeviceNode.SelectSingleNode("Axis_" + id);
                                            // Example: a first Motion card with AxesCount 4 and a
                                            // second with 8 give Axis_2 of the second card the
                                            // global index 6, which is also its index into
                                            // AxTestParaConfig.
                                            UInt32 axisIndex = (UInt32)id + AxesAmount;
                                            if (ListAxisSelectAxesNo.Contains(axisIndex))
                                            {
                                                // AxisNode is used without a null check; a missing
                                                // Axis_n element throws here, and the outer catch
                                                // returns false.
                                                XmlNodeList nodeList = AxisNode.ChildNodes;

                                                foreach (XmlNode xn in nodeList)
                                                {
                                                    if (xn != null)
                                                    {
                                                        XmlElement Element = (XmlElement)xn;
                                                        // Four child groups are handled, Speed, Home, Jog
                                                        // and HomeSpeed; other children are left unchanged,
                                                        // and inside each group only the listed element
                                                        // names are overwritten.
                                                        switch (Element.Name)
                                                        {
                                                            case "Speed":
                                                                XmlNodeList nodeList1 = xn.ChildNodes;
                                                                foreach (XmlNode xn1 in nodeList1)
                                                                {
                                                                    if (xn1 != null)
                                                                    {
                                                                        XmlElement Element1 = (XmlElement)xn1;
                                                                        switch (Element1.Name)
                                                                        {
                                                                            case "VelLow":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].VelLow.ToString();
                                                                                break;
                                                                            case "VelHigh":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].VelHigh.ToString();
                                                                                break;
                                                                            case "Acc":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].ACC.ToString();
                                                                                break;
                                                                            case "Dec":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].DEC.ToString();
                                                                                break;
                                                                            case "Jerk":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jerk.ToString();
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // A Speed group with exactly four children gets five
                                                                // new elements appended with the same values;
                                                                // afterwards it has nine children, so a later call
                                                                // does not append again.
                                                                if (nodeList1.Count == 4)
                                                                {
                                                                    XmlElement xe1 = ConfigXML.CreateElement("VelLow");
                                                                    xe1.InnerText = AxTestParaConfig[axisIndex].VelLow.ToString();
                                                                    XmlElement xe2 = ConfigXML.CreateElement("VelHigh");
                                                                    xe2.InnerText = AxTestParaConfig[axisIndex].VelHigh.ToString();
                                                                    XmlElement xe3 = ConfigXML.CreateElement("Acc");
                                                                    xe3.InnerText = AxTestParaConfig[axisIndex].ACC.ToString();
                                                                    XmlElement xe4 = ConfigXML.CreateElement("Dec");
                                                                    xe4.InnerText = AxTestParaConfig[axisIndex].DEC.ToString();
                                                                    XmlElement xe5 = ConfigXML.CreateElement("Jerk");
                                                                    xe5.InnerText = AxTestParaConfig[axisIndex].Jerk.ToString();
                                                                    Element.AppendChild(xe1);
                                                                    Element.AppendChild(xe2);
                                                                    Element.AppendChild(xe3);
                                                                    Element.AppendChild(xe4);
                                                                    Element.AppendChild(xe5);

                                                                }
                                                                break;
                                                            // Only the HomeMode element is updated in the Home
                                                            // group.
                                                            case "Home":
                                                                nodeList1 = xn.ChildNodes;
                                                                foreach (XmlNode xn1 in nodeList1)
                                                                {
                                                                    if (xn1 != null)
                                                                    {
                                                                        XmlElement Element1 = (XmlElement)xn1;
                                                                        switch (Element1.Name)
                                                                        {
                                                                            case "HomeMode":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].HomeMode.ToString();
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            // Jog elements use a Jog prefix while the config
                                                            // fields use Jog_ names, e.g. JogVelLow takes Jog_VL
                                                            // and JogVLTime takes Jog_VLTime.
                                                            case "Jog":
                                                                nodeList1 = xn.ChildNodes;
                                                                foreach (XmlNode xn1 in nodeList1)
                                                                {
                                                                    if (xn1 != null)
                                                                    {
                                                                        XmlElement Element1 = (XmlElement)xn1;
                                                                        switch (Element1.Name)
                                                                        {
                                                                            case "JogVLTime":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jog_VLTime.ToString();
                                                                                break;
                                                                            case "JogVelLow":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jog_VL.ToString();
                                                                                break;
                                                                            case "JogVelHigh":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jog_VH.ToString();
                                                                                break;
                                                                            case "JogAcc":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jog_ACC.ToString();
                                                                                break;
                                                                            case "JogDec":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Jog_DEC.ToString();
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            // HomeSpeed elements take the Home_ fields, e.g.
                                                            // HomeVelLow takes Home_Vl.
                                                            case "HomeSpeed":
                                                                nodeList1 = xn.ChildNodes;
                                                                foreach (XmlNode xn1 in nodeList1)
                                                                {
                                                                    if (xn1 != null)
                                                                    {
                                                                        XmlElement Element1 = (XmlElement)xn1;
                                                                        switch (Element1.Name)
                                                                        {
                                                                            case "HomeVelLow":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Home_Vl.ToString();
                                                                                break;
                                                                            case "HomeVelHigh":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Home_VH.ToString();
                                                                                break;
                                                                            case "HomeAcc":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Home_ACC.ToString();
                                                                                break;
                                                                            case "HomeDec":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Home_DEC.ToString();
                                                                                break;
                                                                            case "HomeJerk":
                                                                                Element1.InnerText = AxTestParaConfig[axisIndex].Home_Jerk.ToString();
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Once the highest selected axis has been written,
                                                // the rest of this card's axes are skipped.
                                                if (axisIndex == MaxAxisIndex)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        // When the axes counted so far pass the highest selected
                                        // index, no later card can hold a selected axis, so the
                                        // card loop ends.
                                        AxesAmount = AxesAmount + totalAmount;
                                        if (AxesAmount > MaxAxisIndex)
                                        {
                                            break;
                                        }
                                    }
                                }

                            }
                            // The download below runs only after SaveAmiCfg and uses the same
                            // folder choice as the read path.
                            SaveAmiCfg();

                            //跟新amicfg文件到控制器
                            string strUploadPath = ProjectPath;
                            if (IsProjectReleased || operateMode == OperationMode.Tool)
                                strUploadPath = UploadToolFilesPath;
                            uint ret;
                            MSLog.Debug("Before AMI_FileDownload:AmiCfg.xml", false);
                            ret = AMIRuntimeAPI.AMIRtNet.AMI_FileDownload(strUploadPath, "AmiCfg.xml");
                            MSLog.Debug("After AMI_FileDownload:AmiCfg.xml," + ret.ToString("X"), false);
                            // A non-zero return is an error. The title is built in the language
                            // given by CurLan, with English for any value other than zh-Hans and
                            // zh-TW, and is passed to HandleErrorMsg together with the code.
                            if (ret != 0)
                            {
                                string title = "";
                                switch (CurLan)
                                {
                                    case "zh-Hans":
                                        title = "下载" + strUploadPath + "\\" + strpath + "到控制器";
                                        break;
                                    case "zh-TW":
                                        title = "下載" + strUploadPath + "\\" + strpath + "到控制器";
                                        break;
                                    default:
                                        title = "Download " + strUploadPath + "\\" + strpath + " to Controller";
                                        break;
                                }
                                HandleErrorMsg(title, ret);
                                return false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the edits, the save or the download ends the method
                    // with false and shows no message.
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region 类型关键字特殊处理
        /// <summary>
        /// Builds one keyword list per type name (PT, TMR, TAB and DAQ) from the enum with the
        /// matching prefix; each entry is a member name with "?1" appended, and each list is sorted
        /// with ListStringComparer.
        /// </summary>
        public static void InitTypeUserList()
        {
            // The dictionary is cleared first because Dictionary.Add throws on a key that is
            // already present, so a second call would otherwise fail.
            dic_TypeUserList.Clear();
            List<string> PT_KeyList = new List<string>();
            // Names come from casting 0 to count-1 to the enum, so they equal the members only
            // when the enum values run from 0 without gaps; any other value prints as its number.
            for (int i = 0; i < Enum.GetValues(typeof(PT_KEY)).Length; i++)
            {
                string strKey = ((PT_KEY)i).ToString() + "?1";
                PT_KeyList.Add(strKey);
            }
            PT_KeyList.Sort(new ListStringComparer());
            dic_TypeUserList.Add("PT", PT_KeyList);

            //为每个类型添加不同的关键字
            List<string> TMR_KeyList = new List<string>();
            for (int i = 0; i < Enum.GetValues(typeof(TMR_KEY)).Length; i++)
            {
                string strKey = ((TMR_KEY)i).ToString() + "?1";
                TMR_KeyList.Add(strKey);
            }
            TMR_KeyList.Sort(new ListStringComparer());
            dic_TypeUserList.Add("TMR", TMR_KeyList);

            List<string> TAB_KeyList = new List<string>();
            for (int i = 0; i < Enum.GetValues(typeof(TAB_KEY)).Length; i++)
            {
                string strKey = ((TAB_KEY)i).ToString() + "?1";
                TAB_KeyList.Add(strKey);
            }
            TAB_KeyList.Sort(new ListStringComparer());
            dic_TypeUserList.Add("TAB", TAB_KeyList);

            List<string> DAQ_KeyList = new List<string>();
            for (int i = 0; i < Enum.GetValues(typeof(DAQ_KEY)).Length; i++)
            {
                string strKey = ((DAQ_KEY)i).ToString() + "?1";
                DAQ_KeyList.Add(strKey);
            }
            DAQ_KeyList.Sort(new ListStringComparer());
            dic_TypeUserList.Add("DAQ", DAQ_KeyList);
        }

        /// <summary>
        /// 根据界面的TreeView的声明定义的key到textbox中提取该key对应的变量类型
        /// </summary>
        /// <param name="VarKey">根据界面的TreeView的声明定义的key 例如 DIM D_integer AS integer 即D_integer</param>
        /// <param name="DefineLineText">TreeView中定义的该key所在行的sz_DefineText文本信息即该声明发行的文本信息</param>
        /// <returns>key对应的变量类型</returns>
        public static string GetTYPEFromDefineLineText(string VarKey, string DefineLineText)
        {

            // Uppercasing makes keyword matching case-insensitive, but the returned type is
            // uppercase too. VarKey is uppercased the same way before it is searched.
            DefineLineText = DefineLineText.ToUpper();
            string strDIM = "DIM";
            string strStatic = "STATIC";
            string strConst = "CONST";
            string strCommon = "COMMON";
            string strAs = "AS";
            string strShared = "SHARED";
            string strAnn = "'";
            string strEqual = "=";
            string strEnum = "ENUM";

            // Text from the first apostrophe on is a comment and is cut off, then anything from
            // the first '=' is an initializer and is cut off too, e.g. "DIM A AS INTEGER = 5 '
            // NOTE" becomes "DIM A AS INTEGER".
            if (DefineLineText.IndexOf(strAnn) != -1)
                DefineLineText = DefineLineText.Substring(0, DefineLineText.IndexOf(strAnn)).Trim();//取出变量初始化前内容

            if (DefineLineText.IndexOf(strEqual) != -1)
                DefineLineText = DefineLineText.Substring(0, DefineLineText.IndexOf(strEqual)).Trim();//取出变量初始化前内容
            // Keywords are found and removed with IndexOf and Replace, which match the text
            // anywhere in the line, not only as whole words.
            DefineLineText = DefineLineText.Replace(strShared, "");
            // The positions of DIM, STATIC, CONST and COMMON only matter as found or not found;
            // each one is recorded before that keyword is removed.
            int n_DIMIndex = DefineLineText.IndexOf(strDIM);
            DefineLineText = DefineLineText.Replace(strDIM, "").Trim();//去掉DIM,

            int n_StaticIndex = DefineLineText.IndexOf(strStatic);
            int n_ConstIndex = DefineLineText.IndexOf(strConst);

            DefineLineText = DefineLineText.Replace(strStatic, "").Trim();//去掉STATIC
            DefineLineText = DefineLineText.Replace(strConst, "").Trim();//去掉CONST

            int n_CommonIndex = DefineLineText.IndexOf(strCommon);

            DefineLineText = DefineLineText.Replace(strCommon, "");//去掉COMMON
            DefineLineText = DefineLineText.Replace("\t", " ");
            // AS is searched after all leading keywords are gone, so for "DIM A AS INTEGER" the
            // remaining "A AS INTEGER" gives index 2.
            int n_AsIndex = DefineLineText.IndexOf(strAs);
            int n_EnumIndex = DefineLineText.IndexOf(strEnum);
            // A line holding only keywords, a comment or an initializer yields an empty type.
            if (DefineLineText.Trim() == "")
                return "";
            //如果是普通变量
            if ((n_DIMIndex != -1 || n_StaticIndex != -1 || n_ConstIndex != -1 || n_CommonIndex != -1) && n_AsIndex != -1)
            {
                // A declaration keyword together with AS selects this branch. AS at position 0
                // means the type comes first: "DIM AS INTEGER A, B" becomes "INTEGER A, B", and
                // the word before the first space, "INTEGER", is returned. With no space after the
                // type, the method falls through to an empty result.
                if (n_AsIndex == 0)
                {
                    DefineLineText = DefineLineText.Replace(strAs, "").Trim();//去掉AS
                    int n_EmptyIndex = DefineLineText.IndexOf(" ");
                    if (n_EmptyIndex != -1)
                    {
                        string output = DefineLineText.Substring(0, n_EmptyIndex);
                        return output;
                    }
                }
                else
                {
                    string strOr = ",";
                    int n_OrIndex = DefineLineText.IndexOf(strOr);
                    // With a single variable the type is everything after AS, so "A AS INTEGER"
                    // returns "INTEGER".
                    if (n_OrIndex == -1)
                    {
                        DefineLineText = DefineLineText.Substring(n_AsIndex + 2).Trim();
                        return DefineLineText;
                    }
                    else
                    {
                        // With several variables, the type following VarKey is wanted. For "A AS
                        // INTEGER, B AS DOUBLE" and VarKey "b", the text after B is " AS DOUBLE",
                        // giving "DOUBLE". For VarKey "a" the text after A leads to "INTEGER, B AS
                        // DOUBLE", which is cut at the comma to "INTEGER". The first occurrence of
                        // the key is used, even inside another name.
                        int n_VarIndex = DefineLineText.IndexOf(VarKey.ToUpper());
                        if (n_VarIndex != -1)
                        {
                            DefineLineText = DefineLineText.Substring(n_VarIndex + VarKey.Length);
                            n_AsIndex = DefineLineText.IndexOf(strAs);
                            if (n_AsIndex != -1)
                            {
                                DefineLineText = DefineLineText.Substring(n_AsIndex + 2).Trim();
                                n_OrIndex = DefineLineText.IndexOf(strOr);
                                if (n_OrIndex != -1)
                                {
                                    string output = DefineLineText.Substring(0, n_OrIndex);
                                    return output;
                                }
                                else
                                {
                                    string output = DefineLineText;
                                    return output;
                                }
                            }
                        }
                    }
                }
            }
            else//如果是枚举变量
            {
                // Lines without a declaration keyword and AS are treated as enum declarations.
                // Only a line starting with ENUM and longer than that keyword gives a result, the
                // word after ENUM up to the next space, e.g. "ENUM COLOR" returns "COLOR".
                if (n_EnumIndex == 0 && DefineLineText.Length > strEnum.Length)
                {
                    DefineLineText = DefineLineText.Substring(n_EnumIndex + strEnum.Length).Trim();
                    int n_EmptyIndex = DefineLineText.IndexOf(" ");
                    string output = DefineLineText;
                    if (n_EmptyIndex != -1)
                    {
                        output = DefineLineText.Substring(0, n_EmptyIndex).Trim().ToUpper();
                    }
                    if (output != "")
                    {
                        return output;
                    }
                }
            }
            // Every unmatched shape returns an empty string, including a multi-variable line where
            // VarKey is not found.
            return "";
        }
        #endregion


    }
}
