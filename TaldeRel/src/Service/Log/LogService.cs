using System;
using System.IO;
using log4net;
using log4net.Config;

namespace TaldeRel.Service.Log
{
    /// <summary>
    /// Writes the program's debug log through log4net, set up by the log4net section of the
    /// program's .config file (Program.Main points its file appender at the day's file).
    /// </summary>
    public static class LogService
    {
        private static readonly ILog log;

        static LogService()
        {
            // From the file itself: see ProgramConfig for why ConfigurationManager may not have it.
            XmlConfigurator.Configure(new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            log = LogManager.GetLogger(typeof(LogService));
        }

        public static void WriteDebugLog(string message)
        {
            log.Debug(message);
        }
    }
}
