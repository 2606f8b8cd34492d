using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using TaldeRel.Service.Log;
using TaldeRel.Service.WebSocket;

namespace TaldeRel.Controller
{
    class versionControlController : Interface.IProcess
    {
        public object Execute(object obj)
        {
            var jsdata = JObject.Parse(obj.ToString());

            string _version = jsdata["data"].SelectToken("version").ToString();
            string feedbackretID = (jsdata["data"].SelectToken("feedback") == null ? frmMainNew.branchModel.PersonelId : (string)jsdata["data"]["feedback"].SelectToken("returnUserId"));
            feedbackretID = string.IsNullOrEmpty(feedbackretID) ? frmMainNew.branchModel.PersonelId : feedbackretID;
            string type = "versionControl";
            string data = "";
            string userID = feedbackretID;

            double beldeLixVER = double.Parse(_version.Replace(".", ","), new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "," });
            double serviceVER = double.Parse(frmMainNew.VERSION_INFO.Replace(".", ","), new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "," });
            bool isEqual = beldeLixVER <= serviceVER; //Beldelix sürümü Service sürümünden büyük değilse true, aksi halde false döner.
            return WebSocketService.GetWebSocketReturnedString(type, data, null, null, null, userID, isEqual.ToString().ToLower());
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
