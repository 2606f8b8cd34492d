/*
 * Builds a fixed layout: the logo resource zoomed into a box above a centred welcome line that
 * spans the control's full width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The start view of the main window: the logo and a welcome line.
    /// </summary>
    public class WelcomeControl : UserControl
    {
        private PictureBox picLogo;
        private Label lblWelcome;

        public WelcomeControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            picLogo = new PictureBox();
            lblWelcome = new Label();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            SuspendLayout();
            // 
            // picLogo
            // 
            picLogo.Image = global::TaldeRel.Properties.Resources.logo;
            picLogo.Location = new Point(290, 200);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(334, 90);
            picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picLogo.TabStop = false;
            // 
            // lblWelcome
            // 
            lblWelcome.ForeColor = Color.FromArgb(50, 60, 71);
            lblWelcome.Location = new Point(0, 310);
            lblWelcome.Name = "lblWelcome";
            lblWelcome.Size = new Size(915, 30);
            lblWelcome.Text = "TaldeRel'e hoş geldiniz. İşlem yapmak için yukarıdaki menüden bir bölüm seçiniz.";
            lblWelcome.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WelcomeControl
            // 
            BackColor = Color.FromArgb(236, 238, 244);
            Controls.Add(picLogo);
            Controls.Add(lblWelcome);
            Name = "WelcomeControl";
            Size = new Size(915, 622);
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
            ResumeLayout(false);
        }
    }
}
