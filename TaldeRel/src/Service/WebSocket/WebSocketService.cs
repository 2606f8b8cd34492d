using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Threading;
using TaldeRel.Controller;
using TaldeRel.Controls;
using TaldeRel.Service.Log;
using WebSocket4Net;

namespace TaldeRel.Service.WebSocket
{
    /// <summary>
    /// The program's side of the WebSocket shared with the web app. Every request that arrives
    /// goes to a ProcessRoutingController, and each result its events report is sent back. Two
    /// kinds are handled here, since only this service joins them: "slider" (the customer
    /// display) and "sign" (e-ledger signing asked by the web app).
    /// </summary>
    public class WebSocketService
    {
        private const int WebSocketPort = 8080;

        public WebSocket4Net.WebSocket webSocket;

        private readonly string customerNo, accountName, password, isWindowsOrLinux;

        private readonly System.Timers.Timer reconnectTimer = new System.Timers.Timer(5000) { AutoReset = false };

        /// <summary>
        /// Local mode connects to the local WebSocket service on the LocalIP host; otherwise to
        /// the back office's.
        /// </summary>
        public WebSocketService(string customerNo, string accountName, string password, bool isLocal, string localIP, string isWindowsOrLinux)
        {
            this.customerNo = customerNo;
            this.accountName = accountName;
            this.password = password;
            this.isWindowsOrLinux = isWindowsOrLinux;

            var host = isLocal ? (localIP ?? string.Empty).Split(':')[0] : "beldelix.net";
            webSocket = new WebSocket4Net.WebSocket(string.Format("{0}://{1}:{2}/", isLocal ? "ws" : "wss", host, WebSocketPort));
            webSocket.Opened += WebSocket_Opened;
            webSocket.MessageReceived += WebSocket_MessageReceived;
            webSocket.Closed += (sender, e) => reconnectTimer.Start();
            webSocket.Error += (sender, e) => LogService.WriteDebugLog("WebSocket hatası: " + e.Exception.Message);
            reconnectTimer.Elapsed += (sender, e) => webSocket.Open();
            webSocket.Open();
        }

        private void WebSocket_Opened(object sender, EventArgs e)
        {
            // The program makes itself known with the account it signs in to the back office with.
            webSocket.Send(JsonConvert.SerializeObject(new
            {
                login = new { customerNo, accountName, password, app = "localBeldelix", platform = isWindowsOrLinux }
            }));
        }

        private void WebSocket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            JObject jsData;
            try
            {
                jsData = JObject.Parse(e.Message);
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(string.Format("WebSocket üzerinden okunamayan bir mesaj geldi: {0} Hata:{1}", e.Message, ex.Message));
                return;
            }

            // Logins, pushes and caller-ID messages ({"message":…}, frmMainNew) of other clients are
            // not requests.
            if (jsData["login"] != null || jsData["request"]?["pushType"] != null || jsData["message"] != null)
                return;

            switch ((string)jsData["processType"])
            {
                case "slider":
                    ShowOnSlider(jsData["data"]);
                    break;
                case "sign":
                    frmMainNew.ChangeStaticPanelControl();
                    SignControl.EnableStaticSign((string)jsData["data"]["id"], (string)jsData["data"]["term"], (string)jsData["data"]["piece"], true);
                    break;
                default:
                    var routing = new ProcessRoutingController(jsData);
                    routing.ProcessPOSEndedEvent += controller => Send(controller.processPOSResult as string);
                    routing.ProcessScalesEndedEvent += controller => Send(controller.processScalesResult);
                    routing.Start();
                    break;
            }
        }

        /// <summary>
        /// The customer display: {"clear":true,"items":[{"itemName","itemCount","itemPrice"}],
        /// "lastItem":{"name","price","currency"},"total":…}, each part optional.
        /// </summary>
        private void ShowOnSlider(JToken data)
        {
            var slider = frmMainNew.frmSlider;
            if (slider == null || data == null)
                return;

            // A new basket ends the slideshow (RunSlider's loop), so that the basket is seen.
            slider.slideMode = false;

            // The clear is waited for, or it may come after the rows added below. Building rows
            // on this thread leaves WinForms' synchronization context on it, where the clear's
            // continuation would be posted and, seen live, never run.
            SynchronizationContext.SetSynchronizationContext(null);
            if ((bool?)data["clear"] == true)
                slider.ClearRightPanel().Wait();
            foreach (var item in data["items"] ?? Enumerable.Empty<JToken>())
                slider.AddBasketItem((string)item["itemName"], (string)item["itemCount"], (string)item["itemPrice"]);
            if (data["lastItem"] != null)
                slider.AddLastItemInfo((string)data["lastItem"]["name"], (string)data["lastItem"]["price"], (string)data["lastItem"]["currency"]);
            if (data["total"] != null)
                slider.AddTotal((string)data["total"]);
        }

        private void Send(string message)
        {
            if (!string.IsNullOrEmpty(message))
                webSocket.Send(message);
        }

        /// <summary>
        /// A push to the user who asked, in the shape teraziController writes by hand:
        /// {"request":{"pushType":"person","userId":…,"app":["localBeldelix","beldelix"],"data":{…}}}.
        /// </summary>
        public static string GetWebSocketReturnedString(string type, string printData = "", string modul = "", object feedback = null, object itcs = null, string returnUserId = "", string errorMessage = "")
        {
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    pushType = "person",
                    userId = returnUserId,
                    app = new[] { "localBeldelix", "beldelix" },
                    data = new { type, modul, feedback, data = printData, itcs, errorMessage }
                }
            });
        }
    }
}
