/*
 * Shuts the machine down. Execute runs the shutdown command with /s /t 0, a Windows shutdown with
 * no delay, then kills the current process.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TaldeRel.Service.Log;

namespace TaldeRel.Controller
{
    class kapatController : Interface.IProcess
    {
        [DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr handle);


        public object Execute(object obj)
        {
            // The shutdown process is launched before Kill, because killing the current process
            // ends this method's work.
            Process.Start("shutdown", "/s /t 0");
            Process.GetCurrentProcess().Kill();

            return false;
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
