namespace TaldeRel.Model
{
    /// <summary>
    /// A VAT department of the cash register.
    /// </summary>
    public class KDVDepartmentModel
    {
        public int KDVNo;
        public string KDVName;
        public int KDV;
    }
}
