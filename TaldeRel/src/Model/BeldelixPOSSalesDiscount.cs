namespace TaldeRel.Model
{
    /// <summary>
    /// A discount on the whole sale.
    /// </summary>
    public class BeldelixPOSSalesDiscount
    {
        public string discountValue;
    }
}
