/*
 * Keeps Chrome windows pushed forward while the WebSocket connection is open. Execute starts the
 * timerChromeControl timer shared through frmMainNew, or stops it for any other argument. Each
 * tick calls SwitchToThisWindow on the main window handle of every process named chrome.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Timers;

namespace TaldeRel.Controller
{
    class ChromeController : Interface.IProcess
    {
        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// Only the argument's runtime type matters: true and false both start the timer. The
        /// return value is always false.
        /// </summary>
        public object Execute(object obj)
        {
            if (obj is bool)
                ChromeControlTimerStart();
            else
                ChromeControlTimerStop();

            return false;
        }

        public object Response()
        {
            throw new NotImplementedException();
        }

        public void ChromeControlTimerStart()
        {
            frmMainNew.timerChromeControl.Elapsed += TimerChromeControl_Elapsed;
            frmMainNew.timerChromeControl.Enabled = true;
        }

        public void ChromeControlTimerStop()
        {
            frmMainNew.timerChromeControl.Stop();
            frmMainNew.timerChromeControl.Enabled = false;
        }

        private void TimerChromeControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            // When the socket is not open the tick does nothing, and the timer keeps running idle.
            if (frmMainNew.webSocketService.webSocket.State == WebSocket4Net.WebSocketState.Open)
            {
                Process[] AllProcesses = Process.GetProcessesByName("chrome");
                foreach (Process item in AllProcesses)
                {
                    SwitchToThisWindow(item.MainWindowHandle, true);
                }
            }
        }
    }
}
