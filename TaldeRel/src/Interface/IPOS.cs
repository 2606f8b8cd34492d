using Newtonsoft.Json.Linq;
using TaldeRel.Model;

namespace TaldeRel.Interface
{
    /// <summary>
    /// A fiscal cash register driver, created by POSController from its brand and driven through
    /// ManagePOS.
    /// </summary>
    public interface IPOS
    {
        bool Initalization(string _serialNo, string _comPort, bool _isLogSave, string ip = "0.0.0.0");

        bool GetPOSStatus(ref string errorMessage);

        object PrintSales(BeldelixPOSSalesModel wtPosSalesModel);

        object XReport(JObject jsData);

        object ZReport(JObject jsData);

        void Close();
    }
}
