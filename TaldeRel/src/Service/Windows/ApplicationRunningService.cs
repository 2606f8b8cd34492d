using System;
using System.IO;

namespace TaldeRel.Service.Windows
{
    /// <summary>
    /// Tells whether another copy of the program runs. The first copy locks a file in the temp
    /// folder and keeps it locked until it exits; a second copy cannot take the lock. A byte-range
    /// lock is seen by every process on Windows and under Mono (where a named Mutex is not).
    /// </summary>
    public static class ApplicationRunningService
    {
        private static FileStream lockFile;

        public static bool AlreadyRunning()
        {
            if (lockFile != null) return false;

            var stream = new FileStream(Path.Combine(Path.GetTempPath(), "TaldeRel.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                stream.Lock(0, 1);
            }
            catch (IOException)
            {
                stream.Dispose();
                return true;
            }

            // Held for the life of the process; the lock goes with it.
            lockFile = stream;
            return false;
        }
    }
}
