using System;
using System.IO;
using System.Net;
using TaldeRel.Model;
using TaldeRel.Service.Log;
using TaldeRel.Service.MySQL;

namespace TaldeRel.Service.Version
{
    /// <summary>
    /// Whether an update of the local install is out. The local install's version date is the
    /// newest row of its version table; the date of the latest release is what the download
    /// site's date.php answers (the address frmMainNew.VersionControl reads too). An update is
    /// out when the release is newer than the install. When either date cannot be read, no
    /// update is known and Setup.exe is not started.
    /// </summary>
    public class VersionService
    {
        public static string ReleaseDateUrl = "https://portal.example/downloads/lokalservis/date.php";

        public bool VersionChange { get; private set; }

        public VersionService()
        {
            VersionModel localVersion = MySQLService.GetVersionInfo();
            if (localVersion == null) return;

            try
            {
                WebRequest request = WebRequest.Create(ReleaseDateUrl);
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    DateTime releaseDate = Convert.ToDateTime(reader.ReadToEnd().Trim());
                    VersionChange = releaseDate > localVersion.Date;
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(String.Format("Güncelleme tarihi alınamadı, güncelleme kontrolü yapılmadı. Hata:{0}", ex.Message));
            }
        }
    }
}
