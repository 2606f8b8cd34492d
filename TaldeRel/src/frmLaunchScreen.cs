using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel
{
    /// <summary>
    /// The splash shown while the program starts. Program.Main shows it on its own thread and
    /// closes it after a delay (Extension.CloseAfterDelay).
    /// </summary>
    public class frmLaunchScreen : Form
    {
        private PictureBox picLogo;
        private Label lblLoading;

        public frmLaunchScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Borderless and topmost with no close control, so it stays on top until closed by code.
        /// </summary>
        private void InitializeComponent()
        {
            picLogo = new PictureBox();
            lblLoading = new Label();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            SuspendLayout();
            // 
            // picLogo
            // 
            picLogo.Image = global::TaldeRel.Properties.Resources.logo;
            picLogo.Location = new Point(33, 40);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(334, 90);
            picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picLogo.TabStop = false;
            // 
            // lblLoading
            // 
            lblLoading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            lblLoading.ForeColor = Color.FromArgb(100, 110, 121);
            lblLoading.Location = new Point(0, 150);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(400, 20);
            lblLoading.Text = "TaldeRel yükleniyor...";
            lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmLaunchScreen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(236, 238, 244);
            ClientSize = new Size(400, 200);
            Controls.Add(picLogo);
            Controls.Add(lblLoading);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmLaunchScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TaldeRel";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
            ResumeLayout(false);
        }
    }
}
