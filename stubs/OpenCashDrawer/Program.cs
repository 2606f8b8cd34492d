// Stand-in for the outside OpenCashDrawer.exe helper that kasaController starts from the
// program's folder before it writes the drawer's port: it only records that it was started,
// as one line appended to $OPENCASHDRAWER_LOG, or to OpenCashDrawer.log beside the exe.
using System;
using System.IO;

namespace OpenCashDrawer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string log = Environment.GetEnvironmentVariable("OPENCASHDRAWER_LOG");
            if (string.IsNullOrEmpty(log))
                log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OpenCashDrawer.log");
            File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} started {1}{2}", DateTime.Now, string.Join(" ", args), Environment.NewLine));
        }
    }
}
