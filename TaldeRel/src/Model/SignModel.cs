namespace TaldeRel.Model
{
    /// <summary>
    /// E-ledger signing settings (PIN, time stamp), kept in the settings file by INIService.
    /// </summary>
    public class SignModel
    {
        public string Pin;
        public string TimeStampAccount;
        public string TimeStampUrl;
        public string TimeStampPassword;
        public string UseTimeStamp;
    }
}
