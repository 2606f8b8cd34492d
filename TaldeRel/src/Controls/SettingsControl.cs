/*
 * Edits the program's settings in one form. On Load it fills the fields from
 * SettingsController.GetSettings, and the backup fields from an AutoSaveModel filled by INIService
 * through reflection. On Save it builds new models from the fields, writes both back and replaces
 * frmMainNew's static settingsModel and autoSaveModel. Yes/no values pass through IsTrue and
 * ToText, the server type comes from the Linux radio button, and the backup hour is stored as
 * HH:mm text. The controls are built in code, mostly through three small factory methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldeRel.Controller;
using TaldeRel.Model;
using TaldeRel.Service.INI;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The Settings view: every SettingsModel field, and the automatic backup's folder and hour
    /// (AutoSaveModel), read from and saved to the settings file. Yes/no settings are saved as
    /// "true" or "false" in lower case, which frmMainNew compares as text.
    /// </summary>
    public class SettingsControl : UserControl
    {
        private SettingsController settingsController = new SettingsController();
        private INIService iniService = new INIService();

        private Label lblCustomerNo, lblAccountName, lblPassword, lblLocalIP, lblCallerIdUrl, lblServer, lblAutoSavePath, lblAutoSaveHour, lblResult;
        private TextboxControl txtCustomerNo, txtAccountName, txtPassword, txtLocalIP, txtCallerIdUrl, txtAutoSavePath;
        private RadioControl rdWindows, rdLinux;
        private DatePickerControl dtpAutoSaveHour;
        private CheckBoxControl chkIsLocal, chkIsWtAutoLogin, chkIsFullScreen, chkIsSlider, chkIsSlientRun, chkIsWindowsPermission, chkAutoSave;
        private Button btnSettingsSave;

        public SettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the Load event, so values are read when the control first loads, not when it
        /// is constructed.
        /// </summary>
        private void SettingsControl_Load(object sender, EventArgs e)
        {
            var settings = settingsController.GetSettings();
            txtCustomerNo.Text = settings.CustomerNo;
            txtAccountName.Text = settings.AccountName;
            txtPassword.Text = settings.Password;
            txtLocalIP.Text = settings.LocalIP;
            txtCallerIdUrl.Text = settings.CallerIdUrl;
            // Only the exact text "Linux" selects Linux. Anything else, an empty value included,
            // falls back to Windows.
            rdLinux.Checked = settings.IsWindowsOrLinux == "Linux";
            rdWindows.Checked = !rdLinux.Checked;
            chkIsLocal.Checked = IsTrue(settings.IsLocal);
            chkIsWtAutoLogin.Checked = IsTrue(settings.IsWtAutoLogin);
            chkIsFullScreen.Checked = IsTrue(settings.IsFullScreen);
            chkIsSlider.Checked = IsTrue(settings.IsSlider);
            chkIsSlientRun.Checked = IsTrue(settings.IsSlientRun);
            chkIsWindowsPermission.Checked = IsTrue(settings.IsWindowsPermission);
            chkAutoSave.Checked = IsTrue(settings.AutoSave);

            // GetObjectValue_Reflection returns object, which is cast back to AutoSaveModel here.
            var autoSave = (AutoSaveModel)iniService.GetObjectValue_Reflection(new AutoSaveModel());
            txtAutoSavePath.Text = autoSave.AutoSavePath;
            DateTime hour;
            // Only the time of day is kept, placed on today's date. Example: "07:30" gives today
            // at 07:30, while an empty or unparsable value gives midnight.
            dtpAutoSaveHour.Value = DateTime.TryParse(autoSave.AutoSaveHour, out hour) ? DateTime.Today.Add(hour.TimeOfDay) : DateTime.Today;
        }

        /// <summary>
        /// The comparison ignores case, so "True" and "TRUE" also count as true.
        /// </summary>
        private static bool IsTrue(string value)
        {
            // An unset key reads as an empty string, which counts as false.
            return String.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static string ToText(bool value)
        {
            return value ? "true" : "false";
        }

        private void btnSettingsSave_Click(object sender, EventArgs e)
        {
            // Every field is taken from the form, so a box that has been cleared is saved empty.
            var settings = new SettingsModel
            {
                AccountName = txtAccountName.Text,
                AutoSave = ToText(chkAutoSave.Checked),
                CallerIdUrl = txtCallerIdUrl.Text,
                CustomerNo = txtCustomerNo.Text,
                IsFullScreen = ToText(chkIsFullScreen.Checked),
                IsLocal = ToText(chkIsLocal.Checked),
                IsSlider = ToText(chkIsSlider.Checked),
                IsSlientRun = ToText(chkIsSlientRun.Checked),
                IsWindowsOrLinux = rdLinux.Checked ? "Linux" : "Windows",
                IsWindowsPermission = ToText(chkIsWindowsPermission.Checked),
                IsWtAutoLogin = ToText(chkIsWtAutoLogin.Checked),
                LocalIP = txtLocalIP.Text,
                Password = txtPassword.Text
            };
            // Example: a picker showing 18:05 saves AutoSaveHour as "18:05", which Load parses
            // back to the same time.
            var autoSave = new AutoSaveModel
            {
                AutoSavePath = txtAutoSavePath.Text,
                AutoSaveHour = dtpAutoSaveHour.Value.ToString("HH:mm")
            };

            // Both writes happen before frmMainNew's static models are replaced, so a write that
            // throws leaves the running models unchanged.
            settingsController.SetSettings(settings);
            iniService.SetObjectValue_Reflection(autoSave);
            frmMainNew.settingsModel = settings;
            frmMainNew.autoSaveModel = autoSave;

            // The sign-in, socket and views read the settings at start, so most changes apply on
            // the next start.
            lblResult.Text = "Ayarlar kaydedildi. Değişiklikler program yeniden başlatıldığında geçerli olur.";
        }

        /// <summary>
        /// Used for every caption and for the result label. The transparent background lets the
        /// control's own colour show through.
        /// </summary>
        private Label NewLabel(string name, string text, int x, int y)
        {
            return new Label
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(50, 60, 71),
                Location = new Point(x, y),
                Name = name,
                Text = text
            };
        }

        private TextboxControl NewTextbox(string name, int x, int y, int width, int tabIndex)
        {
            return new TextboxControl
            {
                Location = new Point(x, y),
                Name = name,
                Size = new Size(width, 26),
                TabIndex = tabIndex
            };
        }

        /// <summary>
        /// Every check box goes in the right-hand column at x=500; only the y position, text and
        /// tab order differ.
        /// </summary>
        private CheckBoxControl NewCheckBox(string name, string text, int y, int tabIndex)
        {
            return new CheckBoxControl
            {
                AutoSize = true,
                Location = new Point(500, y),
                Name = name,
                TabIndex = tabIndex,
                Text = text
            };
        }

        /// <summary>
        /// Tab order runs down the left column (1 to 9), then through the check boxes (10 to 16),
        /// then to Save (17).
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            lblCustomerNo = NewLabel("lblCustomerNo", "Müşteri No", 40, 20);
            txtCustomerNo = NewTextbox("txtCustomerNo", 43, 45, 380, 1);
            lblAccountName = NewLabel("lblAccountName", "Kullanıcı Adı", 40, 85);
            txtAccountName = NewTextbox("txtAccountName", 43, 110, 380, 2);
            lblPassword = NewLabel("lblPassword", "Şifre", 40, 150);
            txtPassword = NewTextbox("txtPassword", 43, 175, 380, 3);
            txtPassword.UseSystemPasswordChar = true;
            lblLocalIP = NewLabel("lblLocalIP", "Lokal IP", 40, 215);
            txtLocalIP = NewTextbox("txtLocalIP", 43, 240, 380, 4);
            lblCallerIdUrl = NewLabel("lblCallerIdUrl", "Caller ID URL", 40, 280);
            txtCallerIdUrl = NewTextbox("txtCallerIdUrl", 43, 305, 380, 5);
            lblServer = NewLabel("lblServer", "Lokal Sunucu", 40, 345);
            rdWindows = new RadioControl { AutoSize = true, Location = new Point(43, 370), Name = "rdWindows", TabIndex = 6, Text = "Windows", Checked = true };
            rdLinux = new RadioControl { AutoSize = true, Location = new Point(163, 370), Name = "rdLinux", TabIndex = 7, Text = "Linux" };
            lblAutoSavePath = NewLabel("lblAutoSavePath", "Yedek Klasörü", 40, 410);
            txtAutoSavePath = NewTextbox("txtAutoSavePath", 43, 435, 380, 8);
            lblAutoSaveHour = NewLabel("lblAutoSaveHour", "Yedek Saati", 40, 475);
            dtpAutoSaveHour = new DatePickerControl
            {
                CustomFormat = "HH:mm",
                Format = DateTimePickerFormat.Custom,
                Location = new Point(43, 500),
                Name = "dtpAutoSaveHour",
                ShowUpDown = true,
                Size = new Size(120, 26),
                TabIndex = 9
            };

            chkIsLocal = NewCheckBox("chkIsLocal", "Lokal sunucu kullanılsın", 45, 10);
            chkIsWtAutoLogin = NewCheckBox("chkIsWtAutoLogin", "Açılışta otomatik giriş yapılsın", 85, 11);
            chkIsFullScreen = NewCheckBox("chkIsFullScreen", "Tam ekran açılsın", 125, 12);
            chkIsSlider = NewCheckBox("chkIsSlider", "Müşteri ekranı açılsın", 165, 13);
            chkIsSlientRun = NewCheckBox("chkIsSlientRun", "Simge durumunda başlasın", 205, 14);
            chkIsWindowsPermission = NewCheckBox("chkIsWindowsPermission", "Tarayıcı sürekli önde tutulsun", 245, 15);
            chkAutoSave = NewCheckBox("chkAutoSave", "Otomatik yedek alınsın (lokal)", 285, 16);

            btnSettingsSave = new Button
            {
                BackColor = Color.FromArgb(68, 79, 88),
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                Location = new Point(500, 495),
                Name = "btnSettingsSave",
                Size = new Size(200, 36),
                TabIndex = 17,
                Text = "Kaydet",
                UseVisualStyleBackColor = false
            };
            btnSettingsSave.FlatAppearance.BorderSize = 0;
            btnSettingsSave.Click += new EventHandler(btnSettingsSave_Click);

            lblResult = NewLabel("lblResult", String.Empty, 40, 560);
            lblResult.ForeColor = Color.Green;

            BackColor = Color.FromArgb(236, 238, 244);
            Controls.AddRange(new Control[] {
                lblCustomerNo, txtCustomerNo, lblAccountName, txtAccountName, lblPassword, txtPassword,
                lblLocalIP, txtLocalIP, lblCallerIdUrl, txtCallerIdUrl, lblServer, rdWindows, rdLinux,
                lblAutoSavePath, txtAutoSavePath, lblAutoSaveHour, dtpAutoSaveHour,
                chkIsLocal, chkIsWtAutoLogin, chkIsFullScreen, chkIsSlider, chkIsSlientRun, chkIsWindowsPermission, chkAutoSave,
                btnSettingsSave, lblResult });
            Name = "SettingsControl";
            Size = new Size(915, 622);
            Load += new EventHandler(SettingsControl_Load);
            ResumeLayout(false);
        }
    }
}
