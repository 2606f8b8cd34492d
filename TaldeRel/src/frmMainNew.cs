/*
 * Runs the program's main window and the shared state that the rest of the program reaches through
 * static fields. The load handler reads settings, optionally installs and starts local web,
 * database and socket services, opens the browser session and builds the views that a row of
 * picture-box menu buttons swaps into one central panel. Remote branch, POS and company settings
 * arrive later on a background task and fill the cash-printer view. System.Timers timers poll the
 * socket and service status and run a database dump at a configured minute. A WinForms timer logs
 * caller-ID device details, and a global keyboard hook turns certain hooked keys into function
 * keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using TaldeRel.Controller;
using TaldeRel.Controls;
using TaldeRel.Model;
using TaldeRel.Resources;
using TaldeRel.Service.INI;
using TaldeRel.Service.Log;
using TaldeRel.Service.MySQL;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using TaldeRel.Service.Windows;
using Newtonsoft.Json;
using WebSocket4Net;
using TaldeRel.Properties;
using System.Diagnostics;
using System.Management;

namespace TaldeRel
{
    /// <summary>
    /// Main window: it starts local services and the browser session, and holds static shared state
    /// used across the program.
    /// </summary>
    public class frmMainNew : Form
    {
        /// <summary>
        /// Loaded once in the load handler and used by every view through Families[0] and
        /// Families[2], so the family positions decide which font each kind of control gets.
        /// </summary>
        public static PrivateFontCollection pFont = new PrivateFontCollection();
        public static System.Timers.Timer timerChromeControl = new System.Timers.Timer(1000);
        /// <summary>
        /// Set in the load handler and null before it, so ChangeStaticPanelControl throws if it is
        /// called before the form has loaded.
        /// </summary>
        public static frmMainNew frmMainNewStatic = null;
        /// <summary>
        /// Stays null unless SliderControl finds the slider enabled in settings.
        /// </summary>
        public static frmSlider frmSlider = null;
        public static NotifyIcon notifyStatic = null;
        /// <summary>
        /// Becomes true once the welcome view is on the panel, before the token check and before
        /// the socket and backup timers start.
        /// </summary>
        public static bool isLoad = false;
        /// <summary>
        /// Both timers are created in code rather than in the designer; timerServiceControl stays
        /// null in remote mode because ServiceControl creates it only for a local install.
        /// </summary>
        public System.Timers.Timer timerwebSocketControl, timerServiceControl;
        /// <summary>
        /// Stays null until the remote-settings task finds a POS record with all its required
        /// values; the closing handler checks for null before using it.
        /// </summary>
        public static POSController posController = null;
        /// <summary>
        /// The models below are static, and whole new objects are assigned to them by the settings
        /// controller, the remote-settings task and AutoSaveControl, so a reference held elsewhere
        /// keeps the older object.
        /// </summary>
        public static CashierModel cashierModel = new CashierModel();
        public static SettingsModel settingsModel = new SettingsModel();
        public static OtherSettingsModel otherSettingsModel = new OtherSettingsModel();
        public static POSInfoModel posInfoModel = new POSInfoModel();
        public static List<KDVDepartmentModel> kDVDepartmentModel = new List<KDVDepartmentModel>();
        public static CompanyInfoModel companyInfoModel = new CompanyInfoModel();
        public static AutoSaveModel autoSaveModel = new AutoSaveModel();
        public static BranchModel branchModel = new BranchModel();
        INIService iniService = new INIService();
        SettingsController settingsController = new SettingsController();
        SettingsControl settingsControl = new SettingsControl();
        LogControl logControl = new LogControl();
        GlobalKeyboardHook gkh = new GlobalKeyboardHook();
        /// <summary>
        /// Each wrapper is bound to one Windows service by its registered name. ServiceControl
        /// starts all three, but the status timer reads only the first two.
        /// </summary>
        ApacheMySQLService apacheServ = new ApacheMySQLService("Apache2.4");
        ApacheMySQLService mySqlServ = new ApacheMySQLService("MySQL");
        ApacheMySQLService webSocketServ = new ApacheMySQLService("Beldelix WebSocket");
        /// <summary>
        /// Static alias of the designer's Mercury control, assigned in the load handler.
        /// </summary>
        public static AxMercFPrtX.AxMercuryFPrtX Merc;
        public static Service.Web.BeldelixService beldelixService;
        public static WebSocketService webSocketService;
        public CashPrinterControl cashPrinterControl;
        FileTransferControl fileTransferControl;
        PrinterControl printerControl;
        public static SignControl signControl;
        /// <summary>
        /// Filled from the version label's text when the form loads.
        /// </summary>
        public static string VERSION_INFO;
        /// <summary>
        /// Created only when both auto-save and local mode are set to "true".
        /// </summary>
        public System.Timers.Timer timerAutoSave;
        /// <summary>
        /// The designer code builds and wires the controls; all other startup work waits for the
        /// Load event.
        /// </summary>
        public frmMainNew()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Runs once, when the form is first shown. Later steps read settingsModel, beldelixService
        /// and webSocketService, which earlier steps create. An exception in any step that lacks
        /// its own try stops the rest of the handler.
        /// </summary>
        private void frmMainNew_Load(object sender, EventArgs e)
        {
            // "Ver: 8.51" becomes "8.51".
            VERSION_INFO = lblVersion.Text.Replace("Ver: ", "");

            // The hook catches these three keys across the whole system, and gkh_KeyUp turns some
            // of their key values into function keys.
            gkh.HookedKeys.Add(Keys.LaunchApplication2);
            gkh.HookedKeys.Add(Keys.LaunchMail);
            gkh.HookedKeys.Add(Keys.BrowserHome);
            gkh.KeyDown += gkh_KeyDown;
            gkh.KeyUp += gkh_KeyUp;

            // The fonts load from the startup folder; a missing file throws and stops the rest of
            // the load handler. Families[2] below needs at least three distinct families in the
            // collection.
            pFont.AddFontFile(String.Format("{0}/{1}", Application.StartupPath, "Nunito-Regular.ttf"));
            pFont.AddFontFile(String.Format("{0}/{1}", Application.StartupPath, "Nunito-Bold.ttf"));
            pFont.AddFontFile(String.Format("{0}/{1}", Application.StartupPath, "Nunito-SemiBold.ttf"));
            pFont.AddFontFile(String.Format("{0}/{1}", Application.StartupPath, "Nunito-Light.ttf"));

            lblWebSoc.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblWebSocketConnectionStatus.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblApache.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblMysql.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblVersion.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblMySqlStatus.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
            lblApacheStatus.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);

            // These static aliases let other classes reach the printer control, this form and the
            // tray icon without holding a reference to the form.
            Merc = Mercury;
            frmMainNewStatic = this;
            notifyStatic = notfyIco;
            // The System.Timers handlers and the remote-settings task write to labels from worker
            // threads. Turning this check back on makes those writes throw.
            CheckForIllegalCrossThreadCalls = false;
            // log4net is configured before the later steps, which write through LogService.
            log4net.Config.XmlConfigurator.Configure();

            // Starts the caller-ID control; its incoming-call events are handled by
            // axCIDv51_OnCallerID.
            axCIDv51.Start();
            // Settings must load before any step below, since each one reads settingsModel.
            settingsModel = settingsController.GetSettings();

            // Acts only in local mode and only when the socket service is not yet registered.
            InstallWebSocket();

            // beldelixService is needed by the auto-enter step, the token check and the
            // remote-settings task below.
            beldelixService = new BeldelixService(settingsModel);
            ServiceControl();
            VersionControl();
            // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for
            // null and throws on any other text, which would end the load handler here.
            BeldelixAutoEnter(Convert.ToBoolean(settingsModel.IsWtAutoLogin), Convert.ToBoolean(settingsModel.IsFullScreen));

            // This is created only after auto-enter, and the socket status timer started below
            // dereferences it. That timer must therefore start after this line.
            webSocketService = new WebSocketService(settingsModel.CustomerNo, settingsModel.AccountName, settingsModel.Password, Convert.ToBoolean(settingsModel.IsLocal), settingsModel.LocalIP, settingsModel.IsWindowsOrLinux);
            // The views are created once and then re-added by the menu, so they keep their state
            // between switches.
            printerControl = new PrinterControl();
            fileTransferControl = new FileTransferControl();
            cashPrinterControl = new CashPrinterControl();
            signControl = new SignControl();

            // Only starts the background fetch and returns at once.
            GetRemoteSettings();
            // Shows the slider window only when IsSlider is true.
            SliderControl();

            // The handler is attached after clearing, so the welcome control added next is styled
            // by it.
            panelMain.Controls.Clear();
            panelMain.ControlAdded += PanelMain_ControlAdded;
            WelcomeControl wControl = new WelcomeControl();
            panelMain.Controls.Add(wControl);
            panelMain.Refresh();

            isLoad = true;

            string message = String.Empty;
            // IsTokenValid fills message through the ref argument. When the token is invalid, a
            // MessageDForm is built from that text plus a note asking the user to avoid certain
            // Turkish letters.
            if (!beldelixService.IsTokenValid(BeldelixService._TOKEN, ref message))
            {
                MessageDForm frm = new MessageDForm(string.Format("{0}{1}{2}", message, Environment.NewLine, "(İı,Çç,Şş,Ğğ,Öö,Üü gibi karakterler kullanmayınız.)"), "Uyarı!");
            }
            // The exact lowercase string "true" is required here and below, unlike
            // Convert.ToBoolean elsewhere, which also accepts "True".
            if (settingsModel.IsSlientRun == "true")
            {
                // A silent run keeps the window minimized, which also puts it in the tray through
                // frmMain_Resize.
                WindowState = FormWindowState.Minimized;
            }

            WebSocketControlTimerStart();

            if (settingsModel.AutoSave == "true" && settingsModel.IsLocal == "true")
            {
                // AutoSaveControl loads autoSaveModel from the INI file, and the backup timer
                // reads it, so the order matters.
                AutoSaveControl();
                AutoSaveTimerStart();
            }
        }
        /// <summary>
        /// Runs on every size change, but acts only when the new state is Minimized.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The tray icon and balloon are set up each time the form is minimized. The balloon
            // asks for 5 seconds.
            if (FormWindowState.Minimized == this.WindowState)
            {
                // The icon file is read from the startup folder; if it is missing, the constructor
                // throws inside this handler.
                notfyIco.Icon = new System.Drawing.Icon(String.Format("{0}\\{1}", Application.StartupPath, "icon-wt.ico"));
                notfyIco.Visible = true;
                notfyIco.MouseClick += new MouseEventHandler(notfyIco_ShowFormEvent);
                notfyIco.ShowBalloonTip(5000, "TaldeRel", "TaldeRel simge durumunda çalışıyor..", ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// Confirming the close kills the process outright, so no later closing events or Dispose
        /// calls run.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no active control the name is empty, so the comparison below works without a
            // null check.
            var x = ((Form)sender).ActiveControl == null ? String.Empty : ((Form)sender).ActiveControl.Name;
            // A close while the settings save button has focus skips the confirmation.
            if (x != "btnSettingsSave")
            {
                DialogResult dr = MessageBox.Show("TaldeRel'i kapatmak istediğinizden emin misiniz?", "Uyarı!", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    if (posController != null)
                    {
                        // The INPOS_M120 connection is closed first, because killing the process
                        // ends it without any further cleanup.
                        if (posController.model == "INPOS_M120")
                            posController.managePos.Close();
                    }

                    // The process ends here, and nothing after this line runs.
                    Process.GetCurrentProcess().Kill();
                }
                else
                {
                    // Cancelling keeps the application running.
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Handles a click on the tray icon: it restores and focuses the window and hides the icon
        /// again until the next minimize.
        /// </summary>
        private void notfyIco_ShowFormEvent(object sender, MouseEventArgs e)
        {
            this.Show();
            Activate();
            this.Focus();
            this.BringToFront();
            WindowState = FormWindowState.Normal;
            notfyIco.Visible = false;
        }
        /// <summary>
        /// Restyles each newly shown view with the private fonts: labels, rich text and the custom
        /// check and radio controls get Families[2] at 10 pt, input-like controls get Families[0]
        /// at 12 pt, and grid headers get Families[2] with white text on a dark background. Any
        /// failure is only logged.
        /// </summary>
        private void PanelMain_ControlAdded(object sender, ControlEventArgs e)
        {
            try
            {
                // Each view is added to a freshly cleared panel, so Controls[0] is the control
                // just added. Only its direct children get restyled; nested containers keep their
                // designer fonts.
                Control.ControlCollection ctrc = ((Control)sender).Controls[0].Controls;
                foreach (var item in ctrc)
                {
                    Control control = (Control)item;

                    if (item is CheckBoxControl || item is RadioControl)
                        control.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
                    else if (item is Label || item is RichTextBox)
                        control.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
                    else if (item is TextboxControl || item is ComboControl || item is DatePickerControl || item is NumericUpDown)
                        control.Font = new Font(pFont.Families[0], 12, FontStyle.Regular);
                    else if (item is DataGridView)
                    {
                        // Only the header cells change; row cells keep their designer style.
                        foreach (DataGridViewColumn cell in ((DataGridView)control).Columns)
                        {
                            cell.HeaderCell.Style.Font = new Font(pFont.Families[2], 10, FontStyle.Regular);
                            cell.HeaderCell.Style.BackColor = Color.FromArgb(68, 79, 88);
                            cell.HeaderCell.Style.ForeColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(String.Format("Program kontrol elemanlarının fontları değiştirilirken bir problem oluştu. Hata:{0}", ex.Message));
            }
        }

        #endregion

        #region IntializeComponent
        private System.Windows.Forms.ImageList imgTab;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox SettingsButton;
        private System.Windows.Forms.PictureBox PrinterButton;
        private System.Windows.Forms.PictureBox FileTransferButton;
        private System.Windows.Forms.PictureBox CashPrinterButton;
        private System.Windows.Forms.PictureBox LogButton;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ImageList imgMenuHover;
        private System.Windows.Forms.Label lblWebSoc;
        private System.Windows.Forms.Label lblWebSocketConnectionStatus;
        /// <summary>
        /// ActiveX caller-ID control; its OnCallerID event is wired in InitializeComponent.
        /// </summary>
        private Axcidv5callerid.AxCIDv5 axCIDv51;
        private System.Windows.Forms.Panel pnlLocalService;
        private System.Windows.Forms.Label lblApache;
        private System.Windows.Forms.Label lblApacheStatus;
        private System.Windows.Forms.Label lblMysql;
        private System.Windows.Forms.Label lblMySqlStatus;
        private System.Windows.Forms.Label lblVersionInfo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Enabled in the designer with a 10-second interval, so it ticks from creation on, before
        /// the load handler starts the device.
        /// </summary>
        private System.Windows.Forms.Timer timerCallerId;
        private System.Windows.Forms.NotifyIcon notfyIco;
        private System.Windows.Forms.Label lblVersion;
        private AxMercFPrtX.AxMercuryFPrtX Mercury;
        private System.Windows.Forms.PictureBox SignButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard designer disposal of the components container, which owns the image lists, the
        /// caller-ID timer and the tray icon.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions every control. It sends all six menu buttons to
        /// panelControlChange_Event and both logo images to btnBeldelixEnter_Click, and wires the
        /// caller-ID event and the timer tick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainNew));
            imgTab = new System.Windows.Forms.ImageList(components);
            panelMain = new System.Windows.Forms.Panel();
            Mercury = new AxMercFPrtX.AxMercuryFPrtX();
            imgMenuHover = new System.Windows.Forms.ImageList(components);
            lblWebSoc = new System.Windows.Forms.Label();
            lblWebSocketConnectionStatus = new System.Windows.Forms.Label();
            axCIDv51 = new Axcidv5callerid.AxCIDv5();
            pnlLocalService = new Panel();
            lblMySqlStatus = new Label();
            lblMysql = new Label();
            lblApacheStatus = new Label();
            lblApache = new Label();
            lblVersionInfo = new Label();
            panel1 = new Panel();
            timerCallerId = new System.Windows.Forms.Timer(components);
            notfyIco = new NotifyIcon(components);
            lblVersion = new Label();
            pictureBox2 = new PictureBox();
            SignButton = new PictureBox();

            LogButton = new PictureBox();
            CashPrinterButton = new PictureBox();
            FileTransferButton = new PictureBox();
            PrinterButton = new PictureBox();
            SettingsButton = new PictureBox();

            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Mercury)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(axCIDv51)).BeginInit();
            pnlLocalService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SignButton)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(LogButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CashPrinterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FileTransferButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PrinterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SettingsButton)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // imgTab
            // 
            imgTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTab.ImageStream")));
            imgTab.TransparentColor = System.Drawing.Color.Transparent;
            imgTab.Images.SetKeyName(0, "tab1.png");
            imgTab.Images.SetKeyName(1, "tab2.png");
            imgTab.Images.SetKeyName(2, "tab3.png");
            imgTab.Images.SetKeyName(3, "tab4.png");
            imgTab.Images.SetKeyName(4, "tab5.png");
            imgTab.Images.SetKeyName(5, "tab6.png");
            imgTab.Images.SetKeyName(6, "tab7.png");
            imgTab.Images.SetKeyName(7, "tab8.png");

            panelMain.Controls.Add(Mercury);
            panelMain.Location = new System.Drawing.Point(53, 97);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(915, 622);
            panelMain.TabIndex = 7;
            panelMain.ControlAdded += PanelMain_ControlAdded;
            // 
            // Mercury
            // 
            Mercury.Location = new Point(542, 338);
            Mercury.Name = "Mercury";
            Mercury.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Mercury.OcxState")));
            Mercury.Size = new System.Drawing.Size(75, 23);
            Mercury.TabIndex = 0;
            // 
            // imgMenuHover
            // 
            imgMenuHover.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMenuHover.ImageStream")));
            imgMenuHover.TransparentColor = System.Drawing.Color.Transparent;
            imgMenuHover.Images.SetKeyName(0, "tab-2-2.png");
            imgMenuHover.Images.SetKeyName(1, "tab-2-3.png");
            imgMenuHover.Images.SetKeyName(2, "tab2-4.png");
            imgMenuHover.Images.SetKeyName(3, "tab2-5.png");
            imgMenuHover.Images.SetKeyName(4, "tab-2-6.png");
            // 
            // lblWebSoc
            // 
            lblWebSoc.AutoSize = true;
            lblWebSoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblWebSoc.ForeColor = System.Drawing.Color.FromArgb(100, 110, 121);
            lblWebSoc.Location = new System.Drawing.Point(61, 73);
            lblWebSoc.Name = "lblWebSoc";
            lblWebSoc.Size = new System.Drawing.Size(96, 16);
            lblWebSoc.TabIndex = 8;
            lblWebSoc.Text = "WebSocket :";
            // 
            // lblWebSocketConnectionStatus
            // 
            lblWebSocketConnectionStatus.AutoSize = true;
            lblWebSocketConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblWebSocketConnectionStatus.ForeColor = System.Drawing.Color.Maroon;
            lblWebSocketConnectionStatus.Location = new System.Drawing.Point(157, 73);
            lblWebSocketConnectionStatus.Name = "lblWebSocketConnectionStatus";
            lblWebSocketConnectionStatus.Size = new System.Drawing.Size(78, 15);
            lblWebSocketConnectionStatus.TabIndex = 9;
            lblWebSocketConnectionStatus.Text = "Bağlı Değil";
            // 
            // axCIDv51
            // 
            axCIDv51.Anchor = AnchorStyles.None;
            axCIDv51.Location = new System.Drawing.Point(1037, 539);
            axCIDv51.Name = "axCIDv51";
            axCIDv51.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCIDv51.OcxState")));
            axCIDv51.Size = new System.Drawing.Size(26, 26);
            axCIDv51.TabIndex = 61;
            axCIDv51.OnCallerID += new Axcidv5callerid.ICIDv5Events_OnCallerIDEventHandler(axCIDv51_OnCallerID);
            // 
            // pnlLocalService
            // 
            pnlLocalService.Controls.Add(lblMySqlStatus);
            pnlLocalService.Controls.Add(lblMysql);
            pnlLocalService.Controls.Add(lblApacheStatus);
            pnlLocalService.Controls.Add(lblApache);
            pnlLocalService.Location = new Point(257, 69);
            pnlLocalService.Name = "pnlLocalService";
            pnlLocalService.Size = new Size(303, 24);
            pnlLocalService.TabIndex = 62;
            pnlLocalService.Visible = false;
            // 
            // lblMySqlStatus
            // 
            lblMySqlStatus.AutoSize = true;
            lblMySqlStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblMySqlStatus.ForeColor = System.Drawing.Color.Maroon;
            lblMySqlStatus.Location = new Point(251, 4);
            lblMySqlStatus.Name = "lblMySqlStatus";
            lblMySqlStatus.Size = new System.Drawing.Size(39, 15);
            lblMySqlStatus.TabIndex = 12;
            lblMySqlStatus.Text = "Pasif";
            // 
            // lblMysql
            // 
            lblMysql.AutoSize = true;
            lblMysql.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblMysql.ForeColor = System.Drawing.Color.FromArgb(100, 110, 121);
            lblMysql.Location = new Point(185, 4);
            lblMysql.Name = "lblMysql";
            lblMysql.Size = new System.Drawing.Size(65, 16);
            lblMysql.TabIndex = 11;
            lblMysql.Text = "MySQL :";
            // 
            // lblApacheStatus
            // 
            lblApacheStatus.AutoSize = true;
            lblApacheStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblApacheStatus.ForeColor = System.Drawing.Color.Maroon;
            lblApacheStatus.Location = new Point(99, 4);
            lblApacheStatus.Name = "lblApacheStatus";
            lblApacheStatus.Size = new System.Drawing.Size(39, 15);
            lblApacheStatus.TabIndex = 10;
            lblApacheStatus.Text = "Pasif";
            // 
            // lblApache
            // 
            lblApache.AutoSize = true;
            lblApache.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblApache.ForeColor = System.Drawing.Color.FromArgb(100, 110, 121);
            lblApache.Location = new Point(4, 4);
            lblApache.Name = "lblApache";
            lblApache.Size = new System.Drawing.Size(89, 16);
            lblApache.TabIndex = 9;
            lblApache.Text = "Apache2.4 :";
            // 
            // lblVersionInfo
            // 
            lblVersionInfo.AutoSize = true;
            lblVersionInfo.Location = new Point(568, 76);
            lblVersionInfo.Name = "lblVersionInfo";
            lblVersionInfo.Size = new System.Drawing.Size(0, 13);
            lblVersionInfo.TabIndex = 63;
            // 
            // panel1
            // 
            panel1.Location = new Point(990, 693);
            panel1.Name = "panel1";
            panel1.Size = new Size(26, 26);
            panel1.TabIndex = 64;
            // 
            // timerCallerId
            // 
            timerCallerId.Enabled = true;
            timerCallerId.Interval = 10000;
            timerCallerId.Tick += new System.EventHandler(timerCallerId_Tick);
            // 
            // notfyIco
            // 
            notfyIco.Text = "TaldeRel";
            notfyIco.Visible = true;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblVersion.ForeColor = System.Drawing.Color.Maroon;
            lblVersion.Location = new Point(901, 74);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(64, 15);
            lblVersion.TabIndex = 65;
            lblVersion.Text = "Ver: 8.51";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            pictureBox2.Location = new Point(2, -4);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(93, 72);
            pictureBox2.TabIndex = 67;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new System.EventHandler(this.btnBeldelixEnter_Click);
            // 
            // SignButton
            // 
            SignButton.Image = ((Image)(resources.GetObject("SignButton.Image")));
            SignButton.Location = new Point(604, -4);
            SignButton.Name = "SignButton";
            SignButton.Size = new Size(100, 66);
            SignButton.TabIndex = 66;
            SignButton.TabStop = false;
            SignButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // LogButton
            // 
            LogButton.Image = ((Image)(resources.GetObject("LogButton.Image")));
            LogButton.Location = new Point(705, -4);
            LogButton.Name = "LogButton";
            LogButton.Size = new Size(78, 66);
            LogButton.TabIndex = 5;
            LogButton.TabStop = false;
            LogButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // CashPrinterButton
            // 
            CashPrinterButton.Image = ((Image)(resources.GetObject("CashPrinterButton.Image")));
            CashPrinterButton.Location = new Point(475, -4);
            CashPrinterButton.Name = "CashPrinterButton";
            CashPrinterButton.Size = new Size(128, 65);
            CashPrinterButton.TabIndex = 4;
            CashPrinterButton.TabStop = false;
            CashPrinterButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // FileTransferButton
            // 
            FileTransferButton.Image = ((Image)(resources.GetObject("FileTransferButton.Image")));
            FileTransferButton.Location = new Point(317, -4);
            FileTransferButton.Name = "FileTransferButton";
            FileTransferButton.Size = new Size(161, 64);
            FileTransferButton.TabIndex = 3;
            FileTransferButton.TabStop = false;
            FileTransferButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // PrinterButton
            // 
            PrinterButton.Image = ((Image)(resources.GetObject("PrinterButton.Image")));
            PrinterButton.Location = new Point(199, -4);
            PrinterButton.Name = "PrinterButton";
            PrinterButton.Size = new Size(118, 66);
            PrinterButton.TabIndex = 2;
            PrinterButton.TabStop = false;
            PrinterButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // SettingsButton
            // 
            SettingsButton.Image = ((Image)(resources.GetObject("SettingsButton.Image")));
            SettingsButton.Location = new Point(96, -4);
            SettingsButton.Name = "SettingsButton";
            SettingsButton.Size = new Size(106, 64);
            SettingsButton.TabIndex = 1;
            SettingsButton.TabStop = false;
            SettingsButton.Click += new System.EventHandler(this.panelControlChange_Event);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::TaldeRel.Properties.Resources.logo;
            pictureBox1.Location = new System.Drawing.Point(782, -2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(234, 62);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new System.EventHandler(this.btnBeldelixEnter_Click);
            // 
            // frmMainNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(236, 238, 244);
            ClientSize = new System.Drawing.Size(1017, 724);
            Controls.Add(pictureBox2);
            Controls.Add(SignButton);
            Controls.Add(lblVersion);
            Controls.Add(panel1);
            Controls.Add(lblVersionInfo);
            Controls.Add(pnlLocalService);
            Controls.Add(axCIDv51);
            Controls.Add(lblWebSocketConnectionStatus);
            Controls.Add(lblWebSoc);
            Controls.Add(panelMain);
            Controls.Add(LogButton);
            Controls.Add(CashPrinterButton);
            Controls.Add(FileTransferButton);
            Controls.Add(PrinterButton);
            Controls.Add(SettingsButton);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "frmMainNew";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TaldeRel";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
            Load += new System.EventHandler(frmMainNew_Load);
            Resize += new System.EventHandler(frmMain_Resize);
            panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Mercury)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(axCIDv51)).EndInit();
            pnlLocalService.ResumeLayout(false);
            pnlLocalService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SignButton)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(LogButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CashPrinterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FileTransferButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PrinterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SettingsButton)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion


        #region MenuMethods
        /// <summary>
        /// Static entry point that lets other classes bring up the sign view through the form
        /// instance saved at load time.
        /// </summary>
        public static void ChangeStaticPanelControl()
        {
            frmMainNewStatic.ChangeControl();
        }
        /// <summary>
        /// Delegate type used only to marshal ChangeControl back onto the UI thread.
        /// </summary>
        delegate void ChangePanelControlDelegate();
        /// <summary>
        /// Switches to the sign view unless exactly one direct child of the panel is already named
        /// "SignControl".
        /// </summary>
        private void ChangeControl()
        {
            if (this.InvokeRequired)
            {
                // This can be reached from non-UI threads through ChangeStaticPanelControl, so the
                // work is marshalled onto the form's thread.
                this.Invoke(new ChangePanelControlDelegate(this.ChangeControl));
            }
            else
            {
                // The search covers direct children only and matches on the control's Name, so it
                // depends on the sign view being named "SignControl".
                var result = panelMain.Controls.Find("SignControl", false);

                // A throwaway PictureBox named like the menu button reuses the normal menu path to
                // switch to the sign view.
                if (result.Length != 1)
                    panelControlChange_Event(new PictureBox()
                    {
                        Name = "SignButton"
                    }, new EventArgs());
            }
        }


        /// <summary>
        /// Handles clicks on the menu picture boxes and the throwaway PictureBox from
        /// ChangeControl. Controls.Clear removes the previous view without disposing it, which is
        /// why it can be added again later.
        /// </summary>
        private void panelControlChange_Event(object sender, EventArgs e)
        {
            // The cast throws if the sender is not a PictureBox.
            PictureBox pb = (PictureBox)sender;
            // The menu images are updated before the views are swapped.
            MenuImageAsyn(pb.Name);
            panelMain.Controls.Clear();

            // The button name without "Button" picks the view. The same control instances are
            // re-added each time, so each view keeps its state between switches. An unknown name
            // leaves the panel empty.
            switch (pb.Name.Replace("Button", ""))
            {
                case "Log":
                    panelMain.Controls.Add(logControl);
                    // GetLog reloads the log contents each time the log view opens.
                    logControl.GetLog();
                    break;
                case "Printer":
                    panelMain.Controls.Add(printerControl);
                    break;
                case "Settings":
                    panelMain.Controls.Add(settingsControl);
                    break;
                case "FileTransfer":
                    panelMain.Controls.Add(fileTransferControl);
                    break;
                case "CashPrinter":
                    panelMain.Controls.Add(cashPrinterControl);
                    break;
                case "Sign":
                    panelMain.Controls.Add(signControl);
                    break;
                default:
                    break;
            }

            // Pending messages, including paints of the new view, are processed before the forced
            // refresh and a full garbage collection that runs on every switch.
            Application.DoEvents();
            panelMain.Refresh();
            GC.Collect();
        }
        /// <summary>
        /// Sets the image of each of the six menu buttons from MenuResx. If activeName matches none
        /// of them, every button gets its "P" image.
        /// </summary>
        private void MenuImageAsyn(string activeName)
        {
            // Only these six buttons change their image; a new menu button must be added here too.
            PictureBox[] pb = { SettingsButton, PrinterButton, FileTransferButton, CashPrinterButton, LogButton, SignButton };

            foreach (var item in pb)
            {
                // The active button gets the plain resource, for example "Settings", and the
                // others get the "P" variant, for example "PSettings". A new menu button needs
                // both images in MenuResx.
                if (item.Name == activeName)
                    item.Image = ((System.Drawing.Image)(MenuResx.ResourceManager.GetObject(activeName.Replace("Button", ""))));
                else
                    item.Image = ((System.Drawing.Image)(MenuResx.ResourceManager.GetObject(String.Format("P{0}", item.Name.Replace("Button", "")))));
            }
        }
        #endregion
        /// <summary>
        /// In local mode, registers and starts the socket service through the bundled PHP console
        /// if no service of that name exists yet. Errors, including settings text that
        /// Convert.ToBoolean rejects, are only logged.
        /// </summary>
        public void InstallWebSocket()
        {
            try
            {
                var isLocal = Convert.ToBoolean(settingsModel.IsLocal);

                if (isLocal)
                {
                    // Lists every Windows service on the machine to look up the name.
                    ServiceController[] services = ServiceController.GetServices();
                    // The install runs only in local mode and only when no service with this exact
                    // name is registered.
                    var isWtWebSocket = services.Where(i => i.ServiceName == "Beldelix WebSocket").Any();

                    if (!isWtWebSocket)
                    {
                        // A hidden cmd.exe is started, and the commands are fed through its
                        // redirected standard input rather than as arguments.
                        Process cmd = new Process();
                        cmd.StartInfo = new ProcessStartInfo()
                        {
                            FileName = "cmd.exe",
                            RedirectStandardInput = true,
                            RedirectStandardOutput = true,
                            UseShellExecute = false,
                            CreateNoWindow = true,
                        };
                        cmd.Start();
                        // Disposing the writer closes cmd's standard input, so cmd exits after the
                        // two commands. Nothing waits for them, so the log line below only records
                        // that they were sent.
                        using (StreamWriter sw = cmd.StandardInput)
                        {
                            // Both paths are rooted at the system drive's root, for example "C:\"
                            // followed by "BeldelixServer//Php-5.6.29//php.exe".
                            sw.WriteLine(String.Format("{0}BeldelixServer//Php-5.6.29//php.exe {1}BeldelixServer//symfony//bin//console websocket:win:service:install", Path.GetPathRoot(Environment.SystemDirectory), Path.GetPathRoot(Environment.SystemDirectory)));
                            sw.WriteLine(String.Format("{0}BeldelixServer//Php-5.6.29//php.exe {1}BeldelixServer//symfony//bin//console websocket:win:service:start", Path.GetPathRoot(Environment.SystemDirectory), Path.GetPathRoot(Environment.SystemDirectory)));
                        }
                        LogService.WriteDebugLog("Lokal WebSocket başlatıldı.");
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog("Lokal WebSocket başlatılırken bir problem oluştu. Hata:" + ex.Message);
            }

        }
        /// <summary>
        /// Called once, from the end of the load handler, after webSocketService exists.
        /// </summary>
        public void WebSocketControlTimerStart()
        {
            timerwebSocketControl = new System.Timers.Timer(5000);
            timerwebSocketControl.Elapsed += TimerwebSocketControl_Elapsed;
            timerwebSocketControl.Enabled = true;
        }

        /// <summary>
        /// This fires on a thread-pool thread every 5 seconds. While the socket is null the label
        /// keeps its last text, and any state other than Open shows as not connected.
        /// </summary>
        private void TimerwebSocketControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            // With System.Timers.Timer an exception thrown in Elapsed, for example when
            // webSocketService is null, is suppressed rather than shown.
            if (webSocketService.webSocket != null)
            {
                // Connecting, Closing, Closed and None all count as not connected.
                var isConnected = (webSocketService.webSocket.State == WebSocketState.Open) ? true : false;
                lblWebSocketConnectionStatus.Text = (isConnected) ? "Bağlı" : "Bağlantı Yok";
                lblWebSocketConnectionStatus.ForeColor = (isConnected) ? Color.Green : Color.Maroon;
            }
        }

        /// <summary>
        /// In local mode, shows the service status panel, starts the three services in order and
        /// begins polling every 5 seconds. In remote mode the panel stays hidden and no polling
        /// timer is created.
        /// </summary>
        public void ServiceControl()
        {
            if (Convert.ToBoolean(settingsModel.IsLocal))
            {

                try
                {
                    pnlLocalService.Visible = true;

                    // A throw here skips starting MySQL and the socket service, and the error goes
                    // to the catch below.
                    apacheServ.StartService();

                    mySqlServ.StartService();

                    webSocketServ.StartService();
                }
                catch (Exception ex)
                {
                    LogService.WriteDebugLog(String.Format("Lokal servisleri başlatma aşamasında hata oluştu.Hata:{0}", ex.Message));
                }
                finally
                {
                    // Polling starts in finally, so the status labels refresh even if starting a
                    // service threw.
                    timerServiceControl = new System.Timers.Timer(5000);
                    timerServiceControl.Elapsed += TimerServiceControl_Elapsed;
                    timerServiceControl.Enabled = true;
                }


            }
        }

        /// <summary>
        /// Any state other than Running, including pending states, shows "Pasif" in maroon. The
        /// socket service's status is not shown here.
        /// </summary>
        private void TimerServiceControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblApacheStatus.Text = (apacheServ.status == ServiceControllerStatus.Running) ? "Aktif" : "Pasif";
            lblApacheStatus.ForeColor = (apacheServ.status == ServiceControllerStatus.Running) ? Color.Green : Color.Maroon;

            lblMySqlStatus.Text = (mySqlServ.status == ServiceControllerStatus.Running) ? "Aktif" : "Pasif";
            lblMySqlStatus.ForeColor = (mySqlServ.status == ServiceControllerStatus.Running) ? Color.Green : Color.Maroon;
        }

        /// <summary>
        /// In local mode, reads the installed version from the database and then fetches a date
        /// string from the portal. A failed fetch or parse is only logged, while a missing version
        /// or any other exception shows the notice in lblVersionInfo.
        /// </summary>
        public void VersionControl()
        {
            try
            {
                // Only the local install checks versions. A null version or any exception shows
                // the outdated-version notice.
                if (Convert.ToBoolean(settingsModel.IsLocal))
                {
                    VersionModel modelVersion = MySQLService.GetVersionInfo();
                    if (modelVersion != null)
                    {
                        try
                        {
                            // The request is synchronous and runs inside the load handler, so the
                            // form waits until the response arrives or the request fails.
                            WebRequest request = WebRequest.Create("https://portal.example/downloads/lokalservis/date.php");
                            WebResponse wresp = request.GetResponse();
                            using (Stream stream = wresp.GetResponseStream())
                            {
                                using (StreamReader sr = new StreamReader(stream))
                                {
                                    // The text is parsed with the current culture; text that
                                    // cannot be parsed throws into the inner catch and is only
                                    // logged.
                                    Convert.ToDateTime(sr.ReadToEnd());
                                }
                            }
                        }
                        catch (Exception)
                        {
                            LogService.WriteDebugLog("Uzak tarih bilgisi alınamadığından versiyon kontrolü yapılamıyor.");
                        }
                    }
                    else
                    {
                        lblVersionInfo.Text = "Versiyon bilgilerine ulaşılamadı. Programınız güncel olmayabilir.";
                    }
                }
            }
            catch (Exception)
            {
                lblVersionInfo.Text = "Versiyon bilgilerine ulaşılamadı. Programınız güncel olmayabilir.";
            }
        }

        /// <summary>
        /// Used for the customer number, account name and password placed in the browser session
        /// URL.
        /// </summary>
        private static string EscapeUrlValue(string value)
        {
            // Null or empty gives an empty string, so the query key stays present with no value.
            // Otherwise reserved characters are percent-encoded, for example "a&b" becomes
            // "a%26b", so a value cannot split the query.
            return String.IsNullOrEmpty(value) ? String.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Builds the session URL and opens it in app mode with the browser executable named
        /// chrome, adding full-screen and kiosk flags when fullScreen is true. It does nothing when
        /// autoEnter is false. Any exception in the block, not only a missing browser, shows the
        /// browser-install message.
        /// </summary>
        private void BeldelixAutoEnter(bool autoEnter, bool fullScreen)
        {
            if (autoEnter)
            {
                // Local mode uses the configured LocalIP over http; otherwise the fixed portal
                // host over https.
                string IP = (Convert.ToBoolean(settingsModel.IsLocal)) ? settingsModel.LocalIP : "portal.example";

                try
                {
                    // The primary screen size goes into the URL; on a 1366x768 screen xKey is
                    // "1366" and yKey is "768".
                    string xKey = Screen.PrimaryScreen.Bounds.Width.ToString();
                    string yKey = Screen.PrimaryScreen.Bounds.Height.ToString();
                    // From the logo click autoEnter is always true, so this setting alone decides
                    // whether credentials go into the URL.
                    var isAutoLogin = Convert.ToBoolean(settingsModel.IsWtAutoLogin);

                    // Placeholders {2} and {3} appear only when auto-login is on. String.Format
                    // ignores unused arguments, so credentials are left out of the URL otherwise.
                    // At a 1920x1080 primary screen this gives yukseklik=1080&genislik=1920.
                    string arg = ((Convert.ToBoolean(settingsModel.IsLocal)) ? "http" : "https") + "://{0}/main.php?mno={1}&yukseklik=" + yKey + "&genislik=" + xKey + "&provider=beldelix&lang=tr_TR" +
                    ((isAutoLogin) ? "&qlu={2}&qlp={3}" : String.Empty) +
                    "&autologin=true&fullscreen=true";

                    ProcessStartInfo procInfo = new ProcessStartInfo();
                    // Both branches give the same URL, because the flags in the second format
                    // string contain no braces. With customer number "100 1" and local mode, mno
                    // becomes "100%201".
                    procInfo.Arguments =
                     (fullScreen) ?
                        "--fullscreen --kiosk --allow-running-insecure-content --app=" + String.Format(arg,
                        IP,
                        EscapeUrlValue(settingsModel.CustomerNo),
                        EscapeUrlValue(settingsModel.AccountName),
                        EscapeUrlValue(settingsModel.Password)) :
                        String.Format("--allow-running-insecure-content --app=" + arg,
                        IP,
                        EscapeUrlValue(settingsModel.CustomerNo),
                        EscapeUrlValue(settingsModel.AccountName),
                        EscapeUrlValue(settingsModel.Password));

                    procInfo.FileName = "chrome";
                    // Process.Start with a bare file name relies on Windows finding the
                    // executable, and it throws when none is found.
                    var proc = Process.Start(procInfo);

                    // The form minimizes as soon as the browser is launched, before the token
                    // check.
                    WindowState = FormWindowState.Minimized;
                    string message = String.Empty;
                    // The variable is filled from IsWindowsPermission despite its name.
                    var isSlientRun = Convert.ToBoolean(settingsModel.IsWindowsPermission);

                    // The single & evaluates both sides, so IsTokenValid runs even when the
                    // permission flag is false; ChromeController runs only when both are true.
                    if (beldelixService.IsTokenValid(BeldelixService._TOKEN, ref message) & isSlientRun)
                    {
                        ChromeController cc = new ChromeController();
                        cc.Execute(true);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("Bilgisayarınıza Google Chrome Tarayıcısı yüklü değil, lütfen yükleyiniz.{0}Hata mesajı:{1}",
                        System.Environment.NewLine,
                        ex.Message), "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Handles clicks on both logo images: it opens the session even when auto-enter is off,
        /// keeping the full-screen setting.
        /// </summary>
        private void btnBeldelixEnter_Click(object sender, EventArgs e)
        {
            BeldelixAutoEnter(true, Convert.ToBoolean(settingsModel.IsFullScreen));
        }
        /// <summary>
        /// Convert.ToBoolean throws on text that is not true or false, and that exception is not
        /// caught here.
        /// </summary>
        public void SliderControl()
        {
            var isSlider = Convert.ToBoolean(settingsModel.IsSlider);
            if (isSlider)
            {
                frmSlider = new frmSlider(settingsModel);
                frmSlider.Show();
            }
        }


        /// <summary>
        /// This fires every 10 seconds from the designer timer and logs the model and serial only
        /// while the device reports a model.
        /// </summary>
        private void timerCallerId_Tick(object sender, EventArgs e)
        {
            // Devicemodel is queried once to test for a device and again inside the log line,
            // along with the serial.
            if (axCIDv51 != null)
            {
                var device = axCIDv51.Command("Devicemodel");
                if (!string.IsNullOrEmpty(device))
                {
                    LogService.WriteDebugLog(String.Format("CallerID: {0}-{1}", axCIDv51.Command("Devicemodel"), axCIDv51.Command("Serial")));
                }
            }
        }

        /// <summary>
        /// Shows help text on the expected caller-ID URL format for web and local use.
        /// </summary>
        private void lblCallerInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
            "Web üzerinden çalışırken http://www.portal.example/nac-telekon/musteritanima.php?apikey= linkinin sonuna firmanın API kodunu girerek linki kaydediniz.\nÖrnek: http://www.portal.example/nac-telekon/musteritanima.php?apikey=YOUR_API_KEY \nLokalde çalışırken http://localhost/nac-telekon/musteritanima.php?sirketKodu=100100 \nÖrnek:http://localhost/nac-telekon/musteritanima.php?sirketKodu=100100", "Bilgi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Handles an incoming call from the caller-ID device. Local mode pushes the number to the
        /// local socket, and remote mode sends it to CallerIdUrl as a fire-and-forget GET request.
        /// Errors are logged and never shown.
        /// </summary>
        private void axCIDv51_OnCallerID(object sender, Axcidv5callerid.ICIDv5Events_OnCallerIDEvent e)
        {
            // Local mode also needs CallerIdUrl to be non-empty, even though it sends over the
            // socket and never uses the URL.
            if (!string.IsNullOrEmpty(settingsModel.CallerIdUrl))
            {
                try
                {

                    LogService.WriteDebugLog(String.Format("{0} numaradan arama geldi.", e.phoneNumber));
                    // The number is used exactly as the device reports it.
                    var clearNumber = e.phoneNumber;
                    var isLocal = Convert.ToBoolean(settingsModel.IsLocal);

                    if (isLocal)
                    {
                        // Serialises to
                        // {"message":{"type":"person","computer":"localBeldelix","data":{"phoneNumber":...,"uniqueid":"callerId"}}}.
                        var tmpJSON = new
                        {
                            message = new
                            {
                                type = "person",
                                computer = "localBeldelix",
                                data = new
                                {
                                    phoneNumber = e.phoneNumber,
                                    uniqueid = "callerId",
                                }
                            }
                        };

                        // If the socket has not been created yet, this throws, and the exception
                        // is logged by the catch below.
                        webSocketService.webSocket.Send(JsonConvert.SerializeObject(tmpJSON));
                    }
                    else
                    {
                        // CallerIdUrl must already contain a query string, since the number is
                        // added with "&". For example "...musteritanima.php?apikey=KEY" becomes
                        // "...?apikey=KEY&phoneNumber=5551234". The response is closed when it
                        // comes, and a failure after the request starts is logged.
                        WebRequest request = WebRequest.Create(String.Format("{0}&phoneNumber={1}", settingsModel.CallerIdUrl, clearNumber));
                        request.GetResponseAsync().ContinueWith(t =>
                        {
                            if (t.Status == TaskStatus.RanToCompletion)
                                t.Result.Dispose();
                            else if (t.IsFaulted)
                                LogService.WriteDebugLog("CallerID için isteği esnasında hata oluştu." + t.Exception.GetBaseException().Message);
                        });

                    }

                }
                catch (Exception ex)
                {
                    LogService.WriteDebugLog("CallerID için isteği esnasında hata oluştu." + ex.Message);
                }


            }
            else
            {
                LogService.WriteDebugLog("CallerID için uygun bir URL tanımlanmamış");
            }

        }
        /// <summary>
        /// Fetches branch, POS, VAT department and company data and, when the POS record is
        /// complete, creates and connects posController. The POS buttons stay disabled throughout,
        /// and the finally block turns them back on even after an early return. Labels of the
        /// cash-printer view are written from the task thread.
        /// </summary>
        public void GetRemoteSettings()
        {
            // This runs on a task, so the load handler continues before any of these values
            // arrive. It touches cashPrinterControl, so it must be called after that control is
            // created.
            Task.Factory.StartNew(() =>
            {
                bool isPOSOk = false;
                try
                {
                    cashPrinterControl.btnPOSRefresh.Enabled = false;
                    cashPrinterControl.btnPOSConnect.Enabled = false;

                    // A null branch model makes the next line throw, and the catch then shows
                    // "YAZARKASA BULUNAMADI".
                    branchModel = beldelixService.GetBranchSettings(settingsModel.AccountName);
                    // Without a personnel id none of the POS, VAT department or company lookups
                    // run, and the previous static models are kept.
                    if (string.IsNullOrEmpty(branchModel.PersonelId)) { return; }

                    // These three static models are replaced only after a personnel id has been
                    // found.
                    posInfoModel = beldelixService.GetPOSInfo(branchModel.PersonelId);
                    kDVDepartmentModel = beldelixService.GetKDVDepartments();
                    companyInfoModel = beldelixService.GetCompanyInfo(branchModel.BranchId);

                    // A null brand is reported on the label, but the code goes on; a null brand
                    // then takes the serial-plus-port branch below.
                    if (posInfoModel.PosBrand == null)
                        cashPrinterControl.lblPosInfo.Text = "Bir yazarkasa bulunamadı.";

                    // These serials and the scales brand come from three separate service calls,
                    // each keyed by branch and personnel.
                    otherSettingsModel.CashCaseSerial = beldelixService.GetMoneyCasePort(branchModel.BranchId, branchModel.PersonelId);
                    otherSettingsModel.ScalesSerial = beldelixService.GetScalesPort(branchModel.BranchId, branchModel.PersonelId);
                    otherSettingsModel.ScalesBrand = beldelixService.GetScalesBrand(branchModel.BranchId, branchModel.PersonelId);
                    otherSettingsModel.CompanyName = companyInfoModel.CompanyName;

                    // INPOS_M120 and HUGIN_TIGER_T300 are reached by IP and need IP plus serial.
                    // Every other brand needs serial plus port. If either required value is
                    // missing, no controller is created.
                    if (posInfoModel.PosBrand != "INPOS_M120" && posInfoModel.PosBrand != "HUGIN_TIGER_T300")
                    {
                        if (String.IsNullOrEmpty(posInfoModel.PosSerialNumber) || String.IsNullOrEmpty(posInfoModel.PosPort)) { return; }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(posInfoModel.PosIP) || string.IsNullOrEmpty(posInfoModel.PosSerialNumber)) { return; }
                    }
                    // posController is assigned before Initalization, so the closing handler sees
                    // it even when the connection fails.
                    posController = new POSController(posInfoModel.PosName, posInfoModel.PosBrand, posInfoModel.PosSerialNumber, posInfoModel.PosPort, posInfoModel.PosIsLogSave,posInfoModel.PosIP);

                    // The returned flag only picks the connected or failed label below.
                    isPOSOk = posController.Initalization();

                    // The label shows the port, or the IP when no port is set.
                    cashPrinterControl.lblPosInfo.Text = String.Format("{0}-{1}({2},{3})", posInfoModel.PosName, posInfoModel.PosBrand, posInfoModel.PosSerialNumber, (string.IsNullOrEmpty(posInfoModel.PosPort)) ? posInfoModel.PosIP : posInfoModel.PosPort);
                    if (isPOSOk)
                    {
                        cashPrinterControl.lblPosIsConnected.Text = "BAĞLANDI";
                        cashPrinterControl.lblPosIsConnected.ForeColor = Color.Green;
                    }
                    else
                    {
                        cashPrinterControl.lblPosIsConnected.Text = "BAĞLANAMADI";
                        cashPrinterControl.lblPosIsConnected.ForeColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the block, including one from a service call, clears the
                    // connection label and shows the not-found text.
                    cashPrinterControl.lblPosInfo.Text = "YAZARKASA BULUNAMADI";
                    cashPrinterControl.lblPosIsConnected.Text = String.Empty;
                    LogService.WriteDebugLog(String.Format("POS listesi alınırken bir hata oluştu. Hata:{0}", ex.Message));
                }
                finally
                {
                    cashPrinterControl.btnPOSConnect.Enabled = true;
                    cashPrinterControl.btnPOSRefresh.Enabled = true;
                }
            });


        }
        /// <summary>
        /// The key value is acted on only on key-up, so a held key sends one function key when it
        /// is released.
        /// </summary>
        private void gkh_KeyUp(object sender, KeyEventArgs e)
        {
            // Hooked keys are swallowed on both down and up. Only the three values in SendKey
            // produce a function key; other hooked keys send nothing.
            e.Handled = true;
            SendKey(e.KeyValue);
        }

        /// <summary>
        /// Marking key-down as handled keeps the hooked key from reaching other applications.
        /// </summary>
        private void gkh_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// SendKeys.Send sends to the active window, so the function key goes to whichever
        /// application has focus.
        /// </summary>
        void SendKey(int keyValue)
        {
            switch (keyValue)
            {
                case 183:
                    SendKeys.Send("{F7}");
                    break;
                case 180:
                    SendKeys.Send("{F8}");
                    break;
                case 172:
                    SendKeys.Send("{F10}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loads the backup settings from the INI file into the static model, then warns when the
        /// newest backup file in the backup folder is more than four days old.
        /// </summary>
        public void AutoSaveControl()
        {
            try
            {
                autoSaveModel = (AutoSaveModel)iniService.GetObjectValue_Reflection(new AutoSaveModel());
                string path = autoSaveModel.AutoSavePath;
                // A missing or unreadable backup folder throws and is only logged.
                string[] files = Directory.GetFiles(path);

                List<FileInfo> fileInfos = new List<FileInfo>();
                foreach (string filePath in files)
                {
                    // The test looks at the full path, so a folder path that itself contains
                    // "-beldelix_backup" makes every file in it match.
                    if (filePath.Contains("-beldelix_backup"))
                        fileInfos.Add(new FileInfo(filePath));
                }
                if (fileInfos.Count > 0)
                {
                    // The newest backup is found by file creation time, not by the timestamp in
                    // the name. With no matching files, or only recent ones, nothing is shown.
                    var lastFile = fileInfos.OrderByDescending(i => i.CreationTime).ToList();
                    // TotalDays is fractional: a file created 4.5 days ago gives 4.5 and shows the
                    // warning, while one exactly 4 days old does not.
                    if ((DateTime.Now - lastFile[0].CreationTime).TotalDays > 4)
                        MessageBox.Show("Son Beldelix Server yedeği alınmasının üzerinden 5 gün geçmiş. Lütfen yedek almaya dikkat ediniz.", "Dikkat!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(ex.Message);
            }
        }
        /// <summary>
        /// Setting Interval after enabling the timer restarts the countdown, so the first tick
        /// comes 50 seconds after this call.
        /// </summary>
        public void AutoSaveTimerStart()
        {
            timerAutoSave = new System.Timers.Timer();
            timerAutoSave.Elapsed += timerAutoSave_Elapsed;
            timerAutoSave.Enabled = true;
            timerAutoSave.Interval = 50000;

        }

        /// <summary>
        /// Checks every 50 seconds whether the clock is at the configured hour and minute and, if
        /// so, starts a dump of a fixed database into the backup folder.
        /// </summary>
        private void timerAutoSave_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Convert.ToDateTime("03:30") gives today at 03:30. A null value gives
                // DateTime.MinValue, which matches 00:00, while empty or unparseable text throws
                // on every tick and is logged.
                DateTime saveDt = Convert.ToDateTime(autoSaveModel.AutoSaveHour);
                // Only the hour and minute of AutoSaveHour count; its date part is ignored. With a
                // 50-second interval at least one tick falls inside the configured minute. Two
                // ticks can fall in the same minute, and each writes its own file because the name
                // carries seconds.
                if (saveDt.Hour == DateTime.Now.Hour && saveDt.Minute == DateTime.Now.Minute)
                {
                    // The ddMMyyyyHHmmss stamp is 14 digits, day first, so the files do not sort
                    // by date. The "-beldelix_backup" suffix is what AutoSaveControl filters on,
                    // so the two must stay in step.
                    string timeNow = String.Format("{0}//{1}-beldelix_backup.sql", autoSaveModel.AutoSavePath, DateTime.Now.ToString("ddMMyyyyHHmmss"));
                    // The dump process is started and not waited for, so its success or failure is
                    // never checked here.
                    Process cmd = new Process();
                    cmd.StartInfo = new ProcessStartInfo()
                    {
                        FileName = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "BeldelixServer", "MySQL", "bin", "mysqldump.exe"),
                        Arguments = String.Format("-u root --single-transaction --quick --force --result-file=\"{0}\" winlocal_100100", timeNow),
                        UseShellExecute = false,
                        CreateNoWindow = true,
                    };
                    // mysqldump takes root's password from MYSQL_PWD, so it is on no command line.
                    cmd.StartInfo.EnvironmentVariables["MYSQL_PWD"] = Service.ProgramConfig.Read().AppSettings.Settings["MySqlDumpPassword"]?.Value;
                    cmd.Start();
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(String.Format("MySQL yedeği alınırken bir problem oluştu: Hata:{0}", ex.Message));
            }
        }
    }
}
