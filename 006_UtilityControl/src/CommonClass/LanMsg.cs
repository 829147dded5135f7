/*
 * Returns user-interface text for MsgKey values, in Chinese when the calling thread's
 * CurrentUICulture is exactly zh-CN or zh-TW and in English otherwise. The Chinese text is written
 * in Simplified characters, either as literals or from paired _zh resources. It passes through
 * ChineseString, which converts it to Traditional characters with the Win32 LCMapString call only
 * for zh-TW. A second overload handles messages that need run-time arguments, carried in
 * MsgInfo.Param. Keys that a switch does not handle produce an empty string.
 */
using MasControls;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace UtilityControl.CommonClass
{
    public class LanMsg
    {
        /// <summary>
        /// This is the Win32 identifier for the system default locale, which ChineseString passes
        /// as the locale for the character mapping.
        /// </summary>
        const int LOCALE_SYSTEM_DEFAULT = 0x0800;
        /// <summary>
        /// These are the values for LCMapString's dwMapFlags that request conversion to Simplified
        /// or Traditional Chinese characters.
        /// </summary>
        const int LCMAP_SIMPLIFIED_CHINESE = 0x02000000;
        const int LCMAP_TRADITIONAL_CHINESE = 0x04000000;

        /// <summary>
        /// CharSet.Unicode selects the Unicode entry point (LCMapStringW), so counts are in UTF-16
        /// characters.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int LCMapString(int Locale, int dwMapFlags,
        string lpSrcStr, int cchSrc, [Out] string lpDestStr, int cchDest);

        /// <summary>
        /// Each call reads the culture at that moment, so the result follows the calling thread's
        /// current UI culture, not the culture at startup.
        /// </summary>
        public static string GetMessage(MsgKey key)
        {
            // CultureInfo.ToString gives the culture name, such as "zh-CN". Because the
            // comparisons below are exact, names such as "zh-HK", "zh-SG", "zh-Hans" or a bare
            // "zh" all get English, as does the invariant culture's empty name.
            string lanTag = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            // Every case has the same two-way shape. A new MsgKey must get a case here, or callers
            // receive an empty string.
            switch (key)
            {
                case MsgKey.Axis:
                    {
                        // The Chinese test is repeated in every case. A new Chinese culture name
                        // would have to be added to each one, and to ChineseString's zh-TW check,
                        // if it needs conversion.
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // For zh-CN, ChineseString returns this literal unchanged. The call is
                            // there so that zh-TW gets the Traditional form.
                            return ChineseString("轴");
                        }
                        else
                        {
                            // English text is returned directly and never passes through the
                            // character mapping.
                            return "Axis";
                        }
                    }
                case MsgKey.PTP_Params:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // Mixed text such as this is mapped as a whole. The mapping is aimed
                            // at Chinese characters, so the Latin part is meant to come through as
                            // written.
                            return ChineseString("PTP参数");
                        }
                        else
                        {
                            return "PTP Params";
                        }
                    }
                case MsgKey.Continue_Params:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("Continue参数");
                        }
                        else
                        {
                            return "Continue Params";
                        }
                    }
                case MsgKey.Jog_Params:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("Jog参数");
                        }
                        else
                        {
                            return "Jog Params";
                        }
                    }
                case MsgKey.Homing_Params:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("Homing参数");
                        }
                        else
                        {
                            return "Homing Params";
                        }
                    }
                case MsgKey.Group_Params:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("Group参数");
                        }
                        else
                        {
                            return "Group Params";
                        }
                    }
                case MsgKey.Txt_Start:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // Short button-style labels follow the same pattern as the parameter
                            // titles above.
                            return ChineseString("开始");
                        }
                        else
                        {
                            return "Start";
                        }
                    }
                case MsgKey.Txt_Stop:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("停止");
                        }
                        else
                        {
                            return "Stop";
                        }
                    }
                case MsgKey.Txt_EndPoint:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("终点");
                        }
                        else
                        {
                            return "EndPoint";
                        }
                    }
                case MsgKey.Msg_GroupNotCreate:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // This is a complete sentence, not a label. The English version is
                            // worded independently rather than translated word for word.
                            return ChineseString("群组未创建,请先创建群组!");
                        }
                        else
                        {
                            return "Please create the group first!";
                        }
                    }
                case MsgKey.Col_Desc:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("描述");
                        }
                        else
                        {
                            return "Desc";
                        }
                    }
                case MsgKey.System:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("系统");
                        }
                        else
                        {
                            return "System";
                        }
                    }
                case MsgKey.Configuration:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("配置");
                        }
                        else
                        {
                            return "Configuration";
                        }
                    }
                case MsgKey.MappingTable:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString("映射表");
                        }
                        else
                        {
                            return "MappingTable";
                        }
                    }
                // From here on, both languages come from the project's Properties.Resources class,
                // using matching names with a _zh or _en suffix. The Chinese resource still goes
                // through ChineseString at run time, so only Simplified text needs to be stored.
                case MsgKey.HomeMode1_Abs:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // Any change to a _zh resource should keep it in Simplified
                            // characters, because the zh-TW conversion only maps in that
                            // direction.
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode1_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode1_en;
                        }
                    }
                case MsgKey.HomeMode2_Lmt:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode2_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode2_en;
                        }
                    }
                case MsgKey.HomeMode3_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode3_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode3_en;
                        }
                    }
                case MsgKey.HomeMode4_Abs_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode4_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode4_en;
                        }
                    }
                case MsgKey.HomeMode5_Abs_NegRef:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode5_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode5_en;
                        }
                    }
                case MsgKey.HomeMode6_Lmt_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode6_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode6_en;
                        }
                    }
                // The later homing keys use resource numbers that match their MsgKey numbers. A
                // new mode needs both a _zh and an _en resource as well as a case here.
                case MsgKey.HomeMode7_AbsSearch:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode7_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode7_en;
                        }
                    }
                case MsgKey.HomeMode8_LmtSearch:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode8_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode8_en;
                        }
                    }
                case MsgKey.HomeMode9_AbsSearch_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode9_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode9_en;
                        }
                    }
                case MsgKey.HomeMode10_AbsSearch_NegRef:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode10_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode10_en;
                        }
                    }
                case MsgKey.HomeMode11_LmtSearch_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode11_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode11_en;
                        }
                    }
                case MsgKey.HomeMode12_AbsSearchReFind:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode12_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode12_en;
                        }
                    }
                case MsgKey.HomeMode13_LmtSearchReFind:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode13_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode13_en;
                        }
                    }
                case MsgKey.HomeMode14_AbsSearchReFind_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode14_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode14_en;
                        }
                    }
                case MsgKey.HomeMode15_AbsSearchReFind_NegRef:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode15_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode15_en;
                        }
                    }
                case MsgKey.HomeMode16_LmtSearchReFind_Ref:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.homeMode16_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.homeMode16_en;
                        }
                    }
                // The PWM labels follow the same resource pairing as the homing modes.
                case MsgKey.PWMFreq:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.pwmFreq_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.pwmFreq_en;
                        }
                    }
                case MsgKey.PWMPulse:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.pwmPulse_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.pwmPulse_en;
                        }
                    }
                case MsgKey.PWMDutyCycle:
                    {
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            return ChineseString(global::UtilityControl.Properties.Resources.pwmDutyCycle_zh);
                        }
                        else
                        {
                            return global::UtilityControl.Properties.Resources.pwmDutyCycle_en;
                        }
                    }
                // Unhandled keys fall through to here. This includes LanChange, which only the
                // MsgInfo overload handles, so an empty result means the wrong overload or a
                // missing case.
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// This overload exists for messages built from run-time values. It handles only the keys
        /// in its own switch, and every key that the MsgKey overload handles returns empty here. A
        /// null msgInfo throws when Key is read.
        /// </summary>
        public static string GetMessage(MsgInfo msgInfo)
        {
            string lanTag = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            MsgKey key = msgInfo.Key;
            switch (key)
            {
                case MsgKey.LanChange:
                    {
                        // The culture test matches the other overload, so both give the same
                        // language for the same thread.
                        if (lanTag == "zh-CN" || lanTag == "zh-TW")
                        {
                            // The argument is inserted before conversion, so for zh-TW the
                            // caller's text goes through LCMapString too. An empty Param list
                            // throws ArgumentOutOfRangeException on Param[0].
                            return ChineseString("已切换为" + msgInfo.Param[0] + "语言,重启后生效!");
                        }
                        else
                        {
                            // For example, with Param[0] set to "English", the result is "Change
                            // language to English,Please restart the software!".
                            return "Change language to " + msgInfo.Param[0] + ",Please restart the software!";
                        }
                    }
                // Any other key returns empty, whatever is in Param.
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// This reads the culture again on its own and does not take it from the caller. A null
        /// argument throws on simple.Length.
        /// </summary>
        private static string ChineseString(string simple)
        {
            string lanTag = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            // The buffer is the same length as the source, and that same count is passed below as
            // both cchSrc and cchDest.
            string tradi = new string(' ', simple.Length);
            if (lanTag == "zh-TW")
            {
                // The mapping uses the system default locale, not the thread's culture, and the
                // returned count is not used.
                LCMapString(LOCALE_SYSTEM_DEFAULT, LCMAP_TRADITIONAL_CHINESE, simple, simple.Length, tradi, simple.Length);
                return tradi;
            }
            else
            {
                // For zh-CN, the Simplified text is already in the wanted form and goes back as it
                // is.
                return simple;
            }
        }
    }

    /// <summary>
    /// Pairs a message key with its positional string arguments for GetMessage(MsgInfo), which
    /// reads them by index.
    /// </summary>
    public class MsgInfo
    {
        /// <summary>
        /// Param starts as an empty list, so adding arguments needs no setup. LanChange reads only
        /// element 0.
        /// </summary>
        public List<string> Param { get; set; } = new List<string>();

        public MsgKey Key { get; set; }
    }
}
