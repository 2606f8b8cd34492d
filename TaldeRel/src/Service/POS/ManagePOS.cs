using Newtonsoft.Json.Linq;
using TaldeRel.Interface;
using TaldeRel.Model;

namespace TaldeRel.Service.POS
{
    /// <summary>
    /// Drives the fiscal device that POSController picked by brand. Every call goes to the device
    /// class unchanged, and its result comes back unchanged.
    /// </summary>
    public class ManagePOS
    {
        private readonly IPOS iPos = null;

        public ManagePOS(IPOS _iPos)
        {
            this.iPos = _iPos;
        }

        public bool Initalization(string serialNo, string comPort, bool isLogSave, string ip)
        {
            return iPos.Initalization(serialNo, comPort, isLogSave, ip);
        }

        public bool GetPOSStatus(ref string errorMessage)
        {
            return iPos.GetPOSStatus(ref errorMessage);
        }

        public object PrintSales(BeldelixPOSSalesModel wtPosSalesModel)
        {
            return iPos.PrintSales(wtPosSalesModel);
        }

        public object XReport(JObject jsData)
        {
            return iPos.XReport(jsData);
        }

        public object ZReport(JObject jsData)
        {
            return iPos.ZReport(jsData);
        }

        public void Close()
        {
            iPos.Close();
        }
    }
}
