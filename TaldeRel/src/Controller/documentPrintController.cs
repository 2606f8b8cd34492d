/*
 * Prints a document sent as JSON. Plain text comes from data; when data is empty or absent, the
 * base64 text in dataBase64 is decoded as UTF-8 instead. The serial number, document type and
 * printer number are copied into a PrintModel and sent through PrintService.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO.Ports;
using TaldeRel.Model;
using TaldeRel.Service.Log;
using TaldeRel.Service.Print;
using TaldeRel.Service.WebSocket;

namespace TaldeRel.Controller
{
    class documentPrintController : Interface.IProcess
    {
        public object Execute(object obj)
        {
            JObject jsData = (JObject)obj;
            PrintModel printModel = new PrintModel();
            string printingContent = string.Empty;

            if (string.IsNullOrEmpty((string)jsData.Root["data"]))
            { 
                printingContent = (string)jsData.Root["dataBase64"];
                // Undoes URL escaping for two base64 characters, turning %3D into = and %2B into
                // +. Any other escape is left in place, and Convert.FromBase64String then throws a
                // FormatException that this method does not catch.
                printingContent = printingContent.Replace("%3D", "=");
                printingContent = printingContent.Replace("%2B", "+");
                byte[] data = Convert.FromBase64String(printingContent);
                printingContent = System.Text.Encoding.UTF8.GetString(data);
                LogService.WriteDebugLog(string.Format("Base64 çözümleme verisi:{0}", printingContent));
            }
            else
            {
                printingContent = (string)jsData.Root["data"];
            }

            printModel.printingContent = printingContent;
            printModel.printingDocumentSerialNo = (string)jsData.Root["documentSerialNo"];
            printModel.printingBeldelixType = (string)jsData.Root["documentType"];
            printModel.printerNo = (int)jsData.Root["param1"];
            PrintService printService = new PrintService(printModel);
            printService.SendPrinter();

            return false;
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
