using Newtonsoft.Json.Linq;
using System;
using System.IO.Ports;
using TaldeRel.Model;
using TaldeRel.Service.Log;

namespace TaldeRel.Controller
{
    public class yazarkasaAyarAcController : Interface.IProcess
    {
        public object Execute(object obj)
        {

            ChromeController cc = new ChromeController();
            // A string argument stops the Chrome timer, so Chrome is no longer pulled forward
            // while the settings window is open.
            cc.Execute(string.Empty);
            // This runs on the socket request's pool thread; the window calls go to the main
            // window's own thread (Mono's X11 driver deadlocks on them from another thread).
            frmMainNew.frmMainNewStatic.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                // Invoke blocks this pool thread until these window steps finish on the UI thread.
                frmMainNew.frmMainNewStatic.Show();
                frmMainNew.frmMainNewStatic.Activate();
                frmMainNew.frmMainNewStatic.Focus();
                frmMainNew.frmMainNewStatic.BringToFront();
                frmMainNew.frmMainNewStatic.WindowState = System.Windows.Forms.FormWindowState.Normal;
                // The tray icon is hidden while the main window is shown.
                frmMainNew.notifyStatic.Visible = false;

                System.Windows.Forms.Application.DoEvents();
            }));
            GC.Collect();

            return false;
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
