namespace TaldeRel.Model
{
    /// <summary>
    /// Settings read from the back office at start: drawer and scale ports, scale brand, company name.
    /// </summary>
    public class OtherSettingsModel
    {
        public string CashCaseSerial;
        public string CompanyName;
        public string ScalesBrand;
        public string ScalesSerial;
    }
}
