/*
 * Builds a fixed-size, topmost notice with no taskbar entry, which closes on OK or on Enter
 * through AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel
{
    /// <summary>
    /// A small notice with an OK button. It shows itself as it is made, so its caller keeps no
    /// reference; OK closes it.
    /// </summary>
    public class MessageDForm : Form
    {
        private Label lblMessage;
        private Button btnOK;

        public MessageDForm(string message, string title)
        {
            InitializeComponent();
            Text = title;
            lblMessage.Text = message;
            Show();
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.ForeColor = Color.FromArgb(50, 60, 71);
            lblMessage.Location = new Point(20, 20);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(400, 100);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(68, 79, 88);
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(170, 135);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 32);
            btnOK.Text = "Tamam";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // MessageDForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(236, 238, 244);
            ClientSize = new Size(440, 185);
            Controls.Add(lblMessage);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MessageDForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Load += new EventHandler(MessageDForm_Load);
            ResumeLayout(false);
        }

        private void MessageDForm_Load(object sender, EventArgs e)
        {
            // Fonts come from the main form's shared font collection on Load, so that collection
            // must already hold at least three families, or indexing it throws.
            lblMessage.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
            btnOK.Font = new Font(frmMainNew.pFont.Families[2], 10, FontStyle.Regular);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
