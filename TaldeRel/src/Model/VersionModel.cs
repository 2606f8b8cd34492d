namespace TaldeRel.Model
{
    /// <summary>
    /// The local install's version record; MySQLService gives null when it cannot be read.
    /// </summary>
    public class VersionModel
    {
        public string Version;
        public System.DateTime Date;
    }
}
