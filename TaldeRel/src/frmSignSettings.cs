/*
 * Loads the signing settings from the INI store into the form when it opens, and writes them back
 * as a SignModel when the save picture box is clicked, then closes the form. The time-stamp check
 * box shows or hides a white panel that covers the time-stamp server, user and password fields,
 * while the PIN field stays visible in every state. On load, fonts are taken from
 * frmMainNew.pFont, which must hold at least three font families.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaldeRel.Model;
using TaldeRel.Service.INI;

namespace TaldeRel
{
    public partial class frmSignSettings : Form
    {

        private INIService iniService = new INIService();

        public frmSignSettings()
        {
            InitializeComponent();
        }

        private void frmSignSettings_Load(object sender, EventArgs e)
        {
            // Input boxes use family index 0 and the labels and check box use index 2, so pFont
            // needs three or more families or these lines throw.
            txtPin.Font = new Font(frmMainNew.pFont.Families[0], 12, FontStyle.Regular);
            txtTimeStampAccount.Font = new Font(frmMainNew.pFont.Families[0], 12, FontStyle.Regular);
            txtTimeStampPassword.Font = new Font(frmMainNew.pFont.Families[0], 12, FontStyle.Regular);
            txtTimeStampServer.Font = new Font(frmMainNew.pFont.Families[0], 12, FontStyle.Regular);
            chkTimeStamp.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
            label1.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
            label2.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
            label3.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
            label4.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);

            // An empty SignModel is passed in and the filled result is cast back to SignModel.
            var sett = (SignModel)iniService.GetObjectValue_Reflection(new SignModel());
            txtPin.Text = sett.Pin;
            txtTimeStampPassword.Text = sett.TimeStampPassword;
            txtTimeStampAccount.Text = sett.TimeStampAccount;
            txtTimeStampServer.Text = sett.TimeStampUrl;
            // Convert.ToBoolean accepts "True"/"False" in any case and throws on other text. The
            // hider panel starts visible, so a stored false raises no CheckedChanged and the
            // fields stay covered. A stored true fires the handler and uncovers them.
            chkTimeStamp.Checked = Convert.ToBoolean(sett.UseTimeStamp);
        }

        private void btnSignSettSave_Click(object sender, EventArgs e)
        {
            // The check state is saved as bool.ToString() text ("True" or "False"), which
            // Convert.ToBoolean reads back on the next load.
            var sett = new SignModel
            {
                Pin = txtPin.Text,
                TimeStampAccount = txtTimeStampAccount.Text,
                TimeStampUrl = txtTimeStampServer.Text,
                TimeStampPassword = txtTimeStampPassword.Text,
                UseTimeStamp = chkTimeStamp.Checked.ToString()
            };
            iniService.SetObjectValue_Reflection(sett);
            MessageBox.Show("İmza ayarları kaydedildi.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void chkTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            // The panel spans y 111 to 359, which covers the time-stamp fields but not the PIN
            // field above them.
            pnlHider.Visible = !chkTimeStamp.Checked;
        }
    }
}
