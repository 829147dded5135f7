/*
 * Startup path for the program. It first installs handlers that send unhandled exceptions, from
 * the UI thread and from other threads, to the log and to the main form. It then checks that
 * ADVMOT.dll exists in the system directory or beside the executable. If the DLL is found, it
 * loads language, logging and timer settings from the settings INI file, falling back to the
 * current UI culture with logging enabled when that load throws, and then runs FrmMain. Both
 * handlers call through FormGlobalVar.m_Main, so that field must be assigned before either handler
 * fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;
using MotionNaviUtility.DockForm.GlobalForm;
using UtilityControl;

namespace MotionNaviUtility
{
    /// <summary>
    /// Static holders shared between forms; the constructor does nothing because every member is
    /// static.
    /// </summary>
    public class FormGlobalVar
    {
        /// <summary>
        /// Both exception handlers call HandleErrorMsg on this reference, so it must be non-null
        /// whenever one of them runs.
        /// </summary>
        public static FrmMain m_Main;

        public FormGlobalVar() { }

        /// <summary>
        /// One shared instance, created when FormGlobalVar is first used.
        /// </summary>
        public static FormShowMessage frmShowMessageBox = new FormShowMessage();
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        //主入口
        [STAThread]
        static void Main()
        {

            #region Add UI exception catch

            // CatchException makes Windows Forms raise Application.ThreadException for UI-thread
            // exceptions instead of letting them escape; this must run before any window is
            // created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException); //Capture UI thread exception 

            Application.ThreadException +=new ThreadExceptionEventHandler(UIThreadException);
            // Covers exceptions thrown on threads that are not routed through the Windows Forms
            // message loop.
            AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            #endregion

            // Both rendering settings must be applied before the first window exists, so they come
            // ahead of any form creation.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string hidPath = System.Environment.SystemDirectory + "\\ADVMOT.dll";     //Find  hid   path
            string hidPath2 = AppDomain.CurrentDomain.BaseDirectory + "\\ADVMOT.dll"; //Find  hid   path
            // Finding the DLL in either location is enough to continue.
            if (File.Exists(hidPath) || File.Exists(hidPath2))
            {
                // Runs only when InitLanguageAndLog threw internally; any settings it had already
                // applied are then overwritten here.
                if (!InitLanguageAndLog())
                {
                    string CurLan = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                    // Keeps zh-Hans or zh-TW and maps every other culture to en-GB; for example,
                    // ja-JP becomes en-GB.
                    if (CurLan == "zh-Hans")
                    {
                        CurLan = "zh-Hans";
                    }
                    else if (CurLan == "zh-TW")
                    {
                        CurLan = "zh-TW";
                    }
                    else
                        CurLan = "en-GB";

                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(CurLan);
                    GlobalVar2.CurLan = CurLan;
                    // In this fallback, logging is forced on whatever the INI file says.
                    MSLog.SaveToFileEnable = true;
                    GlobalVar2.EnableLog = true;
                }

                try
                {
                    // Blocks until the main form closes.
                    Application.Run(new FrmMain());
                }
                catch (Exception e)
                {
                    MSLog.Error(System.Environment.NewLine + "Message :" + e.Message + System.Environment.NewLine +
                        "InnerException :" + e.InnerException + System.Environment.NewLine + "Stack trace:" + e.StackTrace, true);
                    Application.Exit();
                }
            }
            else
            {
                // Without the DLL, no form is created and Main returns at once.
                MessageBox.Show("Please install driver first!", "Information");
                return;
            }
        }

        //应用程序的主线程中发生未处理异常时,发生此事件
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so the as-cast yields null for non-Exception
            // values; the else branch then uses the event args' string form.
            Exception ex = e.ExceptionObject as Exception;
            string ErrorMsg = string.Empty;
            if (ex != null)
            {
                string CurLan = GlobalVar2.CurLan;
                // Picks the message language; any value other than zh-Hans or zh-TW, including
                // zh-CN accepted by InitLanguageAndLog, takes the English default.
                switch (CurLan)
                {
                    case "zh-Hans":
                        {
                            ErrorMsg = string.Format("应用程序发生未捕获的异常,异常类型：{0}\r\n异常信息：{1}\r\n异常堆栈追踪：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        }
                        break;
                    case "zh-TW":
                        {
                            ErrorMsg = string.Format("應用程式發生未捕捉的異常,異常類型：{0}\r\n異常資訊：{1}\r\n異常堆疊追蹤：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        }
                        break;
                    default:
                        ErrorMsg = string.Format("An uncaught exception occurred in the ApplicationExceptipn Type：{0}\r\nException Info：{1}\r\nException Stack Trace：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        break;
                }
            }
            else
            {
                string CurLan = GlobalVar2.CurLan;
                switch (CurLan)
                {
                    case "zh-Hans":
                        {
                            ErrorMsg = "应用程序发生未捕获的异常：" + e.ToString();
                        }
                        break;
                    case "zh-TW":
                        {
                            ErrorMsg = "應用程式發生未捕捉的異常：" + e.ToString();
                        }
                        break;
                    default:
                        ErrorMsg = "An uncaught exception occurred in the Application:" + e.ToString();
                        break;
                }
            }
            //Add  log  Record

            MSLog.Error("CurrentDomainUnhandledException:" + ErrorMsg, false);

            // After logging, the same text is passed to the main form with the "Error" label.
            FormGlobalVar.m_Main.HandleErrorMsg("CurrentDomainUnhandledException:" + ErrorMsg, 0u, "", "Error");
        }

        //捕获UI线程异常
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            Exception ex = t.Exception;
            string ErrorMsg = string.Empty;
            if (ex != null)
            {
                // Same language selection as the domain handler, with the message worded for the
                // UI thread.
                string CurLan = GlobalVar2.CurLan;
                switch (CurLan)
                {
                    case "zh-Hans":
                        {
                            ErrorMsg = string.Format("UI线程发生未捕获的异常,异常类型：{0}\r\n异常信息：{1}\r\n异常堆栈追踪：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        }
                        break;
                    case "zh-TW":
                        {
                            ErrorMsg = string.Format("UI執行時發生未捕捉的異常,異常類型：{0}\r\n異常資訊：{1}\r\n異常堆疊追蹤：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        }
                        break;
                    default:
                        ErrorMsg = string.Format("An uncaught exception occurred on the UI thread,Exceptipn Type：{0}\r\nException Info：{1}\r\nException Stack Trace：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
                        break;
                }

            }
            else
            {
                string CurLan = GlobalVar2.CurLan;
                switch (CurLan)
                {
                    case "zh-Hans":
                        {
                            ErrorMsg = "UI线程发生未捕获的异常：" + t.Exception.ToString();
                        }
                        break;
                    case "zh-TW":
                        {
                            ErrorMsg = "UI執行時發生未捕捉的異常：" + t.Exception.ToString();
                        }
                        break;
                    default:
                        ErrorMsg = "An uncaught exception occurred on the UI thread:" + t.Exception.ToString();
                        break;
                }
            }
            //Add  log  Record
            MSLog.Error("UIThreadException:" + ErrorMsg + t.Exception.StackTrace, false);

            FormGlobalVar.m_Main.HandleErrorMsg("UIThreadException:" + ErrorMsg, 0u, "", "Error");
        }

        /// <summary>
        /// Returns true only if every read and the parse succeed. Any exception, such as an
        /// unreadable file or a bad interval, returns false so that Main applies its fallback.
        /// Values set before the failure stay in place until Main replaces them.
        /// </summary>
        private static Boolean InitLanguageAndLog()
        {
            try
            {
                String SecctionName = "Config";
                String KeyName = "Language";
                String ErrorHistory_KeyName = "ErrorHistoryTimerInter";
                String Timer_KeyName = "TimerInter";

                IniFile m_Inifile = new IniFile(Common.SettingFilePath);

                GlobalVar2.CurLan = m_Inifile.IniReadValue(SecctionName, KeyName);
                // Accepted values are en-GB, zh-CN and zh-TW; an empty or unknown entry such as
                // fr-FR becomes en-GB.
                if (GlobalVar2.CurLan != "en-GB" && GlobalVar2.CurLan != "zh-CN" && GlobalVar2.CurLan != "zh-TW")
                {
                    GlobalVar2.CurLan = "en-GB";
                }
                // Sets the UI culture on the startup thread, which later runs the message loop.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalVar2.CurLan);
                // Exact string comparison: only "True" enables logging, while "true" or a missing
                // key disables it.
                if (m_Inifile.IniReadValue("MSLogSection", "LogEnable") == "True")
                {
                    MSLog.SaveToFileEnable = true;
                    GlobalVar2.EnableLog = true;
                }
                else
                {
                    MSLog.SaveToFileEnable = false;
                    GlobalVar2.EnableLog = false;
                }
                IniFile m_inifile = new IniFile(Common.SettingFilePath);
                // Reads key TimerInter from section ErrorHistoryTimerInter. uint.Parse throws on
                // an empty or negative value such as "-5", which sends control to the catch and
                // makes the method return false.
                GlobalVar2.TimerInterval = uint.Parse(m_inifile.IniReadValue(ErrorHistory_KeyName, Timer_KeyName));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
