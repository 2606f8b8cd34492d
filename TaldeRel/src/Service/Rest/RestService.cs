using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.Rest
{
    /// <summary>
    /// Fetches the customer display's slider images from the back office: signs in with the
    /// account, then asks getPosSliderImageBase64JSON, which answers a JSON array of Base64 images
    /// in display order.
    /// </summary>
    public class RestService
    {
        private readonly string customerNo, accountName, password;
        private readonly net.beldelix.service.BeldelixService service = new net.beldelix.service.BeldelixService();

        public RestService(string customerNo, string accountName, string password, bool isLocal, string localIP)
        {
            this.customerNo = customerNo;
            this.accountName = accountName;
            this.password = password;
            service.Url = isLocal
                ? String.Format("http://{0}/webservis/server/importservice/rpc/service.php?wsdl", localIP)
                : "https://portal.example/webservis/server/importservice/rpc/service.php?wsdl";
        }

        /// <summary>
        /// The images, or an empty list when the back office cannot be reached or has none.
        /// </summary>
        public List<Image> GetSliderImages()
        {
            var images = new List<Image>();
            try
            {
                string token = service.login(customerNo, accountName, password);
                string json = service.getPosSliderImageBase64JSON(token);
                foreach (string base64 in JsonConvert.DeserializeObject<List<string>>(json) ?? new List<string>())
                {
                    // The stream stays open: GDI+ reads from it for the image's whole life.
                    images.Add(Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))));
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(String.Format("Slider resimleri alınamadı. Hata:{0}", ex.Message));
            }
            return images;
        }
    }
}
