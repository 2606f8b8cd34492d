using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TaldeRel.Controls;
using TaldeRel.Model;
using TaldeRel.Service.INI;
using TaldeRel.Service.Log;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using tr.gov.tubitak.uekae.esya.api.common.util;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// E-ledger signing through SignControl on the stand-ins: the back office's seeded edefter2024
    /// January pieces 1 and 2, the software card (Esya) and the ledger portal. The seed's flags are
    /// put back after each run.
    /// </summary>
    public class SignTests : IDisposable
    {
        private const string Ended = "İmzalama işlemleri sonlandı. Liste yenilenecek işlem durumlarını kontrol edebilirsiniz.";

        // The step flags of a piece; the seed has them 'H' and the send flags empty.
        private static readonly string[] StepFlags = { "yevimza", "yevberat", "yevberatimza", "yevberatonay", "kebimza", "kebberat", "kebberatimza", "kebberatonay", "envimza", "envberat", "envberatimza", "envberatonay" };
        private static readonly string[] SendFlags = { "yevberatgonderim", "kebberatgonderim", "envberatgonderim" };

        private readonly Form host = new Form();
        private readonly WebSocket4Net.WebSocket webApp = new WebSocket4Net.WebSocket("ws://127.0.0.1:8080/");
        private readonly List<(string message, string type)> pushed = new List<(string, string)>();

        static SignTests()
        {
            // As frmMainNew_Load: the fonts from the start folder, and labels written from the
            // signing task's thread.
            foreach (var name in new[] { "Regular", "Bold", "SemiBold", "Light" })
                frmMainNew.pFont.AddFontFile(string.Format("{0}/Nunito-{1}.ttf", Application.StartupPath, name));
            Control.CheckForIllegalCrossThreadCalls = false;
            // As Program.Main under Mono: an error in a message that SignAsync's DoEvents handles
            // is logged, where Mono's default would close every form (this host among them).
            Application.ThreadException += (s, e) => LogService.WriteDebugLog("UI thread: " + e.Exception);
            frmMainNew.beldelixService = new BeldelixService(BackOfficeTests.LocalSettings());
        }

        private readonly WebSocketService earlierSocket;

        public SignTests()
        {
            // The program's socket, joined to the relay without WebSocketService's request
            // handling, so that this run answers no other client's requests.
            var service = (WebSocketService)FormatterServices.GetUninitializedObject(typeof(WebSocketService));
            service.webSocket = new WebSocket4Net.WebSocket("ws://127.0.0.1:8080/");
            earlierSocket = frmMainNew.webSocketService;
            frmMainNew.webSocketService = service;
            // The web app's side: what SignControl pushes under "signing".
            webApp.MessageReceived += (sender, e) =>
            {
                var data = JObject.Parse(e.Message)["request"]?["data"];
                if ((string)data?["type"] == "signing")
                    lock (pushed)
                        pushed.Add(((string)data["data"]["message"], (string)data["data"]["type"]));
            };
            service.webSocket.Open();
            webApp.Open();
            WaitFor(() => service.webSocket.State == WebSocket4Net.WebSocketState.Open && webApp.State == WebSocket4Net.WebSocketState.Open);
        }

        public void Dispose()
        {
            frmMainNew.webSocketService.webSocket.Close();
            frmMainNew.webSocketService = earlierSocket;
            webApp.Close();
            host.Dispose();
        }

        [Fact]
        public void TheListShowsTheMonthsPiecesWithTheirFlagIconsAndAMonthWithNoneSaysSo()
        {
            var control = Show("1234");
            var icons = Icons(control);

            Assert.Equal(new[] { "1", "2" }, control.dgvEbook.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            foreach (DataGridViewRow row in control.dgvEbook.Rows)
                Assert.All(new[] { 3, 4, 5, 6, 9, 11 }, i => Assert.Same(icons["H"], row.Cells[i].Value));
            // Piece 1 has no ledger report, piece 2 has one still to be sent.
            Assert.Equal(new[] { "Yok", "" }, control.dgvEbook.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value.ToString()));

            control.cmbMonth.SelectedIndex = 1;

            Assert.Equal(0, control.dgvEbook.Rows.Count);
            Assert.True(control.lblInfo.Visible);
            Assert.Equal("2/2024 dönemine ait bir kayıt bulunamadı.", control.lblInfo.Text);
        }

        [Fact]
        public void TheSettingsDialogSavesPinAndTimeStampAndShowsThemAgain()
        {
            var values = new Dictionary<string, string> { { "txtPin", "4321" }, { "txtTimeStampServer", "http://zd.example/ts" }, { "txtTimeStampAccount", "kullanici" }, { "txtTimeStampPassword", "gizli" } };
            using (var boxes = new MessageBoxes())
            using (var dialog = new frmSignSettings())
            {
                dialog.Show();
                foreach (var value in values)
                    Child<TextBox>(dialog, value.Key).Text = value.Value;
                Child<CheckBox>(dialog, "chkTimeStamp").Checked = true;
                Click(Child<PictureBox>(dialog, "btnSave"));
                Assert.Equal(new[] { "İmza ayarları kaydedildi." }, boxes.Texts);
            }

            using (var dialog = new frmSignSettings())
            {
                dialog.Show();
                Assert.All(values, value => Assert.Equal(value.Value, Child<TextBox>(dialog, value.Key).Text));
                Assert.True(Child<CheckBox>(dialog, "chkTimeStamp").Checked);
                Assert.False(Child<Panel>(dialog, "pnlHider").Visible);
            }
        }

        [Fact]
        public void SigningAPieceFromItsGonderCellRunsEveryStepAndTheFlagsEndE()
        {
            try
            {
                var control = Show("1234");
                using (var boxes = new MessageBoxes())
                {
                    control.dgvEbook_CellContentClick(control.dgvEbook, new DataGridViewCellEventArgs(14, 0));
                    WaitFor(() => !control.picLoader.Visible, 30);
                    Assert.Equal(new[] { Ended + " Hatalı bir işlem durumunda Log sekmesi altından detaylara ulaşabilirsiniz." }, boxes.Texts);
                }

                Assert.Equal(string.Join(",", StepFlags.Concat(SendFlags).Select(f => "E")), Flags(1, StepFlags.Concat(SendFlags)));
                // The reloaded list shows piece 1 signed and sent.
                var icons = Icons(control);
                Assert.All(new[] { 3, 4, 5, 6, 9, 11 }, i => Assert.Same(icons["E"], control.dgvEbook.Rows[0].Cells[i].Value));
                Assert.Equal(new[] { "", "" }, new[] { 8, 10 }.Select(i => control.dgvEbook.Rows[0].Cells[i].Value.ToString()));
            }
            finally
            {
                RestoreSeed();
            }
        }

        [Fact]
        public void SigningForTheWebAppWaitsForThePreviousPieceAndReportsOverTheSocket()
        {
            try
            {
                var control = Show("1234");
                using (var boxes = new MessageBoxes())
                {
                    // Piece 2 while piece 1's berats are not confirmed: books, berats and the
                    // ledger report are signed, nothing goes to the portal.
                    SignControl.EnableStaticSign("2", "2024", "2", true);
                    WaitFor(() => !control.picLoader.Visible, 30);
                    Assert.Equal("E,E,E,H,E,E,E,H,E,E,E,H,E", Flags(2, StepFlags.Concat(new[] { "defterraporuimza" })));
                    WaitFor(() => Pushed().Contains((Ended, "info")));
                    Assert.Contains(("Önceki parçalardan GIB'e gönderilmeyen beratlar olduğu için gönderim işlemi başlatılamadı!", "error"), Pushed());

                    // Once piece 1's berats are confirmed, only the portal steps still run.
                    Database.Scalar("UPDATE edefter2024 SET ed_yevberatonay = 'E', ed_kebberatonay = 'E' WHERE ed_id = 1");
                    lock (pushed)
                        pushed.Clear();
                    SignControl.EnableStaticSign("2", "2024", "2", true);
                    WaitFor(() => !control.picLoader.Visible, 30);
                    WaitFor(() => Pushed().Contains((Ended, "info")));
                    Assert.Empty(boxes.Texts);
                }

                Assert.Equal(string.Join(",", StepFlags.Concat(SendFlags).Select(f => "E")), Flags(2, StepFlags.Concat(SendFlags)));
                var messages = Pushed();
                Assert.DoesNotContain(messages, m => m.message.Contains("imzalanıyor"));
                Assert.Contains(("Yevmiye Beratı dosyası GİB E-Defter portalına gönderiliyor." + Environment.NewLine, "info"), messages);
                Assert.Equal((Ended, "info"), messages.Last());
            }
            finally
            {
                RestoreSeed();
            }
        }

        [Fact]
        public void NoPinNoCardTwoCardsAndAWrongPinEachGiveTheirMessage()
        {
            const string noPin = "Akıllı kart pin girişi yapılmamış. Lütfen Detay kısmından akıllı kart pin girişini yapınız.";
            const string noCard = "Akıllı kart bulunamadı. Akıllı kart cihazının bilgisayara takılı olduğundan emin olunuz.";
            const string twoCards = "Birden fazla akıllı kart bulundu.Sadece imzalanacak e-defter için uygun akıllı kartın takılı olması gereklidir.";
            const string wrongPin = "Yanlış bir pin girişi yaptınız.";
            int terminals = CardSettings.TerminalCount;
            string pin = CardSettings.Pin;
            try
            {
                var withoutPin = Show("");
                Assert.Equal(new[] { noPin, noPin }, Refusals(withoutPin, () => { }));

                var control = Show("1234");
                Assert.Equal(new[] { noCard, noCard }, Refusals(control, () => CardSettings.TerminalCount = 0));
                Assert.Equal(new[] { twoCards, twoCards }, Refusals(control, () => CardSettings.TerminalCount = 2));
                CardSettings.TerminalCount = terminals;
                Assert.Equal(new[] { wrongPin, wrongPin }, Refusals(control, () => CardSettings.Pin = "9999"));
                Assert.Equal("H", Flags(1, new[] { "yevimza" }));
            }
            finally
            {
                CardSettings.TerminalCount = terminals;
                CardSettings.Pin = pin;
            }
        }

        /// <summary>
        /// After arrange, asks to sign piece 1 from the grid and for the web app; gives the local
        /// run's message box and the web run's push, and checks that neither started a run.
        /// </summary>
        private string[] Refusals(SignControl control, Action arrange)
        {
            arrange();
            lock (pushed)
                pushed.Clear();
            using (var boxes = new MessageBoxes())
            {
                control.dgvEbook_CellContentClick(control.dgvEbook, new DataGridViewCellEventArgs(14, 0));
                Assert.Equal(1, boxes.Texts.Count);
                // The local run pushes its message too, except for a wrong PIN.
                WaitFor(() => Pushed().Count > 0, 1);
                lock (pushed)
                    pushed.Clear();
                SignControl.EnableStaticSign("1", "2024", "1", true);
                WaitFor(() => Pushed().Count > 0);
                Assert.Equal(1, boxes.Texts.Count);
                Assert.False(control.picLoader.Visible);
                var web = Pushed().Single();
                Assert.Equal("error", web.type);
                return new[] { boxes.Texts[0], web.message };
            }
        }

        /// <summary>
        /// A SignControl, shown, that has read pin from the settings file. Other runs write that
        /// shared file too, so it is saved and read again until the control has the PIN.
        /// </summary>
        private SignControl Show(string pin)
        {
            SignControl control;
            for (int attempt = 0; ; attempt++)
            {
                new INIService().SetObjectValue_Reflection(new SignModel { Pin = pin, TimeStampAccount = "", TimeStampUrl = "", TimeStampPassword = "", UseTimeStamp = "False" });
                control = new SignControl();
                var read = (SignModel)typeof(SignControl).GetField("signModel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                if (read.Pin == pin || attempt == 10)
                    break;
                Thread.Sleep(200);
            }
            host.Controls.Clear();
            host.Controls.Add(control);
            host.Show();
            Application.DoEvents();
            return control;
        }

        private List<(string message, string type)> Pushed()
        {
            lock (pushed)
                return pushed.ToList();
        }

        private static Dictionary<string, Image> Icons(SignControl control)
        {
            return (Dictionary<string, Image>)typeof(SignControl).GetField("imgDic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        private static T Child<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static string Flags(int id, IEnumerable<string> flags)
        {
            return (string)Database.Scalar(string.Format("SELECT CONCAT_WS(',', {0}) FROM edefter2024 WHERE ed_id = {1}", string.Join(", ", flags.Select(f => "ed_" + f)), id));
        }

        /// <summary>The seed's flags of both pieces, without the files that signing added.</summary>
        private static void RestoreSeed()
        {
            Database.Scalar("UPDATE edefter2024 SET "
                + string.Join(", ", StepFlags.Concat(new[] { "defterraporuimza", "defterraporuonay" }).Select(f => "ed_" + f + " = 'H'")
                    .Concat(SendFlags.Concat(new[] { "yevberatdosyadi", "kebberatdosyadi", "envberatdosyadi", "defterraporugonderim" }).Select(f => "ed_" + f + " = ''")))
                + " WHERE ed_id IN (1, 2)");
            Database.Scalar("DELETE FROM tbedefterdosya WHERE edd_donem = '2024' AND edd_edid IN (1, 2) AND edd_tur NOT IN ('Y', 'K', 'E', 'DR')");
            Database.Scalar("UPDATE tbedefterdosya SET edd_imzali = NULL WHERE edd_donem = '2024' AND edd_edid IN (1, 2)");
        }

        // The wait handles the control's messages, as the program's message loop does, so the
        // signing task's calls into the control are answered.
        private static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Answers the program's message boxes, which would hold a headless run, and keeps their
        /// texts (Mono's message box form keeps its text in msgbox_text).
        /// </summary>
        private sealed class MessageBoxes : IDisposable
        {
            private readonly List<string> texts = new List<string>();
            private static readonly HashSet<Form> answered = new HashSet<Form>();
            private readonly System.Threading.Timer timer;

            public MessageBoxes() { timer = new System.Threading.Timer(_ => Answer(), null, 100, 100); }

            public List<string> Texts { get { lock (texts) return texts.ToList(); } }

            private void Answer()
            {
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { return; }
                lock (texts)
                    foreach (var form in forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && answered.Add(f)))
                    {
                        texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.BeginInvoke((Action)form.Close);
                    }
            }

            public void Dispose() { timer.Dispose(); }
        }
    }
}
