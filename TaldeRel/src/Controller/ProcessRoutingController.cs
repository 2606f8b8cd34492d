/*
 * Routes a JSON request to a handler chosen by its process type, running the work on a thread-pool
 * thread through delegate BeginInvoke, and reports the outcome through one of three result
 * properties whose setters raise a matching ended event. POS sales and X/Z reports go to
 * frmMainNew.posController. Any other type is resolved by reflection to a TaldeRel.Controller
 * class implementing IProcess. Two static members are shared by every instance: a counter of POS
 * sales in progress and a list holding the latest teraziController.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using TaldeRel.Service.Log;
using TaldeRel.Service.WebSocket;

namespace TaldeRel.Controller
{
    public class ProcessRoutingController
    {
        /// <summary>
        /// Set only by the one-argument constructor and read by Start.
        /// </summary>
        private readonly JObject _jsData;
        private object _processPOSResult = null;
        private string _processScalesResult = string.Empty;
        private bool _processOtherResult = false;
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so this keeps the first 8 as a short
        /// tag for log lines.
        /// </summary>
        public readonly string InstanceId = Guid.NewGuid().ToString("N").Substring(0, 8);

        public event ProcessPOSEndedDelegate ProcessPOSEndedEvent;
        public delegate void ProcessPOSEndedDelegate(ProcessRoutingController sender);
        public object processPOSResult
        {
            get
            {
                return _processPOSResult;
            }
            set
            {
                // The value is stored before the event fires, so handlers can read it back from
                // the sender; the event fires on every set, even an unchanged value, on the thread
                // running ProcessRouting.
                _processPOSResult = value;
                if (ProcessPOSEndedEvent != null)
                    ProcessPOSEndedEvent(this);
            }
        }

        public event ProcessScalesEndedDelegate ProcessScalesEndedEvent;
        public delegate void ProcessScalesEndedDelegate(ProcessRoutingController sender);
        public string processScalesResult
        {
            get
            {
                return _processScalesResult;
            }
            set
            {
                _processScalesResult = value;
                if (ProcessScalesEndedEvent != null)
                    ProcessScalesEndedEvent(this);
            }
        }

        public event ProcessOtherEndedDelegate ProcessOtherEndedEvent;
        public delegate void ProcessOtherEndedDelegate(ProcessRoutingController sender);
        public bool processOtherResult
        {
            get
            {
                return _processOtherResult;
            }
            set
            {
                _processOtherResult = value;
                if (ProcessOtherEndedEvent != null)
                    ProcessOtherEndedEvent(this);
            }
        }

        public ProcessRoutingController()
        {

        }

        public ProcessRoutingController(JObject jsDta)
        {
            _jsData = jsDta;
        }

        /// <summary>
        /// Static, so it counts POS requests across all instances; it is changed only through
        /// Interlocked.
        /// </summary>
        private static int activePOSCount = 0;

        public void Start()
        {
            ProcessRoutingTypeDelegate routingTypeCaller = new ProcessRoutingTypeDelegate(ProcessRouting);
            // Passing the delegate itself as the async state lets the callback reach it to call
            // EndInvoke.
            routingTypeCaller.BeginInvoke(_jsData, new AsyncCallback(ProcessRoutingTypeCallBack), routingTypeCaller);
        }

        public void ProcessRoutingMethod(JObject jsDta)
        {
            ProcessRoutingTypeDelegate routingTypeCaller = new ProcessRoutingTypeDelegate(ProcessRouting);
            routingTypeCaller.BeginInvoke(jsDta, new AsyncCallback(ProcessRoutingTypeCallBack), routingTypeCaller);
        }

        public void ProcessRoutingTypeCallBack(IAsyncResult asyncRes)
        {
            ProcessRoutingTypeDelegate callResult = (ProcessRoutingTypeDelegate)asyncRes.AsyncState;
            // EndInvoke completes the asynchronous call and rethrows here any exception that
            // escaped ProcessRouting.
            callResult.EndInvoke(asyncRes);
        }

        public delegate void ProcessRoutingTypeDelegate(JObject jsData);
        public void ProcessRouting(JObject jsData)
        {
            string processType = string.Empty;

            // A non-empty serialNo forces "POS" whatever processType says; for example
            // {"serialNo":"A1","processType":"xRaporu"} routes to POS. Otherwise the top-level
            // processType is used, and if that is empty, request.processType.
            processType = string.IsNullOrEmpty((string)jsData.Root["serialNo"]) ? (string)jsData.Root["processType"] : "POS";
            if (string.IsNullOrEmpty(processType))
                processType = (string)jsData.Root["request"]["processType"];

            if (processType == "POS")
            {
                // Increment returns the new value: 1 means this is the only POS request running,
                // while 2 or more means another is still inside PrintSales.
                int newCount = System.Threading.Interlocked.Increment(ref activePOSCount);

                if (newCount > 1)
                {
                    LogService.WriteDebugLog($"!!! ESKİ HATA DURUMU TESPİT EDİLDİ !!! Instance:[{InstanceId}] - Aynı anda {newCount} adet POS isteği işleniyor. Bu, eski satış kaybı hatasının tetiklenme koşuludur.");
                }
                else
                {
                    LogService.WriteDebugLog($"Instance:[{InstanceId}] - POS işlemi başladı.");
                }

                var sw = Stopwatch.StartNew();
                // The outer finally decrements the counter even if building the warning result in
                // the catch throws.
                try
                {
                    try
                    {
                        string resultMsg = (string)frmMainNew.posController.PrintSales(jsData);
                        processPOSResult = resultMsg;

                        LogService.WriteDebugLog($"Instance:[{InstanceId}] - POS işlemi tamamlandı. Süre: {sw.ElapsedMilliseconds} ms. Eşzamanlı işlem sayısıydı: {newCount}");
                    }
                    catch (Exception ex)
                    {
                        LogService.WriteDebugLog(string.Format("Bir yazarkasa bulunamadı.Hata:{0}", ex.Message));
                        // Any failure in PrintSales, including the string cast, becomes a
                        // "warning" result. The null-conditional reads give null when data or
                        // feedback is missing.
                        processPOSResult = WebSocketService.GetWebSocketReturnedString("warning", "Bir yazarkasa bulunamadı.", (string)jsData["modul"], jsData["data"]?["feedback"], null, (string)jsData["data"]?["feedback"]?["returnUserId"]);
                    }
                }
                finally
                {
                    // Sayacı düşür
                    System.Threading.Interlocked.Decrement(ref activePOSCount);
                }
            }
            else if (processType == "xRaporu" || processType == "zRaporu")
            {
                try
                {
                    // Report results are also published through processPOSResult, so they raise
                    // ProcessPOSEndedEvent like a sale.
                    string resultMsg =
                        (processType == "xRaporu") ?
                        (string)frmMainNew.posController.xReport(jsData) : (string)frmMainNew.posController.zReport(jsData);
                    processPOSResult = resultMsg;
                }
                catch (Exception ex)
                {
                    LogService.WriteDebugLog(string.Format("Bir yazarkasa bulunamadı.Hata:{0}", ex.Message));
                    processPOSResult = WebSocketService.GetWebSocketReturnedString("warning", "Bir yazarkasa bulunamadı.", (string)jsData["modul"], jsData["data"]?["feedback"], null, (string)jsData["data"]?["feedback"]?["returnUserId"]);
                }
            }
            else
            {
                try
                {
                    // For example, "terazi" becomes TaldeRel.Controller.teraziController. An
                    // unknown name makes Type.GetType return null, Activator.CreateInstance then
                    // throws, and the catch below logs it.
                    string assemblyType = string.Format("TaldeRel.Controller.{0}Controller", processType);
                    Type type = Type.GetType(assemblyType);
                    Interface.IProcess iProc = (Interface.IProcess)Activator.CreateInstance(type);

                    #region TERAZİ NESNESİ
                    // Keeps at most one teraziController: the previous one is disposed and removed
                    // before the new one is added.
                    if (iProc is teraziController)
                    {
                        if (teraList.Count != 0)
                        {
                            teraList[0].Dispose();
                            teraList.RemoveAt(0);
                            GC.Collect();
                        }
                        teraList.Add((teraziController)iProc);
                    } 
                    #endregion

                    ManageController proc = new ManageController(iProc);

                    object result = iProc.Execute(jsData);

                    // A bool result goes to processOtherResult and a string to
                    // processScalesResult. A null or any other type sets neither, so no event is
                    // raised.
                    if (result is bool)
                        processOtherResult = (bool)result;
                    else if (result is string)
                        processScalesResult = (string)result;
                }
                catch (Exception ex)
                {
                    // Only a log entry with the full request is written, and no result property is
                    // set, so no ended event is raised.
                    LogService.WriteDebugLog(string.Format("Bilinmeyen tipte bir işlem talebi geldi. Gelen veri:{0}{1} Hata:{2}", ((JObject)jsData).ToString(), Environment.NewLine, ex.Message));
                }
            }
        }

        /// <summary>
        /// Static and shared by all instances; holds only the most recently created
        /// teraziController.
        /// </summary>
        private static List<teraziController> teraList = new List<teraziController>();
    }
}
