namespace TaldeRel.Model
{
    /// <summary>
    /// Automatic database backup settings, kept in the settings file by INIService.
    /// </summary>
    public class AutoSaveModel
    {
        public string AutoSaveHour;
        public string AutoSavePath;
    }
}
