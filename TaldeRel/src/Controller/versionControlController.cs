/*
 * Answers a version check by comparing data.version with the running program's VERSION_INFO. It
 * replies with a versionControl message whose last argument is "true" when the requested version
 * is not newer, and "false" otherwise. The reply goes to feedback.returnUserId, or to the branch's
 * PersonelId when feedback or that id is missing.
 */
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

            bool isNotNewer = CompareVersions(_version, frmMainNew.VERSION_INFO) <= 0; //Beldelix sürümü Service sürümünden büyük değilse true, aksi halde false döner.
            return WebSocketService.GetWebSocketReturnedString(type, data, null, null, null, userID, isNotNewer.ToString().ToLower());
        }

        public object Response()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Compares dot-separated numbers segment by segment as longs, with missing segments
        /// counting as 0. So 1.2 equals 1.2.0, and 1.10 is greater than 1.9. A non-numeric segment
        /// makes long.Parse throw.
        /// </summary>
        private static int CompareVersions(string a, string b)
        {
            string[] pa = a.Split('.');
            string[] pb = b.Split('.');
            int n = Math.Max(pa.Length, pb.Length);
            for (int i = 0; i < n; i++)
            {
                long x = i < pa.Length ? long.Parse(pa[i], System.Globalization.CultureInfo.InvariantCulture) : 0;
                long y = i < pb.Length ? long.Parse(pb[i], System.Globalization.CultureInfo.InvariantCulture) : 0;
                if (x != y) return x.CompareTo(y);
            }
            return 0;
        }
    }
}
