/*
 * Holds one sale line as the web app sends it: prices, quantities, VAT and discounts stay text,
 * while the department and the scale flag are integers.
 */
namespace TaldeRel.Model
{
    /// <summary>
    /// A line of a sale.
    /// </summary>
    public class BeldelixPOSSalesItem
    {
        public string productCode;
        public string productName;
        public string price;
        public string productAmount;
        public string quantity;
        public string productBarcode;
        public string productUnitName;
        public int deptID;
        public string vat;
        public int scalable;
        public string discountPrice;
        public string discountPercant;
        public string productDescription1;
        public string productDescription2;
    }
}
