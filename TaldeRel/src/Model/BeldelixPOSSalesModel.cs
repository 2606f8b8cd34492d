using System.Collections.Generic;

namespace TaldeRel.Model
{
    /// <summary>
    /// A sale sent by the web app, as the cash register classes print it.
    /// </summary>
    public class BeldelixPOSSalesModel
    {
        public string userId;
        public string companyOrPersonID;
        public bool isInvoice;
        public int invoiceType;
        public string invoiceSerialNo;
        public string invoiceNo;
        public List<string> salesNotes;
        public List<BeldelixPOSSalesItem> salesItems;
        public List<BeldelixPOSSalesDiscount> discountItems;
        public List<BeldelixPOSPaymentItem> paymentItems;
        public BeldelixOtherInfo otherInfo;
    }
}
