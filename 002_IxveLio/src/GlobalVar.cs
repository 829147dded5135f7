/*
 * Holds application-wide constants (Modbus start addresses, size limits, file suffixes, fonts),
 * static holders for motion configuration and chart data, a helper that closes a dialog window by
 * its localized title, and scanners that read BASIC source from a file or a Scintilla editor into
 * the class's shared lookup tables. The file overload of GetDefineKeys clears the macro tables,
 * while the editor overload only adds to and overwrites them. Calling the file overload first and
 * then the editor overload therefore merges both sources, with editor values winning.
 * GetSub_Funtion_TypeDefineKeys builds new dictionaries on each call and swaps them in as whole
 * objects, so earlier results are replaced rather than merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ScintillaNET;
using MelreTro;


namespace IxveLio
{
    public partial class GlobalVar
    {
        #region ModbusStartAddress
        /// <summary>
        /// Axis outputs start at 1 and device outputs at 1001, leaving 1000 addresses for the axis
        /// block; the input blocks below repeat the same 1000 offset (10001 and 11001).
        /// </summary>
        public const uint AXIS_DO_MODBUS_START_ADDRESS = 1;

        public const uint AXIS_DI_MODBUS_START_ADDRESS = 10001;

        public const uint DEVICE_DO_MODBUS_START_ADDRESS = 1001;

        public const uint DEVICE_DI_MODBUS_START_ADDRESS = 11001;

        /// <summary>
        /// The analog and custom blocks use six-digit starts; the custom block at 450001 sits 10000
        /// addresses below the analog-output block at 460001.
        /// </summary>
        public const uint DEVICE_AIN_MODBUS_START_ADDRESS = 360001;

        public const uint DEVICE_AOUT_MODBUS_START_ADDRESS = 460001;

        public const uint CUSTOM_MODBUS_START_ADDRESS = 450001;

        /// <summary>
        /// Same value as AXIS_DI_MODBUS_START_ADDRESS, so generic digital inputs and axis inputs
        /// begin at one address.
        /// </summary>
        public const uint DI_MODBUS_START_ADDRESS = 10001;

        /// <summary>
        /// Same value as AXIS_DO_MODBUS_START_ADDRESS, so generic digital outputs and axis outputs
        /// begin at one address.
        /// </summary>
        public const uint DO_MODBUS_START_ADDRESS = 1;

        public const uint TABLE_MAX_COUNT = 400000;
        #endregion

        #region MainAPI init
        //调试密码
        public const string KeyCode = "YOUR_DEBUG_PASSWORD";
        #endregion

        public const uint MAX_RANGE_NUM = 100;


        /// <summary>
        /// MAX_PROGRAM is the only limit here typed int; in C#, mixing it with the uint limits
        /// below promotes the expression to long.
        /// </summary>
        public const int MAX_PROGRAM = 20;
        public const uint MAX_DEVICE = 100;
        public const uint MAX_MOTION = 20;
        public const uint MAX_INPUT = 40;
        public const uint MAX_OUTPUT = 40;
        public const uint MAX_BOARDID = 16;
        public const uint MAX_AXES = 32;//控制卡支持最多的轴数

        public const uint MAX_GROUP = 4;
        public const uint MAX_CYLINDER = 1024;
        public const uint MAX_CYL_PER_DEVICE = 32;


        //The size of the text box font of the tool software
        public const int TextFontSize = 10;
        //the size of the tool software GroupBox font and some Category combobox font
        public const int TitleFontSize = 12;

        //代码编辑器的左侧页边的宽度
        public const int LINE_NUMBERS_MARGIN_WIDTH = 40;
        //Default font
        public const string EnglishFont = "Microsoft YaHei";
        //zh-Hans:简体
        public const string ChineseHansFont = "Microsoft YaHei";
        //zh-TW:繁体
        public const string ChineseTWFont = "Microsoft YaHei";


        /// <summary>
        /// Each suffix includes its leading dot, so it can be compared directly with
        /// Path.GetExtension results or appended to a base name as is.
        /// </summary>
        public const string BASICSUFFIX = ".bas";
        //加密文件后缀
        public const string ENCSUFFIX = ".enc";

        public const string PROJECTSUFFIX = ".amiprj";

        public const string PROJECTTICSUFFIX = ".amitic";

        public const string BASICTEMPLATE = "BASIC Template";

        public const string ONTTABLETEMPLATE = "One Table Template";

        public const string ONESTATIONTEMPLATE = "One Station Template";

        public const string TWOSTATIONTEMPLATE = "Two Station Template";

        public const string TWOSTATION_TWOHEADTEMPLATE = "Two Station_Two Head Template";

        public const uint MAX_FILE_NAME_LEN = 260; //windows系统默认可识别最长路径字符串长度


        //项目模板文件名称
        public const string TEMPLATEBI = "TemplatePrjInterface.bi";

        public const string BISUFFIX = ".bi";

        public const string IOMAPSUFFIX = ".IOMapXml";

        public const string PROJECTDEFINEBAS = "ProjectDefine.bas";


        public const uint MAX_VTASK = 8;

        public const string VTASKSUFFIX = ".vtk";

        public const uint MAX_SUB_PROGRAM = 1000;

        public const uint MAX_SFCTASK = 10;

        public const string SFCSUFFIX = ".sfc";

        /// <summary>
        /// 1000 equals MAX_SFCTASK (10) times MAX_ACTION_EACH_TASK (100).
        /// </summary>
        public const uint MAX_ACTION = 1000;

        /// <summary>
        /// 990 equals MAX_SFCTASK (10) times MAX_SUBCHART_EACH_TASK (99).
        /// </summary>
        public const uint MAX_SUBCHART = 990;

        public const uint MAX_SUB_PROGRAM_EACH_TASK = 50;

        public const uint MAX_ACTION_EACH_TASK = 100;

        public const uint MAX_SUBCHART_EACH_TASK = 99;

        /// <summary>
        /// One text per language setting; the zh-Hans and zh-TW constants hold the same characters.
        /// </summary>
        public const string NOTUSEDFORDO_ZHHANS = "不可用";

        public const string NOTUSEDFORDO_ZHTW = "不可用";

        public const string NOTUSEDFORDO_DEFAULT = "Can not be used";

        /// <summary>
        /// These configuration holders have no initializer, so they stay null until some code
        /// assigns them; the arrays must also be created at the right length before they are
        /// indexed.
        /// </summary>
        public static MelreTro.CommonMotionConfig_Device motionDeviceConfig;
        public static MelreTro.CommonMotionConfig_Axis[] motionAxisConfig;
        public static MelreTro.CommonMotionDevice_Group[] motionGroupConfig;
        public static MelreTro.CommonMotionConfig_Cylinder[] motionCylConfig;
        public static MelreTro.CommonMotionConfig_Robot motionRobotConfig;
        public static MelreTro.CommonMotionConfig_Master[] motionMasterConfig;
        public static MelreTro.ECATDeviceFeatures CurECATDeviceFeatures;

        //每个组已分配轴
        public static List<uint>[] l_GroupAddedAxis;

        /// <summary>
        /// AxTestPara is a value type, so copying one out of an array and changing the copy leaves
        /// the array element unchanged.
        /// </summary>
        public struct AxTestPara
        {
            public ushort IncStartForwardPulse;
            public ushort IncStartReversePulse;
            public bool IncStartLowLevel1;
            public bool IncStartLowLevel2;
            public bool IncStartLowLevel3;
            public bool IncStartHomeSwitch1;
            public bool IncStartHomeSwitch2;
            public bool IncStartHomeSwitch3;
            public bool IncStartAlarmSignal1;
            public bool IncStartAlarmSignal2;
            public bool IncStartAlarmSignal3;
            public bool IncStartPositiveLimitSwitch1;
            public bool IncStartPositiveLimitSwitch2;
            public bool IncStartPositiveLimitSwitch3;
            public bool IncStartReverseLimitSwitch1;
            public bool IncStartReverseLimitSwitch2;
            public bool IncStartReverseLimitSwitch3;
            public bool IncStartPELSignal1;
            public bool IncStartPELSignal2;
            public bool IncStartPELSignal3;
            public bool VelIncStartLowLevel;
            public bool VelIncStartHomeSwitch;
            public bool VelIncStartAlarmSignal;
            public bool VelIncStartPositiveLimitSwitch;
            public bool VelIncStartReverseLimitSwitch;
            public bool VelIncStartPELSignal;
        }
        /// <summary>
        /// Stays null until assigned. Writing AxTestParaConfig[i].Field = x edits the element in
        /// place, but var p = AxTestParaConfig[i]; p.Field = x does not.
        /// </summary>
        public static GlobalVar.AxTestPara[] AxTestParaConfig;

        //默认为0卡Scara 0号机构
        public static uint ScaraTestSelectScaraNo = 0;

        //三维路径默认选择第一个机器人
        public static uint _3DPathSelectRobotNo = 0;

        public const uint MAX_NAVI_COUNT = 100;
        
        /// <summary>
        /// The list fields are references, so a default instance has every list null, and copying
        /// the struct shares the lists instead of duplicating them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ExtractedConfigInfo
        {
            public MelreTro.CommonMotionConfig_Device DeviceConfig;
            public List<MelreTro.CommonMotionConfig_Axis> AxisConfig;
            public List<MelreTro.CommonMotionDevice_Group> GroupConfig;
            public List<MelreTro.CommonMotionConfig_Cylinder> CylConfig;
            public List<MelreTro.CommonMotionConfig_Robot> RobotConfig;
            public List<MelreTro.CommonMotionConfig_Master> MasterConfig;
            public List<MelreTro.ECATDeviceFeatures> ECATFeatures;
        }
        /// <summary>
        /// Starts as default(ExtractedConfigInfo): DeviceConfig holds its default value and all six
        /// lists are null until filled.
        /// </summary>
        public static ExtractedConfigInfo extractedConfigInfo;

        /// <summary>
        /// Each array starts with a single 0 element, so readers never see null or an empty array
        /// before real data is assigned; the 0f literal is widened to double.
        /// </summary>
        public static double[] MasterArray = new double[1]{0f};
        public static double[] SlaveArray = new double[1]{0f};
        public static double[] VelArray = new double[1]{0f};
        /// <summary>
        /// Both ranges start at 0 until something assigns real values.
        /// </summary>
        public static double ScaleXRange = 0f;
        public static double ScaleYRange = 0f;

        public const string SUPPORT_MULTIBAS_MIN_VERSION = "1.8.1.4";
        public const string SUPPORT_SFC_MIN_VERSION = "1.8.1.4";

        /// <summary>
        /// 编译工具辅助文件名称
        /// </summary>
        public const string UploadToolFileName = "UploadForToolMode";

        #region Kill Messgebox
        /// <summary>
        /// With lpClassName null, FindWindow matches any top-level window whose title equals
        /// lpWindowName exactly, and returns zero when none matches.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        public static extern nint FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// PostMessage queues the message and returns without waiting for the target window to
        /// handle it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        public static extern int PostMessage(nint hWnd, int msg, nint wParam, nint lParam);
        /// <summary>
        /// Win32 message value that asks a window to close, the same request as its close button.
        /// </summary>
        public const int WM_CLOSE = 0x0010;

        /// <summary>
        /// wind the messagebox and close it.
        /// </summary>
        public static void KillMessageBox()
        {
            // Titles are tried in the order Error, Note, Information. The first title that matches
            // a window gets WM_CLOSE, so at most one window is closed per call.
            string tmp = "Error";

            // Any CurLan value other than "zh-Hans" or "zh-TW", including null, takes the English
            // title.
            switch (CurLan)
            {
                case "zh-Hans":
                    tmp = "错误";
                    break;
                case "zh-TW":
                    tmp = "錯誤";
                    break;
                default:
                    tmp = "Error";
                    break;
            }
            // The match is by title alone, so any top-level window with this exact caption is the
            // one closed, not only message boxes.
            nint ptr = FindWindow(null,tmp );
            Debug.WriteLine("prt:" + ptr.ToString());
            // Zero means no window has this title, so the next title is tried.
            if (ptr != (nint)0)
            {
                PostMessage(ptr, WM_CLOSE, (nint)0, (nint)0);
            }
            else
            {
                // Both Chinese settings use the same "Note" title.
                tmp = "Note";
                switch (CurLan)
                {
                    case "zh-Hans":
                        tmp = "提示";
                        break;
                    case "zh-TW":
                        tmp = "提示";
                        break;
                    default:
                        tmp = "Note";
                        break;
                }
                ptr = FindWindow(null, tmp);
                Debug.WriteLine("prt:" + ptr.ToString());
                if (ptr != (nint)0)
                {
                    PostMessage(ptr, WM_CLOSE, (nint)0, (nint)0);
                }
                else
                {
                    // Last title tried; if it also finds no window, the method returns without
                    // closing anything.
                    tmp = "Information";

                    switch (CurLan)
                    {
                        case "zh-Hans":
                            tmp = "信息";
                            break;
                        case "zh-TW":
                            tmp = "資訊";
                            break;
                        default:
                            tmp = "Information";
                            break;
                    }
                    ptr = FindWindow(null, tmp);
                    Debug.WriteLine("prt:" + ptr.ToString());
                    if (ptr != (nint)0)
                    {
                        PostMessage(ptr, WM_CLOSE, (nint)0, (nint)0);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Rebuilds the macro tables from a BASIC file. For a line such as #define MAX_AXIS  32 'x,
        /// it stores dic_DefineKeys["MAX_AXIS"] = "32" and adds "MAX_AXIS" to list_DefineKeys.
        /// </summary>
        public static void GetDefineKeys(string FileName)
        {
            // dic_DefineKeysCode is emptied here but only refilled by the editor overload, so it
            // stays empty until that overload runs.
            dic_DefineKeys.Clear();
            dic_DefineKeysCode.Clear();
            list_DefineKeys.Clear();
            // A missing file leaves all three tables empty, with no error raised.
            if (File.Exists(FileName))
            {
                // The whole file is read into memory; an I/O failure propagates to the caller
                // because nothing here catches it.
                string[] lines = File.ReadAllLines(FileName);
                foreach (string s in lines)
                {
                    string ss = s;
                    ss = ss.Trim();
                    if (ss != "")
                    {
                        string sssss = ss.ToUpper();
                        int index0 = ss.IndexOf("'");
                        // Only lines whose first non-blank character is an apostrophe count as
                        // comments; a trailing apostrophe comment does not stop a #define earlier
                        // on the line.
                        if (!(index0 != -1 && index0 == 0))
                        {
                            // The search runs on an upper-cased copy, so #define, #Define and
                            // #DEFINE all match, and at any position in the line. Indexes found
                            // there are used on the original-case line.
                            int index1 = sssss.IndexOf("#DEFINE");
                            int len1 = "#DEFINE".Length;
                            if (index1 != -1)
                            {
                                // Tabs are turned into spaces only after the keyword is cut off,
                                // so a tab between key and value splits them just like a space.
                                ss = ss.Substring(index1 + len1);
                                ss = ss.Trim();
                                ss = ss.Replace("\t", " ");
                                int index2 = ss.IndexOf(" ");

                                // A #define with a key but no value (no space after the key) adds
                                // nothing.
                                if (index2 != -1)
                                {
                                    string key = ss.Substring(0, index2);
                                    ss = ss.Substring(index2 + 1);
                                    ss = ss.Trim();
                                    index2 = ss.IndexOf(" ");
                                    // Only the first word after the key becomes the value;
                                    // anything after it, including a comment, is dropped.
                                    string value = ss.Trim();
                                    if (index2 != -1)
                                    {
                                        value = ss.Substring(0, index2);
                                    }
                                    // Keys are upper-cased, so later definitions of the same name
                                    // in any case overwrite earlier ones, and lookups must use
                                    // upper case.
                                    if (!dic_DefineKeys.ContainsKey(key.ToUpper()))
                                    {
                                        dic_DefineKeys.Add(key.ToUpper(), value);
                                    }
                                    else
                                    {
                                        dic_DefineKeys[key.ToUpper()] = value;
                                    }
                                    // list_DefineKeys keeps the original spelling and checks
                                    // duplicates case-sensitively, so Foo and FOO can both appear
                                    // even though the dictionary holds one entry.
                                    if (!list_DefineKeys.Contains(key))
                                    {
                                        list_DefineKeys.Add(key);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges #define entries from the editor text into the shared tables without clearing
        /// them, and also records the full trimmed source line per key in dic_DefineKeysCode.
        /// </summary>
        public static void GetDefineKeys(Scintilla scintilla)
        {
            // Only list_ProjectDefineKeys is reset, so it lists exactly the keys found in this
            // editor, while the other tables keep earlier entries.
            list_ProjectDefineKeys.Clear();
            for (int i = 0; i < scintilla.Lines.Count; i++)
            {
                // Scintilla line text may carry the line break; the Trim below removes it before
                // parsing.
                string strline = scintilla.Lines[i].Text;
                strline = strline.Trim();
                string sss = strline;
                if (strline != "")
                {
                    string str = strline.ToUpper();
                    int index0 = strline.IndexOf("'");
                    if (!(index0 != -1 && index0 == 0))
                    {
                        int index1 = str.IndexOf("#DEFINE");
                        int len1 = "#DEFINE".Length;
                        if (index1 != -1)
                        {
                            strline = strline.Substring(index1 + len1);
                            strline = strline.Trim();
                            strline = strline.Replace("\t", " ");
                            int index2 = strline.IndexOf(" ");

                            if (index2 != -1)
                            {
                                string key = strline.Substring(0, index2);
                                strline = strline.Substring(index2 + 1);
                                strline = strline.Trim();
                                index2 = strline.IndexOf(" ");
                                string value = strline.Trim();
                                if (index2 != -1)
                                {
                                    value = strline.Substring(0, index2);
                                }
                                // Same parse as the file overload, so editor values overwrite file
                                // values for the same upper-cased key.
                                if (!dic_DefineKeys.ContainsKey(key.ToUpper()))
                                {
                                    dic_DefineKeys.Add(key.ToUpper(), value);
                                }
                                else
                                {
                                    dic_DefineKeys[key.ToUpper()] = value;
                                }
                                if (!list_DefineKeys.Contains(key))
                                {
                                    list_DefineKeys.Add(key);
                                }

                                // Case-sensitive duplicate check, like list_DefineKeys.
                                if (!list_ProjectDefineKeys.Contains(key))
                                {
                                    list_ProjectDefineKeys.Add(key);
                                }

                                // Stores the whole trimmed line, trailing comment included, so
                                // callers can show the original definition text; the last
                                // definition of a key wins.
                                if (!dic_DefineKeysCode.ContainsKey(key.ToUpper()))
                                {
                                    dic_DefineKeysCode.Add(key.ToUpper(), sss);
                                }
                                else
                                {
                                    dic_DefineKeysCode[key.ToUpper()] = sss;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Records the full trimmed source line of each #define in the editor, keyed by upper-cased
        /// name, in dic_BasDefineKeysCode only; it leaves the other macro tables unchanged.
        /// </summary>
        public static void GetBasDefineKeys(Scintilla scintilla)
        {

            // Cleared first, so the dictionary reflects only the current editor text.
            dic_BasDefineKeysCode.Clear();
            for (int i = 0; i < scintilla.Lines.Count; i++)
            {
                string strline = scintilla.Lines[i].Text;
                strline = strline.Trim();
                string sss = strline;
                if (strline != "")
                {
                    string str = strline.ToUpper();
                    int index0 = strline.IndexOf("'");
                    if (!(index0 != -1 && index0 == 0))
                    {
                        int index1 = str.IndexOf("#DEFINE");
                        int len1 = "#DEFINE".Length;
                        if (index1 != -1)
                        {
                            strline = strline.Substring(index1 + len1);
                            strline = strline.Trim();
                            strline = strline.Replace("\t", " ");
                            int index2 = strline.IndexOf(" ");

                            if (index2 != -1)
                            {
                                string key = strline.Substring(0, index2);
                                strline = strline.Substring(index2 + 1);
                                strline = strline.Trim();
                                index2 = strline.IndexOf(" ");
                                string value = strline.Trim();
                                if (index2 != -1)
                                {
                                    value = strline.Substring(0, index2);
                                }

                                // A later definition of the same key replaces the stored line.
                                if (!dic_BasDefineKeysCode.ContainsKey(key.ToUpper()))
                                {
                                    dic_BasDefineKeysCode.Add(key.ToUpper(), sss);
                                }
                                else
                                {
                                    dic_BasDefineKeysCode[key.ToUpper()] = sss;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Scans editor text for SUB, FUNCTION, TYPE and ENUM declarations. The name lists are
        /// cleared first, and the per-name source-line maps are collected locally. TYPE and ENUM
        /// member ranges are passed to GetTypeUserList and GetEnumUserList as zero-based line
        /// indexes. Keyword tests other than END are substring matches on the upper-cased line, END
        /// only counts at the start, and a match at position 0 means the line starts with that
        /// keyword.
        /// </summary>
        public static void GetSub_Funtion_TypeDefineKeys(Scintilla scintilla, bool IsProjectDefine = false, bool IsProjectDefineBas = false)
        {
            // The three name lists are reset on every call, whichever output flags are passed.
            list_SubDefines.Clear();
            list_FunctionDefines.Clear();
            list_TypeDefines.Clear();
            // Collected locally and assigned at the end, so the shared dictionaries are never seen
            // half-filled while the scan runs.
            Dictionary<string, string> tmpsubcode = new Dictionary<string, string>();
            Dictionary<string, string> tmpfuncode = new Dictionary<string, string>();
            Dictionary<string, string> tmptypecode = new Dictionary<string, string>();
            Dictionary<string, string> tmpenumcode = new Dictionary<string, string>();
            try
            {
                //sub/function/type位置
                int subtypeindex = 0;
                // subtypeindex and subtypeendindex bound the member lines of the TYPE being read;
                // enumindex and enumendindex do the same for an ENUM.
                int subtypeendindex = 0;
                //type名称
                string typname = "";
                //枚举index
                int enumindex = 0;
                int enumendindex = 0;
                //枚举名称
                string enumname = "";

                // Visibility labels seen since the last TYPE header; they decide where the member
                // range passed to GetTypeUserList stops.
                bool ispublic = false;
                bool isprivate = false;
                bool isprotected = false;

                int publicindex = 0;
                int privateindex = 0;
                int protectedindex = 0;

                for (int i = 0; i < scintilla.Lines.Count; i++)
                {
                    // sss keeps the original-case trimmed line for the stored source text, while
                    // strline is upper-cased and cut down for keyword tests. Since sss is already
                    // trimmed, positions in the two stay aligned.
                    string strline = scintilla.Lines[i].Text;
                    strline = strline.Trim();
                    string sss = strline;
                    if (strline != "")
                    {
                        strline = strline.ToUpper();

                        string psub = "SUB";
                        string pfunction = "FUNCTION";
                        string ptyp = "TYPE";
                        string penum = "ENUM";
                        string pswitch = "'";
                        // Text from the first apostrophe on is dropped so keywords inside comments
                        // are ignored.
                        if (strline.IndexOf(pswitch) != (-1))
                            strline = strline.Substring(0, strline.IndexOf(pswitch)).Trim();

                        string pswitch2 = "(";
                        // Cutting at the first parenthesis turns SUB Move(a, b) into SUB MOVE, so
                        // the name ends up as the last word.
                        int pswitch2start = strline.IndexOf(pswitch2);
                        if (pswitch2start != (-1))
                            strline = strline.Substring(0, pswitch2start);


                        int index_sub = strline.IndexOf("SUB");
                        int index_function = strline.IndexOf("FUNCTION");
                        int index_type = strline.IndexOf("TYPE");
                        int index_enum = strline.IndexOf("ENUM");
                        // Requiring END at position 0 means END SUB, END TYPE and END ENUM are
                        // recognized, while SUB and FUNCTION headers are not counted as ends.
                        int index_end = strline.StartsWith("END", StringComparison.Ordinal) ? 0 : -1;
                        int index_decale = strline.IndexOf("DECLARE");
                        int index_static = strline.IndexOf("STATIC");

                        int index_public = strline.IndexOf("PUBLIC:");
                        int index_protected = strline.IndexOf("PROTECTED:");
                        int index_private = strline.IndexOf("PRIVATE:");

                        #region 获取sub函数名称
                        // A line starting with SUB is stored whole. When SUB appears later and
                        // STATIC is on the line, as in STATIC SUB Run(), the stored text starts at
                        // SUB, giving SUB Run().
                        if (index_sub == 0 && index_end == -1 && index_decale == -1)
                        {
                            if (!list_SubDefines.Contains(sss))
                                list_SubDefines.Add(sss);
                        }
                        else if (index_sub > 0 && index_static != -1 && index_end == -1 && index_decale == -1)
                        {
                            // sss itself is shortened here, so tmpsubcode below also stores the
                            // text from SUB onward.
                            sss = sss.Substring(index_sub);
                            if (!list_SubDefines.Contains(sss))
                                list_SubDefines.Add(sss);
                        }
                        #endregion

                        #region 获取function函数名称
                        // Same rule as for SUB, applied to FUNCTION headers.
                        if (index_function == 0 && index_end == -1 && index_decale == -1)
                        {
                            if (!list_FunctionDefines.Contains(sss))
                                list_FunctionDefines.Add(sss);
                        }
                        else if (index_function > 0 && index_static != -1 && index_end == -1 && index_decale == -1)
                        {
                            sss = sss.Substring(index_function);
                            if (!list_FunctionDefines.Contains(sss))
                                list_FunctionDefines.Add(sss);
                        }
                        #endregion

                        #region 获取type函数名称
                        // DECLARE lines are excluded here, but the TYPE name and index step below
                        // has no DECLARE test.
                        if (index_type == 0 && index_end == -1 && index_decale == -1)
                        {
                            if (!list_TypeDefines.Contains(sss))
                                list_TypeDefines.Add(sss);
                        }
                        #endregion

                        #region 获取结构体Index和名称
                        if (index_type == 0)
                        {
                            strline = strline.Substring(index_type + ptyp.Length).Trim();
                            int index = strline.IndexOf(" ");
                            string tmptypename = strline;
                            if (index != -1)
                            {
                                tmptypename = strline.Substring(0, index).Trim().ToUpper();
                            }
                            if (tmptypename != "")
                            {
                                // Only the first TYPE with a given name keeps its source line,
                                // unlike SUB and FUNCTION, where the last one wins.
                                if (!tmptypecode.ContainsKey(tmptypename))
                                    tmptypecode.Add(tmptypename, sss);
                                typname = tmptypename;
                                // The visibility state is reset so labels from an earlier TYPE do
                                // not affect this one.
                                subtypeindex = i + 1;

                                ispublic = false;
                                isprivate = false;
                                isprotected = false;
                                publicindex = 0;
                                privateindex = 0;
                                protectedindex = 0;

                                // A TYPE header needs no further checks, so the rest of this
                                // line's processing is skipped.
                                continue;
                            }
                        }
                        #endregion

                        #region 获取枚举变量Index和名称
                        if (index_enum == 0)
                        {
                            // A bare ENUM with no name is skipped, since it is not longer than the
                            // keyword.
                            if (strline.Length > penum.Length)
                            {
                                strline = strline.Substring(index_enum + penum.Length).Trim();
                                int index = strline.IndexOf(" ");
                                string tmpenumname = strline;
                                if (index != -1)
                                {
                                    tmpenumname = strline.Substring(0, index).Trim().ToUpper();
                                }
                                if (tmpenumname != "")
                                {
                                    if (!tmpenumcode.ContainsKey(tmpenumname))
                                        tmpenumcode.Add(tmpenumname, sss);
                                    enumname = tmpenumname;
                                    // Members begin on the line after the header. The first ENUM
                                    // with a given name keeps its source line.
                                    enumindex = i + 1;
                                    continue;
                                }
                            }
                        }
                        #endregion



                        #region 获取sub函数Index
                        // Any line containing SUB outside END and DECLARE reaches this branch. For
                        // STATIC SUB RUN, the text after SUB trims to RUN, which becomes the key.
                        if (index_sub != -1 && index_end == -1 && index_decale == -1)
                        {
                            // A line ending right at SUB has no name after it and is left for the
                            // checks below.
                            if (strline.Length > index_sub + psub.Length)
                            {
                                strline = strline.Substring(index_sub + psub.Length).Trim();
                                int index = strline.IndexOf(" ");
                                string subname = strline;
                                if (index != -1)
                                {
                                    subname = strline.Substring(0, index).Trim().ToUpper();
                                }
                                if (subname != "")
                                {
                                    if (!tmpsubcode.ContainsKey(subname))
                                        tmpsubcode.Add(subname, sss);
                                    else
                                        tmpsubcode[subname] =sss;
                                    // Skipping the rest means a SUB line is never also treated as
                                    // a FUNCTION or a range end.
                                    continue;
                                }
                            }
                        }
                        #endregion

                        #region 获取function函数Index
                        // Same extraction for FUNCTION; a later function with the same name
                        // replaces the stored line.
                        if (index_function != -1 && index_end == -1 && index_decale == -1)
                        {
                            if (strline.Length > index_function + pfunction.Length)
                            {
                                strline = strline.Substring(index_function + pfunction.Length).Trim();
                                int index = strline.IndexOf(" ");
                                string funname = strline;
                                if (index != -1)
                                {
                                    funname = strline.Substring(0, index).Trim().ToUpper();
                                }
                                // Any parenthesis characters left in the name are removed before
                                // it is used as a key.
                                funname = funname.Replace("(", "");
                                funname = funname.Replace(")", "");
                                funname = funname.Trim();
                                if (funname != "")
                                {
                                    if (!tmpfuncode.ContainsKey(funname))
                                        tmpfuncode.Add(funname, sss);
                                    else
                                        tmpfuncode[funname] =sss;
                                    continue;
                                }
                            }
                        }
                        #endregion

                        if (index_end == 0 && index_enum > 0)
                        {
                            enumendindex = (i - 1);
                            GetEnumUserList(scintilla, enumname, enumindex, enumendindex);
                        }

                        #region 获取type结构体Index
                        #region 获取private/public sub/function/type数据
                        //public
                        if (index_public == 0)
                        {
                            // Members after a PUBLIC: label start on the next line, which moves
                            // the start of the range passed to GetTypeUserList.
                            ispublic = true;
                            subtypeindex = i + 1;
                        }
                        //private
                        if (index_private == 0)
                        {
                            // The label's line index is kept so the member range can stop before
                            // the private section.
                            isprivate = true;
                            privateindex = i;
                        }
                        //protected
                        if (index_protected == 0)
                        {
                            isprotected = true;
                            protectedindex = i;
                        }

                        // At END TYPE, the end of the member range depends on which labels were
                        // seen. For TYPE at 10, members at 11 and 12, PRIVATE: at 13 and END TYPE
                        // at 15, the range is 11 to 12.
                        if (index_end == 0 && index_type > 0)
                        {
                            //没有私有共有保护类型
                            if (!isprivate && !isprotected)
                            {
                                // With no labels, every line up to the one before END TYPE is a
                                // member.
                                subtypeendindex = (i - 1);
                            }
                            //只有私有
                            else if (isprivate && !isprotected)
                            {
                                // A private label after the start cuts the range just before it.
                                // One before the start, as when PUBLIC: follows it, leaves the
                                // range running to END TYPE.
                                if (privateindex > subtypeindex)
                                    subtypeendindex = (privateindex - 1);
                                else
                                    subtypeendindex = (i - 1);
                            }
                            else if (!isprivate && isprotected)
                            {
                                if (protectedindex > subtypeindex)
                                    subtypeendindex = (protectedindex - 1);
                                else
                                    subtypeendindex = (i - 1);
                            }
                            else//都有
                            {
                                // With both labels, the earlier one that lies after the start
                                // bounds the range, then the later one, else the line before END
                                // TYPE.
                                int minindex;
                                if (privateindex < protectedindex)
                                {
                                    minindex = privateindex;
                                }
                                else
                                {
                                    minindex = protectedindex;
                                }
                                if (minindex > subtypeindex)
                                {
                                    subtypeendindex = minindex;
                                }
                                else
                                {
                                    int maxindex;
                                    if (privateindex > protectedindex)
                                    {
                                        maxindex = privateindex;
                                    }
                                    else
                                    {
                                        maxindex = protectedindex;
                                    }
                                    if (maxindex > subtypeindex)
                                    {
                                        subtypeendindex = maxindex;
                                    }
                                    else
                                    {
                                        subtypeendindex = (i - 1);
                                    }
                                }
                            }
                            // Called once per END TYPE, using the name and start recorded at the
                            // most recent TYPE header.
                            GetTypeUserList(scintilla, typname, subtypeindex, subtypeendindex);
                        }
                        #endregion
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged rather than rethrown, so the assignments below still
                // publish whatever was collected before the failure.
                MessageBox.Show(ex.ToString());
                MSLog.Error("Exception:" + ex.ToString());
            }
            // Flags pick which shared dictionaries receive the new objects; if both flags are
            // true, IsProjectDefine wins.
            if (!IsProjectDefine && !IsProjectDefineBas)
            {
                dic_SubDefinesCode = tmpsubcode;
                dic_FunctionDefinesCode = tmpfuncode;
                dic_TypeDefinesCode = tmptypecode;
                dic_EnumDefinesCode = tmpenumcode;
            }
            else
            {
                if (IsProjectDefine)
                {
                    dic_ProjectDefineSubDefinesCode = tmpsubcode;
                    dic_ProjectDefineFunctionDefinesCode = tmpfuncode;
                    dic_ProjectDefineTypeDefinesCode = tmptypecode;
                    dic_ProjectDefineEnumDefinesCode = tmpenumcode;
                }
                else if (IsProjectDefineBas)
                {
                    // For this source, SUB and FUNCTION maps go to their own dictionaries, but
                    // TYPE and ENUM maps replace the general dic_TypeDefinesCode and
                    // dic_EnumDefinesCode.
                    dic_ProjectDefineBasSubDefinesCode = tmpsubcode;
                    dic_ProjectDefineBasFunctionDefinesCode = tmpfuncode;
                    dic_TypeDefinesCode = tmptypecode;
                    dic_EnumDefinesCode = tmpenumcode;
                }
            }
        }
    }
}
