namespace TaldeRel.Model
{
    /// <summary>
    /// A document to print on one of the mapped printers.
    /// </summary>
    public class PrintModel
    {
        public int printerNo;
        public int printingCount;
        public string printingContent;
        public string printingBeldelixType;
        public string printingDocumentSerialNo;
    }
}
