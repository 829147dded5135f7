/*
 * Static helpers on the shared partial class GlobalVar: they edit the in-memory device and
 * variable XML documents, answer name lookups over the project's programs, SFC tasks and
 * sub-tasks, compare files with the controller, and show language-dependent message boxes. The XML
 * editors call SaveAmiVar or SaveAmiCfg after each change, and these write either into the project
 * folder or, for a released project or Tool mode, into UploadToolFilesPath. AddActualDeviceCount
 * fills the static lists l_DAQActual and l_MotionActual, which UpdateActualDeviceCount first
 * clears and then turns into counts in AmiCfg. Controller calls go through AMIRtNet, and their
 * failures are sent to HandleErrorMsg, which both shows a dialog and logs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Security.Cryptography;
using ScintillaNET;
using MSConnection;
using AMIRuntimeAPI;
using System.Collections.Generic;
using Microsoft.Win32;
using log4net;

namespace IxveLio
{
    public partial class GlobalVar
    {
        /******** Function:DeleteDeviceInAmiVarConfig
         *
         * Description:
         *      This function use to remove an auto scan device from AmiVar file.
         *      Called by AMIStepware when click remove card in auto scan menu.
         * 
         * Arguments:
         *  CardType-
         *    [in] Card type.
         *    [Valid value: Input, Output or Motion]
         *  DeviceType:
         *    [in] Device name.
         *  BoardID:
         *    [in] Board ID.
        ********/
        public static void DeleteDeviceInAmiVarConfig(string CardType, string DeviceType, uint BoardID)
        {
            // Nothing is read or saved unless the variable file was loaded; a card type with no
            // node in the file is also a no-op.
            if (GlobalVar.AmiVarFileExist)
            {
                XmlNode tempNode = GlobalVar.VarXML.SelectSingleNode("GlobalVariables/" + CardType);//Motion
                if (tempNode != null)
                {
                    XmlNodeList deviceNodes = GlobalVar.VarXML.SelectSingleNode("GlobalVariables/" + CardType).ChildNodes;
                    // Each child under GlobalVariables/<CardType> is one device entry, matched on
                    // both its DevName and BoardID attributes.
                    foreach (XmlNode deviceNode in deviceNodes)
                    {
                        XmlElement deviceElement = (XmlElement)deviceNode;
                        String devName = deviceElement.GetAttribute("DevName");
                        // A missing or non-numeric BoardID attribute makes Convert.ToUInt32 throw
                        // here, so every entry up to the match must carry a numeric BoardID.
                        uint boardID = Convert.ToUInt32(deviceElement.GetAttribute("BoardID"));
                        if ((devName == DeviceType) && (boardID == BoardID))
                        {
                            // Only the first entry that matches is removed, so duplicate entries
                            // need one call each.
                            deviceElement.ParentNode.RemoveChild(deviceElement);
                            // The loop must stop at once, since removing a child changes the live
                            // ChildNodes list that is being enumerated.
                            break;
                        }
                    }
                    // The file is saved whether or not a matching entry was found.
                    SaveAmiVar();
                }
            }
        }

        /******** Function:AddActualDeviceCount
         *
         * Description:
         *      This function use to add found device to the actual device lists.
         *      
        ********/
        public static void AddActualDeviceCount(string CardType, string DeviceType, uint BoardID)
        {
            // The key that counts a device combines its type and board, for example type "X" on
            // board 2 gives "X (M2)"; the same type on two boards counts twice.
            String deviceName = DeviceType + " (M" + BoardID.ToString() + ")";
            // A card type other than Input, Output or Motion is ignored and adds to neither list.
            switch (CardType)
            {
                case "Input"://DAQ
                case "Output":
                    // Input and Output devices of the listed types are counted as motion devices,
                    // not DAQ devices; every other type under these two card types counts as DAQ.
                    if (DeviceType == "PCI-1265" ||
                        DeviceType == "VMCard_PCI-1265" ||
                        DeviceType == "MVP-3245" ||
                        DeviceType == "MVP-3245-MAS" ||
                        DeviceType == "MVP-3245S-MAS" ||
                        DeviceType == "MVP-3265-MAS" ||
                        DeviceType == "MAS-324X Simulator" ||
                        DeviceType == "MAS-328X Simulator" ||
                        DeviceType == "MAS-32AX Simulator" ||
                        DeviceType == "PCI-1245LIO" ||
                        DeviceType == "PCI-1245LIO-MAS" ||
                        DeviceType == "MAS-324XS Simulator" ||
                        DeviceType == "PCI-1203" ||
                        DeviceType == "PCI-1203-06AE" ||
                        DeviceType == "PCI-1203-10AE" ||
                        DeviceType == "PCI-1203-16AE" ||
                        DeviceType == "PCI-1203-32AE" ||
                        DeviceType == "PCI-1203-MAS" ||
                        DeviceType == "PCI-1203-06MAS" ||
                        DeviceType == "PCI-1203-10MAS" ||
                        DeviceType == "PCI-1203-16MAS" ||
                        DeviceType == "PCI-1203-32MAS")
                    {
                        // The Contains check makes the lists behave like sets, so a device
                        // reported twice is counted once.
                        if (l_MotionActual.Contains(deviceName) == false)
                        {
                            l_MotionActual.Add(deviceName);
                        }
                    }
                    else
                    {
                        if (l_DAQActual.Contains(deviceName) == false)
                        {
                            l_DAQActual.Add(deviceName);
                        }
                    }
                    break;
                case "Motion":
                    if (l_MotionActual.Contains(deviceName) == false)
                    {
                        l_MotionActual.Add(deviceName);
                    }
                    break;
            }
        }

        /******** Function:UpdateActualDeviceCount
         *
         * Description:
         *      This function use to update found device count to AmiConfig file.
         *      
        ********/
        public static void UpdateActualDeviceCount()
        {
            // Both lists are emptied first so the counts reflect only the current config file; if
            // the file is absent they stay empty and nothing is written.
            l_DAQActual.Clear();
            l_MotionActual.Clear();
            if (GlobalVar.AmiConfigFileExist)
            {
                // Each Device element sits under a Card element, and the card type is read from
                // that parent rather than from the device itself.
                XmlNodeList xnlCard = GlobalVar.ConfigXML.SelectNodes("Cards/Card/Device");
                foreach (XmlNode xnParentNode in xnlCard)
                {
                    XmlElement deviceElement = (XmlElement)xnParentNode;

                    String cardType = ((XmlElement)deviceElement.ParentNode).GetAttribute("CardType");
                    String deviceType = deviceElement.GetAttribute("DeviceType");
                    uint boardID = Convert.ToUInt32(deviceElement.GetAttribute("BoardID"));

                    AddActualDeviceCount(cardType, deviceType, boardID);
                }

                // The counts are stored as attributes on the root Cards element. For example,
                // three distinct DAQ devices and one motion device give DAQCount="3" and
                // MotionCount="1".
                XmlNode xnCard = GlobalVar.ConfigXML.SelectSingleNode("Cards");
                XmlElement ele = (XmlElement)xnCard;
                ele.SetAttribute("DAQCount", l_DAQActual.Count.ToString());
                ele.SetAttribute("MotionCount", l_MotionActual.Count.ToString());
                GlobalVar.SaveAmiCfg();
            }
        }

        /******** Function:IsProgramInProject
         *
         * Description:
         *      This function use to check whether input program exist in current project.
         *      Called by AMIStepware when need to judge whether the program exist in current project.
         * 
         * Arguments:
         *  ProgramName:
         *    [in] Program name.
        ********/
        public static bool IsProgramInProject(string ProgramName)
        {
            // Names are compared without regard to case. BASIC programs are searched first, then
            // MultiBas sub-programs, then SFC tasks, actions and subcharts, and the first match
            // returns true.
            for (int i = 0; i < GlobalVar.ProgramCount; i++)
            {
                if (GlobalVar.programs[i].programName.ToUpper() == ProgramName.ToUpper())
                {
                    return true;
                }
            }

            //MultiBas
            if (GlobalVar.bSupportMultiBas == true)
            {
                // Every sub-program list in the dictionary is scanned, whichever main program it
                // belongs to.
                for (int n = 0; n < GlobalVar.d_SubPrograms.Count; n++)
                {
                    foreach (List<Program> ProgramList in GlobalVar.d_SubPrograms.Values)
                    {
                        foreach (Program program in ProgramList)
                        {
                            if (program.programName.ToUpper() == ProgramName.ToUpper())
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            //SFC
            if (GlobalVar.bSupportSFC == true)
            {
                for (int j = 0; j < GlobalVar.SFCTaskCount; j++)
                {
                    String pName = GlobalVar.SFCPrograms[j].programName;
                    // An SFC task name has SFCSUFFIX replaced with BASICSUFFIX before the
                    // comparison, so the caller passes the name in its BASIC-suffixed form.
                    pName = pName.Replace(GlobalVar.SFCSUFFIX, GlobalVar.BASICSUFFIX);
                    if (pName.ToUpper() == ProgramName.ToUpper())
                    {
                        return true;
                    }
                }

                // Action names are compared exactly as stored, with no suffix replacement, unlike
                // tasks and subcharts.
                for (int n = 0; n < GlobalVar.d_SubActions.Count; n++)
                {
                    foreach (List<Program> ProgramList in GlobalVar.d_SubActions.Values)
                    {
                        foreach (Program program in ProgramList)
                        {
                            if (program.programName.ToUpper() == ProgramName.ToUpper())
                            {
                                return true;
                            }
                        }
                    }
                }

                for (int n = 0; n < GlobalVar.d_Subcharts.Count; n++)
                {
                    foreach (List<Program> ProgramList in GlobalVar.d_Subcharts.Values)
                    {
                        foreach (Program program in ProgramList)
                        {
                            String pName = program.programName;
                            // Subchart names get the same suffix replacement as SFC task names.
                            pName = pName.Replace(GlobalVar.SFCSUFFIX, GlobalVar.BASICSUFFIX);
                            if (pName.ToUpper() == ProgramName.ToUpper())
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /******** Function:CheckParentExsitInProject
         *
         * Description:
         *     Check parent program or task exsit in current project.
         *      
        ********/
        public static bool CheckParentExsitInProject(string ParentName, MainTaskType MainTaskType)
        {
            // Only the list that matches the task type is searched, case-insensitively; any other
            // MainTaskType value, such as UNKNOWN, returns false.
            if (MainTaskType == MainTaskType.BASIC)
            {
                for (int i = 0; i < GlobalVar.ProgramCount; i++)
                {
                    if (GlobalVar.programs[i].programName.ToUpper() == ParentName.ToUpper())
                    {
                        return true;
                    }
                }
            }
            else if (MainTaskType == MainTaskType.SFC)
            {
                for (int i = 0; i < GlobalVar.SFCTaskCount; i++)
                {
                    if (GlobalVar.SFCPrograms[i].programName.ToUpper() == ParentName.ToUpper())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /******** Function:CheckProgramIsAction
         *
         * Description:
         *     Check specified program is an action of a SFC task or not.
         *      
        ********/
        public static bool CheckProgramIsAction(string ProgramName, ref String MainTaskName)
        {
            // MainTaskName is overwritten with each SFC task's name as the loop goes on. On a true
            // result it names the task that owns the action; on false it holds the last task's
            // name, or its old value when there are no SFC tasks.
            for (int i = 0; i < GlobalVar.SFCTaskCount; i++)
            {
                MainTaskName = GlobalVar.SFCPrograms[i].programName;
                // The action dictionary is keyed by the task's stored name, so a task with no
                // entry is skipped.
                if (GlobalVar.d_SubActions.ContainsKey(MainTaskName))
                {
                    foreach (Program TaskAction in GlobalVar.d_SubActions[MainTaskName])
                    {
                        if (TaskAction.programName.ToUpper() == ProgramName.ToUpper())
                            return true;
                    }
                }
            }
            return false;
        }

        /******** Function:CheckTaskIsRunning
         *
         * Description:
         *     Check specified task is running state or not.
         *      
        ********/
        public static bool CheckTaskIsRunning(string TaskName, MainTaskType MainTaskType)
        {
            // Here names are compared exactly, with case. UNKNOWN searches BASIC programs first
            // and then SFC tasks.
            if (MainTaskType == MainTaskType.BASIC || MainTaskType == MainTaskType.UNKNOWN)
            {
                for (int i = 0; i < GlobalVar.ProgramCount; i++)
                {
                    if (GlobalVar.programs[i].programName == TaskName)
                    {
                        // The first program whose name matches decides the result: debugging,
                        // debug-ready and running count as running, and any other state returns
                        // false without looking at SFC tasks.
                        switch (GlobalVar.programs[i].State)
                        {
                            case ProgramState.IsDebugging:
                            case ProgramState.IsDebugReady:
                            case ProgramState.IsRunning:
                                return true;
                            default:
                                return false;
                        }
                    }
                }
            }

            if (MainTaskType == MainTaskType.SFC || MainTaskType == MainTaskType.UNKNOWN)
            {
                for (int i = 0; i < GlobalVar.SFCTaskCount; i++)
                {
                    if (GlobalVar.SFCPrograms[i].programName == TaskName)
                    {
                        switch (GlobalVar.SFCPrograms[i].State)
                        {
                            case ProgramState.IsDebugging:
                            case ProgramState.IsDebugReady:
                            case ProgramState.IsRunning:
                                return true;
                            default:
                                return false;
                        }
                    }
                }
            }
            return false;
        }

        /******** Function:CheckSFCSubTasksUsed
         *
         * Description:
         *     Check sfc sub tasks used or not.
         *      
        ********/
        public static bool CheckSFCSubTasksUsed(string MainTaskName, SubTaskType SubTaskType)
        {
            // True as soon as any action or subchart of the given task is marked used; a task with
            // no entry, or another SubTaskType, gives false.
            if (SubTaskType == SubTaskType.SFC_ACTION)
            {
                if (GlobalVar.d_SubActions.ContainsKey(MainTaskName))
                {
                    foreach (Program TaskAction in GlobalVar.d_SubActions[MainTaskName])
                    {
                        if (TaskAction.IsUsed == true)
                            return true;
                    }
                }
            }
            else if (SubTaskType == SubTaskType.SFC_SUBCHART)
            {
                if (GlobalVar.d_Subcharts.ContainsKey(MainTaskName))
                {
                    foreach (Program TaskSubchart in GlobalVar.d_Subcharts[MainTaskName])
                    {
                        if (TaskSubchart.IsUsed == true)
                            return true;
                    }
                }
            }
            return false;
        }

        /******** Function:CheckSFCSubTaskIsUsed
         *
         * Description:
         *     Check sfc sub tasks used or not.
         *      
        ********/
        public static bool CheckSFCSubTaskIsUsed(string TaskName, string MainTaskName, SubTaskType SubTaskType)
        {
            // Returns the IsUsed flag of the first sub-task whose name matches case-insensitively;
            // if none matches, or the task has no entry, the result is false.
            if (SubTaskType == SubTaskType.SFC_ACTION)
            {
                if (GlobalVar.d_SubActions.ContainsKey(MainTaskName))
                {
                    foreach (Program TaskAction in GlobalVar.d_SubActions[MainTaskName])
                    {
                        if (TaskName.ToUpper() == TaskAction.programName.ToUpper())
                        {
                            return TaskAction.IsUsed;
                        }
                    }
                }
            }
            else if (SubTaskType == SubTaskType.SFC_SUBCHART)
            {
                if (GlobalVar.d_Subcharts.ContainsKey(MainTaskName))
                {
                    foreach (Program TaskSubchart in GlobalVar.d_Subcharts[MainTaskName])
                    {
                        if (TaskName.ToUpper() == TaskSubchart.programName.ToUpper())
                        {
                            return TaskSubchart.IsUsed;
                        }
                    }
                }
            }

            return false;
        }

        /******** Function:GetFileSuffix
         *
         * Description:
         *      This function use to obtain input file's suffix.
         *      
        ********/
        public static string GetFileSuffix(string FileName)
        {
            // The suffix runs from the last dot and keeps the dot, for example "a.b.bas" gives
            // ".bas"; a name with no dot gives an empty string.
            int Pos = FileName.LastIndexOf(".");
            if (Pos != -1)
            {
                String suffix = FileName.Substring(Pos);
                return suffix;
            }
            return "";
        }

        /******** Function:IsVTaskInProject
         *
         * Description:
         *      This function use to check whether input VTask exist in current project.
         * 
         * Arguments:
         *  VTaskName:
         *    [in] VTask name.
        ********/
        public static bool IsVTaskInProject(string VTaskName)
        {
            // Only the first VTaskCount entries of VTasks are searched, and case is ignored.
            for (int i = 0; i < GlobalVar.VTaskCount; i++)
            {
                if (GlobalVar.VTasks[i].Name.ToUpper() == VTaskName.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }

        /******** Function:SaveAmiCfg
         *
         * Description:
         *      This function use to save current AmiCfg.
         *      
        ********/
        public static void SaveAmiCfg()
        {
            string FilePath = "";
            // For a normal project the file goes into the project folder, for example ProjectPath
            // "D:\\Proj" gives "D:\\Proj\\AmiCfg.xml".
            FilePath = GlobalVar.ProjectPath + "\\AmiCfg.xml";
            if (IsProjectReleased || operateMode == OperationMode.Tool)
            {
                 // For a released project or Tool mode, the upload folder is used instead, with no
                 // check that it exists.
                 FilePath = UploadToolFilesPath + "\\AmiCfg.xml";
                 ConfigXML.Save(FilePath);
                 AmiConfigFileExist = true;
            }
            else
            {
                // If the project path is empty or missing, nothing is saved and AmiConfigFileExist
                // keeps its old value.
                if (GlobalVar.ProjectPath != "" && Directory.Exists(GlobalVar.ProjectPath))
                {
                    GlobalVar.ConfigXML.Save(FilePath);
                    GlobalVar.AmiConfigFileExist = true;
                }
            }
        }

        /******** Function:SaveAmiVar
         *
         * Description:
         *      This function use to save current AmiVar.
         *      
        ********/
        public static void SaveAmiVar()
        {
            string FilePath = "";
            // Uses the same choice of folder as SaveAmiCfg, applied to the variable document and
            // its AmiVarFileExist flag.
            FilePath = GlobalVar.ProjectPath + "\\AmiVar.xml";
            if (IsProjectReleased || operateMode == OperationMode.Tool)
            {
                FilePath = UploadToolFilesPath + "\\AmiVar.xml";
                VarXML.Save(FilePath);
                AmiVarFileExist = true;
            }
            else
            {
                if (GlobalVar.ProjectPath != "" && Directory.Exists(GlobalVar.ProjectPath))
                {
                    GlobalVar.VarXML.Save(FilePath);
                    GlobalVar.AmiVarFileExist = true;
                }
            }
        }

        /******** Function:SaveAmiVarDetail
         *
         * Description:
         *      This function use to save current AmiVarDetail.
         *      
        ********/
        public static void SaveAmiVarDetail()
        {
            string FilePath = "";
            // Uses the same choice of folder as SaveAmiCfg, applied to the variable detail
            // document and its AmiVarDetailFileExist flag.
            FilePath = GlobalVar.ProjectPath + "\\AmiVarDetail.xml";
            if (IsProjectReleased || operateMode == OperationMode.Tool)
            {
                FilePath = UploadToolFilesPath + "\\AmiVarDetail.xml";
                VarDetailXML.Save(FilePath);
                AmiVarDetailFileExist = true;
            }
            else
            {
                if (GlobalVar.ProjectPath != "" && Directory.Exists(GlobalVar.ProjectPath))
                {
                    GlobalVar.VarDetailXML.Save(FilePath);
                    GlobalVar.AmiVarDetailFileExist = true;
                }
            }
        }

        /******** Function:CheckAmiGetAbsPosXml
         *
         * Description:
         *      This function use to check AmiGetAbsPos.xml.
         *      
        ********/
        public static bool CheckAmiGetAbsPosXml()
        {
            // Returns true when the local file and the controller agree: both have it with the
            // same MD5, or neither has it. Returns false when the hashes differ, or when only the
            // controller reports the file.
            string strMD5 = "";
            string strFilePath = "";
            string curFileVersion = "";
            string SysFileVersion = "";
            string FileName = "AmiGetAbsPos.xml";
            strFilePath = GlobalVar.ProjectPath + "\\" + FileName;
            // The local copy is looked for in the same folder the Save helpers write to.
            if (IsProjectReleased || (operateMode == OperationMode.Tool))
                strFilePath = UploadToolFilesPath + "\\" + FileName;

            if (File.Exists(strFilePath))
            {
                strMD5 = CalcFileHash(strFilePath);
                // CalcFileHash gives uppercase hex bytes joined by hyphens, such as "AB-CD-...";
                // this turns it into "abcd..." before the comparison.
                strMD5 = strMD5.Replace("-", "");
                strMD5 = strMD5.ToLower();

                SysFileVersion = "";
                // Passing false suppresses the error dialog. If the query fails, SysFileVersion
                // stays empty, the comparison fails and the result is false.
                GetFileInfo(FileName, FileInfoID.MD5, ref SysFileVersion, false);

                if (SysFileVersion != strMD5)
                {
                    return false;
                }
            }
            else
            {
                // With no local file, a successful query means the controller has a file that the
                // project lacks.
                if (GetFileInfo(FileName, FileInfoID.MD5, ref SysFileVersion, false))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }


        /******** Function:CalcFileHash
         *
         * Description:
         *      This function use to calculate input file's MD5 code.
         * 
         * Arguments:
         *  FilePath:
         *    [in] File's Path.
        ********/
        public static string CalcFileHash(string FilePath)
        {
            // A missing file gives an empty string rather than an exception.
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            if (File.Exists(FilePath))
            {
                byte[] result;
                // The stream is opened read-only with FileShare.Read, so other readers may keep
                // the file open meanwhile; the using block closes it before the result is
                // formatted.
                using (FileStream stream = new FileStream(
                    FilePath,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read,
                    4096))
                {
                    result = MD5.ComputeHash(stream);
                }
                // A 16-byte MD5 becomes 47 characters: 16 hex pairs and 15 hyphens.
                return BitConverter.ToString(result);
            }
            else
            {
                return "";
            }
        }

        /******** Function:GetFileInfo
         *
         * Description:
         *      This function use to obtain input file's attribute like size and md5.
         * 
         * Arguments:
         *  FileName:
         *    [in] File's Name.
         *  InfoID:
         *    [in] What FileInfo will be obtained.
         *  Info:
         *    [out] Result of FileInfo. 
        ********/
        public static bool GetFileInfo(String FileName, FileInfoID InfoID, ref String Info, bool bShowMessageBox = true)
        {
            // The native call fills this 1024-character buffer and reports the real length in
            // actualFileInfoLen.
            StringBuilder filesInfo = new StringBuilder(1024);
            uint actualFileInfoLen = 0;
            MSLog.Debug("Before AMI_GetFileInfo:" + FileName + "," + InfoID, false);
            uint ret = AMIRtNet.AMI_GetFileInfo(FileName, InfoID, filesInfo, ref actualFileInfoLen);
            MSLog.Debug("After AMI_GetFileInfo:" + FileName + "," + InfoID + "," + ret.ToString("X"), false);
            if (ret == 0)
            {
                String strFileInfo = filesInfo.ToString();

                //处理字符串，应用字符串中包含的ActualFileInfo长度信息
                //有可能实际返回的信息比原始缓冲区还大，MSDN上说明返回的总缓冲区不会比用户传入的大
                if (strFileInfo != "" && actualFileInfoLen != 0)
                {
                    if (strFileInfo.Length > actualFileInfoLen)
                    {
                        strFileInfo = strFileInfo.Substring(0, (int)actualFileInfoLen);
                    }
                }
                Info = strFileInfo;
                return true;
            }
            else
            {
                // On failure Info is left unchanged. The dialog text names the kind of query in
                // the current language, and an InfoID not handled below leaves the text empty.
                if (bShowMessageBox)
                {
                    String detailMsg = "";
                    switch (InfoID)
                    {
                        case FileInfoID.MD5:
                            if (GlobalVar.CurLan == "zh-Hans")
                            {
                                detailMsg = "获取程序" + FileName + "的MD5码";
                            }
                            else if (GlobalVar.CurLan == "zh-TW")
                            {
                                detailMsg = "獲取程式" + FileName + "的MD5碼";
                            }
                            else
                            {
                                detailMsg = "Get " + FileName + "'s MD5 code";
                            }
                            break;
                        case FileInfoID.Size:
                            if (GlobalVar.CurLan == "zh-Hans")
                            {
                                detailMsg = "获取程序" + FileName + "的大小";
                            }
                            else if (GlobalVar.CurLan == "zh-TW")
                            {
                                detailMsg = "獲取程式" + FileName + "的大小";
                            }
                            else
                            {
                                detailMsg = "Get " + FileName + "'s size";
                            }
                            break;
                        case FileInfoID.Version:
                            if (GlobalVar.CurLan == "zh-Hans")
                            {
                                detailMsg = "获取程序" + FileName + "的版本号";
                            }
                            else if (GlobalVar.CurLan == "zh-TW")
                            {
                                detailMsg = "獲取程式" + FileName + "的版本號";
                            }
                            else
                            {
                                detailMsg = "Get " + FileName + "'s version";
                            }
                            break;
                    }

                    HandleErrorMsg(detailMsg, ret);
                }
                return false;
            }
        }

        /******** Function:DownloadFileToController
         *
         * Description:
         *      This function use to download file to target controller.
         * 
         * Arguments:
         *  FileName:
         *    [in] File's Name.
         *  ProjectPath:
         *    [in] File's Path.
        ********/
        public static bool DownloadFileToController(string FileName, string ProjectPath = "")
        {
            // An empty ProjectPath argument, the default, means the file is taken from the current
            // project folder.
            String downloadPath = GlobalVar.ProjectPath;
            if (ProjectPath != "")
            {
                downloadPath = ProjectPath;
            }
            MSLog.Debug("Before AMI_FileDownload:" + FileName, false);
            // The controller call takes the folder and the file name separately; a nonzero return
            // code means failure.
            uint ret = AMIRtNet.AMI_FileDownload(downloadPath, FileName);
            MSLog.Debug("After AMI_FileDownload:" + FileName + "," + ret.ToString("X"), false);
            // On failure the full local path is shown in the current language, and the error code
            // is added by HandleErrorMsg.
            if (ret != 0)
            {
                String detailMsg = "";
                switch (CurLan)
                {
                    case "zh-Hans":
                        detailMsg = "下载" + downloadPath + "\\" + FileName + "到控制器";
                        break;
                    case "zh-TW":
                        detailMsg = "下載" + downloadPath + "\\" + FileName + "到控制器";
                        break;
                    default:
                        detailMsg = "Download " + downloadPath + "\\" + FileName + " to Controller";
                        break;
                }
                HandleErrorMsg(detailMsg, ret);
                return false;
            }
            return true;
        }

        /******** Function:HandleErrorMsg
         *
         * Description:
         *      This function use to show and log an error message.
         * 
         * Arguments:
         *  DetailMsg:
         *    [in] Detail Error message to show.
         *  ret:
         *    [in] Error code returned by function .
         *  AdditionalMsg:
         *    [in] additional Message.
         *  Title:
         *    [in] Message Box's Title string (not used, the title follows the current language).
        ********/
        public static void HandleErrorMsg(String DetailMsg, uint ret = 0, String AdditionalMsg = "", String Title = "Error")
        {
            // A nonzero code is shown in hex together with its RtErrorCode name, for example 26
            // shows as "[0x1A]:" followed by that name, or by the number itself if the enum has no
            // member for it.
            if (ret != 0)
            {
                String strTitle = "Error";
                // The dialog follows CurLan, and AdditionalMsg appears only in the dialog, not in
                // the log.
                switch (GlobalVar.CurLan)
                {
                    case "zh-Hans":
                        strTitle = "错误";
                        MessageBox.Show(DetailMsg + "失败，错误代码[0x" + ret.ToString("X") + "]:" + ((RtErrorCode)ret).ToString() + AdditionalMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    case "zh-TW":
                        strTitle = "錯誤";
                        MessageBox.Show(DetailMsg + "失敗，錯誤代碼[0x" + ret.ToString("X") + "]:" + ((RtErrorCode)ret).ToString() + AdditionalMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    default:
                        MessageBox.Show(DetailMsg + " failed with Error Code[0x" + ret.ToString("X") + "]:" + ((RtErrorCode)ret).ToString() + AdditionalMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                }

                // The log line is always in English, whatever the dialog language.
                String strOutMessage = DetailMsg + " failed with Error Code[0x" + ret.ToString("X") + "]:" + ((RtErrorCode)ret).ToString();
                MSLog.Error("Error:" + strOutMessage); 
            }
            else
            {
                // With a zero code, DetailMsg is shown and logged as it stands, with no code
                // added.
                String strTitle = "Error";
                switch (GlobalVar.CurLan)
                {
                    case "zh-Hans":
                        strTitle = "错误";
                        break;
                    case "zh-TW":
                        strTitle = "錯誤";
                        break;
                }
                MessageBox.Show(DetailMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                String strOutMessage = DetailMsg;
                MSLog.Error("Error:" + strOutMessage); 
            }
        }

        /// <summary>
        /// Shows the text with a title in the current language and writes nothing to the log; the
        /// Title argument is not used.
        /// </summary>
        public static void HandleInfoMsg(String DetailMsg, String Title = "Information")
        {
            String strTitle = "Information";
            switch (GlobalVar.CurLan)
            {
                case "zh-Hans":
                    strTitle = "信息";
                    break;
                case "zh-TW":
                    strTitle = "資訊";
                    break;
            }
            MessageBox.Show(DetailMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Like HandleInfoMsg, but it also writes the text to the log as a warning; both Chinese
        /// variants use the same title.
        /// </summary>
        public static void HandleNoteMsg(String DetailMsg, String Title = "Note")
        {
            String strTitle = "Note";
            switch (GlobalVar.CurLan)
            {
                case "zh-Hans":
                    strTitle = "提示";
                    break;
                case "zh-TW":
                    strTitle = "提示";
                    break;
            }
            MessageBox.Show(DetailMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            String strOutMessage = DetailMsg;
            MSLog.Warn("Note:" + strOutMessage); 

        }

        //**************************************************************************
        // Function Name: GetBCompareExePath
        //
        // Description:
        //   Get BCompare installed path   
        //  
        // Arguments:
        //   None
        //
        // Return Values: 
        //   None
        //**************************************************************************  
        public static void GetBCompareExePath()
        {
            // The key is looked up under HKEY_LOCAL_MACHINE.
            string s_regPath = "Software\\Scooter Software\\";
            // The key is opened read-only, and this call returns null when it is missing. In that
            // case nothing is updated.
            RegistryKey compareRootKey = Registry.LocalMachine.OpenSubKey(s_regPath, false);
            if (compareRootKey != null)
            {
                RegistryKey key = compareRootKey.OpenSubKey("Beyond Compare", false);
                if (key != null)
                {
                    // Retrieve "ExePath" from Registry
                    string s_ExePath = key.GetValue("ExePath", "").ToString();
                    int sepPos = s_ExePath.LastIndexOf("\\");
                    // BCompareExePath keeps only the folder, for example "C:\\Tools\\Cmp\\cmp.exe"
                    // gives "C:\\Tools\\Cmp"; a path with no backslash gives an empty string.
                    BCompareExePath = sepPos >= 0 ? s_ExePath.Substring(0, sepPos) : "";
                    if (s_ExePath != "")
                    {
                        if (CompareToolExePath == "")
                        {
                            // With no existing command line, the compare tool is called with
                            // "%controller" and "%project" placeholders appended after the
                            // registry path, separated from it by a space.
                            CompareToolExePath = s_ExePath + " \"%controller\" \"%project\"";
                        }
                        else
                        {
                            // Only the executable is replaced and the user's arguments are kept:
                            // the +5 skips ".exe" and the space after it. For example,
                            // "C:\\Old\\cmp.exe \"%controller\" \"%project\"" keeps
                            // "\"%controller\" \"%project\"" after the new path.
                            String strParam = CompareToolExePath.Substring(CompareToolExePath.IndexOf(".exe") + 5);
                            CompareToolExePath =s_ExePath + " " + strParam;
                        }
                    }
                }
                compareRootKey.Close();
            }
        }

        public static void InitScintillaControl(ScintillaNET.Scintilla scintilla1, System.Drawing.Font newFont, System.Windows.Forms.ImageList ImageList = null)
        {
            // The empty Language string leaves the configuration manager with nothing to load, so
            // the lexer, keywords and styles set below decide how text is highlighted.
            scintilla1.Indentation.SmartIndentType = ScintillaNET.SmartIndent.CPP;
            scintilla1.ConfigurationManager.Language = string.Empty;

            if (ImageList != null)
            {
                // With images registered, an auto-complete entry picks its icon with "?" and an
                // image index; AutoCompleteList must use these separators and "~" between entries.
                scintilla1.AutoComplete.RegisterImages(ImageList);
                scintilla1.AutoComplete.ImageSeparator = '?';
            }

            scintilla1.AutoComplete.ListSeparator = '~';

            // These lexer properties turn on folding, and fold.compact makes trailing blank lines
            // fold with the block above them.
            scintilla1.Lexing.SetProperty("fold", "1");
            scintilla1.Lexing.SetProperty("fold.compact", "1");

            scintilla1.Lexing.LexerName = "vb";
            scintilla1.Lexing.Lexer = ScintillaNET.Lexer.Vb;
            // Fold margin markers
            scintilla1.Markers[30].Symbol = ScintillaNET.MarkerSymbol.BoxPlus;
            scintilla1.Markers[31].Symbol = ScintillaNET.MarkerSymbol.BoxMinus;
            scintilla1.Markers[25].Symbol = ScintillaNET.MarkerSymbol.BoxPlusConnected;
            scintilla1.Markers[27].Symbol = ScintillaNET.MarkerSymbol.TCorner;
            scintilla1.Markers[26].Symbol = ScintillaNET.MarkerSymbol.BoxMinusConnected;
            scintilla1.Markers[29].Symbol = ScintillaNET.MarkerSymbol.VLine;
            scintilla1.Markers[28].Symbol = ScintillaNET.MarkerSymbol.LCorner;

            // The VB lexer compares words case-insensitively against lowercase lists, so every
            // keyword string is lowercased. The spaces added between the strings keep the last
            // word of one list from joining the first word of the next.
            scintilla1.Lexing.Keywords[0] = strKey_FBKey.ToLower() + " "
                                          + strKey_FBDef.ToLower() + " "
                                          + strKey_FBDataType.ToLower() + " ";
            // Keyword sets 0 to 3 map to the KEYWORD to KEYWORD4 styles that are coloured below.
            scintilla1.Lexing.Keywords[1] = strKey_CustomAPI.ToLower() + " "
                                          + strKey_CustomStruct.ToLower();
            scintilla1.Lexing.Keywords[1] += " " + strKey_CustomDefine.ToLower();
            scintilla1.Lexing.Keywords[2] = strKey_Motion_Params.ToLower() + " "
                                          + strKey_Motion_EnumValues.ToLower();
            scintilla1.Lexing.Keywords[3] = strKey_Motion_Commands.ToLower() ;

            // Each style is looked up by its lexer name, so these lines need the VB lexer chosen
            // above.
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD"]].ForeColor = GlobalVar.EditorDefKey;             // EditorDefKey
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD2"]].ForeColor = GlobalVar.EditorCustom;            // EditorCustom
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD3"]].ForeColor = GlobalVar.EditorParameter;         // EditorParameter
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD4"]].ForeColor = GlobalVar.EditorCommand;           // EditorCommand
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["STRING"]].ForeColor = GlobalVar.EditorString;              // EditorString
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["COMMENT"]].ForeColor = GlobalVar.EditorComment;            // EditorComment
            scintilla1.Styles[scintilla1.Lexing.StyleNameMap["NUMBER"]].ForeColor = GlobalVar.EditorNumber;              // EditorNumber

            // With a null font the styles keep their current fonts and only the colours change.
            if (newFont != null)
            {
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["DOCUMENT_DEFAULT"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["IDENTIFIER"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["PREPROCESSOR"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["OPERATOR"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD2"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD3"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["KEYWORD4"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["STRING"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["COMMENT"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["NUMBER"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["DATE"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["STRINGEOL"]].Font = newFont;
                scintilla1.Styles[scintilla1.Lexing.StyleNameMap["CONSTANT"]].Font = newFont;
                scintilla1.Styles.LineNumber.Font = newFont;
                scintilla1.Styles.BraceLight.Font = newFont;
                scintilla1.Styles.BraceBad.Font = newFont;
                scintilla1.Styles.IndentGuide.Font = newFont;
                scintilla1.Styles.ControlChar.Font = newFont;
                scintilla1.Styles.Default.Font = newFont;
            }



            // Case-insensitive matching lets "abs" pick "ABS"; SingleLineAccept makes a
            // single-entry list take the entry at once. MaxHeight caps the list at 8 visible rows.
            scintilla1.AutoComplete.List = GlobalVar.AutoCompleteList;
            scintilla1.AutoComplete.SingleLineAccept = true;
            scintilla1.AutoComplete.IsCaseSensitive = false;
            scintilla1.AutoComplete.MaxHeight = 8;
            scintilla1.Indentation.IndentWidth = GlobalVar.IndentWidth;
            scintilla1.Indentation.TabWidth = GlobalVar.TabWidth;
            scintilla1.Indentation.UseTabs = GlobalVar.UseTabs;
            // BASIC comments start with an apostrophe, and block comments are wrapped in "/'" and
            // "'/".
            scintilla1.Lexing.LineCommentPrefix = "'";
            scintilla1.Lexing.StreamCommentPrefix = "/'";
            scintilla1.Lexing.StreamCommentSufix = "'/"; 

            // Ctrl+Q is rebound from toggling to plain commenting, so pressing it again on
            // commented lines adds another comment mark rather than removing one.
            scintilla1.Commands.RemoveBinding(Keys.Q, Keys.Control, BindableCommand.ToggleLineComment);
            scintilla1.Commands.AddBinding(Keys.Q, Keys.Control, BindableCommand.LineComment);
        }

        public static void InitDataGridViewStyle(ref DataGridView myDataGridView)
        {
            // One style object is shared by every header cell that exists now; columns added after
            // this call do not get it.
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            columnHeaderStyle.BackColor = GlobalVar.ListColumnHeaderBackColor;
            foreach (DataGridViewColumn dgvc in myDataGridView.Columns)
            {
                dgvc.HeaderCell.Style = columnHeaderStyle;
            }

            // The header BackColor set above is shown only when visual styles for headers are
            // turned off; otherwise the system theme paints the headers.
            myDataGridView.EnableHeadersVisualStyles = false;           //关闭默认的DataGridView表头样式
            myDataGridView.DefaultCellStyle.SelectionBackColor = GlobalVar.LightBlueColor;     //行选中时颜色和字体设置
            myDataGridView.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            myDataGridView.BorderStyle = BorderStyle.None;
            myDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;  
            myDataGridView.GridColor = GlobalVar.DGVGridColor;
            myDataGridView.AllowUserToResizeRows = false;     // 不可拖动
        }

    }
}
