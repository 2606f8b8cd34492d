/*
 * Prints one PrintModel: SendPrinter takes the printer name from the settings, sets the copies,
 * splits the text into lines and starts printing, and Document_PrintPage draws each page. The two
 * share lines and nextLine, so both are set before Print; a barcode is drawn as one image instead.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using TaldeRel.Model;
using TaldeRel.Service.INI;

namespace TaldeRel.Service.Print
{
    /// <summary>
    /// Prints a document on the printer that the Printer tab mapped to its number (settings key
    /// "Printer" + number). A "BARKOD" document is a base64 image, one page; any other is text
    /// whose lines are separated by '¡'.
    /// </summary>
    public class PrintService
    {
        private readonly PrintModel printModel;

        private string[] lines;

        /// <summary>
        /// Index of the first line not yet drawn, kept across PrintPage calls so each page carries
        /// on where the last stopped.
        /// </summary>
        private int nextLine;

        public PrintService(PrintModel printModel)
        {
            this.printModel = printModel;
        }

        public bool SendPrinter()
        {
            using (var document = new PrintDocument())
            {
                document.PrinterSettings.PrinterName = new INIService().GetValue("Printer" + printModel.printerNo);
                // A count of zero or below still prints one copy.
                document.PrinterSettings.Copies = (short)Math.Max(1, printModel.printingCount);
                document.DocumentName = printModel.printingBeldelixType;
                document.PrintController = new StandardPrintController();
                lines = (printModel.printingContent ?? string.Empty).Split('¡');
                nextLine = 0;
                document.PrintPage += Document_PrintPage;
                document.Print();
            }
            return true;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (printModel.printingBeldelixType == "BARKOD")
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(printModel.printingContent)))
                using (var image = Image.FromStream(stream))
                    e.Graphics.DrawImage(image, e.MarginBounds.Location);
                return;
            }

            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                float y = e.MarginBounds.Top;
                // Stops before a line would cross the bottom margin; e.g. margin height 1000 and
                // line height 15 fit 66 lines (990), as the 67th would reach 1005.
                for (; nextLine < lines.Length && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom; nextLine++)
                {
                    e.Graphics.DrawString(lines[nextLine], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.GetHeight(e.Graphics);
                }
            }
            // Requests another page while lines remain.
            e.HasMorePages = nextLine < lines.Length;
        }
    }
}
