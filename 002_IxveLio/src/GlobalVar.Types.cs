/*
 * Declares the enums and structs nested in GlobalVar for operation modes, project templates, task
 * and program kinds, axis parameter keys and per-task records. After them come standalone helpers:
 * a case-insensitive string comparer, an MD5 and DES text helper, a level-gated log4net wrapper,
 * and the EventArgs classes that carry range, task, debug, compile, save and window notifications.
 * The only static state is MSLog's logger, which every MSLog method reads together with
 * GlobalVar's Enable*Log switches. Every EventArgs class here takes all its values in its
 * constructor and exposes them through get-only properties, so a handler sees exactly what the
 * raiser passed. V_VRRangeWatch is the one publisher shown; it hands DespChangedEventArgs and
 * RangeChangedEventArgs to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using log4net;
using ScintillaNET;

namespace IxveLio
{
    public partial class GlobalVar
    {
        #region >> 枚举类型定义
        /// <summary>
        /// 架站的状态
        /// </summary>
        public enum OperationMode : uint
        {
            /// <summary>
            /// 离线
            /// </summary>
            Disconnected = 0,
            /// <summary>
            /// 同步模式
            /// </summary>
            Sync = 1,
            /// <summary>
            /// 工具模式（手动操作）
            /// </summary>
            Tool = 2,
            /// <summary>
            /// Converting is set to 100 instead of following Tool's 2, so the values 3 through 99
            /// are not used by any mode in this enum.
            /// </summary>
            Converting = 100
        }

        /// <summary>
        /// 项目预设模板类型
        /// </summary>
        public enum ProjectType
        {
            /// <summary>
            /// Default takes 0 and the named templates run from 1 to 5, so a zero-initialised
            /// ProjectType field reads as Default.
            /// </summary>
            Default = 0,
            /// <summary>
            /// 基本模版
            /// </summary>
            BASIC_TEMPLATE = 1,
            /// <summary>
            /// 单站单轴模版
            /// </summary>
            ONE_TABLE = 2,
            /// <summary>
            /// 单站双轴模版
            /// </summary>
            ONE_STATION = 3,
            /// <summary>
            /// 双站单头模版
            /// </summary>
            TWO_STATION = 4,
            /// <summary>
            /// 两个轴模板
            /// </summary>
            TWO_STATION_TWO_HEAD = 5
        }

        /// <summary>
        /// 程序块任务类型
        /// </summary>
        public enum TaskType
        {
            /// <summary>
            /// Every value from 0 to 5 is explicit, so reordering the members keeps each name's
            /// number; None is 5 rather than 0, so an unset TaskType, such as the taskType of a
            /// default Program, reads as Normal.
            /// </summary>
            Normal = 0,
            AutoRun = 1,
            VTask = 2,
            Cycle = 3,
            Event = 4,
            None = 5
        }

        /// <summary>
        /// 程序类型
        /// </summary>
        public enum ProgramType
        {
            /// <summary>
            /// MAIN is 0, so a zero-initialised ProgramType reads as MAIN.
            /// </summary>
            MAIN = 0,
            SUB = 1
        }

        /// <summary>
        /// 子任务类型
        /// </summary>
        public enum SubTaskType
        {
            /// <summary>
            /// SFC_SUBCHART has no explicit value and follows SFC_ACTION, so it is 2.
            /// </summary>
            SUB_PROGRAM = 0,	//!< 子程序
            SFC_ACTION = 1,	//!< SFC动作
            SFC_SUBCHART,		//!< SFC子图
        };

        /// <summary>
        /// 编辑操作类型
        /// </summary>
        public enum TaskOperation
        {
            /// <summary>
            /// New is 0, so an unset TaskOperation reads as New.
            /// </summary>
            New = 0,
            Rename = 1,
            Copy = 2
        }

        /// <summary>
        /// 编辑操作类型
        /// </summary>
        public enum OperateType : uint
        {
            /// <summary>
            /// No member has an explicit value, so Compile is 0, each later member is one more, and
            /// ResetNormal ends at 7; inserting a member renumbers every member after it.
            /// </summary>
            Compile,
            Edit,
            Debug,
            Rename,
            Remove,
            Copy,
            SetAutorun,
            ResetNormal
        };

        /// <summary>
        /// 程序块状态
        /// </summary>
        public enum ProgramState : uint
        {
            /// <summary>
            /// Only IsReady is numbered; the others follow as 1 to 4, so IsDebugReady is 4, and an
            /// unset Program.State or SFCTaskRunInfo.ProgramState reads as IsReady.
            /// </summary>
            IsReady = 0, //!< 准备就绪
            IsCompiled,//!< 编译通过
            IsDebugging, //!< 调试中
            IsRunning,
            IsDebugReady
        }

        /// <summary>
        /// 全局变量读写属性
        /// </summary>
        public enum ReadWrite : uint
        {
            /// <summary>
            /// RW is 0, so a zero-initialised TagTitleInfo.ReadWrite means read-write.
            /// </summary>
            RW = 0, //!< 读写
            R = 1, //!< 只读
            W = 2 //!> 只写
        }

        /// <summary>
        /// 扫描速率
        /// </summary>
        public enum ScanRate : uint
        {
            /// <summary>
            /// Normal is 0, so a zero-initialised TagTitleInfo.ScanRate means the normal rate.
            /// </summary>
            Normal = 0, //!< 正常速率
            High = 1 //!< 超高速率
        }

        /// <summary>
        /// 轴参运动参数，轴参的参数列表，
        /// </summary>
        public enum MotionParamKeys : uint
        {
            /// <summary>
            /// Only ACC has an explicit value, and each later key takes the next number in order,
            /// so AX is 5, DEC is 22 and VR is 109. Inserting or removing a key anywhere but at the
            /// end therefore renumbers all the keys after it.
            /// </summary>
            ACC = 0,
            ALM_EN,
            ALM_FILTER,
            ALM_LOGIC,
            ALM_MODE,
            AX,
            BACKLASH_EN,
            BACKLASH_PULSE,
            BACKLASH_VEL,
            CPOS,
            CAMDO_EN,
            CAMDO_HPOS,
            CAMDO_LOGIC,
            CAMDO_LPOS,
            CAMDO_SRC,
            CMP_EN,
            CMP_LOGIC,
            CMP_METHOD,
            CMP_MODE,
            CMP_SRC,
            CMP_WIDTH,
            CMP_WIDTHEX,
            DEC,
            DPOS,
            EL_EN,
            EL_LOGIC,
            EL_MODE,
            ERC_EN,
            ERC_LOGIC,
            EXT_MODE,
            EXT_PRESET,
            EXT_PULSE,
            EXT_SRC,
            EZ_LOGIC,
            HOME_ACC,
            HOME_CROSS,
            HOME_DEC,
            HOME_JK,
            HOME_MODE,
            HOME_OFFSETDIST,
            HOME_OFFSETVEL,
            HOME_RESET,
            HOME_VH,
            HOME_VL,
            IN1_FILTER,
            IN1STOP_EN,
            IN1STOP_MODE,
            IN2_FILTER,
            IN2STOP_EN,
            IN2STOP_MODE,
            IN4_FILTER,
            IN4STOP_EN,
            IN4STOP_MODE,
            IN5_FILTER,
            IN5STOP_EN,
            IN5STOP_MODE,
            INP_EN,
            INP_LOGIC,
            INSTOP_DEC,
            JK,
            JOG_ACC,
            JOG_DEC,
            JOG_VH,
            JOG_VL,
            JOG_VLTIME,
            LBUF_DIST,
            LBUF_EN,
            LBUF_EVTNUM,
            LBUF_ID,
            LBUF_SRC,
            LDPOS,
            LMPOS,
            NEL_FILTER,
            PEL_FILTER,
            LTC_EN,
            LTC_LOGIC,
            MAXACC,
            MAXDEC,
            MAXVEL,
            NEL_TOL,
            NEL_TOL_EN,
            MODULO,
            MPOS,
            ORG_FILTER,
            ORG_LOGIC,
            ORG_MODE,
            PEL_TOL_EN,
            PEL_TOL,
            PIN_LOGIC,
            PIN_MAXFREQ,
            PIN_MODE,
            POUT_MODE,
            POUT_REVERSE,
            SNEL,
            SNEL_EN,
            SNEL_MODE,
            SNEL_TOL,
            SNEL_TOL_EN,
            SPEL,
            SPEL_EN,
            SPEL_MODE,
            SPEL_TOL,
            SPEL_TOL_EN,
            STA_SRC,
            STATE,
            UNIT_DENOM,
            UNIT_NUM,
            VH,
            VL,
            VR,

            /// <summary>
            /// The stop-edge and stop-offset keys continue after VR, so IN1STOP_EDGE is 110 and
            /// IN5STOP_OFFSET is 117, even though they are listed apart from the IN*STOP keys
            /// above.
            /// </summary>
            IN1STOP_EDGE,
            IN2STOP_EDGE,
            IN4STOP_EDGE,
            IN5STOP_EDGE,
            IN1STOP_OFFSET,
            IN2STOP_OFFSET,
            IN4STOP_OFFSET,
            IN5STOP_OFFSET,
            //整合气缸参数
            CYL,
            /// <summary>
            /// CYL is 118, and the cylinder keys that follow run from 119 to 126. The case of each
            /// name stands as written, CYL_BwTime next to Cyl_FwTime, so any text that must match a
            /// key has to use the exact casing.
            /// </summary>
            Cyl_FwTime,
            Cyl_FwAlmTime,
            Cyl_FwDoneType,
            Cyl_FwEncValue,
            CYL_BwTime,
            Cyl_BwAlmTime,
            Cyl_BwDoneType,
            Cyl_BwEncValue,

            /// <summary>
            /// EMG_LOGIC follows Cyl_BwEncValue as 127, and the compare and PWM keys continue from
            /// there up to GPWM_REFVEL at 145.
            /// </summary>
            EMG_LOGIC,
            EMG_FILTER,
            MCMP_EN,
            MCMP_CH,
            MCMP_MODE,
            MCMP_DEVIA,
            MCMP_EMPTY,
            MCMP_LOGIC,
            MCMP_WIDTH,
            MCMP_PWMFREQ,
            MCMP_PWMDUTY,
            MCMP_PWMONTIME,
            MCMP_PWMMAXFREQ,
            MCMP_PWMMINFREQ,
            MCMP_PWMMAXDUTY,
            MCMP_PWMMINDUTY,
            GPWM_LINKEN,
            GPWM_MODE,
            GPWM_REFVEL,

            /// <summary>
            /// The R_ keys begin at 146, right after GPWM_REFVEL, and run to R_DPOS at 158.
            /// </summary>
            R_ARM1,
            R_ARM2,
            R_ARM3,
            R_ARMMODE,
            R_VL,
            R_VH,
            R_ACC,
            R_DEC,
            R_JK,
            R_STATE,
            R_DSPEED,
            R_MPOS,
            R_DPOS,

            /// <summary>
            /// TABLE is the last key, 159; a key added after it takes 160 and leaves every existing
            /// number unchanged.
            /// </summary>
            TABLE

        };

        /// <summary>
        /// 预定义模板的Key
        /// </summary>
        public enum PrjTemplateKeys : uint
        {
            /// <summary>
            /// MS_LOOP is 0, and the others follow as 1 to 5 in the order they are declared.
            /// </summary>
            MS_LOOP,
            MS_EDGEF,
            MS_EDGER,
            MS_LEND,
            MS_LEXIT,
            MS_PULSE
        }

        /// <summary>
        /// 插补规划指标的KEY 
        /// </summary>
        public enum PT_KEY
        {
            /// <summary>
            /// The lower-case axis letters take 0 to 7 in order, so x is 0, a is 3 and v is 7.
            /// </summary>
            x, y, z, a, b, c, u, v
        }

        /// <summary>
        /// 插补表的KEY
        /// </summary>
        public enum TAB_KEY
        {
            /// <summary>
            /// SetValue is 0, GetValue is 1, MapPoint is 2 and Point is 3.
            /// </summary>
            SetValue, GetValue, MapPoint, Point
        }

        /// <summary>
        /// TMR的Key
        /// </summary>
        public enum TMR_KEY
        {
            /// <summary>
            /// On is 0 and Reset is 1, so an unset TMR_KEY reads as On.
            /// </summary>
            On,
            Reset
        }

        /// <summary>
        /// 系统启动类型
        /// </summary>
        public enum StartupMode : uint
        {
            /// <summary>
            /// These numbers do not line up with OperationMode: DISCONNECTED is 1 where
            /// OperationMode.Disconnected is 0, and SYNC_MODE is 3 where OperationMode.Sync is 1. A
            /// numeric cast between the two enums keeps the meaning only for the tool mode, where
            /// both are 2.
            /// </summary>
            MODE_AT_LAST_SHUTDOWN = 0,
            DISCONNECTED = 1,
            TOOL_MODE = 2,
            SYNC_MODE = 3,
            PROMPT_AT_STARTUP = 4
        }

        #endregion

        #region>> 结构体定义

        /// <summary>
        /// Range的信息
        /// </summary>
        public struct RangeInfo
        {
            /// <summary>
            /// RangeInfo is a struct, so assigning it or reading it out of a collection gives a
            /// copy; changing RowIndex on that copy leaves the stored value unchanged.
            /// </summary>
            public int RowIndex;		// 所在的行索引，此属性为UI显示用
            public uint StartNo;		// 范围的起始编号
            public uint EndNo;			// 范围的结束编号 
        }

        /// <summary>
        /// 任务的常用信息
        /// </summary>
        public struct Program
        {
            /// <summary>
            /// A zero-initialised Program has taskType Normal, State IsReady, Order 0 and IsUsed
            /// false; under the Order rule below, it therefore starts outside the ATASK queue.
            /// </summary>
            public TaskType taskType;	//任务类型
            public string programName;	//任务名
            public uint CycleTime;		//周期型任务的时间
            public MotionEventSource EventSource;//EventTask的Source
            public MotionEventType EventType;	//EventTask的类型
            public bool IsEncrypted;	//是否已外部加密
            public ProgramState State;	//状态 主要用于调试
            public uint Order;			//执行顺序，ATASK的执行顺序 都是从1开始，小于1的话表示不在ATASK队列中
            public bool IsUsed;			//是否已经加载进去
        }

        /// <summary>
        /// SFC任务的运行信息
        /// </summary>
        public struct SFCTaskRunInfo
        {
            /// <summary>
            /// NextStep and TransVRValue are arrays, so copying this struct copies only the array
            /// references, and the copy and the original read and write the same elements.
            /// </summary>
            public ProgramState ProgramState;
            public double[] NextStep;
            public string NextAction;
            public double ScanTime;
            public uint TransCount;
            public double[] TransVRValue;
        }

        /// <summary>
        /// 全局变量的标题行的信息，主要用于记录每个全局变量页的列标题信息和有没有选择
        /// </summary>
        public struct TagTitleInfo
        {
            /// <summary>
            /// A default TagTitleInfo is unchecked, read-write and at the normal scan rate, so
            /// under bChecked's rule it is left out of the download until it is selected.
            /// </summary>
            public bool bChecked;		// 是否已选择，若没有选择则不在CPU下载系统数据中
            public string Name;			// 列标题名
            public ReadWrite ReadWrite;	// 数据的读写属性
            public ScanRate ScanRate;	// 全局变量的扫描速度
        }

        /// <summary>
        /// 备份文件数据
        /// </summary>
        public struct RangeInfoForTag
        {
            /// <summary>
            /// A range is described here by its start row and a row count, whereas RangeInfo uses a
            /// start number and an end number.
            /// </summary>
            public uint StartRowIndex;
            public uint RowCount;
            public string Name;
            public string Desp;
        }

        /// <summary>
        /// V任务状态
        /// </summary>
        public struct VTask
        {
            public string Name;
        }

        /// <summary>
        /// 过站输出变量的配置
        /// </summary>
        public struct OutputGlobalVarConfig
        {
            public string DevName;				// 设备名称
            public uint BoardID;				// 板卡ID号
            public uint PreBoardID;				// ID上一个输出板卡的ID号，用于保存时重复输出正在是一条链上前面是有没有输出过
            public uint StartAddress;			// 全局变量起始偏移量
            public uint Size;					// 总大小                                    
            public string VarPrefix;			// 变量前缀
        }

        /// <summary>
        /// 工具模式要用的，关节型机械手的信息
        /// </summary>
        public struct RobotInfoForTool
        {
            public uint RbID;
            public uint AxisStartNo;
            public uint JointCount;
            public string DeviceName;
        }

        /// <summary>
        /// 任务，Sub，活动，子图的导航记录信息
        /// </summary>
        public struct NavigationInfo
        {
            /// <summary>
            /// The backward and forward stacks are held separately for each named item, so moving
            /// back through one item leaves the history of any other item alone.
            /// </summary>
            public string TextName;			// Sub，活动，子图名称
            public FakeStack BackwardStack;	// 向后跳转的堆栈
            public FakeStack ForwardStack;	// 向前跳转的堆栈
        }

        #endregion
    }

    /// <summary>
    /// 排序的类
    /// </summary>
    public class ListStringComparer : IComparer<string>
    {
        /// <summary>
        /// Compares case-insensitively, one character at a time, using the upper-cased UTF-16 code
        /// units up to the shorter length. The first difference decides the order, and when one
        /// string is a prefix of the other the shorter one sorts first. For "abc" against "ABD" the
        /// upper-cased forms differ at index 2, giving 'C' - 'D' = -1; for "ab" against "abc" no
        /// character differs, giving 2 - 3 = -1.
        /// </summary>
        public int Compare(string s1, string s2)
        {
            int m, n, i;
            int Result = 0;
            // ToUpper without arguments uses the current culture, so the case folding follows the
            // thread's culture; a null s1 or s2 throws NullReferenceException here.
            string sTemp1 = s1.ToUpper();
            string sTemp2 = s2.ToUpper();
            m = s1.Length;
            n = s2.Length;
            // i takes the shorter of the two lengths, the last position that both strings can be
            // compared at.
            if (m > n)
                i = n;
            else
                i = m;
            // Result serves only as the loop index here; it is the position being compared, not
            // the value that is returned.
            for (Result = 0; Result < i; Result++)
            {
                if (sTemp1[Result] != sTemp2[Result])
                {
                    // The raw difference of the two chars is returned, so its size varies with the
                    // characters; only its sign carries the ordering.
                    return sTemp1[Result] - sTemp2[Result];
                }
            }
            // Reached only when the shared prefix matches, so strings that differ only in case and
            // have equal length compare as 0.
            return m - n;
        }

    }

    /// <summary>
    /// 加密解密类
    /// </summary>
    public class EncryptSystem
    {
        #region >> 构造函数
        /// <summary>
        /// The class has no fields, so each method works only from its own arguments and one
        /// instance can serve any number of calls.
        /// </summary>
        public EncryptSystem()
        {
        }
        #endregion

        #region >> MD5加密
        /// <summary> 
        /// MD5加密字符串
        /// </summary> 
        /// <param name="str">原始字符串</param> 
        /// <returns>MD5加密后的字符串</returns> 
        public string MD5(string str)
        {
            byte[] b, hash;
            string Result = null;
            // 把原始字符串转换为字节数组  
            System.Security.Cryptography.MD5CryptoServiceProvider MD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // The text is encoded as UTF-8 before hashing, so the same characters give the same
            // digest whatever the system code page is; a null str throws from GetBytes.
            b = System.Text.Encoding.UTF8.GetBytes(str);
            // An MD5 digest is always 16 bytes, so the loop below runs 16 times and the result is
            // 32 hex digits.
            hash = MD5.ComputeHash(b);
            MD5.Clear();
            // 逐个字节变成16进制字符  
            for (int i = 0; i < hash.Length; i++)
            {
                // ToString("x") drops the leading zero, so a byte such as 0x0A prints as "a";
                // prepending "0" keeps two digits per byte and gives "0a".
                if (hash[i].ToString("x").Length == 1)
                {
                    Result = Result + "0" + hash[i].ToString("x");
                }
                else
                {
                    Result += hash[i].ToString("x");
                }

            }
            // The digits are built in lower case and upper-cased once at the end.
            return Result.ToUpper();
        }
        #endregion

        #region >> DES加密和解密
        /// <summary> 
        /// DES加密 
        /// </summary> 
        /// <param name="pToEncrypt">要加密的字符串 </param> 
        /// <param name="sKey">密钥 </param> 
        /// <returns>加密后的字符串 </returns> 
        public string Encrypt(string pToEncrypt, string sKey)
        {
            // Encrypts with DES in the provider's default CBC mode and PKCS7 padding, then returns
            // the ciphertext as upper-case hex; Decrypt reverses each step with the same key.
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // DES needs an 8-byte key, so sKey must encode to exactly 8 ASCII bytes or this setter
            // throws; any non-ASCII character is encoded as a '?' byte.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            // The plaintext is encoded with Encoding.Default, and Decrypt decodes with the same
            // encoding, so both sides must use the same default encoding for the round trip to
            // return the original text.
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block; PKCS7 always adds at least one byte,
            // so 5 input bytes become 8 cipher bytes and 8 input bytes become 16.
            cs.FlushFinalBlock();
            // MemoryStream.ToArray still returns the data after the stream is closed, which is
            // what lets the cipher bytes be read below.
            ms.Close();
            cs.Close();
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Each byte becomes two upper-case hex digits, so 16 cipher bytes give a
                // 32-character string.
                strBuilder.AppendFormat("{0:X2}", b);
            }
            strBuilder.ToString();
            return (strBuilder.ToString());
        }

        /// <summary> 
        /// DES解密 
        /// </summary> 
        /// <param name="pToDecrypt">要解密的字符串</param> 
        /// <param name="sKey">密钥</param> 
        /// <returns>解密后的字符串 </returns> 
        public string Decrypt(string pToDecrypt, string sKey)
        {
            // Any failure in parsing, key setup or decryption is caught and returned as the string
            // "error" rather than thrown, so a caller detects failure by checking for that value.
            try
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Two hex digits make one byte, and the integer division drops an odd trailing
                // digit, so "0A1" yields the single byte 0x0A.
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    // Convert.ToInt32 with base 16 accepts both upper and lower case, so it reads
                    // Encrypt's upper-case output; a pair that is not hex throws FormatException
                    // and ends in "error".
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }
                // A key that does not encode to 8 bytes throws at this point and is also reported
                // as "error".
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);//这些参数要与加密方一致
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // A wrong key or altered ciphertext usually leaves invalid padding, which
                // FlushFinalBlock rejects with a CryptographicException that is caught below.
                cs.FlushFinalBlock();
                ms.Close();
                cs.Close();
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                // Decoding with Encoding.Default mirrors the encoding used in Encrypt.
                return (System.Text.Encoding.Default.GetString(ms.ToArray()));
            }
            catch (System.Exception)
            {
                return "error";
            }
        }
        #endregion
    }

    #region >> MSLog，用于MS调试跟踪
    /// <summary>
    /// MSLog，用于MS调试跟踪
    /// </summary>
    public class MSLog
    {
        /// <summary>
        /// One static logger named "Motion Studio" serves every MSLog method; its level thresholds
        /// come from the log4net configuration.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger("Motion Studio");

        /// <summary>
        /// Logs only when both GlobalVar.EnableDebugLog and log4net's debug level are on. Callers
        /// on a worker thread or timer pass true, and their messages also need
        /// GlobalVar.EnableInThreadOrTimer; that third switch has no effect on other callers.
        /// </summary>
        public static void Debug(string Msg,bool bInThreadOrTimer = false)
        {
            if (GlobalVar.EnableDebugLog && log.IsDebugEnabled)
            {
                if (bInThreadOrTimer)
                {
                    if(GlobalVar.EnableInThreadOrTimer)
                        log.Debug(Msg);
                }
                else
                {
                    log.Debug(Msg);
                }
            }
        }
        /// <summary>
        /// Info, Warn, Error and Fatal each apply the same two checks: their own GlobalVar switch
        /// and log4net's level for that severity must both be on, or the message is dropped
        /// silently.
        /// </summary>
        public static void Info(string Msg)
        {
            if (GlobalVar.EnableInfoLog && log.IsInfoEnabled)
            {
                log.Info(Msg);
            }
        }
        public static void Warn(string Msg)
        {
            if (GlobalVar.EnableWarnLog && log.IsWarnEnabled)
            {
                log.Warn(Msg);
            }
        }
        public static void Error(string Msg)
        {
            if (GlobalVar.EnableErrorLog && log.IsErrorEnabled)
            {
                log.Error(Msg);
            }
        }
        public static void Fatal(string Msg)
        {
            if (GlobalVar.EnableFatalLog  && log.IsFatalEnabled)
            {
                log.Fatal(Msg);
            }
        }
    }
    #endregion

    #region >> V变量值范围的索引观察者（层次关系要高一点）
    ///<summary>
    ///V变量值范围的索引观察者
    ///</summary>
    public class V_VRRangeWatch
    {
        /// <summary>
        /// 描述修改后的暂存事件
        /// </summary>
        public event DespChangedEventHandler DespChangedEvent;

        /// <summary>
        /// 范围修改后的事件
        /// </summary>
        public event RangeChangedEventHandler RangeChangedEvent;

        /// <summary>
        /// 监控描述变动事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnDespChange(DespChangedEventArgs e)
        {
            // With no subscribers the event field is null, so the check skips the call instead of
            // throwing NullReferenceException; the method is virtual so a subclass can add work
            // around the raise.
            if (DespChangedEvent != null)
            {
                DespChangedEvent(this, e);
            }
        }

        /// <summary>
        /// 监控范围变动事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnRangeChange(RangeChangedEventArgs e)
        {
            // Raises RangeChangedEvent with this watcher as the sender, under the same
            // no-subscriber check as OnDespChange.
            if (RangeChangedEvent != null)
            {
                RangeChangedEvent(this, e);
            }
        }
    }

    /// <summary>
    /// 描述修改后的事件定义
    /// </summary>
    public class DespChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The initial 0 and "" are always replaced by the constructor, so a null Desp passed in is
        /// kept as null; with get-only properties the values cannot change after the event is
        /// raised.
        /// </summary>
        int m_RangeNo = 0;
        string m_Desp = "";
        /// <summary>
        /// 描述修改后的暂存事件定义的构造函数
        /// </summary>
        /// <param name="RangeNo">修改范围的区间编号</param>
        /// <param name="Desp">新的描述</param>
        public DespChangedEventArgs(int RangeNo, string Desp)
        {
            m_RangeNo = RangeNo;
            m_Desp = Desp;
        }

        /// <summary>
        /// 修改范围的区间编号
        /// </summary>
        public int RangeNo
        {
            get
            {
                return m_RangeNo;
            }
        }

        /// <summary>
        /// 新的描述
        /// </summary>
        public string Desp
        {
            get
            {
                return m_Desp;
            }
        }
    }

    /// <summary>
    /// 范围修改后的事件定义
    /// </summary>
    public class RangeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// StartNo and EndNo are uint like RangeInfo.StartNo and EndNo, so values pass between them
        /// without a cast; RangeNo is a signed int, as in DespChangedEventArgs.
        /// </summary>
        int m_RangeNo = 0;
        uint m_StartNo = 0;
        uint m_EndNo = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="RangeNo"></param>
        /// <param name="StartNo"></param>
        /// <param name="EndNo"></param>
        public RangeChangedEventArgs(int RangeNo, uint StartNo, uint EndNo)
        {
            m_RangeNo = RangeNo;
            m_StartNo = StartNo;
            m_EndNo = EndNo;
        }

        /// <summary>
        /// 修改范围的区间编号
        /// </summary>
        public int RangeNo
        {
            get
            {
                return m_RangeNo;
            }
        }

        /// <summary>
        /// 区间的起始编号
        /// </summary>
        public uint StartNo
        {
            get
            {
                return m_StartNo;
            }
        }

        /// <summary>
        /// 区间的结束编号
        /// </summary>
        public uint EndNo
        {
            get
            {
                return m_EndNo;
            }
        }
    }
    #endregion

    #region >> Task 窗口 中的事件定义
    /// <summary>
    /// 重命名SFC中事件的定义
    /// </summary>
    public class RenameSFCEventArgs : EventArgs
    {
        /// <summary>
        /// Has the same shape as RenameSubchartEventArgs; the separate type lets a handler tell an
        /// SFC rename from a subchart rename by the type of its argument.
        /// </summary>
        private string m_PreName;
        private string m_CurName;

        /// <summary>
        /// 重命名SFC中的构造函数
        /// </summary>
        /// <param name="PreName">现在的名称</param>
        /// <param name="CurName">改变后的名称</param>
        public RenameSFCEventArgs(string PreName, string CurName)
        {
            m_PreName = PreName;
            m_CurName = CurName;
        }

        /// <summary>
        /// 现在的名称
        /// </summary>
        public string PreName
        {
            get
            {
                return m_PreName;
            }
        }

        /// <summary>
        /// 改变后的名称
        /// </summary>
        public string CurName
        {
            get
            {
                return m_CurName;
            }
        }
    }

    /// <summary>
    /// 重命名子图中事件的定义
    /// </summary>
    public class RenameSubchartEventArgs : EventArgs
    {
        /// <summary>
        /// Matches RenameSFCEventArgs field for field and differs from it only in type.
        /// </summary>
        private string m_PreName;
        private string m_CurName;

        /// <summary>
        /// 重命名SFC中的构造函数
        /// </summary>
        /// <param name="PreName">现在的名称</param>
        /// <param name="CurName">改变后的名称</param>
        public RenameSubchartEventArgs(string PreName, string CurName)
        {
            m_PreName = PreName;
            m_CurName = CurName;
        }

        /// <summary>
        /// 现在的名称
        /// </summary>
        public string PreName
        {
            get
            {
                return m_PreName;
            }
        }

        /// <summary>
        /// 改变后的名称
        /// </summary>
        public string CurName
        {
            get
            {
                return m_CurName;
            }
        }
    }

    /// <summary>
    /// 编译事件
    /// </summary>
    public class CompileEventArgs : EventArgs
    {
        /// <summary>
        /// CompileType is a plain uint rather than an enum, so a number outside the documented
        /// codes is stored and returned unchanged.
        /// </summary>
        private string m_SFCTaskName;
        private uint m_CompileType;
        private bool m_OnlyCompile;

        /// <summary>
        /// Leaving out bOnlyCompile leaves OnlyCompile false.
        /// </summary>
        public CompileEventArgs(string SFCTaskName, uint CompileType, bool bOnlyCompile = false)
        {
            m_SFCTaskName = SFCTaskName;
            m_CompileType = CompileType;
            m_OnlyCompile = bOnlyCompile;
        }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        /// <summary>
        /// 编译类型 0为正常编译，1为仅仅编译A任务，2为仅仅编译程序
        /// </summary>
        public uint CompileType
        {
            get
            {
                return m_CompileType;
            }
        }

        /// <summary>
        /// 只编译不调试
        /// </summary>
        public bool OnlyCompile
        {
            get
            {
                return m_OnlyCompile;
            }
        }
    }

    /// <summary>
    /// 开始调试事件
    /// </summary>
    public class StartDebugEventArgs : EventArgs
    {

        /// <summary>
        /// Carries only the task name; the start-debug, stop-debug, start-release and stop-release
        /// argument classes share this shape, and the type alone tells a handler which request it
        /// received.
        /// </summary>
        private string m_SFCTaskName;

        public StartDebugEventArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }
        /// <summary>
        /// 任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }

    /// <summary>
    /// 停止调试事件
    /// </summary>
    public class StopDebugEventArgs : EventArgs
    {

        private string m_SFCTaskName;

        public StopDebugEventArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }
        /// <summary>
        /// 任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }

    /// <summary>
    /// 单步前进事件
    /// </summary>
    public class DebugNextEventArgs : EventArgs
    {

        private string m_SFCTaskName;
        private int m_BreakLine;

        /// <summary>
        /// When no break line is given, -1 is stored, a value below any zero- or one-based line
        /// number; BreakLine returns the stored value unchanged.
        /// </summary>
        public DebugNextEventArgs(string SFCTaskName, int BreakLine = -1)
        {
            m_SFCTaskName = SFCTaskName;
            m_BreakLine = BreakLine;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        public int BreakLine
        {
            get
            {
                return m_BreakLine;
            }
        }
    }
    /// <summary>
    /// 继续调试事件
    /// </summary>
    public class DebugContinueEventArgs : EventArgs
    {

        private string m_SFCTaskName;
        private int m_BreakLine;

        /// <summary>
        /// Takes the same -1 default for BreakLine as DebugNextEventArgs.
        /// </summary>
        public DebugContinueEventArgs(string SFCTaskName, int BreakLine = -1)
        {
            m_SFCTaskName = SFCTaskName;
            m_BreakLine = BreakLine;
        }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        public int BreakLine
        {
            get
            {
                return m_BreakLine;
            }
        }
    }

    /// <summary>
    /// 开始运行程序
    /// </summary>
    public class StartReleaseEventArgs : EventArgs
    {

        private string m_SFCTaskName;

        public StartReleaseEventArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }
        /// <summary>
        /// 任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }

    /// <summary>
    /// 停止运行
    /// </summary>
    public class StopReleaseEventArgs : EventArgs
    {

        private string m_SFCTaskName;

        public StopReleaseEventArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }
        /// <summary>
        /// 任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }

    /// <summary>
    /// 任务状态更变的定义
    /// </summary>
    public class TaskInfoUpdatedEventArgs : EventArgs
    {
        private string m_SFCTaskName;
        /// <summary>
        /// SFCTaskRunInfo is a struct, so the constructor stores a copy of its fields, although the
        /// NextStep and TransVRValue arrays stay shared with the raiser's value.
        /// </summary>
        private GlobalVar.SFCTaskRunInfo m_RunInfo;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SFCTaskName"></param>
        /// <param name="RunInfo"></param>
        public TaskInfoUpdatedEventArgs(string SFCTaskName, GlobalVar.SFCTaskRunInfo RunInfo)
        {
            m_SFCTaskName = SFCTaskName;
            m_RunInfo = RunInfo;
        }
        /// <summary>
        /// 任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        /// <summary>
        /// 任务状态
        /// </summary>
        public GlobalVar.SFCTaskRunInfo RunInfo
        {
            // Each read returns a fresh copy of the struct, so changing a field means working on a
            // local copy, and the stored value is never altered through this property.
            get
            {
                return m_RunInfo;
            }
        }

    }
    
    /// <summary>
    /// 保存SFC任务通知事件的定义
    /// </summary>
    public class SaveEventArgs : EventArgs
    {
        /// <summary>
        /// IsSubchart defaults to false, so a request saves as a non-subchart unless the raiser
        /// passes true.
        /// </summary>
        private string m_SFCTaskName;
        private bool m_IsSubchart;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SFCTaskName"></param>
        /// <param name="IsSubchart"></param>
        public SaveEventArgs(string SFCTaskName, bool IsSubchart = false)
        {
            m_SFCTaskName = SFCTaskName;
            m_IsSubchart = IsSubchart;
        }

        /// <summary>
        /// 保存任务名
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        /// <summary>
        /// 是不是要保存子图
        /// </summary>
        public bool IsSubchart
        {
            get
            {
                return m_IsSubchart;
            }
        }
    }
    #endregion

    #region >> MDIForm通知事件的定义
    /// <summary>
    /// 通知MDI窗口显示信息
    /// </summary>
    public class ShowMessageArgs : EventArgs
    {
        /// <summary>
        /// The constructor always overwrites the "" initialiser, so a null Message is passed
        /// through as null.
        /// </summary>
        private string m_Msg = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Message"></param>
        public ShowMessageArgs(string Message)
        {
            m_Msg = Message;
        }
        /// <summary>
        /// 消息文本
        /// </summary>
        public string Message
        {
            get
            {
                return m_Msg;
            }
        }
    }

    /// <summary>
    /// 通知MDI窗口编译完成
    /// </summary>
    public class CompileFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the task name and numeric CompileType as CompileEventArgs does, plus a uint
        /// ErrorCode; this class gives no meaning to any particular ErrorCode value.
        /// </summary>
        private string m_SFCTaskName;
        private uint m_CompileType;
        private uint m_ErrorCode;

        public CompileFinishedEventArgs(string SFCTaskName, uint CompileType, uint ErrorCode)
        {
            m_SFCTaskName = SFCTaskName;
            m_CompileType = CompileType;
            m_ErrorCode = ErrorCode;
        }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
        /// <summary>
        /// 编译类型  0正常编译 1编译A任务
        /// </summary>
        public uint CompileType
        {
            get
            {
                return m_CompileType;
            }
        }

        /// <summary>
        /// 编译错误信息
        /// </summary>
        public uint ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }
    }

    /// <summary>
    /// 新建任务通知MDI窗口
    /// </summary>
    public class NewTaskEventArgs : EventArgs
    {
        /// <summary>
        /// SubTaskType is stored without a range check, so a number cast to the enum outside 0 to 2
        /// is passed through unchanged.
        /// </summary>
        private string m_SFCTaskName;
        private GlobalVar.SubTaskType m_SubTaskType;
        private string m_TaskName;

        public NewTaskEventArgs(string SFCTaskName, GlobalVar.SubTaskType SubTaskType, string TaskName)
        {
            m_SFCTaskName = SFCTaskName;
            m_SubTaskType = SubTaskType;
            m_TaskName = TaskName;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        /// <summary>
        /// 子任务类型
        /// </summary>
        public GlobalVar.SubTaskType SubTaskType
        {
            get
            {
                return m_SubTaskType;
            }
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName
        {
            get
            {
                return m_TaskName;
            }
        }
    }

    /// <summary>
    ///  通知MDI窗口，让其打开SFC任务
    /// </summary>
    public class OpenSFCTaskEventArgs : EventArgs
    {
        private string m_TaskName;

        public OpenSFCTaskEventArgs(string TaskName)
        {
            m_TaskName = TaskName;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName
        {
            get
            {
                return m_TaskName;
            }
        }
    }

    /// <summary>
    /// 通知MDI窗口，让其显示LOADing窗口
    /// </summary>
    public class ShowLoadingDialogArgs : EventArgs
    {
        /// <summary>
        /// ShowText is optional and defaults to "", so new ShowLoadingDialogArgs(false) carries an
        /// empty text.
        /// </summary>
        private bool m_bShow = false;
        private string m_ShowText = "";

        public ShowLoadingDialogArgs(bool bShow, string ShowText = "")
        {
            m_bShow = bShow;
            m_ShowText = ShowText;
        }
        /// <summary>
        /// 显示还是隐藏
        /// </summary>
        public bool bShow
        {
            get
            {
                return m_bShow;
            }
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string ShowText
        {
            get
            {
                return m_ShowText;
            }
        }

    }

    /// <summary>
    /// 通知MDI窗口，重命名程序块任务
    /// </summary>
    public class RenameFromSFCEventArgs : EventArgs
    {
        private string m_PreName;
        private string m_CurName;
        private GlobalVar.SubTaskType m_SubTaskType;
        private string m_MainTaskName;

        /// <summary>
        /// Adds the sub-task kind and a main task name to the old and new names, and stores all
        /// four values as given.
        /// </summary>
        public RenameFromSFCEventArgs(string PreName, string CurName, GlobalVar.SubTaskType SubTaskType, string MainTaskName)
        {
            m_PreName = PreName;
            m_CurName = CurName;
            m_SubTaskType = SubTaskType;
            m_MainTaskName = MainTaskName;
        }
        /// <summary>
        /// 改变前的名称
        /// </summary>
        public string PreName
        {
            get
            {
                return m_PreName;
            }
        }

        /// <summary>
        /// 改变后的名称
        /// </summary>
        public string CurName
        {
            get
            {
                return m_CurName;
            }
        }

        /// <summary>
        /// 子任务类型
        /// </summary>
        public GlobalVar.SubTaskType SubTaskType
        {
            get
            {
                return m_SubTaskType;
            }
        }

        /// <summary>
        /// 主任务名称
        /// </summary>
        public string MainTaskName
        {
            get
            {
                return m_MainTaskName;
            }
        }
    }

    /// <summary>
    /// 通知MDI窗口，检查SFC是否被修改过
    /// </summary>
    public class CheckSFCTaskModifiedArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SFCTaskName"></param>
        public CheckSFCTaskModifiedArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }

        private string m_SFCTaskName;
        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }

    /// <summary>
    /// 通知MDI窗口，检查SFC是否被修改完成
    /// </summary>
    public class CheckSFCTaskModifiedFinishedArgs : EventArgs
    {
        private string m_SFCTaskName;
        private bool m_bModifed;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SFCTaskName"></param>
        /// <param name="bModified"></param>
        public CheckSFCTaskModifiedFinishedArgs(string SFCTaskName, bool bModified)
        {
            // The field and property keep the spelling bModifed while the parameter is bModified,
            // so handlers have to read bModifed.
            m_SFCTaskName = SFCTaskName;
            m_bModifed = bModified;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }

        /// <summary>
        /// 是否被修改
        /// </summary>
        public bool bModifed
        {
            get
            {
                return m_bModifed;
            }
        }
    }

    /// <summary>
    /// 通知MDI窗口，SFC已经关闭
    /// </summary>
    public class SFCTaskClosedArgs : EventArgs
    {
        /// <summary>
        /// Carries only the name of the closed SFC task, stored as given.
        /// </summary>
        private string m_SFCTaskName;
        public SFCTaskClosedArgs(string SFCTaskName)
        {
            m_SFCTaskName = SFCTaskName;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string SFCTaskName
        {
            get
            {
                return m_SFCTaskName;
            }
        }
    }
    #endregion
}
