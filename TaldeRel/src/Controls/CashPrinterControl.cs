/*
 * Shows the cash register found last and lets the user search again or reconnect. Connect runs on
 * a task created with Task.Factory.StartNew. It reads frmMainNew.posController and posInfoModel,
 * calls Initalization and writes the outcome into the two labels. Both buttons stay disabled until
 * the finally block turns them back on.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaldeRel.Service.Log;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The POS view: the cash register the back office assigns to this user and whether it is
    /// connected. frmMainNew.GetRemoteSettings fills the labels and enables the buttons.
    /// </summary>
    public class CashPrinterControl : UserControl
    {
        private Label lblPos;
        private Label lblConnection;
        public Label lblPosInfo;
        public Label lblPosIsConnected;
        public Button btnPOSRefresh;
        public Button btnPOSConnect;

        public CashPrinterControl()
        {
            InitializeComponent();
        }

        private void btnPOSRefresh_Click(object sender, EventArgs e)
        {
            // Reads the POS from the back office again and connects to it.
            frmMainNew.frmMainNewStatic.GetRemoteSettings();
        }

        private void btnPOSConnect_Click(object sender, EventArgs e)
        {
            // Connects again to the POS found last; the device may take a while, so this runs on a
            // task like GetRemoteSettings and writes the labels the same way.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    btnPOSRefresh.Enabled = false;
                    btnPOSConnect.Enabled = false;

                    // No controller means no register was found. The return still passes through
                    // finally, so the buttons are enabled again.
                    if (frmMainNew.posController == null)
                    {
                        lblPosInfo.Text = "Bir yazarkasa bulunamadı.";
                        lblPosIsConnected.Text = String.Empty;
                        return;
                    }

                    // The bool that Initalization returns alone decides between BAĞLANDI in green
                    // and BAĞLANAMADI in red.
                    var isPOSOk = frmMainNew.posController.Initalization();
                    var posInfoModel = frmMainNew.posInfoModel;

                    lblPosInfo.Text = String.Format("{0}-{1}({2},{3})", posInfoModel.PosName, posInfoModel.PosBrand, posInfoModel.PosSerialNumber, (string.IsNullOrEmpty(posInfoModel.PosPort)) ? posInfoModel.PosIP : posInfoModel.PosPort);
                    if (isPOSOk)
                    {
                        lblPosIsConnected.Text = "BAĞLANDI";
                        lblPosIsConnected.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblPosIsConnected.Text = "BAĞLANAMADI";
                        lblPosIsConnected.ForeColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown by Initalization, shows the not-found
                    // text, clears the connection label and logs the message.
                    lblPosInfo.Text = "YAZARKASA BULUNAMADI";
                    lblPosIsConnected.Text = String.Empty;
                    LogService.WriteDebugLog(String.Format("Yazarkasaya bağlanırken bir hata oluştu. Hata:{0}", ex.Message));
                }
                finally
                {
                    // Also runs after the early return above, so the buttons never stay disabled.
                    btnPOSConnect.Enabled = true;
                    btnPOSRefresh.Enabled = true;
                }
            });
        }

        private void InitializeComponent()
        {
            lblPos = new Label();
            lblPosInfo = new Label();
            lblConnection = new Label();
            lblPosIsConnected = new Label();
            btnPOSRefresh = new Button();
            btnPOSConnect = new Button();
            SuspendLayout();
            // 
            // lblPos
            // 
            lblPos.AutoSize = true;
            lblPos.ForeColor = Color.FromArgb(100, 110, 121);
            lblPos.Location = new Point(40, 40);
            lblPos.Name = "lblPos";
            lblPos.Text = "Yazarkasa :";
            // 
            // lblPosInfo
            // 
            lblPosInfo.ForeColor = Color.FromArgb(50, 60, 71);
            lblPosInfo.Location = new Point(180, 40);
            lblPosInfo.Name = "lblPosInfo";
            lblPosInfo.Size = new Size(700, 22);
            // 
            // lblConnection
            // 
            lblConnection.AutoSize = true;
            lblConnection.ForeColor = Color.FromArgb(100, 110, 121);
            lblConnection.Location = new Point(40, 80);
            lblConnection.Name = "lblConnection";
            lblConnection.Text = "Bağlantı :";
            // 
            // lblPosIsConnected
            // 
            lblPosIsConnected.ForeColor = Color.Maroon;
            lblPosIsConnected.Location = new Point(180, 80);
            lblPosIsConnected.Name = "lblPosIsConnected";
            lblPosIsConnected.Size = new Size(300, 22);
            // 
            // btnPOSRefresh
            // 
            btnPOSRefresh.BackColor = Color.FromArgb(68, 79, 88);
            btnPOSRefresh.FlatStyle = FlatStyle.Flat;
            btnPOSRefresh.FlatAppearance.BorderSize = 0;
            btnPOSRefresh.ForeColor = Color.White;
            btnPOSRefresh.Location = new Point(40, 130);
            btnPOSRefresh.Name = "btnPOSRefresh";
            btnPOSRefresh.Size = new Size(160, 36);
            btnPOSRefresh.Text = "Yenile";
            btnPOSRefresh.UseVisualStyleBackColor = false;
            btnPOSRefresh.Click += new EventHandler(btnPOSRefresh_Click);
            // 
            // btnPOSConnect
            // 
            btnPOSConnect.BackColor = Color.FromArgb(68, 79, 88);
            btnPOSConnect.FlatStyle = FlatStyle.Flat;
            btnPOSConnect.FlatAppearance.BorderSize = 0;
            btnPOSConnect.ForeColor = Color.White;
            btnPOSConnect.Location = new Point(220, 130);
            btnPOSConnect.Name = "btnPOSConnect";
            btnPOSConnect.Size = new Size(160, 36);
            btnPOSConnect.Text = "Bağlan";
            btnPOSConnect.UseVisualStyleBackColor = false;
            btnPOSConnect.Click += new EventHandler(btnPOSConnect_Click);
            // 
            // CashPrinterControl
            // 
            BackColor = Color.FromArgb(236, 238, 244);
            Controls.Add(lblPos);
            Controls.Add(lblPosInfo);
            Controls.Add(lblConnection);
            Controls.Add(lblPosIsConnected);
            Controls.Add(btnPOSRefresh);
            Controls.Add(btnPOSConnect);
            Name = "CashPrinterControl";
            Size = new Size(915, 622);
            ResumeLayout(false);
        }
    }
}
