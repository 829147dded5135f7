/*
 * Static wrapper around one log4net logger that writes a message only when a shared enable flag or
 * a per-call override is set. Setting the flag, through the property or LogEnable, runs
 * initialization: if enabled, it writes the embedded log4net configuration beside the executable
 * when absent, loads it, and then deletes files in the UtilityLog folder whose date-named files
 * are older than the retention window.
 */
using log4net;
using log4net.Config;
using System;
using System.IO;

namespace UtilityControl
{
    public class MSLog
    {
        public const string LogSection = "MSLogSection";
        public const string LogEnableKey = "LogEnable";
        /// <summary>
        /// Retention in days, measured from today's midnight; with 60, a file named 61 days back is
        /// deleted, while one named exactly 60 days back is kept because the comparison is strictly
        /// less-than.
        /// </summary>
        public static uint SavedLogFileDays = 60;
        private static ILog log = LogManager.GetLogger("MotionNavi_Utility");
        private static bool _SaveToFileEnable = false;
        public static bool SaveToFileEnable
        {
            set
            {
                _SaveToFileEnable = value;
                // Every assignment reruns initialization, so setting true again reloads the
                // configuration and prunes again; setting false returns early and leaves log4net
                // configured as before.
                MSLogInit();
            }
            get
            {
                return _SaveToFileEnable;
            }
        }
        public static void LogEnable(bool enable)
        {
            SaveToFileEnable = enable;
        }
        /// <summary>
        /// 存储Debug信息，只有在使能下才会显示。
        /// 使用Log4Net进行信息存储，配置文件为：log4net.config.
        /// 显示优先级为Debug>Info>Warn>Error>Fatal.
        /// </summary>
        /// <param name="Msg">信息</param>
        /// <param name="bEnabled">是否强制使能</param>
        public static void Debug(string Msg, bool bEnabled = false)
        {
            // Passing true for bEnabled logs even while file saving is off.
            if (SaveToFileEnable | bEnabled)
            {
                log.Debug(Msg);
            }
        }
        public static void Info(string Msg, bool bEnabled = false)
        {
            if (SaveToFileEnable | bEnabled)
            {
                log.Info(Msg);
            }
        }
        public static void Warn(string Msg, bool bEnabled = false)
        {
            if (SaveToFileEnable | bEnabled)
            {
                log.Warn(Msg);
            }
        }
        public static void Error(string Msg, bool bEnabled = false)
        {
            if (SaveToFileEnable | bEnabled)
            {
                log.Error(Msg);
            }
        }
        public static void Fatal(string Msg, bool bEnabled = false)
        {
            if (SaveToFileEnable | bEnabled)
            {
                log.Fatal(Msg);
            }
        }
        private static void MSLogInit()
        {
            if(false == SaveToFileEnable)
            {
                return;
            }
            // The configuration is written only when missing, so a file already on disk is kept as
            // is.
            if(false == File.Exists(AppDomain.CurrentDomain.BaseDirectory+"log4net.config"))
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + "log4net.config", FileMode.OpenOrCreate);
                    sw = new StreamWriter(fs);
                    sw.WriteLine(UtilityControl.Properties.Resources.log4net);
                }
                catch (Exception ex)
                {
                    // The flag is true here, so this message goes through the logger before the
                    // configuration file has been loaded.
                    Error(ex.Message + ex.StackTrace);
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            XmlConfigurator.Configure(new System.IO.FileInfo(System.AppDomain.CurrentDomain.BaseDirectory + "log4net.config"));

            DeleteLogFileBeforeDate();
        }
        private static void DeleteLogFileBeforeDate()
        {
            try
            {
                DateTime SavedTimeMin;
                SavedTimeMin = DateTime.Now.Date;
                SavedTimeMin = SavedTimeMin.AddDays(-SavedLogFileDays);
                DirectoryInfo directoryInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "UtilityLog");//日志存储文件夹
                // A missing log folder throws here and ends in the catch below.
                FileInfo[] fileInfos = directoryInfo.GetFiles();
                foreach (var fileInfo in fileInfos)
                {
                    // A name not exactly in yyyyMMdd form throws, which skips every remaining file
                    // in the loop.
                    DateTime fileName = DateTime.ParseExact(Path.GetFileNameWithoutExtension(fileInfo.Name), "yyyyMMdd", null);//文件名格式为"yyyyMMdd"
                    if (fileName < SavedTimeMin)
                    {
                        fileInfo.Delete();
                    }
                }
            }
            catch(Exception ex)
            {
                Error("MSLog excp:"+ex.Message+ex.StackTrace);
            }
        }
    }
}
