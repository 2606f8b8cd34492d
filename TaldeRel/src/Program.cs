using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using TaldeRel.Service.Version;
using TaldeRel.Service.Windows;

namespace TaldeRel
{
    static class Program
    {
        public static frmLaunchScreen frmLaunch;

        /// <summary>
        /// Uygulamanın ana giriş noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //https://stackoverflow.com/a/58171730
            ServicePointManager.Expect100Continue = true;
            // Must be set before any web request made during startup.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono ends the program on an exception in a window's message handling (Windows shows
            // it and goes on); there it is logged instead, once per message, as one that comes
            // back at every paint would fill the log.
            var loggedErrors = new HashSet<string>();
            if (Type.GetType("Mono.Runtime") != null)
                Application.ThreadException += (sender, e) => { if (loggedErrors.Add(e.Exception.Message)) TaldeRel.Service.Log.LogService.WriteDebugLog(e.Exception.ToString()); };

            // Returns before any other step, so a second copy shows nothing.
            if (ApplicationRunningService.AlreadyRunning()) return;

            // The version check runs only when both services exist on the local machine.
            if (ApacheMySQLService.ServiceIsExist("Apache2.4", ".")
                && ApacheMySQLService.ServiceIsExist("MySQL", "."
                ))
            {
                var versionService = new VersionService();

                if (versionService.VersionChange)
                {
                    #region Setup
                    try
                    {
                        var processApp = Process.Start($"{Application.StartupPath}//{"Setup.exe"}", "true");

                        // Blocks here with no timeout until Setup.exe exits, so startup resumes
                        // only after the update.
                        while (!processApp.HasExited)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Beldelix Lokal güncellemesi mevcut ancak güncelleme programı açılamadı.{Environment.NewLine}Hata:{ex.Message}", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }

            // The splash runs its own modal loop on a pool thread and closes after 2000 ms.
            // Startup continues alongside it.
            Task.Factory.StartNew(() =>
            {
                frmLaunch = new frmLaunchScreen();

                Extension.CloseAfterDelay(frmLaunch, 2000);

                frmLaunch.ShowDialog();
            });

            #region MercFPrtX.ocx Kaydı
            try
            {
                // Holds InProcServer32 default values. The later Contains check needs a whole,
                // case-sensitive match, so only a value of exactly "MercFPrtX.ocx" counts as
                // registered.
                List<string> classIds = new List<string>();

                //HKEY_CLASSES_ROOT\CLSID dizini altındaki tüm clsid'leri okuyoruz.
                var regkey = Registry.ClassesRoot.OpenSubKey("CLSID");
                var subkeys = regkey.GetSubKeyNames();

                foreach (var subkey in subkeys)
                {
                    var openSubKey = regkey.OpenSubKey(subkey);
                    // Keys that cannot be opened return null and are skipped.
                    if (openSubKey != null)
                    {
                        var subKeyTwo = openSubKey.OpenSubKey("InProcServer32");
                        if (subKeyTwo != null)
                        {
                            var value = subKeyTwo.GetValue(null);
                            if (value != null)
                            {
                                var valueStr = value.ToString();
                                if (!string.IsNullOrWhiteSpace(valueStr)) classIds.Add(valueStr);
                            }
                        }
                    }
                }

                //Uygulamanın MercFPrtX.ocx dll'ine ihtiyaç duyup duymadığını kontrol eder.
                if (!classIds.Contains("MercFPrtX.ocx"))
                {
                    //Yeni CMD penceresi açılır.
                    var process = new Process();
                    process.StartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        RedirectStandardInput = true,
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    // Not waited on. Registration runs while startup continues.
                    process.Start();

                    //CMD komutunu yazar ve execute eder.
                    using (var sw = process.StandardInput)
                    {
                        //DLL'i kayıt etmeye çalışır.
                        sw.WriteLine(
                            $"regsvr32 /s \"{Application.StartupPath}\\{"MercFPrtX.ocx"}\"");
                    }
                }
            }
            catch (Exception ve)
            {
                MessageBox.Show($"Incotex Mercury bağımlılıkları dahil edilmeye çalışılırken bir problem oluştu.{Environment.NewLine}Hata:{ve.Message}", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            #region log4net Konfigürasyon
            try
            {
                var doc = new XmlDocument();

                doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                // log4net expands %env{USERNAME} and %date{yyyyMMdd}. With a system directory of
                // C:\Windows\System32 the root is "C:\", so user "kasa" logs on that day into a
                // file under C:\BeldelixLocalService\Log named Log_kasa_ followed by the date.
                // Mono's system directory is empty: its root is left empty, so the path starts at "\".
                doc.SelectSingleNode("//log4net/appender/file[@type='log4net.Util.PatternString']").Attributes["value"].Value
                    = $@"{Path.GetPathRoot(Environment.SystemDirectory + "/").TrimEnd('/')}\{"BeldelixLocalService"}\{"Log"}\{"Log_%env{USERNAME}_%date{yyyyMMdd}.log"}";

                // Rewrites the application's config file on disk at every start.
                doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                // Drops the cached section so the next read comes from the file just saved.
                ConfigurationManager.RefreshSection("log4net/appender");
            }
            catch (Exception e)
            {
                MessageBox.Show($"log4net konfigürasyonu yapılırken bir problem oluştu.{Environment.NewLine}Hata:{e.Message}", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
            #endregion

            try
            {
                var process = new Process();

                process.StartInfo = new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                // mysqlcheck takes root's password from MYSQL_PWD, which cmd.exe hands on, so it is
                // on no command line.
                process.StartInfo.EnvironmentVariables["MYSQL_PWD"] = TaldeRel.Service.ProgramConfig.Read().AppSettings.Settings["MySqlCheckPassword"]?.Value;

                process.Start();

                using (var sw = process.StandardInput)
                {
                    //Lokal da kullanılan tablolar kontrol ediliyor.
                    sw.WriteLine($@"{Path.GetPathRoot(Environment.SystemDirectory)}BeldelixServer//MySQL//bin//mysqlcheck -u root --auto-repair --check winlocal_100100 tblog tbpersonel tbayarlar");

                    //Lokal da kullanılan tablolar optimize ediliyor.
                    sw.WriteLine($@"{Path.GetPathRoot(Environment.SystemDirectory)}BeldelixServer//MySQL//bin//mysqlcheck -u root  --optimize winlocal_100100 tblog tbayarlar");
                }

            }
            catch (Exception ex)
            {
                // Failures here are only logged. The other steps show a message box.
                TaldeRel.Service.Log.LogService.WriteDebugLog($"Tablolar check ve optimize edilirken hata oluştu: Hata:{ex.Message}");
            }

            // The steps above catch their own exceptions, so a failure in them does not stop the
            // main window.
            Application.Run(new frmMainNew());
        }
    }
}
