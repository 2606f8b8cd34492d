/*
 * Routes a JSON print job by its document type. Execute reads the slip text from "data" and takes
 * a printer number from the first bracket tag in it. A "Hesap Fişi" slip goes whole to
 * PrintService. An "Adisyon" slip goes to ProductGroupSplit, which sorts the '¡'-separated lines
 * by their "[n]" tags and sends each printer its own slip, with the shared header and footer lines
 * around it. Execute returns false on every path that completes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using TaldeRel.Interface;
using TaldeRel.Model;
using TaldeRel.Service.Log;
using TaldeRel.Service.Print;

namespace TaldeRel.Controller
{
    public class RestoranController : IProcess
    {
        public object Execute(object obj)
        {
            JObject jObj = (JObject)obj;
            string printString = (string)jObj["data"];
            string number = string.Empty;
            PrintModel printModel = new PrintModel();

            // The substring runs from the first "[" up to, but not including, the first "]". So
            // "Masa[3]..." gives "[3", and the Replace calls leave "3". An empty "[]" is printer
            // 0. A slip with no "[" makes Substring throw.
            number = printString.Substring(printString.IndexOf("["), printString.IndexOf("]") - printString.IndexOf("["));
            number = number.Replace("[", "");
            number = number.Replace("]", "");
            // Convert.ToInt32 throws FormatException if the bracket holds anything other than an
            // integer.
            printModel.printerNo = string.IsNullOrEmpty(number) ? 0 : Convert.ToInt32(number);
            printModel.printingContent = printString;

            printModel.printingBeldelixType = (string)jObj["documentType"];
            // Any other document type, a missing one included, falls to default, and nothing is
            // printed.
            switch (printModel.printingBeldelixType)
            {
                case "Hesap Fişi":

                    PrintService printService = new PrintService(printModel);
                    printService.SendPrinter();

                    break;

                case "Adisyon":
                    ProductGroupSplit(printModel.printingContent);

                    break;

                default:
                    break;
            }           
            return false;
        }

        /// <summary>
        /// Serviste aktarılan yazıcı numarasına göre buluncak olan yeni yazdırma yerlerindeki ürünleri gruplandırıp yazdırmayı sağlar 
        /// </summary>
        /// <param name="_fullprintstring"></param>
        public void ProductGroupSplit(string _fullprintstring)
        {
            // printText collects the untagged lines before the first tagged line and falseText the
            // untagged lines after it. codeText gets the tagged lines, and trueText gets the
            // tagged lines that contain IPT.
            string codeText = string.Empty;
            string trueText = string.Empty;
            string falseText = string.Empty;
            string printText = string.Empty;
            string tempText = string.Empty;
            bool otomatikKesimControl = false;
            int lineCount = 0;
            // Splitting removes the '¡' separators, and the builders add them back. Example: "Masa
            // 5¡Çay[2]¡Kola[3]¡Toplam" yields printNumbers 2 and 3, printText "Masa 5¡", codeText
            // "Çay[2]¡Kola[3]¡" and falseText "Toplam¡".
            string[] splitWithPrinter = _fullprintstring.Split('¡');
            lineCount = splitWithPrinter.Length;
            // Printer numbers are kept in order of first appearance, without duplicates, and an
            // empty tag is recorded as "0".
            List<string> printNumbers = new List<string>();
            int itemsSeen = 0;
            foreach (string item in splitWithPrinter)
            {
                string tempItem = item;
                if (tempItem.Contains("["))
                {
                    itemsSeen = 1;
                    // A tagged line must have a ']' after its first '['; otherwise the length is
                    // negative and Substring throws.
                    tempItem = tempItem.Substring(tempItem.IndexOf("["), tempItem.IndexOf("]") - tempItem.IndexOf("["));
                    tempItem = tempItem.Replace("[", "");
                    tempItem = tempItem.Replace("]", "");
                    if (!string.IsNullOrEmpty(tempItem))
                    {
                        if (!printNumbers.Contains(tempItem))
                        {
                            printNumbers.Add(tempItem);
                        }
                    }
                    else
                    {
                        if (!printNumbers.Contains("0"))
                        {
                            printNumbers.Add("0");
                        }
                    }
                    if (item.Contains("IPT"))
                    {
                        trueText += "*IPT" + item.Replace("IPT", "") + "¡";
                        otomatikKesimControl = true;
                    }
                    else
                    {
                        codeText += item + "¡";
                    }
                }
                else
                {
                    // itemsSeen becomes 1 at the first tagged line and never goes back, so an
                    // untagged line between tagged lines lands in the footer.
                    if (itemsSeen == 0)
                        printText += tempItem + "¡";
                    else
                        falseText += tempItem + "¡";
                }
            }
            // One PrintModel is reused. For each printer, printerNo and printingContent are
            // overwritten before a new PrintService is created with it.
            PrintModel print = new PrintModel();
            print.printingBeldelixType = "Adisyon";
            foreach (string itemNoString in printNumbers)
            {
                print.printerNo = Convert.ToInt32(itemNoString);
                // Once any tagged line has contained IPT, every printer's slip is built only from
                // trueText.
                string[] lineText = otomatikKesimControl ? trueText.Split('¡') : codeText.Split('¡');
                string text = string.Empty;
                foreach (string item in lineText)
                {
                    // An empty "[]" tag belongs to printer 0.
                    string tag = itemNoString == "0" && item.Contains("[]") ? "[]" : "[" + itemNoString + "]";
                    if (item.Contains(tag))
                    {
                        // Replacing the tag with '¡' removes it and also ends the line. For
                        // printer 2 in the example above, "Çay[2]" becomes "Çay¡", so the slip is
                        // "Masa 5¡Çay¡Toplam¡".
                        text += item.Replace(tag, "¡");
                    }
                }
                print.printingContent = printText + text + falseText;
                PrintService printService = new PrintService(print);
                printService.SendPrinter();
            }
        }
    }
}
