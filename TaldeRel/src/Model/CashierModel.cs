namespace TaldeRel.Model
{
    /// <summary>
    /// The cashier defined on the fiscal cash register.
    /// </summary>
    public class CashierModel
    {
        public string CashierId;
        public string CashierName;
        public string CashierPassword;
        public string CashierWtId;
    }
}
