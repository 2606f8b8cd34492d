/*
 * Checks that LogService.WriteDebugLog appends a line to the current day's log file, found through
 * the log4net file appender.
 */
using System;
using System.IO;
using System.Linq;
using TaldeRel.Service.Log;
using Xunit;

namespace TaldeRel.Tests
{
    public class LogTests
    {
        [Fact]
        public void WriteDebugLogAddsTheLineToTheDaysLogFile()
        {
            var line = "log line " + Guid.NewGuid();

            LogService.WriteDebugLog(line);

            // Single fails the test unless the repository has exactly one appender.
            var log = ((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders().Single()).File;
            Assert.EndsWith(DateTime.Now.ToString("yyyyMMdd") + ".log", log);
            using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains(line, reader.ReadToEnd());
        }
    }
}
