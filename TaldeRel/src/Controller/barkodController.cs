/*
 * Prints barcode content received as JSON. param1 picks the printer, quantity sets the copy count,
 * and dataBase64 supplies the content as a single string or an array of strings. Each content item
 * goes to its own PrintService with type BARKOD.
 */
using Newtonsoft.Json.Linq;
using System;
using TaldeRel.Model;
using TaldeRel.Service.Print;

namespace TaldeRel.Controller
{
    class barkodController : Interface.IProcess
    {
        public object Execute(object obj)
        {
            JObject jsData = (JObject)obj;
            PrintModel printModel = new PrintModel();
            string externalPrinterPrintContent = (string)jsData.Root["data"];
            printModel.printerNo = (int)jsData.Root["param1"];
            printModel.printingCount = (int)jsData.Root["quantity"];

            // With an array, one PrintModel is reused and its content replaced before each new
            // PrintService. Items print in array order, all with the same printer and count.
            if (jsData.Root["dataBase64"] is JArray)
            {
                foreach (var item in jsData.Root["dataBase64"])
                {
                    printModel.printingContent = (string)item;
                    printModel.printingBeldelixType = "BARKOD";
                    PrintService printService = new PrintService(printModel);
                    printService.SendPrinter();
                } 
            }
            else
            {
                printModel.printingContent = (string)jsData.Root["dataBase64"];
                printModel.printingBeldelixType = "BARKOD";
                PrintService printService = new PrintService(printModel);
                printService.SendPrinter();
            }

            // Returns false whatever the printing does.
            return false;
        }

        public object Response()
        {
            throw new NotImplementedException();
        }
    }
}
