namespace TaldeRel.Model
{
    /// <summary>
    /// The company's details printed on receipts.
    /// </summary>
    public class CompanyInfoModel
    {
        public string CompanyAddress;
        public string CompanyEmail;
        public string CompanyName;
        public string CompanyPhone;
        public string CompanyShortName;
    }
}
