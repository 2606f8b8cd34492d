namespace TaldeRel.Model
{
    /// <summary>
    /// A payment of a sale.
    /// </summary>
    public class BeldelixPOSPaymentItem
    {
        public string paymentType;
        public string amount;
        public string paymentId;
        public string installment;
    }
}
