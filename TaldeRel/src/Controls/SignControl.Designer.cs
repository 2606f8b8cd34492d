namespace TaldeRel.Controls
{
    partial class SignControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvEbook = new System.Windows.Forms.DataGridView();
            this.ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VergiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yevmiye = new System.Windows.Forms.DataGridViewImageColumn();
            this.YevmiyeBerat = new System.Windows.Forms.DataGridViewImageColumn();
            this.Kebir = new System.Windows.Forms.DataGridViewImageColumn();
            this.KebirBerat = new System.Windows.Forms.DataGridViewImageColumn();
            this.DefterRaporu = new TextAndImageColumn();
            this.YBGonderim = new TextAndImageColumn();
            this.YBOnay = new System.Windows.Forms.DataGridViewImageColumn();
            this.KBGonderim = new TextAndImageColumn();
            this.KBOnay = new System.Windows.Forms.DataGridViewImageColumn();
            this.DRGonderim = new TextAndImageColumn();
            this.YevDosyaAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gonder = new System.Windows.Forms.DataGridViewImageColumn();
            this.picLoader = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picSett = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmbMonth = new ComboControl();
            this.cmbTerm = new ComboControl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textAndImageColumn1 = new TextAndImageColumn();
            this.textAndImageColumn2 = new TextAndImageColumn();
            this.textAndImageColumn3 = new TextAndImageColumn();
            this.textAndImageColumn4 = new TextAndImageColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cmbBranch = new ComboControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEbook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSett)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEbook
            // 
            this.dgvEbook.AllowUserToAddRows = false;
            this.dgvEbook.AllowUserToDeleteRows = false;
            this.dgvEbook.AllowUserToResizeColumns = false;
            this.dgvEbook.AllowUserToResizeRows = false;
            this.dgvEbook.BackgroundColor = System.Drawing.Color.White;
            this.dgvEbook.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEbook.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvEbook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEbook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID3,
            this.VergiNo,
            this.ParcaNo,
            this.Yevmiye,
            this.YevmiyeBerat,
            this.Kebir,
            this.KebirBerat,
            this.DefterRaporu,
            this.YBGonderim,
            this.YBOnay,
            this.KBGonderim,
            this.KBOnay,
            this.DRGonderim,
            this.YevDosyaAdi,
            this.Gonder});
            this.dgvEbook.EnableHeadersVisualStyles = false;
            this.dgvEbook.GridColor = System.Drawing.Color.White;
            this.dgvEbook.Location = new System.Drawing.Point(13, 104);
            this.dgvEbook.MultiSelect = false;
            this.dgvEbook.Name = "dgvEbook";
            this.dgvEbook.RowHeadersVisible = false;
            this.dgvEbook.Size = new System.Drawing.Size(895, 490);
            this.dgvEbook.TabIndex = 0;
            this.dgvEbook.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEbook_CellContentClick);
            // 
            // ID3
            // 
            this.ID3.Frozen = true;
            this.ID3.HeaderText = "ID";
            this.ID3.Name = "ID3";
            this.ID3.ReadOnly = true;
            this.ID3.Width = 40;
            // 
            // VergiNo
            // 
            this.VergiNo.Frozen = true;
            this.VergiNo.HeaderText = "Vergi No.";
            this.VergiNo.Name = "VergiNo";
            this.VergiNo.ReadOnly = true;
            this.VergiNo.Width = 60;
            // 
            // ParcaNo
            // 
            this.ParcaNo.Frozen = true;
            this.ParcaNo.HeaderText = "Parça No.";
            this.ParcaNo.Name = "ParcaNo";
            this.ParcaNo.ReadOnly = true;
            this.ParcaNo.Width = 50;
            // 
            // Yevmiye
            // 
            this.Yevmiye.Frozen = true;
            this.Yevmiye.HeaderText = "Yevmiye";
            this.Yevmiye.Name = "Yevmiye";
            this.Yevmiye.ReadOnly = true;
            this.Yevmiye.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Yevmiye.Width = 60;
            // 
            // YevmiyeBerat
            // 
            this.YevmiyeBerat.Frozen = true;
            this.YevmiyeBerat.HeaderText = "Yevmiye Berat";
            this.YevmiyeBerat.Name = "YevmiyeBerat";
            this.YevmiyeBerat.ReadOnly = true;
            this.YevmiyeBerat.Width = 60;
            // 
            // Kebir
            // 
            this.Kebir.Frozen = true;
            this.Kebir.HeaderText = "Kebir";
            this.Kebir.Name = "Kebir";
            this.Kebir.ReadOnly = true;
            this.Kebir.Width = 45;
            // 
            // KebirBerat
            // 
            this.KebirBerat.Frozen = true;
            this.KebirBerat.HeaderText = "Kebir Berat";
            this.KebirBerat.Name = "KebirBerat";
            this.KebirBerat.ReadOnly = true;
            this.KebirBerat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KebirBerat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.KebirBerat.Width = 70;
            // 
            // DefterRaporu
            // 
            this.DefterRaporu.Frozen = true;
            this.DefterRaporu.HeaderText = "Defter Raporu";
            this.DefterRaporu.Image = null;
            this.DefterRaporu.Name = "DefterRaporu";
            this.DefterRaporu.ReadOnly = true;
            this.DefterRaporu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DefterRaporu.Width = 70;
            // 
            // YBGonderim
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.YBGonderim.DefaultCellStyle = dataGridViewCellStyle1;
            this.YBGonderim.Frozen = true;
            this.YBGonderim.HeaderText = "Y.Berat Gönderim";
            this.YBGonderim.Image = null;
            this.YBGonderim.Name = "YBGonderim";
            this.YBGonderim.ReadOnly = true;
            this.YBGonderim.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.YBGonderim.Width = 70;
            // 
            // YBOnay
            // 
            this.YBOnay.Frozen = true;
            this.YBOnay.HeaderText = "Y.Berat Onay";
            this.YBOnay.Name = "YBOnay";
            this.YBOnay.ReadOnly = true;
            this.YBOnay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.YBOnay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.YBOnay.Width = 70;
            // 
            // KBGonderim
            // 
            this.KBGonderim.Frozen = true;
            this.KBGonderim.HeaderText = "K.Berat Gönderim";
            this.KBGonderim.Image = null;
            this.KBGonderim.Name = "KBGonderim";
            this.KBGonderim.ReadOnly = true;
            this.KBGonderim.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KBGonderim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KBGonderim.Width = 70;
            // 
            // KBOnay
            // 
            this.KBOnay.Frozen = true;
            this.KBOnay.HeaderText = "K.Berat Onay";
            this.KBOnay.Name = "KBOnay";
            this.KBOnay.ReadOnly = true;
            this.KBOnay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KBOnay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.KBOnay.Width = 70;
            // 
            // DRGonderim
            // 
            this.DRGonderim.Frozen = true;
            this.DRGonderim.HeaderText = "D.Rapor Gönderim";
            this.DRGonderim.Image = null;
            this.DRGonderim.Name = "DRGonderim";
            this.DRGonderim.ReadOnly = true;
            this.DRGonderim.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DRGonderim.Width = 70;
            // 
            // YevDosyaAdi
            // 
            this.YevDosyaAdi.Frozen = true;
            this.YevDosyaAdi.HeaderText = "Y. Dosya Adi";
            this.YevDosyaAdi.Name = "YevDosyaAdi";
            this.YevDosyaAdi.ReadOnly = true;
            this.YevDosyaAdi.Visible = false;
            // 
            // Gonder
            // 
            this.Gonder.Frozen = true;
            this.Gonder.HeaderText = "İşlem";
            this.Gonder.Image = ((System.Drawing.Image)(resources.GetObject("Gonder.Image")));
            this.Gonder.Name = "Gonder";
            this.Gonder.ReadOnly = true;
            this.Gonder.Width = 90;
            // 
            // picLoader
            // 
            this.picLoader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picLoader.BackColor = System.Drawing.Color.White;
            this.picLoader.Image = global::TaldeRel.Properties.Resources.signing_small;
            this.picLoader.Location = new System.Drawing.Point(369, 186);
            this.picLoader.Name = "picLoader";
            this.picLoader.Size = new System.Drawing.Size(196, 152);
            this.picLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoader.TabIndex = 2;
            this.picLoader.TabStop = false;
            this.picLoader.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo.Location = new System.Drawing.Point(13, 428);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(895, 48);
            this.lblInfo.TabIndex = 34;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfo.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(60)))), ((int)(((byte)(71)))));
            this.label1.Location = new System.Drawing.Point(34, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "Dönem";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(60)))), ((int)(((byte)(71)))));
            this.label2.Location = new System.Drawing.Point(237, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 17);
            this.label2.TabIndex = 37;
            this.label2.Text = "Ay";
            // 
            // picSett
            // 
            this.picSett.BackColor = System.Drawing.Color.Transparent;
            this.picSett.Image = ((System.Drawing.Image)(resources.GetObject("picSett.Image")));
            this.picSett.Location = new System.Drawing.Point(856, 56);
            this.picSett.Name = "picSett";
            this.picSett.Size = new System.Drawing.Size(30, 30);
            this.picSett.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSett.TabIndex = 38;
            this.picSett.TabStop = false;
            this.picSett.Click += new System.EventHandler(this.btnSignSettOpen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(60)))), ((int)(((byte)(71)))));
            this.label3.Location = new System.Drawing.Point(853, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.TabIndex = 39;
            this.label3.Text = "Detay";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Imzasiz.png");
            this.imgList.Images.SetKeyName(1, "Imzali.png");
            this.imgList.Images.SetKeyName(2, "None.png");
            // 
            // cmbMonth
            // 
            this.cmbMonth.BackColor = System.Drawing.Color.White;
            this.cmbMonth.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbMonth.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbMonth.Color3 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbMonth.Color4 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbMonth.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMonth.DropDownHeight = 200;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.DropDownWidth = 167;
            this.cmbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmbMonth.IsDroppedDown = false;
            this.cmbMonth.Location = new System.Drawing.Point(240, 55);
            this.cmbMonth.MaxDropDownItems = 8;
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.SelectedIndex = -1;
            this.cmbMonth.SelectedItem = null;
            this.cmbMonth.Size = new System.Drawing.Size(167, 30);
            this.cmbMonth.Soreted = false;
            this.cmbMonth.TabIndex = 2;
            // 
            // cmbTerm
            // 
            this.cmbTerm.BackColor = System.Drawing.Color.White;
            this.cmbTerm.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbTerm.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbTerm.Color3 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbTerm.Color4 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbTerm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTerm.DropDownHeight = 200;
            this.cmbTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerm.DropDownWidth = 167;
            this.cmbTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmbTerm.IsDroppedDown = false;
            this.cmbTerm.Location = new System.Drawing.Point(37, 55);
            this.cmbTerm.MaxDropDownItems = 8;
            this.cmbTerm.Name = "cmbTerm";
            this.cmbTerm.SelectedIndex = -1;
            this.cmbTerm.SelectedItem = null;
            this.cmbTerm.Size = new System.Drawing.Size(167, 30);
            this.cmbTerm.Soreted = false;
            this.cmbTerm.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Vergi No.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 45;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Parça No.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 45;
            // 
            // textAndImageColumn1
            // 
            this.textAndImageColumn1.Frozen = true;
            this.textAndImageColumn1.HeaderText = "Defter Raporu";
            this.textAndImageColumn1.Image = null;
            this.textAndImageColumn1.Name = "textAndImageColumn1";
            this.textAndImageColumn1.ReadOnly = true;
            this.textAndImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.textAndImageColumn1.Width = 70;
            // 
            // textAndImageColumn2
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.textAndImageColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.textAndImageColumn2.Frozen = true;
            this.textAndImageColumn2.HeaderText = "Y.Berat Gönderim";
            this.textAndImageColumn2.Image = null;
            this.textAndImageColumn2.Name = "textAndImageColumn2";
            this.textAndImageColumn2.ReadOnly = true;
            this.textAndImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.textAndImageColumn2.Width = 80;
            // 
            // textAndImageColumn3
            // 
            this.textAndImageColumn3.Frozen = true;
            this.textAndImageColumn3.HeaderText = "K.Berat Gönderim";
            this.textAndImageColumn3.Image = null;
            this.textAndImageColumn3.Name = "textAndImageColumn3";
            this.textAndImageColumn3.ReadOnly = true;
            this.textAndImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.textAndImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.textAndImageColumn3.Width = 80;
            // 
            // textAndImageColumn4
            // 
            this.textAndImageColumn4.Frozen = true;
            this.textAndImageColumn4.HeaderText = "D.Rapor Gönderim";
            this.textAndImageColumn4.Image = null;
            this.textAndImageColumn4.Name = "textAndImageColumn4";
            this.textAndImageColumn4.ReadOnly = true;
            this.textAndImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.textAndImageColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Y. Dosya Adi";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblBranch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(60)))), ((int)(((byte)(71)))));
            this.lblBranch.Location = new System.Drawing.Point(442, 29);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(41, 17);
            this.lblBranch.TabIndex = 41;
            this.lblBranch.Text = "Şube";
            this.lblBranch.Visible = false;
            // 
            // cmbBranch
            // 
            this.cmbBranch.BackColor = System.Drawing.Color.White;
            this.cmbBranch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbBranch.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbBranch.Color3 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbBranch.Color4 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.cmbBranch.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBranch.DropDownHeight = 200;
            this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranch.DropDownWidth = 167;
            this.cmbBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmbBranch.IsDroppedDown = false;
            this.cmbBranch.Location = new System.Drawing.Point(445, 55);
            this.cmbBranch.MaxDropDownItems = 8;
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.SelectedIndex = -1;
            this.cmbBranch.SelectedItem = null;
            this.cmbBranch.Size = new System.Drawing.Size(167, 30);
            this.cmbBranch.Soreted = false;
            this.cmbBranch.TabIndex = 40;
            this.cmbBranch.Visible = false;
            // 
            // SignControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.picSett);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.picLoader);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.cmbTerm);
            this.Controls.Add(this.dgvEbook);
            this.Name = "SignControl";
            this.Size = new System.Drawing.Size(921, 615);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEbook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSett)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView dgvEbook;
        public ComboControl cmbTerm;
        public ComboControl cmbMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private TextAndImageColumn textAndImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        public System.Windows.Forms.PictureBox picLoader;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picSett;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList imgList;
        private TextAndImageColumn textAndImageColumn2;
        private TextAndImageColumn textAndImageColumn3;
        private TextAndImageColumn textAndImageColumn4;
        private System.Windows.Forms.Label lblBranch;
        private ComboControl cmbBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VergiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParcaNo;
        private System.Windows.Forms.DataGridViewImageColumn Yevmiye;
        private System.Windows.Forms.DataGridViewImageColumn YevmiyeBerat;
        private System.Windows.Forms.DataGridViewImageColumn Kebir;
        private System.Windows.Forms.DataGridViewImageColumn KebirBerat;
        private TextAndImageColumn DefterRaporu;
        private TextAndImageColumn YBGonderim;
        private System.Windows.Forms.DataGridViewImageColumn YBOnay;
        private TextAndImageColumn KBGonderim;
        private System.Windows.Forms.DataGridViewImageColumn KBOnay;
        private TextAndImageColumn DRGonderim;
        private System.Windows.Forms.DataGridViewTextBoxColumn YevDosyaAdi;
        private System.Windows.Forms.DataGridViewImageColumn Gonder;
    }
}
