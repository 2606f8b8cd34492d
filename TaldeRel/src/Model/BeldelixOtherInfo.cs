namespace TaldeRel.Model
{
    /// <summary>
    /// What the answer to the web app needs: the module and the request's feedback.
    /// </summary>
    public class BeldelixOtherInfo
    {
        public string modul;
        public object feedback;
    }
}
