using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaldeRel.Controller;
using TaldeRel.Controls;
using TaldeRel.Model;
using TaldeRel.Service.INI;
using TaldeRel.Service.Log;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// The main window as the program opens it, loaded with settings that point at the stand-ins.
    /// It lives on a UI thread of its own with a message loop; the tests reach it through Invoke.
    /// The settings file is put back as it was at the end.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// The INI service's path with backslashes turned into slashes, so the File and Directory
        /// calls below read it as a path where / is the separator.
        /// </summary>
        private readonly string iniPath = new INIService().FilePath.Replace('\\', '/');
        /// <summary>
        /// Null when no settings file existed before the fixture; Dispose then deletes the file
        /// instead of writing these bytes back.
        /// </summary>
        private readonly byte[] savedIni;
        public readonly frmMainNew Form;
        /// <summary>
        /// Taken once, right after the form was shown, so later tests that switch views don't
        /// change what the first test checks.
        /// </summary>
        public readonly Control ViewAfterLoad;
        /// <summary>
        /// Read before this form's Load replaces the static service; it is non-null when an earlier
        /// fixture had already connected one, and Dispose then restores it.
        /// </summary>
        private readonly WebSocketService earlierSocket = frmMainNew.webSocketService;

        public static SettingsModel Settings() => new SettingsModel
        {
            IsLocal = "true", LocalIP = "127.0.0.1:8081", CustomerNo = "100100", AccountName = "admin", Password = "1234",
            AutoSave = "false", IsFullScreen = "false", IsSlider = "false", IsSlientRun = "false", IsWindowsPermission = "false", IsWtAutoLogin = "false",
            IsWindowsOrLinux = "Linux", CallerIdUrl = "http://127.0.0.1/nac-telekon/musteritanima.php?sirketKodu=100100"
        };

        public MainWindow()
        {
            // Read before SetSettings overwrites the file.
            savedIni = File.Exists(iniPath) ? File.ReadAllBytes(iniPath) : null;
            // SetSettings writes into this folder, which might not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(iniPath));
            new SettingsController().SetSettings(Settings());
            // Cleared so that the token the first test checks is the one this form's Load obtains,
            // not one left behind by earlier code.
            BeldelixService._TOKEN = null;

            frmMainNew form = null;
            Exception error = null;
            // Set once the form is shown or has failed, so the test thread can wait for either
            // outcome without polling.
            var shown = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                var logged = new HashSet<string>();
                // A handler on ThreadException keeps an unhandled UI exception from ending the
                // message loop; each distinct message is logged only the first time, so an error
                // that repeats doesn't flood the log.
                Application.ThreadException += (s, e) => { if (logged.Add(e.Exception.Message)) LogService.WriteDebugLog("UI thread: " + e.Exception); };
                // Show runs the form's Load on this thread; an exception from the constructor or
                // from Show reaches the test thread through error.
                try { form = new frmMainNew(); form.Show(); }
                catch (Exception e) { error = e; }
                finally { shown.Set(); }
                // Run without a form keeps the loop going after Show until Dispose calls
                // ExitThread; the tests' BeginInvoke calls need this loop.
                Application.Run();
            }) { IsBackground = true };
            // Windows Forms expects its UI thread to be a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // After the wait, a failure is rethrown here, so the fixture fails, and with it every
            // test in the class.
            shown.Wait();
            if (error != null) throw error;
            // Load sets log4net up from ConfigurationManager, which Mono's SOAP client (used by
            // earlier tests) has switched away from the .config file; the file's setup is put back.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            Form = form;
            // Single fails unless Load left exactly one control in the panel.
            ViewAfterLoad = Ui(() => Panel.Controls.Cast<Control>().Single());
        }

        /// <summary>Runs f on the window's thread; a thread that is stuck (deadlocked) fails the test.</summary>
        public T Ui<T>(Func<T> f)
        {
            // On the UI thread itself f runs directly, because a BeginInvoke followed by a wait
            // there would block forever.
            if (!Form.InvokeRequired) return f();
            // BeginInvoke with a bounded wait, rather than Invoke, so a blocked UI thread gives a
            // TimeoutException after 30 seconds instead of hanging the whole run.
            var call = Form.BeginInvoke(f);
            if (!call.AsyncWaitHandle.WaitOne(30000)) throw new TimeoutException("The main window's thread does not answer.");
            return (T)Form.EndInvoke(call);
        }
        /// <summary>
        /// Wraps the Action as a Func returning null, so it gets the same timed marshalling.
        /// </summary>
        public void Ui(Action a) => Ui<object>(() => { a(); return null; });
        /// <summary>
        /// Searches every nested control; First throws when no control has that name.
        /// </summary>
        public Control Find(string name) => Ui(() => Form.Controls.Find(name, true).First());
        /// <summary>
        /// Not marshalled itself; callers read it inside Ui, as View and the constructor do.
        /// </summary>
        public Control Panel => Form.Controls.Find("panelMain", false).Single();
        public Control View => Ui(() => Panel.Controls.Cast<Control>().Single());

        /// <summary>
        /// Calls the protected OnClick by reflection, so the Click handlers run for any Control,
        /// not only for a Button that could use PerformClick.
        /// </summary>
        public void Click(string button) => Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(button), new object[] { EventArgs.Empty }));

        /// <summary>
        /// The condition is checked before any sleep, so one that already holds costs no wait;
        /// otherwise it is polled every 100 ms, and false comes back once more than seconds have
        /// passed (about 150 polls for the default 15).
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>The log's lines written while the action ran.</summary>
        public static string LogOf(Action action)
        {
            // A unique marker written first separates this action's lines from everything already
            // in the log file.
            var marker = "marker " + Guid.NewGuid();
            LogService.WriteDebugLog(marker);
            action();
            // Single fails unless log4net has exactly one appender, and the cast fails unless that
            // appender writes to a file.
            var file = ((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders().Single()).File;
            // FileShare.ReadWrite lets the file be read while log4net still holds it open for
            // writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                var log = reader.ReadToEnd();
                // The last occurrence is this call's marker; the text from it to the end comes
                // back, marker line included.
                return log.Substring(log.LastIndexOf(marker));
            }
        }

        /// <summary>
        /// Runs the action on the UI thread; the message box it shows is closed, and its caption
        /// and text given back (null when it shows none).
        /// </summary>
        public string MessageBoxOf(Action action)
        {
            // BeginInvoke rather than Ui, because the action doesn't return while its box is open;
            // the box's modal loop still runs the Ui calls below on the same thread.
            var run = Form.BeginInvoke(action);
            string shown = null;
            // Passes either when the action finishes with no box, leaving shown null, or once a
            // box has been found, read and closed.
            Assert.True(WaitFor(() => run.IsCompleted || Ui(() =>
            {
                // The first modal form that is open is taken to be the box.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return false;
                // The message is read from the box's private string fields, with empty ones
                // skipped, and placed after the caption, so a caption of "Dikkat!" gives "Dikkat!:
                // " followed by the text.
                shown = box.Text + ": " + string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(box)).OfType<string>().Where(t => t != ""));
                box.Close();
                return true;
            })));
            // Closing the box lets the action return; this waits for it so the next call doesn't
            // overlap.
            Assert.True(WaitFor(() => run.IsCompleted));
            return shown;
        }

        public void Dispose()
        {
            // The timers are stopped first so that none fires into a form that is being disposed;
            // a timer that is null is skipped.
            foreach (var timer in new[] { Form.timerwebSocketControl, Form.timerServiceControl, Form.timerAutoSave })
                timer?.Stop();
            // ExitThread ends the Application.Run loop started in the constructor, which lets the
            // background UI thread finish.
            Ui(() => { Form.Hide(); Form.Dispose(); Application.ExitThread(); });
            // Load connects a socket of its own. Where another test connected one before, that one
            // is kept and this one shut for good, so that no request is handled twice.
            if (earlierSocket != null)
            {
                ((System.Timers.Timer)typeof(WebSocketService).GetField("reconnectTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmMainNew.webSocketService)).Interval = int.MaxValue;
                // The reconnect timer's interval was just set to int.MaxValue so that this socket
                // does not reopen after it is closed here.
                frmMainNew.webSocketService.webSocket.Close();
                frmMainNew.webSocketService = earlierSocket;
            }
            // If no file existed before the fixture, the one it wrote is removed; otherwise the
            // saved bytes are written back.
            if (savedIni == null) File.Delete(iniPath);
            else File.WriteAllBytes(iniPath, savedIni);
        }
    }

    public class MainWindowTests : IClassFixture<MainWindow>
    {
        private readonly MainWindow window;

        public MainWindowTests(MainWindow window)
        {
            this.window = window;
        }

        [Fact]
        public void LoadSignsInConnectsAndReadsTheRemoteSettings()
        {
            var message = string.Empty;
            // The message is passed by ref, and whatever IsTokenValid puts in it becomes the
            // assert's text on failure.
            Assert.True(frmMainNew.beldelixService.IsTokenValid(BeldelixService._TOKEN, ref message), message);
            Assert.IsType<WelcomeControl>(window.ViewAfterLoad);

            // Load connects asynchronously, so the socket state and then the status label are
            // polled.
            Assert.True(MainWindow.WaitFor(() => frmMainNew.webSocketService.webSocket.State == WebSocket4Net.WebSocketState.Open));
            Assert.True(MainWindow.WaitFor(() => window.Find("lblWebSocketConnectionStatus").Text == "Bağlı"));

            var posInfo = window.Form.cashPrinterControl.lblPosInfo;
            // Waits until the label shows the data read from the remote settings, then compares it
            // whole; the current text is the failure message.
            Assert.True(MainWindow.WaitFor(() => posInfo.Text.StartsWith("Kasa 1")), posInfo.Text);
            Assert.Equal("Kasa 1-BEKO_POS_300TR(BK300TR0001,COM3)", posInfo.Text);
            Assert.Equal("Merkez Şube", frmMainNew.branchModel.BranchName);
            // Compares the KDV values in order, not as a set.
            Assert.Equal(new[] { 1, 10, 20 }, frmMainNew.kDVDepartmentModel.Select(d => d.KDV));
            Assert.Equal("Ayşe Yılmaz", frmMainNew.companyInfoModel.CompanyName);
            var other = frmMainNew.otherSettingsModel;
            Assert.Equal(("/tmp/taldeRel-tty/drawer", "/tmp/taldeRel-tty/scale", "DENSI_PC30", "Ayşe Yılmaz"), (other.CashCaseSerial, other.ScalesSerial, other.ScalesBrand, other.CompanyName));
        }

        [Fact]
        public void EachMenuButtonPutsItsViewInThePanelAndTheSignViewCanBeAskedFor()
        {
            var views = new Dictionary<string, Type>
            {
                ["SettingsButton"] = typeof(SettingsControl), ["PrinterButton"] = typeof(PrinterControl),
                ["FileTransferButton"] = typeof(FileTransferControl), ["CashPrinterButton"] = typeof(CashPrinterControl),
                ["SignButton"] = typeof(SignControl), ["LogButton"] = typeof(LogControl)
            };
            // A unique line written before the clicks must later turn up in the log view's text
            // box.
            var line = "log line " + Guid.NewGuid();
            LogService.WriteDebugLog(line);

            foreach (var view in views)
            {
                window.Click(view.Key);
                Assert.IsType(view.Value, window.View);
            }
            // Read after the loop, so this relies on LogButton having been the last view shown.
            Assert.Contains(line, window.Ui(() => window.View.Controls.Find("rtbLog", false).Single().Text));

            // Called on the test thread; only the view it leaves in the panel is checked.
            frmMainNew.ChangeStaticPanelControl();
            Assert.IsType<SignControl>(window.View);
        }

        [Fact]
        public void TheCustomerDisplayOpensWhenIsSliderIsSetAndEachBasketTakesThePlaceOfTheLast()
        {
            // Set on the shared model before SliderControl so that the customer display opens; the
            // finally block resets it.
            frmMainNew.settingsModel.IsSlider = "true";
            window.Ui(() => window.Form.SliderControl());
            var slider = frmMainNew.frmSlider;
            try
            {
                Assert.True(window.Ui(() => slider.Visible));
                // The web app's baskets as the socket's one thread hands them on, each after the last was shown
                // (a basket's rows are added by calls that nothing waits for, in no fixed order).
                var show = typeof(WebSocketService).GetMethod("ShowOnSlider", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each pair is a basket as sent, with clear set, and the text the display must
                // show for it.
                var baskets = new[]
                {
                    (new { clear = true, items = new[] { new { itemName = "Çay", itemCount = "2", itemPrice = "10,00" }, new { itemName = "Simit", itemCount = "1", itemPrice = "15,00" } }, total = "35,00" }, "35,00TL|Simit x 1|Çay x 2"),
                    (new { clear = true, items = new[] { new { itemName = "Su", itemCount = "1", itemPrice = "5,00" } }, total = "5,00" }, "5,00TL|Su x 1")
                };
                // Joins each row's first control text with each label ending in "TL", sorted by
                // ordinal comparison; for the first basket '3' < 'S' < 'Ç' gives "35,00TL|Simit x
                // 1|Çay x 2".
                Func<string> shown = () => window.Ui(() => string.Join("|",
                    slider.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Control>().Select(row => row.Controls[0].Text)
                        .Concat(slider.Controls.OfType<Label>().Select(label => label.Text).Where(text => text.EndsWith("TL"))).OrderBy(text => text, StringComparer.Ordinal)));
                // The second basket comes while a quiet spell's slideshow (sli_Tick) covers the display.
                Func<bool> slideshow = () => window.Ui(() => slider.picBox.Parent != null && slider.picBox.Visible);
                var seen = new List<string>();
                var rowsShown = new List<Control>();
                // Runs on a worker thread with a 30-second bound, so a hang fails the test instead
                // of stopping the run.
                Assert.True(Task.Run(() =>
                {
                    foreach (var (basket, rows) in baskets)
                    {
                        // Before every basket after the first, the slideshow is started, so the
                        // next basket has to take its place.
                        if (seen.Count > 0)
                        {
                            window.Ui(() => { slider.slideMode = true; slider.RunSlider(); });
                            Assert.True(slideshow());
                        }
                        // The private ShowOnSlider is invoked off the UI thread with the basket as
                        // a JToken.
                        show.Invoke(frmMainNew.webSocketService, new object[] { JToken.FromObject(basket) });
                        // The wait's result is not asserted; seen records what was shown, with "
                        // under the slideshow" added when the pictures still cover it, so a
                        // failure shows up in the comparison below.
                        MainWindow.WaitFor(() => shown() == rows && !slideshow(), 10);
                        seen.Add(shown() + (slideshow() ? " under the slideshow" : ""));
                        rowsShown.AddRange(window.Ui(() => slider.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Control>().ToArray()));
                    }
                }).Wait(30000));
                Assert.Equal(baskets.Select(basket => basket.Item2), seen);
                // The cleared rows are disposed, and with them their handles.
                Assert.Equal(new[] { true, true, false }, rowsShown.Select(row => row.IsDisposed));
            }
            finally
            {
                // Resets the shared state even when an assert failed, so later tests don't get a
                // slider.
                frmMainNew.settingsModel.IsSlider = "false";
                window.Ui(() => slider.Close());
                frmMainNew.frmSlider = null;
            }
        }

        [Fact]
        public void AYazarkasaAyarAcRequestBringsTheMainWindowUpFromTheTrayAndStopsTheChromeTimer()
        {
            new ChromeController().Execute(true);
            // Minimizing is expected to hide the window behind the tray icon, which is checked
            // next.
            window.Ui(() => window.Form.WindowState = FormWindowState.Minimized);
            Assert.True(window.Ui(() => frmMainNew.notifyStatic.Visible));

            RequestTests.Send(new { processType = "yazarkasaAyarAc" });

            Assert.True(MainWindow.WaitFor(() => window.Ui(() => !frmMainNew.notifyStatic.Visible && window.Form.Visible && window.Form.WindowState == FormWindowState.Normal)));
            Assert.False(frmMainNew.timerChromeControl.Enabled);
            // Once the request is done, the window still answers and paints.
            Thread.Sleep(1000);
            window.Ui(() => window.Form.Refresh());
        }

        [Fact]
        public void TheSettingsTabSavesToTheSettingsFileAndARestartReadsThem()
        {
            // Kept so that the shared static can be put back after saving, which may replace it.
            var loaded = frmMainNew.settingsModel;
            try
            {
                window.Click("SettingsButton");
                // Each text box gets "new " plus its field name (txtCustomerNo gets "new
                // CustomerNo"), every check box is ticked, and the hour is set to today plus 3.25
                // hours, which is 03:15.
                window.Ui(() =>
                {
                    foreach (var name in new[] { "CustomerNo", "AccountName", "Password", "LocalIP", "CallerIdUrl", "AutoSavePath" })
                        window.Find("txt" + name).Text = "new " + name;
                    foreach (var box in window.View.Controls.OfType<CheckBoxControl>())
                        box.Checked = true;
                    ((RadioControl)window.Find("rdWindows")).Checked = true;
                    ((DatePickerControl)window.Find("dtpAutoSaveHour")).Value = DateTime.Today.AddHours(3.25);
                    ((Button)window.Find("btnSettingsSave")).PerformClick();
                });

                // Read back from the file through a new controller, not from the model in memory,
                // as a restart would read it.
                var read = new SettingsController().GetSettings();
                Assert.Equal(("new CustomerNo", "new AccountName", "new Password", "new LocalIP", "new CallerIdUrl", "Windows"),
                    (read.CustomerNo, read.AccountName, read.Password, read.LocalIP, read.CallerIdUrl, read.IsWindowsOrLinux));
                Assert.All(new[] { read.IsLocal, read.IsWtAutoLogin, read.IsFullScreen, read.IsSlider, read.IsSlientRun, read.IsWindowsPermission, read.AutoSave }, v => Assert.Equal("true", v));
                var autoSave = (AutoSaveModel)new INIService().GetObjectValue_Reflection(new AutoSaveModel());
                Assert.Equal(("new AutoSavePath", "03:15"), (autoSave.AutoSavePath, autoSave.AutoSaveHour));
            }
            finally
            {
                // Rewrites the file from the fixture's settings and restores the model in memory.
                new SettingsController().SetSettings(MainWindow.Settings());
                frmMainNew.settingsModel = loaded;
            }
        }

        [Fact]
        public void ARingingCallerIdGoesOverTheSocketLocallyAndToCallerIdUrlRemotely()
        {
            var callerId = window.Find("axCIDv51");
            // Runs the control's public Ring method, found by reflection, on the UI thread.
            Action<string> ring = number => window.Ui(() => callerId.GetType().GetMethod("Ring").Invoke(callerId, new object[] { number }));
            var settings = frmMainNew.settingsModel;

            var received = new List<string>();
            // A client of the test's own on the socket server at port 8080 receives what the
            // program's socket sends.
            var client = new WebSocket4Net.WebSocket("ws://127.0.0.1:8080/");
            client.MessageReceived += (s, e) => { lock (received) received.Add(e.Message); };
            client.Open();
            // Both sockets must be open before the ring, or the message could be lost.
            Assert.True(MainWindow.WaitFor(() => client.State == WebSocket4Net.WebSocketState.Open && frmMainNew.webSocketService.webSocket.State == WebSocket4Net.WebSocketState.Open));
            try
            {
                ring("5551112233");
                Assert.True(MainWindow.WaitFor(() => { lock (received) return received.Contains("{\"message\":{\"type\":\"person\",\"computer\":\"localBeldelix\",\"data\":{\"phoneNumber\":\"5551112233\",\"uniqueid\":\"callerId\"}}}"); }));
            }
            finally
            {
                client.Close();
            }

            // Binding port 0 gets a free port from the system; the probe is released so that
            // HttpListener can take the port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            try
            {
                // With IsLocal "false" the ring is expected to go to CallerIdUrl as an HTTP
                // request instead of over the socket.
                settings.IsLocal = "false";
                settings.CallerIdUrl = string.Format("http://127.0.0.1:{0}/musteritanima.php?apikey=KEY", port);
                // More rings than the two connections a host gets at a time.
                foreach (var number in new[] { "5554445566", "5554445567", "5554445568" })
                {
                    // The context request is started before the ring so that it isn't missed;
                    // closing each response ends the program's request and frees its connection
                    // for the next ring.
                    var request = listener.GetContextAsync();
                    ring(number);
                    Assert.True(request.Wait(15000));
                    // The number is appended to the configured query, for example
                    // "?apikey=KEY&phoneNumber=5554445566".
                    Assert.Equal("/musteritanima.php?apikey=KEY&phoneNumber=" + number, request.Result.Request.Url.PathAndQuery);
                    request.Result.Response.Close();
                }
            }
            finally
            {
                listener.Close();
                (settings.IsLocal, settings.CallerIdUrl) = ("true", MainWindow.Settings().CallerIdUrl);
            }
        }

        [Fact]
        public void AutoSaveWarnsOnlyWhenTheNewestBackupIsOlderThanFourDays()
        {
            var saved = frmMainNew.autoSaveModel;
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "autosave-" + Guid.NewGuid())).FullName;
            // Writes a small file and sets both its creation and write times back by the given
            // number of days.
            Action<string, int> file = (name, days) =>
            {
                var path = Path.Combine(dir, name);
                File.WriteAllText(path, "--");
                File.SetCreationTime(path, DateTime.Now.AddDays(-days));
                File.SetLastWriteTime(path, DateTime.Now.AddDays(-days));   // Mono's creation time is the older of change and write times
            };
            try
            {
                // Written to the INI file, where AutoSaveControl is expected to read the folder
                // from.
                new INIService().SetObjectValue_Reflection(new AutoSaveModel { AutoSavePath = dir, AutoSaveHour = "03:00" });
                // Only the backup is counted: the warning names 5 days, although notes.txt is
                // newer at 0 days.
                file("01012026030000-beldelix_backup.sql", 5);
                file("notes.txt", 0);
                Assert.Equal("Dikkat!: Son Beldelix Server yedeği alınmasının üzerinden 5 gün geçmiş. Lütfen yedek almaya dikkat ediniz.", window.MessageBoxOf(window.Form.AutoSaveControl));

                // A 3-day-old backup becomes the newest, which is under four days, so no box
                // appears and MessageBoxOf gives null.
                file("03012026030000-beldelix_backup.sql", 3);
                Assert.Null(window.MessageBoxOf(window.Form.AutoSaveControl));
            }
            finally
            {
                Directory.Delete(dir, true);
                frmMainNew.autoSaveModel = saved;
            }
        }

        [Fact]
        public void TheBackupStartsOnlyInTheHourAndMinuteOfAutoSaveHour()
        {
            var saved = frmMainNew.autoSaveModel;
            // The private timer handler, called directly with a null sender and null arguments on
            // the test thread.
            var elapsed = typeof(frmMainNew).GetMethod("timerAutoSave_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<DateTime, string> tickAt = hour =>
            {
                // The string carries a date as well as a time; only its hour and minute are meant
                // to count.
                frmMainNew.autoSaveModel = new AutoSaveModel { AutoSavePath = Path.GetTempPath(), AutoSaveHour = hour.ToString("yyyy-MM-dd HH:mm") };
                return MainWindow.LogOf(() => elapsed.Invoke(window.Form, new object[] { null, null }));
            };
            try
            {
                // Waits until the clock is before second 55, so the two ticks below are unlikely
                // to fall on either side of a minute boundary; the result is not asserted.
                MainWindow.WaitFor(() => DateTime.Now.Second < 55);
                // mysqldump cannot start here, which the log tells; the date part does not count.
                Assert.Contains("MySQL yedeği alınırken bir problem oluştu", tickAt(DateTime.Now.AddDays(-2)));
                // One minute ahead, so no backup is tried and nothing about one is logged.
                Assert.DoesNotContain("MySQL yedeği", tickAt(DateTime.Now.AddMinutes(1)));
            }
            finally
            {
                frmMainNew.autoSaveModel = saved;
            }
        }
    }
}
