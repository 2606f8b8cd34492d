/*
 * Opens the cash drawer through a serial port named in the main form's settings. Requests without
 * processType are treated as sales and skipped when paid by a single Kredi payment. Otherwise it
 * launches OpenCashDrawer.exe from the application folder and writes two fixed byte sequences to
 * the port. It returns the result of the second send.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using TaldeRel.Service.Log;
using TaldeRel.Service.Serial;

namespace TaldeRel.Controller
{
    public class kasaController : Interface.IProcess
    {
        public object Execute(object obj)
        {
            string serialPort = string.Empty;

            if (((JObject)obj).Root["processType"] == null)
            {
                JArray odemeKalemleri = (JArray)((JObject)obj).Root["data"]["satis"]["odemeKalemleri"];

                // Only a single payment line of type Kredi skips the drawer. Two payment lines,
                // one of them Kredi, still open it, as does any request with processType.
                if (odemeKalemleri.Count == 1)
                {
                    if ((string)odemeKalemleri[0]["odemeTipi"] == "Kredi")
                    {
                        return false;
                    }
                }
            }

            serialPort = frmMainNew.otherSettingsModel.CashCaseSerial;

            // An empty setting or YOK means there is no drawer port; that case is logged and
            // returns false.
            if (!string.IsNullOrEmpty(serialPort) && serialPort != "YOK")
            {
                try
                {
                    Process.Start(string.Format("{0}//{1}", System.Windows.Forms.Application.StartupPath, "OpenCashDrawer.exe"));
                    SerialService serial = new SerialService(serialPort);
                    byte[] controlData = new byte[]{ 27, 112, 0, 25, 250 };
                    serial.SendDataSerial(controlData);
                    byte[] open = new byte[] { 27, 64, 27, 112, 0, 96, 96, 27, 112, 1, 96, 96 };
                    return serial.SendDataSerial(open);
                }
                catch (Exception ex)
                {
                    LogService.WriteDebugLog(string.Format("Parakasası açma işlemi sırasında bir hata oluştu. Hata:{0}", ex.Message));
                    return false;
                }               
            }
            else
            {
                LogService.WriteDebugLog("Parakasası SERİ PORT'u bulunamadı.");
                return false;
            }            
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
