using System.Data;
using System.Linq;
using System.Text;
using TaldeRel.Model;
using TaldeRel.Service.MySQL;
using TaldeRel.Service.Web;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// The back office as the program reaches it: BeldelixService against the SOAP stand-in, and
    /// MySQLService against the same MariaDB database, both started by test.sh.
    /// </summary>
    public class BackOfficeTests
    {
        /// <summary>
        /// IsLocal is passed as the string "true", not a bool, and the password defaults to "1234",
        /// the one the first test expects to give a valid token.
        /// </summary>
        public static SettingsModel LocalSettings(string password = "1234") => new SettingsModel
        {
            IsLocal = "true",
            LocalIP = "127.0.0.1:8081",
            CustomerNo = "100100",
            AccountName = "admin",
            Password = password
        };

        private readonly BeldelixService service = new BeldelixService(LocalSettings());

        [Fact]
        public void SignsInAndAWrongPasswordIsReported()
        {
            var message = string.Empty;
            // Expects BeldelixService._TOKEN to be valid already, with no GetToken call made in
            // this test.
            Assert.True(service.IsTokenValid(BeldelixService._TOKEN, ref message));

            // A wrong password still returns a token value; IsTokenValid then rejects it and fills
            // the ref message with the reason checked below.
            var token = service.GetToken("100100", "admin", "yanlış");

            Assert.False(service.IsTokenValid(token, ref message));
            Assert.Equal("Kullanıcı adı veya şifre hatalı!", message);
        }

        [Fact]
        public void RemoteSettingsComeFromTheBackOffice()
        {
            var branch = service.GetBranchSettings("admin");
            Assert.Equal(("1", "Merkez Şube", "1"), (branch.BranchId, branch.BranchName, branch.PersonelId));

            var pos = service.GetPOSInfo(branch.PersonelId);
            Assert.Equal(("Kasa 1", "BEKO_POS_300TR", "BK300TR0001", true), (pos.PosName, pos.PosBrand, pos.PosSerialNumber, pos.PosIsLogSave));
            // The static limit is read after GetPOSInfo and must be 1500.
            Assert.Equal(1500, BeldelixService.limit);

            var cashier = service.GetCashierInfo("2", "1", "1");
            Assert.Equal(("1111", "Mehmet Kaya"), (cashier.CashierPassword, cashier.CashierName));
            Assert.Equal("Ayşe Yılmaz", service.GetCompanyInfo(branch.BranchId).CompanyName);
            // Assert.Equal on sequences also compares order, so the KDV rates must come back as 1,
            // 10, 20 in that order.
            Assert.Equal(new[] { 1, 10, 20 }, service.GetKDVDepartments().Select(d => d.KDV));

            Assert.Equal("/tmp/taldeRel-tty/drawer", service.GetMoneyCasePort("1", "1"));
            Assert.Equal("/tmp/taldeRel-tty/scale", service.GetScalesPort("1", "1"));
            Assert.Equal("DENSI_PC30", service.GetScalesBrand("1", "1"));
            Assert.Equal(2, service.GetPrinterCount());
            Assert.Equal("1", service.GetListenerType());
            Assert.Equal("1", service.GetResponseType());
            Assert.Equal("cid-3f9a2c7e51b04d8e", service.GetAPIKey());
            // Stored as 5 seconds, raised to the 10-second floor.
            Assert.Equal(10, service.GetNCRAutoSendInterval());
        }

        [Fact]
        public void ImportDataChangesWhatIsReadAndAnUnsetPrinterCountIsOne()
        {
            // ImportData runs the SQL as given; an empty ay_degerstr must make GetPrinterCount
            // fall back to 1.
            try
            {
                service.ImportData("UPDATE tbayarlar SET ay_degerstr = '' WHERE ay_alan = 'lokalServisYaziciSayisi'");
                Assert.Equal(1, service.GetPrinterCount());
            }
            finally
            {
                // Restores the value 2 so RemoteSettingsComeFromTheBackOffice, which expects 2,
                // passes whatever order the tests run in.
                service.ImportData("UPDATE tbayarlar SET ay_degerstr = '2' WHERE ay_alan = 'lokalServisYaziciSayisi'");
            }
        }

        [Fact]
        public void AFileSentIsStored()
        {
            var answer = service.SetFile("dosya", "not.txt", Encoding.UTF8.GetBytes("merhaba"));

            Assert.Contains("<success>1</success>", answer);
            // The stored bytes are read straight from tbdosya, newest row first, so rows left by
            // earlier runs with the same file name do not affect the check.
            Assert.Equal("merhaba", Database.Scalar("SELECT CONVERT(ds_icerik USING utf8mb4) FROM tbdosya WHERE ds_adi = 'not.txt' ORDER BY ds_tarih DESC LIMIT 1"));
        }

        [Fact]
        public void LedgerPiecesOfATermAreListed()
        {
            var terms = new DataSet();
            terms.ReadXml(service.GetTerms());
            // The first term row and the default term must both be "2024", the term used by the
            // piece queries below.
            Assert.Equal("2024", terms.Tables[0].Rows[0]["dnm_donem"]);
            Assert.Equal("2024", service.GetDefaultTerm());

            var pieces = new DataSet();
            pieces.ReadXml(service.GetEbook("2024", 1));
            Assert.Equal(2, pieces.Tables[0].Rows.Count);

            var details = service.GetEbookDetails(1, "2024");
            Assert.Equal("H", details.ed_yevimza);
            // Only the .tmp ending of the file name is checked.
            Assert.EndsWith(".tmp", details.ed_yevdosyadi);

            // Piece 1 has nothing before it; piece 2 waits for piece 1's approvals.
            Assert.True(service.CheckPreviousPiece("1", "2024", "1"));
            Assert.False(service.CheckPreviousPiece("1", "2024", "2"));
        }

        [Fact]
        public void LocalDatabaseGivesTheVersionAndRepairsTheTokenTable()
        {
            Assert.Equal("2.4.1", MySQLService.GetVersionInfo().Version);
            Assert.True(MySQLService.RepairWebServiceToken());
        }

        [Fact]
        public void AnInvalidTokenGivesNoRowsAndANameWithAQuoteIsFound()
        {
            // A name containing a single quote must still find its row, giving personnel id 3.
            Assert.Equal("3", service.GetBranchSettings("o'brien").PersonelId);

            // The static token is swapped for an invalid one and restored in finally, since every
            // other test here relies on it; with it, GetKDVDepartments must give an empty list and
            // GetPOSInfo null.
            var token = BeldelixService._TOKEN;
            try
            {
                BeldelixService._TOKEN = "bozuk";
                Assert.Empty(service.GetKDVDepartments());
                Assert.Null(service.GetPOSInfo("1"));
            }
            finally
            {
                BeldelixService._TOKEN = token;
            }
        }
    }
}
