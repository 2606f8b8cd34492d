namespace TaldeRel.Model
{
    /// <summary>
    /// Settings of the program, kept in the settings file by INIService (one key per field, so every field is a public string).
    /// </summary>
    public class SettingsModel
    {
        public string AccountName;
        public string AutoSave;
        public string CallerIdUrl;
        public string CustomerNo;
        public string IsFullScreen;
        public string IsLocal;
        public string IsSlider;
        public string IsSlientRun;
        public string IsWindowsOrLinux;
        public string IsWindowsPermission;
        public string IsWtAutoLogin;
        public string LocalIP;
        public string Password;
    }
}
