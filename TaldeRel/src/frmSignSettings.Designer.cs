namespace TaldeRel
{
    partial class frmSignSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSignSettings));
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.PictureBox();
            this.txtTimeStampServer = new TaldeRel.Controls.TextboxControl();
            this.txtTimeStampAccount = new TaldeRel.Controls.TextboxControl();
            this.txtTimeStampPassword = new TaldeRel.Controls.TextboxControl();
            this.txtPin = new TaldeRel.Controls.TextboxControl();
            this.chkTimeStamp = new TaldeRel.Controls.CheckBoxControl();
            this.pnlHider = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(50, 60, 71);
            this.label3.Location = new System.Drawing.Point(35, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Akıllı Kart Pin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(50, 60, 71);
            this.label1.Location = new System.Drawing.Point(35, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Zaman Damgası Sunucu";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(50, 60, 71);
            this.label2.Location = new System.Drawing.Point(35, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Zaman Damgası Kullanıcı";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(50, 60, 71);
            this.label4.Location = new System.Drawing.Point(35, 285);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Zaman Damgası Şifre";
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(100, 407);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(288, 50);
            this.btnSave.TabIndex = 22;
            this.btnSave.TabStop = false;
            this.btnSave.Click += new System.EventHandler(this.btnSignSettSave_Click);
            // 
            // txtTimeStampServer
            // 
            this.txtTimeStampServer.BackAlpha = 10;
            this.txtTimeStampServer.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtTimeStampServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeStampServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtTimeStampServer.ForeColor = System.Drawing.Color.FromArgb(159, 176, 194);
            this.txtTimeStampServer.Location = new System.Drawing.Point(48, 153);
            this.txtTimeStampServer.Name = "txtTimeStampServer";
            this.txtTimeStampServer.Size = new System.Drawing.Size(322, 19);
            this.txtTimeStampServer.TabIndex = 21;
            this.txtTimeStampServer.TabStop = false;
            this.txtTimeStampServer.Text = "Zaman Damgası Sunucusunu giriniz";
            // 
            // txtTimeStampAccount
            // 
            this.txtTimeStampAccount.BackAlpha = 10;
            this.txtTimeStampAccount.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtTimeStampAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeStampAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtTimeStampAccount.ForeColor = System.Drawing.Color.FromArgb(159, 176, 194);
            this.txtTimeStampAccount.Location = new System.Drawing.Point(48, 238);
            this.txtTimeStampAccount.Name = "txtTimeStampAccount";
            this.txtTimeStampAccount.Size = new System.Drawing.Size(311, 19);
            this.txtTimeStampAccount.TabIndex = 20;
            this.txtTimeStampAccount.TabStop = false;
            this.txtTimeStampAccount.Text = "Zaman Damgası Kullanıcısını giriniz";
            // 
            // txtTimeStampPassword
            // 
            this.txtTimeStampPassword.BackAlpha = 10;
            this.txtTimeStampPassword.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtTimeStampPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeStampPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtTimeStampPassword.ForeColor = System.Drawing.Color.FromArgb(159, 176, 194);
            this.txtTimeStampPassword.Location = new System.Drawing.Point(48, 323);
            this.txtTimeStampPassword.Name = "txtTimeStampPassword";
            this.txtTimeStampPassword.Size = new System.Drawing.Size(278, 19);
            this.txtTimeStampPassword.TabIndex = 19;
            this.txtTimeStampPassword.TabStop = false;
            this.txtTimeStampPassword.Text = "Zaman Damgası Şifresini giriniz";
            // 
            // txtPin
            // 
            this.txtPin.BackAlpha = 10;
            this.txtPin.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtPin.ForeColor = System.Drawing.Color.FromArgb(159, 176, 194);
            this.txtPin.Location = new System.Drawing.Point(48, 67);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(194, 19);
            this.txtPin.TabIndex = 18;
            this.txtPin.TabStop = false;
            this.txtPin.Text = "Akıllı Kart Pinini giriniz";
            // 
            // chkTimeStamp
            // 
            this.chkTimeStamp.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTimeStamp.AutoSize = true;
            this.chkTimeStamp.BackColor = System.Drawing.Color.White;
            this.chkTimeStamp.FlatAppearance.BorderSize = 0;
            this.chkTimeStamp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTimeStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkTimeStamp.Location = new System.Drawing.Point(38, 365);
            this.chkTimeStamp.Name = "chkTimeStamp";
            this.chkTimeStamp.Size = new System.Drawing.Size(177, 25);
            this.chkTimeStamp.TabIndex = 17;
            this.chkTimeStamp.Text = "Zaman damgası kullanılsın    ";
            this.chkTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTimeStamp.UseVisualStyleBackColor = false;
            this.chkTimeStamp.CheckedChanged += new System.EventHandler(this.chkTimeStamp_CheckedChanged);
            // 
            // pnlHider
            // 
            this.pnlHider.BackColor = System.Drawing.Color.White;
            this.pnlHider.Location = new System.Drawing.Point(28, 111);
            this.pnlHider.Name = "pnlHider";
            this.pnlHider.Size = new System.Drawing.Size(424, 248);
            this.pnlHider.TabIndex = 23;
            // 
            // frmSignSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 244);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(482, 476);
            this.Controls.Add(this.pnlHider);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTimeStampServer);
            this.Controls.Add(this.txtTimeStampAccount);
            this.Controls.Add(this.txtTimeStampPassword);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.chkTimeStamp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSignSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İmza Ayarları";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSignSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private TaldeRel.Controls.CheckBoxControl chkTimeStamp;
        private TaldeRel.Controls.TextboxControl txtPin;
        private TaldeRel.Controls.TextboxControl txtTimeStampPassword;
        private TaldeRel.Controls.TextboxControl txtTimeStampAccount;
        private TaldeRel.Controls.TextboxControl txtTimeStampServer;
        private System.Windows.Forms.PictureBox btnSave;
        private System.Windows.Forms.Panel pnlHider;
    }
}
