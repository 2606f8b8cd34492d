/*
 * Drives the fiscal register flow end to end in xUnit tests. Connect does one-time socket and
 * back-office setup, resets the device classes, then builds a POSController for one brand and
 * stores it in frmMainNew.posController. Run hands a JSON request built by Request, Sale or Basket
 * to ProcessRoutingController and parses the data part of the reply. Printed gathers what each
 * brand's device class recorded into one shape, so the same assertions serve all three brands.
 * LogLength and LogSince let a test read only the log text written after a saved byte offset.
 * Tests share static state on frmMainNew and the device classes, so a controller must be in place
 * before Run is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Arcelik.Okc.External;
using GmpSampleSim;
using Hugin.POS.CompactPrinter.FP300;
using Newtonsoft.Json.Linq;
using TaldeRel.Controller;
using TaldeRel.Service.POS.BEKO;
using TaldeRel.Service.POS.HUGIN;
using TaldeRel.Service.POS.INGENICO;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// The fiscal cash registers as the program drives them: a request goes through
    /// ProcessRoutingController to the POSController that GetRemoteSettings makes, and from there to
    /// the device class on its SDK stand-in.
    /// </summary>
    public class POSTests
    {
        /// <summary>
        /// Keyed by the brand string that POSController receives. Connect passes the array's items
        /// as constructor arguments 1, 3, 4 and 6, with the brand itself second and false fifth.
        /// </summary>
        private static readonly Dictionary<string, string[]> devices = new Dictionary<string, string[]>
        {
            // name, serial, port, ip
            ["BEKO_POS_300TR"] = new[] { "Kasa 1", "BK300TR0001", "COM3", "127.0.0.1" },
            ["HUGIN_VX675"] = new[] { "Kasa H", "HU00001234", "COM4", "0.0.0.0" },
            ["INGENICO_IDE_280"] = new[] { "Kasa I", "IN00000001", "COM5", "" },
        };

        /// <summary>
        /// Serialises the one-time setup in Connect, so concurrent callers neither open two sockets
        /// nor load the back-office data twice.
        /// </summary>
        private static readonly object setUp = new object();

        /// <summary>
        /// Set once the POS info and VAT departments have been loaded. Being static, it stays true
        /// for every later test in the run.
        /// </summary>
        private static bool loaded;

        /// <summary>
        /// What GetRemoteSettings sets up before it makes the POSController: the WebSocket the
        /// sale's timer writes to, the VAT list and the register limit from the back office; then
        /// the controller for the brand, on a device in its first state.
        /// </summary>
        private static POSController Connect(string brand)
        {
            lock (setUp)
            {
                if (frmMainNew.webSocketService == null)
                {
                    frmMainNew.webSocketService = new WebSocketService("100100", "admin", "1234", true, "127.0.0.1:8081", "Linux");
                    // Polls up to 100 times at 100 ms, about ten seconds, for the socket to open.
                    // The assert below then fails the test here, rather than letting a later sale
                    // fail on a closed socket.
                    for (int i = 0; i < 100 && frmMainNew.webSocketService.webSocket.State != WebSocket4Net.WebSocketState.Open; i++)
                        Thread.Sleep(100);
                    Assert.Equal(WebSocket4Net.WebSocketState.Open, frmMainNew.webSocketService.webSocket.State);
                }
                // Once, whatever other tests connected before.
                if (!loaded)
                {
                    // BackOfficeTests.LocalSettings supplies the connection. The VAT department
                    // list is kept on frmMainNew, where the sale code is given it.
                    var service = new BeldelixService(BackOfficeTests.LocalSettings());
                    service.GetPOSInfo("1");
                    frmMainNew.kDVDepartmentModel = service.GetKDVDepartments();
                    loaded = true;
                }
            }
            // These resets run on every call, outside the lock, unlike the setup above. Receipts,
            // reports and any flags a previous test changed on the device classes therefore belong
            // to the current test only.
            GMP3Protocol.Reset();
            CompactPrinter.Reset();
            GmpDevice.Reset();
            // isMatchedBefore is private and static, so reflection is the only way to clear it.
            // Otherwise one test's device match would carry into the next.
            typeof(HUGIN_VX675).GetField("isMatchedBefore", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);

            var d = devices[brand];
            var pos = new POSController(d[0], brand, d[1], d[2], false, d[3]);
            // Initalization must return true or the test stops here. The controller then becomes
            // the program-wide one that requests are routed to.
            Assert.True(pos.Initalization());
            frmMainNew.posController = pos;
            return pos;
        }

        /// <summary>The reply's data part, or null when the controller gave none.</summary>
        private static JToken Run(JObject request)
        {
            var routing = new ProcessRoutingController(request);
            routing.ProcessRouting(request);
            // The outcome is read from processPOSResult; when that is null or not a string, Run
            // returns null. The INGENICO X and Z report calls rely on this to show that nothing
            // answered.
            var reply = routing.processPOSResult as string;
            // Given {"request":{"data":{...},"userId":"7"}}, the inner data object is returned.
            // Its Parent.Parent is the request object, which is how a test reaches userId.
            return reply == null ? null : JObject.Parse(reply)["request"]["data"];
        }

        /// <summary>
        /// Every request is in module satis and carries returnUserId 7, which the sale test expects
        /// back as userId. For report requests satis stays null.
        /// </summary>
        private static JObject Request(string processType, JObject satis = null) => new JObject
        {
            ["processType"] = processType,
            ["modul"] = "satis",
            ["data"] = new JObject { ["feedback"] = new JObject { ["returnUserId"] = "7" }, ["satis"] = satis },
        };

        /// <summary>A plain receipt: each item is (tutar, adet, kdv, depertmanId); cash payment.</summary>
        private static JObject Sale(string discount, string paid, params (string tutar, string adet, string kdv, string dept)[] items) => Request("POS", new JObject
        {
            ["vergiTcNo"] = "",
            ["perakendeMi"] = true,
            ["faturaTipi"] = "0",
            ["faturaSeriNo"] = "",
            ["faturaNo"] = "",
            ["aciklamalar"] = new JArray("Teşekkürler"),
            ["satisKalemleri"] = new JArray(items.Select((item, i) => new JObject
            {
                ["stokKodu"] = "S" + i,
                ["stokAdi"] = "Ürün " + i,
                ["fiyat"] = "0",
                ["tutar"] = item.tutar,
                ["adet"] = item.adet,
                ["stokBarkod"] = "",
                ["stokBirim"] = "ADET",
                ["depertmanId"] = item.dept,
                ["kdv"] = item.kdv,
                ["tartilabilir"] = false,
                ["iskontoTutar"] = "0",
                ["iskonto"] = "0",
                ["aciklamalar"] = new JArray(),
            })),
            ["odemeKalemleri"] = new JArray(new JObject { ["odemeTipi"] = "Nakit", ["tutar"] = paid, ["odemeId"] = "1", ["taksit"] = "0" }),
            ["iskonto"] = new JObject { ["tutar"] = discount },
        });

        /// <summary>10.00 for 3 (3.33 each) and 90.01 for 1: 100.00, less 10 (10% on BEKO, which takes it as a percentage).</summary>
        private static JObject Basket(string paid) => Sale("10", paid, ("10", "3", "1", "1"), ("90.01", "1", "20", "3"));

        /// <summary>Every receipt the device was sent: its lines as price x quantity, the payments and whether it was printed to its end.</summary>
        private static (string[] lines, decimal paid, bool closed)[] Printed(string brand) => brand switch
        {
            "BEKO_POS_300TR" => GMP3Protocol.Receipts.Select(r => (r.items.Select(i => $"{i.price:0.00}x{i.qty}").ToArray(), (decimal)r.Paid, r.closed)).ToArray(),
            "HUGIN_VX675" => CompactPrinter.Receipts.Select(r => (r.items.Select(i => $"{i.Price:0.00}x{i.Quantity:0}").ToArray(), r.Paid, r.closed)).ToArray(),
            _ => GmpDevice.Receipts.Select(r => (r.items.Select(i => $"{i.amount / 100m:0.00}x{i.count}").ToArray(), r.Paid / 100m, r.closed)).ToArray(),
        };

        /// <summary>
        /// Read before an action and passed to LogSince, so that only what the action itself logged
        /// is inspected.
        /// </summary>
        private static long LogLength() => new FileInfo(LogFile()).Length;

        /// <summary>
        /// Single requires exactly one appender in the log4net repository, and the cast requires it
        /// to be a FileAppender; otherwise either call throws.
        /// </summary>
        private static string LogFile() => ((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders().Single()).File;

        private static string LogSince(long offset)
        {
            // FileShare.ReadWrite allows the open while log4net still holds the file for writing.
            using (var stream = new FileStream(LogFile(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(offset, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        [Theory]
        [InlineData("BEKO_POS_300TR")]
        [InlineData("HUGIN_VX675")]
        [InlineData("INGENICO_IDE_280")]
        public void ASaleAndTheXAndZReportsReachTheDevice(string brand)
        {
            // The return value is not needed, since Connect also stores the controller where Run's
            // routing finds it.
            Connect(brand);

            var reply = Run(Basket("90"));

            Assert.Equal("success", (string)reply["type"]);
            // userId sits beside data in the request, echoing the returnUserId of 7 from Request.
            Assert.Equal("7", (string)reply.Parent.Parent["userId"]);
            var receipt = Printed(brand).Single();
            // The 10.00 line for 3 reaches the device as a unit price shown as 3.33. The 90.01
            // line for 1 goes as it is.
            Assert.Equal(new[] { "3.33x3", "90.01x1" }, receipt.lines);
            Assert.Equal(90m, receipt.paid);
            Assert.True(receipt.closed);

            // The offset is taken after the sale, so the LogSince calls below see only what the X
            // and Z requests wrote.
            var log = LogLength();
            var x = Run(Request("xRaporu"));
            var z = Run(Request("zRaporu"));
            if (brand == "INGENICO_IDE_280")
            {
                // Its X and Z reports are switched off: nothing is printed and nothing answers.
                Assert.Null(x);
                Assert.Null(z);
                Assert.Contains("Ingenico için X raporu işlemi aktif değil", LogSince(log));
                Assert.Contains("Ingenico için Z raporu işlemi aktif değil", LogSince(log));
                // GmpDevice.Reports stays empty, so no report command reached the device.
                Assert.Empty(GmpDevice.Reports);
                return;
            }
            Assert.Equal(("success", "X raporu alındı."), ((string)x["type"], (string)x["data"]));
            Assert.Equal(("success", "Z raporu alındı."), ((string)z["type"], (string)z["data"]));
            // HUGIN's reports come from CompactPrinter and BEKO's from GMP3Protocol, whose total
            // is cast to decimal to compare with 90m.
            var reports = brand == "HUGIN_VX675"
                ? CompactPrinter.Reports.Select(r => (r.type, r.receiptCount, r.total))
                : GMP3Protocol.Reports.Select(r => (r.type, r.receiptCount, (decimal)r.total));
            // Both reports count the single receipt of 90, so the Z report taken after the X still
            // sees the same totals.
            Assert.Equal(new[] { ("X", 1, 90m), ("Z", 1, 90m) }, reports);
        }

        [Theory]
        [InlineData("BEKO_POS_300TR", "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.")]
        [InlineData("HUGIN_VX675", "Cihaz ile eşleşme sağlanamamış")]
        [InlineData("INGENICO_IDE_280", "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.")]
        public void AnUnderpaidBasketOrADeviceNotReadyPrintsNothing(string brand, string notReady)
        {
            Connect(brand);

            // 89.99 is one cent below the 90 the basket comes to after its discount, so the sale
            // is refused before the device is used.
            var reply = Run(Basket("89.99"));
            Assert.Equal(("warning", "Ödeme tutarı sepet tutarından daha az olduğundan işlem gerçekleştirilemedi."), ((string)reply["type"], (string)reply["data"]));

            // All three device classes are set not ready together, whichever brand is under test.
            GMP3Protocol.Ready = CompactPrinter.Ready = GmpDevice.Ready = false;
            reply = Run(Basket("90"));
            Assert.Equal(("choose", notReady), ((string)reply["type"], (string)reply["data"]));
            // Single throws unless the choose reply carries exactly one entry under itcs.Item1.
            var button = reply["itcs"]["Item1"].Single();
            Assert.Equal(("Ayarla", "yazarkasaAyarAc", "webSocket"), ((string)button["Item1"], (string)button["Item2"]["Item1"], (string)button["Item3"]));

            // Neither refusal left a receipt on the device.
            Assert.Empty(Printed(brand));
        }

        [Fact]
        public void LimitsStopTheSale()
        {
            // BEKO: at most 60 items, and each VAT rate's total within its section's limit.
            Connect("BEKO_POS_300TR");
            // 61 lines of 1 x 1 at VAT 20 in department 6, one line over the limit of 60.
            var sixtyOne = Enumerable.Repeat(("1", "1", "20", "6"), 61).ToArray();
            var reply = Run(Sale("0", "61", sixtyOne));
            Assert.Equal(("warning", "Yazarkasaya 60 üzeri ürün gönderimi yapılamaz."), ((string)reply["type"], (string)reply["data"]));
            // Dropping one line leaves exactly 60, which succeeds, so only counts above 60 are
            // refused.
            Assert.Equal("success", (string)Run(Sale("0", "60", sixtyOne.Skip(1).ToArray()))["type"]);

            // The section with vatId 6 gets a limit of 90, below the basket's 90.01 line at VAT
            // 20, so the sale is refused.
            GMP3Protocol.Sections.section.Single(s => s.vatId == 6).limit = 90;
            reply = Run(Basket("90"));
            Assert.Equal(("warning", "%20 vergi oranı için kısım limiti geçildiğinden satış yapılamamaktadır."), ((string)reply["type"], (string)reply["data"]));
            // No VAT 7 definition exists, so this one-line sale is refused as well.
            reply = Run(Sale("0", "1", ("1", "1", "7", "2")));
            Assert.Equal(("warning", "Kdv tanımı yapılmamış"), ((string)reply["type"], (string)reply["data"]));
            // Of the BEKO sales tried here, only the 60-line one reached the device.
            Assert.Single(GMP3Protocol.Receipts);

            // INGENICO: the register limit from the back office (1500.00), after the discount; the
            // ticket already begun is voided.
            Connect("INGENICO_IDE_280");
            // 1500.01 is one cent over the 1500.00 limit. The ticket already begun on the device
            // ends voided, and none is left open.
            reply = Run(Sale("0", "1500.01", ("1500.01", "1", "20", "3")));
            Assert.Equal(("warning", "Limit asildigi icin fiş iptal edildi."), ((string)reply["type"], (string)reply["data"]));
            Assert.True(GmpDevice.Receipts.Single().voided);
            Assert.Null(GmpDevice.OpenReceipt);
            // Exactly 1500 succeeds, so a total equal to the limit is allowed.
            Assert.Equal("success", (string)Run(Sale("0", "1500", ("1500", "1", "20", "3")))["type"]);
        }

        [Fact]
        public void IngenicoInvoicesPaidInCashCarryTheInvoiceAndAreClosed()
        {
            // faturaTipi 0 is a paper invoice, any other an e-invoice.
            foreach (var type in new[] { "0", "1" })
            {
                // Connecting inside the loop gives each invoice type an empty device, which the
                // Single calls below depend on.
                Connect("INGENICO_IDE_280");
                var sale = Basket("90");
                ((JObject)sale["data"]["satis"]).Merge(new JObject { ["perakendeMi"] = false, ["faturaTipi"] = type, ["vergiTcNo"] = "1234567890", ["faturaSeriNo"] = "A", ["faturaNo"] = "7" });

                Assert.Equal("success", (string)Run(sale)["type"]);
                Assert.True(GmpDevice.Receipts.Single().hasInvoice);
                // For this brand Printed divides the device's amounts by 100, so a recorded 9000
                // compares as 90.
                Assert.Equal((90m, true), Printed("INGENICO_IDE_280").Select(r => (r.paid, r.closed)).Single());
            }
        }

        [Fact]
        public void AnUnknownBrandIsLoggedAsUndefinedAndRequestsWithNoRegisterAreAnswered()
        {
            // The offset is saved before the constructor runs, so LogSince sees the line it writes
            // for the unknown brand.
            var log = LogLength();

            // INPOS_M120 is not one of the keys in devices. The constructor still returns, leaving
            // managePos null.
            var pos = new POSController("Kasa 9", "INPOS_M120", "IP0001", "", false, "127.0.0.1");

            Assert.Null(pos.managePos);
            Assert.Contains("Gönderilen tipte bir yazarkasa TaldeRel üzerinde tanımlı değildir.", LogSince(log));

            // With no register for the user, GetRemoteSettings makes no POSController.
            frmMainNew.posController = null;
            foreach (var request in new[] { Basket("90"), Request("xRaporu") })
            {
                var reply = Run(request);
                // The null-conditional reads turn a missing reply into a failed comparison instead
                // of a NullReferenceException.
                Assert.Equal(("warning", "Bir yazarkasa bulunamadı."), ((string)reply?["type"], (string)reply?["data"]));
            }
        }

        [Fact]
        public void ErrorCodesAreLookedUp()
        {
            // The error tables are read on bare device objects, with no Connect or routing.
            var beko = new BEKO_POS_300TR();
            Assert.Equal("Bir satış fişinde en fazla 60 adet kalem olabilir. Lütfen fişi sonlandırınız.", beko.GetErrorMessage(-46));
            // A code absent from the table throws KeyNotFoundException rather than giving a
            // default text.
            Assert.Throws<KeyNotFoundException>(() => beko.GetErrorMessage(-5));

            var hugin = new HUGIN_VX675();
            Assert.Equal("Sepet kalem sayısı aşıldı.(Max:128)", hugin.GetErrorMessage(52));
            Assert.Throws<KeyNotFoundException>(() => hugin.GetErrorMessage(10));

            // INGENICO: its own text for a few codes, the DLL's for the rest; every code is logged.
            var ingenico = new INGENICO_IDE_280();
            var log = LogLength();
            // The second argument names the step, and it appears in the log line checked below.
            Assert.Equal("İşlem zaman aşımına uğradı.", ingenico.HandleErrorCode(0xF003, "deneme"));
            Assert.Equal("Tutar hatalı", ingenico.HandleErrorCode(ErrorClass.ERR_AMOUNT, "deneme"));
            Assert.Contains("INGENICO yazarkasa deneme adımında Tutar hatalı durumundaydı", LogSince(log));
        }
    }
}
