namespace TaldeRel.Model
{
    /// <summary>
    /// The signed-in user's branch.
    /// </summary>
    public class BranchModel
    {
        public string BranchId;
        public string BranchName;
        public string PersonelId;
    }
}
