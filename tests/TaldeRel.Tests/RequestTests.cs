using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TaldeRel.Controller;
using TaldeRel.Service.INI;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// Requests of the web app as the program gets them: a test client sends each through the
    /// WebSocket relay stand-in to WebSocketService, connected as the program connects it, and
    /// reads the reply back or looks at the device stand-in (drawer, scale, CUPS PDF printers).
    /// </summary>
    public class RequestTests
    {
        /// <summary>
        /// The drawer file grows with each byte the program sends to the drawer, so tests compare
        /// its length before and after. Tests write either a weight or the word "silent" into the
        /// scale file.
        /// </summary>
        private const string Drawer = "/tmp/taldeRel-tty/drawer.bin", ScaleWeight = "/tmp/taldeRel-tty/scale.weight";

        /// <summary>
        /// Jobs looks up each finished job's PDF here by its job id.
        /// </summary>
        private static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// xUnit runs this once, before the first test of the class, so all tests share one program
        /// connection.
        /// </summary>
        static RequestTests()
        {
            // What frmMainNew_Load and GetRemoteSettings set before any request arrives.
            var office = new BeldelixService(BackOfficeTests.LocalSettings());
            // The chained assignment stores the branch in frmMainNew and keeps it here, because
            // the port and brand lookups need its BranchId and PersonelId.
            var branch = frmMainNew.branchModel = office.GetBranchSettings("admin");
            frmMainNew.otherSettingsModel.CashCaseSerial = office.GetMoneyCasePort(branch.BranchId, branch.PersonelId);
            frmMainNew.otherSettingsModel.ScalesSerial = office.GetScalesPort(branch.BranchId, branch.PersonelId);
            frmMainNew.otherSettingsModel.ScalesBrand = office.GetScalesBrand(branch.BranchId, branch.PersonelId);
            // The ?? reuses a service that another test class has already created, so only one
            // program socket joins the relay.
            frmMainNew.webSocketService = frmMainNew.webSocketService ?? new WebSocketService("100100", "admin", "1234", true, "127.0.0.1:8081", "Linux");
            // Gives the connection up to 15 seconds. If it is still not open, every test of the
            // class fails here.
            Assert.True(WaitFor(() => frmMainNew.webSocketService.webSocket.State == WebSocket4Net.WebSocketState.Open, 15));
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this mapping is written again before every
        /// test.
        /// </summary>
        public RequestTests()
        {
            // The Printer tab's map: printer numbers to the two stand-in CUPS queues.
            new INIService().SetValue("Printer1", "TaldeRelPDF");
            new INIService().SetValue("Printer2", "TaldeRelPDF2");
        }

        [Fact]
        public void VersionControlAnswersTrueWhenTheWebAppIsNotNewer()
        {
            // The cases expect versions compared part by part. 8.9 has minor part 9 against 51, so
            // it is not newer and the answer is "true". 8.52 and 8.51.1 are newer, so the answer
            // is "false".
            frmMainNew.VERSION_INFO = "8.51";
            foreach (var (version, answer) in new[] { ("8.51", "true"), ("8.9", "true"), ("8.52", "false"), ("8.51.1", "false") })
            {
                // Each case uses its own user id, so Reply takes the push for this request and not
                // one left over from an earlier case.
                var reply = Send(new { processType = "versionControl", data = new { version, feedback = new { returnUserId = "u-version-" + version } } }, "u-version-" + version);
                Assert.Equal("versionControl", (string)reply["request"]["data"]["type"]);
                Assert.Equal(answer, (string)reply["request"]["data"]["errorMessage"]);
            }
        }

        [Fact]
        public void KasaOpensTheDrawerButNotForACardOnlySale()
        {
            // These are the bytes expected for exactly one opening.
            var opening = new byte[] { 27, 112, 0, 25, 250, 27, 64, 27, 112, 0, 96, 96, 27, 112, 1, 96, 96 };
            var start = File.ReadAllBytes(Drawer).Length;
            // The helper's log is deleted first, so finding it afterwards shows the helper ran
            // during this test.
            var helperLog = Path.Combine(Application.StartupPath, "OpenCashDrawer.log");
            File.Delete(helperLog);

            // The card-only sale goes first. If it also opened the drawer, two openings would
            // follow start and the comparison below would fail.
            Send(new { request = new { processType = "kasa" }, data = new { satis = new { odemeKalemleri = new[] { new { odemeTipi = "Kredi" } } } } });
            Send(new { request = new { processType = "kasa" }, data = new { satis = new { odemeKalemleri = new[] { new { odemeTipi = "Nakit" } } } } });

            Assert.True(WaitFor(() => File.ReadAllBytes(Drawer).Length >= start + opening.Length, 10));
            // The pause lets any late bytes arrive, so an extra opening still shows up in the
            // comparison.
            Thread.Sleep(1000);
            Assert.Equal(opening, File.ReadAllBytes(Drawer).Skip(start));
            Assert.True(File.Exists(helperLog));
        }

        [Fact]
        public void KasaWithoutADrawerPortIsLogged()
        {
            // Kept so the finally block can restore the shared static setting for the other tests.
            var port = frmMainNew.otherSettingsModel.CashCaseSerial;
            var start = File.ReadAllBytes(Drawer).Length;
            try
            {
                // With the port value "YOK", the kasa request must log its missing-port message
                // and write nothing to the drawer.
                frmMainNew.otherSettingsModel.CashCaseSerial = "YOK";
                // The log length is taken before sending, so LogSince reads only what this request
                // wrote.
                var logged = LogLength();
                Send(new { processType = "kasa" });
                Assert.True(WaitFor(() => LogSince(logged).Contains("Parakasası SERİ PORT'u bulunamadı."), 10));
                Assert.Equal(start, File.ReadAllBytes(Drawer).Length);
            }
            finally
            {
                frmMainNew.otherSettingsModel.CashCaseSerial = port;
            }
        }

        [Fact]
        public void TeraziGivesTheWeightOfBothBrandsAndMinusTwoFromASilentScaleOrNoPort()
        {
            // The scale file's current text is saved and written back in finally.
            var weight = File.ReadAllText(ScaleWeight);
            var (brand, port) = (frmMainNew.otherSettingsModel.ScalesBrand, frmMainNew.otherSettingsModel.ScalesSerial);
            try
            {
                File.WriteAllText(ScaleWeight, "1.250");
                // The same written weight "1.250" comes back as "1.25" for one brand value and
                // unchanged for the other.
                Assert.Equal("1.25", Weight("DENSI_PC30", "u-densi"));
                Assert.Equal("1.250", Weight("CAS_ED15", "u-cas"));

                File.WriteAllText(ScaleWeight, "silent");
                // A scale that gives no weight answers "-2".
                Assert.Equal("-2", Weight("CAS_ED15", "u-cas-silent"));

                // An empty port gives "-2" as well, without the scale file being read.
                frmMainNew.otherSettingsModel.ScalesSerial = "";
                Assert.Equal("-2", Weight("DENSI_PC30", "u-densi-no-port"));
            }
            finally
            {
                File.WriteAllText(ScaleWeight, weight);
                (frmMainNew.otherSettingsModel.ScalesBrand, frmMainNew.otherSettingsModel.ScalesSerial) = (brand, port);
            }
        }

        [Fact]
        public void ASilentDensiScaleGivesMinusTwoWhenTheNextWeighingReplacesIt()
        {
            var weight = File.ReadAllText(ScaleWeight);
            var brand = frmMainNew.otherSettingsModel.ScalesBrand;
            try
            {
                frmMainNew.otherSettingsModel.ScalesBrand = "DENSI_PC30";
                File.WriteAllText(ScaleWeight, "silent");
                // Two clients are used so that each can wait for its own push while the other
                // request is in flight.
                using (var first = Connect())
                {
                    Send(first, TeraziRequest("u-densi-silent"));
                    // The pause lets the first weighing start on the silent scale before the
                    // second request replaces it.
                    Thread.Sleep(1500);
                    using (var second = Connect())
                    {
                        Send(second, TeraziRequest("u-densi-next"));
                        // The first reply is read before 2.5 is written. Its "-2" therefore comes
                        // from being replaced, not from a weight.
                        Assert.Equal("-2", (string)Reply(first, "u-densi-silent")["request"]["data"]["data"]["agirlik"]);
                        File.WriteAllText(ScaleWeight, "2.5");
                        Assert.Equal("2.5", (string)Reply(second, "u-densi-next")["request"]["data"]["data"]["agirlik"]);
                    }
                }
            }
            finally
            {
                File.WriteAllText(ScaleWeight, weight);
                frmMainNew.otherSettingsModel.ScalesBrand = brand;
            }
        }

        [Fact]
        public void DensiFramesAreParsedByTheirShape()
        {
            // A padded frame gives its number text with leading zeros and without the plus sign. A
            // minus sign gives "-1". A frame of no accepted shape gives "-2".
            Assert.Equal("001.250", teraziController.densiParse("01,GS,NT,00,+001.250,kg".PadRight(48) + "\r\n"));
            Assert.Equal("-1", teraziController.densiParse("01,GS,NT,00,-001.250,kg".PadRight(48) + "\r\n"));
            Assert.Equal("1250", teraziController.densiParse("WT:1250g\r\n"));
            Assert.Equal("1.250", teraziController.densiParse("S,GS,NT,01,+1.250kg"));
            // Two digits before the point under ST,GS is not an accepted shape, while the
            // four-digit form two lines below is, even with trailing spaces.
            Assert.Equal("-2", teraziController.densiParse("ST,GS,+01.25kg\r\n"));
            Assert.Equal("0001.250", teraziController.densiParse("ST,NT,+0001.250,kg,0\r\n"));
            Assert.Equal("0001.250", teraziController.densiParse("ST,GS,+0001.250kg   \r\n"));
            Assert.Equal("-1", teraziController.densiParse("US,NT,-0001.250,kg,0\r\n"));
            Assert.Equal("-2", teraziController.densiParse("garbage"));
        }

        [Fact]
        public void BarkodPrintsOnePagePerBase64Item()
        {
            // Finished jobs are snapshotted first, so NewJobs counts only ids that appear after
            // the send.
            var jobs = Jobs("TaldeRelPDF");
            // param1 1 selects TaldeRelPDF through the Printer1 mapping. Each of the two base64
            // PNGs must become its own job.
            Send(new { processType = "barkod", param1 = 1, quantity = 1, data = "", dataBase64 = new[] { Png(), Png() } });
            var printed = NewJobs("TaldeRelPDF", jobs, 2);
            // Each of the two new jobs must have exactly one page.
            Assert.Equal(new[] { 1, 1 }, printed.Select(job => job.Length));
        }

        [Fact]
        public void DocumentPrintPrintsDataAndDecodedDataBase64()
        {
            var jobs = Jobs("TaldeRelPDF2");
            // The '¡' separators split data into the printed lines. param1 2 selects TaldeRelPDF2.
            Send(new { processType = "documentPrint", param1 = 2, data = "Fatura¡No 7¡Toplam 12,50", documentType = "Fatura", documentSerialNo = "A1" });
            Assert.Equal(new[] { "Fatura", "No 7", "Toplam 12,50" }, Lines(NewJobs("TaldeRelPDF2", jobs, 1).Single()));

            // The web app escapes '=' and '+' of the base64 text as %3D and %2B.
            jobs = Jobs("TaldeRelPDF2");
            // The Turkish letters check the UTF-8 decoding. The assert below makes sure the %3D
            // unescaping path is actually exercised.
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("İrsaliye¡Şube ğ")).Replace("=", "%3D").Replace("+", "%2B");
            Assert.Contains("%3D", base64);
            Send(new { processType = "documentPrint", param1 = 2, data = "", dataBase64 = base64, documentType = "Irsaliye", documentSerialNo = "A2" });
            Assert.Equal(new[] { "İrsaliye", "Şube ğ" }, Lines(NewJobs("TaldeRelPDF2", jobs, 1).Single()));
        }

        [Fact]
        public void RestoranPrintsHesapFisiOnItsTaggedPrinterAndSplitsAdisyonPerPrinter()
        {
            var (jobs1, jobs2) = (Jobs("TaldeRelPDF"), Jobs("TaldeRelPDF2"));
            // The tag [2] on the first line sends the receipt to printer 2, and the tag stays in
            // the printed text.
            Send(new { processType = "Restoran", documentType = "Hesap Fişi", data = "Masa 5[2]¡Kebap 100¡Toplam 100" });
            Assert.Equal(new[] { "Masa 5[2]", "Kebap 100", "Toplam 100" }, Lines(NewJobs("TaldeRelPDF2", jobs2, 1).Single()));

            jobs2 = Jobs("TaldeRelPDF2");
            // Tagged lines go to their printer with the tag removed. Untagged lines before and
            // after the items go to each printer that gets items. So Kebap and Lahmacun print on
            // printer 1 and Ayran on printer 2, each between the same header and footer.
            Send(new { processType = "Restoran", documentType = "Adisyon", data = "Masa 5¡Garson Ali¡Kebap[1]¡Ayran[2]¡Lahmacun[1]¡Teşekkürler" });
            // jobs1 still dates from before the first send. That works because the receipt above
            // went only to printer 2.
            Assert.Equal(new[] { "Masa 5", "Garson Ali", "Kebap", "Lahmacun", "Teşekkürler" }, Lines(NewJobs("TaldeRelPDF", jobs1, 1).Single()));
            Assert.Equal(new[] { "Masa 5", "Garson Ali", "Ayran", "Teşekkürler" }, Lines(NewJobs("TaldeRelPDF2", jobs2, 1).Single()));

            // An empty "[]" tag is printer 0.
            (jobs1, jobs2) = (Jobs("TaldeRelPDF"), Jobs("TaldeRelPDF2"));
            // Printer0 needs a queue for the empty tag to print. The key stays set after this
            // test.
            new INIService().SetValue("Printer0", "TaldeRelPDF2");
            Send(new { processType = "Restoran", documentType = "Adisyon", data = "Masa 5¡Ayran[]¡Kebap[1]" });
            Assert.Equal(new[] { "Masa 5", "Kebap" }, Lines(NewJobs("TaldeRelPDF", jobs1, 1).Single()));
            Assert.Equal(new[] { "Masa 5", "Ayran" }, Lines(NewJobs("TaldeRelPDF2", jobs2, 1).Single()));
        }

        [Fact]
        public void OnceAnItemIsIPTOnlyIPTItemsAreSplitBetweenTheHeaderAndFooter()
        {
            var (jobs1, jobs2) = (Jobs("TaldeRelPDF"), Jobs("TaldeRelPDF2"));
            // Called directly rather than through the socket. The expected pages show the rule:
            // after an IPT item, printer 1's Kebap is dropped, and printer 2 prints Ayran as
            // "*IPTAyran".
            new RestoranController().ProductGroupSplit("Masa 5¡Kebap[1]¡Ayran[2]IPT¡Teşekkürler");
            Assert.Equal(new[] { "Masa 5", "Teşekkürler" }, Lines(NewJobs("TaldeRelPDF", jobs1, 1).Single()));
            Assert.Equal(new[] { "Masa 5", "*IPTAyran", "Teşekkürler" }, Lines(NewJobs("TaldeRelPDF2", jobs2, 1).Single()));
        }

        [Fact]
        public void ChromeRequestStopsTheTimerThatAutoEnterStarts()
        {
            // Execute(true) is expected to start the timer that the request then stops.
            new ChromeController().Execute(true);
            Assert.True(frmMainNew.timerChromeControl.Enabled);

            Send(new { processType = "Chrome" });

            Assert.True(WaitFor(() => !frmMainNew.timerChromeControl.Enabled, 10));
        }

        [Fact]
        public void AnUnknownProcessTypeIsLogged()
        {
            // The marker ties the matched log lines to this request, not to another one logged at
            // the same time.
            var marker = Guid.NewGuid().ToString("N");
            var logged = LogLength();
            Send(new { processType = "yok", data = marker });
            Assert.True(WaitFor(() => LogSince(logged).Contains("Bilinmeyen tipte bir işlem talebi geldi") && LogSince(logged).Contains(marker), 10));
        }

        /// <summary>
        /// The brand goes into the shared static settings before the request. Callers restore it.
        /// </summary>
        private static string Weight(string brand, string userId)
        {
            frmMainNew.otherSettingsModel.ScalesBrand = brand;
            return (string)Send(TeraziRequest(userId), userId)["request"]["data"]["data"]["agirlik"];
        }

        private static object TeraziRequest(string userId) => new { processType = "terazi", data = new { feedback = new { returnUserId = userId } } };

        // The web app's side: sends the request and, when a user is named, waits for the push to them.
        internal static JObject Send(object request, string replyUserId = null)
        {
            using (var client = Connect())
            {
                Send(client, request);
                return replyUserId == null ? null : Reply(client, replyUserId);
            }
        }

        private static ClientWebSocket Connect()
        {
            var client = new ClientWebSocket();
            client.ConnectAsync(new Uri("ws://127.0.0.1:8080/"), CancellationToken.None).Wait(10000);
            return client;
        }

        private static void Send(ClientWebSocket client, object request) =>
            client.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request))), WebSocketMessageType.Text, true, CancellationToken.None).Wait(10000);

        private static JObject Reply(ClientWebSocket client, string userId)
        {
            // After 20 seconds the token cancels the receive, which throws and fails the test
            // instead of letting it hang.
            var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(20)).Token;
            while (true)
            {
                // A fresh stream for each message keeps skipped messages from mixing into the next
                // one.
                var message = new MemoryStream();
                var buffer = new ArraySegment<byte>(new byte[8192]);
                WebSocketReceiveResult result;
                do
                {
                    result = client.ReceiveAsync(buffer, timeout).Result;
                    // Fragments are appended until EndOfMessage, so replies longer than 8192 bytes
                    // are rebuilt whole.
                    message.Write(buffer.Array, 0, result.Count);
                } while (!result.EndOfMessage);
                var reply = JObject.Parse(Encoding.UTF8.GetString(message.ToArray()));
                // Pushes for other users, and messages without a request object, are skipped. The
                // ?. turns a missing request into null, which never equals userId.
                if ((string)reply["request"]?["userId"] == userId)
                    return reply;
            }
        }

        private static bool WaitFor(Func<bool> condition, int seconds)
        {
            // Checks every 200 ms. After the deadline one last check runs, so a condition that
            // became true during the final sleep still passes.
            for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < seconds; Thread.Sleep(200))
                if (condition())
                    return true;
            return condition();
        }

        private static string LogFile => ((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders().Single()).File;

        /// <summary>
        /// A byte offset, paired with LogSince to read only the lines written afterwards.
        /// </summary>
        private static long LogLength() => new FileInfo(LogFile).Length;

        private static string LogSince(long offset)
        {
            // ReadWrite sharing lets this read succeed while the log is also open for writing.
            using (var stream = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = offset;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>
        /// Builds a blank 120 by 40 PNG in base64, one image per printed item.
        /// </summary>
        private static string Png()
        {
            using (var image = new Bitmap(120, 40))
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        // The jobs a CUPS queue has finished: job id -> the text of each page of its PDF.
        private static Dictionary<int, string[]> Jobs(string queue)
        {
            // lpstat lists the queue's completed jobs as "queue-id ..." lines. The "queue-" prefix
            // also keeps TaldeRelPDF from matching TaldeRelPDF2's jobs. For example,
            // "TaldeRelPDF-17 ..." gives id 17.
            var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-W completed -o " + queue) { UseShellExecute = false, RedirectStandardOutput = true });
            var ids = lpstat.StandardOutput.ReadToEnd().Split('\n').Where(line => line.StartsWith(queue + "-"))
                .Select(line => int.Parse(line.Split(' ')[0].Substring(queue.Length + 1)));
            // Output is read to the end before WaitForExit, so a full pipe cannot block the exit.
            lpstat.WaitForExit();
            // A job whose "-job_<id>.pdf" is not written yet gets null pages. SingleOrDefault also
            // throws if two files match.
            return ids.ToDictionary(id => id, id => Pages(Directory.GetFiles(PdfDir, "*-job_" + id + ".pdf").SingleOrDefault()));
        }

        private static string[] Pages(string pdf)
        {
            if (pdf == null)
                return null;
            var text = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            // pdftotext ends every page with a form feed. For example, "p1\fp2\f" splits into
            // "p1", "p2" and an empty last piece, which is dropped below.
            var pages = text.StandardOutput.ReadToEnd().Split('\f');
            text.WaitForExit();
            return pages.Take(pages.Length - 1).ToArray();
        }

        // Waits for count more jobs on the queue than before, and gives their pages in job order.
        private static string[][] NewJobs(string queue, Dictionary<int, string[]> before, int count)
        {
            Dictionary<int, string[]> now = null;
            // Only new jobs whose PDF already exists are counted, within 30 seconds.
            Assert.True(WaitFor(() => (now = Jobs(queue)).Count(job => !before.ContainsKey(job.Key) && job.Value != null) >= count, 30));
            // After the pause the list is read again, and every new job is returned, not just
            // count. Extra jobs then fail the callers' Single or length checks.
            Thread.Sleep(500);
            return Jobs(queue).Where(job => !before.ContainsKey(job.Key)).OrderBy(job => job.Key).Select(job => job.Value).ToArray();
        }

        // The printed lines of a one-page job, blank lines left out.
        private static string[] Lines(string[] pages) => pages.Single().Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
    }
}
