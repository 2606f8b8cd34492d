namespace TaldeRel.Model
{
    /// <summary>
    /// The fiscal cash register assigned to the user.
    /// </summary>
    public class POSInfoModel
    {
        public string PosName;
        public string PosBrand;
        public string PosSerialNumber;
        public string PosPort;
        public string PosIP;
        public bool PosIsLogSave;
        public string PosID;
    }
}
