using System;
using System.Linq;
using System.ServiceProcess;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.Windows
{
    /// <summary>
    /// One Windows service of the local install (Apache2.4, MySQL, the WebSocket service) on this
    /// machine. Where the service manager cannot be asked (Mono's ServiceController throws
    /// NotImplementedException), the service counts as not existing and stopped.
    /// </summary>
    public class ApacheMySQLService
    {
        private readonly string serviceName;

        public ApacheMySQLService(string serviceName)
        {
            this.serviceName = serviceName;
        }

        /// <summary>
        /// True when a service with exactly this name is installed on the machine.
        /// </summary>
        public static bool ServiceIsExist(string serviceName, string machineName)
        {
            try
            {
                return ServiceController.GetServices(machineName).Any(i => i.ServiceName == serviceName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The service's current state, read anew at every call; Stopped when it cannot be read.
        /// </summary>
        public ServiceControllerStatus status
        {
            get
            {
                try
                {
                    using (var controller = new ServiceController(serviceName))
                        return controller.Status;
                }
                catch (Exception)
                {
                    return ServiceControllerStatus.Stopped;
                }
            }
        }

        /// <summary>
        /// Starts the service when it exists and is stopped; does not wait for it.
        /// </summary>
        public void StartService()
        {
            try
            {
                using (var controller = new ServiceController(serviceName))
                {
                    if (controller.Status == ServiceControllerStatus.Stopped)
                        controller.Start();
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(String.Format("{0} servisi başlatılamadı. Hata:{1}", serviceName, ex.Message));
            }
        }
    }
}
