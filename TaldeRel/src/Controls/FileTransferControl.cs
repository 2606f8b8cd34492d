/*
 * Sends a chosen file to the back office and shows the outcome. The combo holds the dictionary's
 * KeyValuePairs, showing Value and sending Key. Send first checks that the path exists, then reads
 * the whole file into memory and passes the code, the file name and the bytes to SetFile. It pulls
 * success and message out of the returned text with regular expressions and colours the result
 * label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The file transfer view: picks a file and sends it to the back office with
    /// BeldelixService.SetFile under the chosen data type, then shows the answer.
    /// </summary>
    public class FileTransferControl : UserControl
    {
        /// <summary>
        /// The data types offered, by code: the ledger kinds the program's e-ledger work uses
        /// (SetFile's failure is logged as a ledger send).
        /// </summary>
        private readonly Dictionary<string, string> dataTypeDic = new Dictionary<string, string>()
        {
            {"Y","Yevmiye" },
            {"K","Kebir" },
            {"E","Envanter" },
            {"YB","Yevmiye Beratı" },
            {"KB","Kebir Beratı" },
            {"EB","Envanter Beratı" },
            {"DR","Defter Raporu" },
        };

        private Label lblDataType;
        private ComboControl cmbDataType;
        private Label lblFile;
        private TextboxControl txtFile;
        private Button btnSelectFile;
        private Button btnSend;
        private Label lblResult;

        public FileTransferControl()
        {
            InitializeComponent();
            // The items are KeyValuePair objects, so DisplayMember "Value" shows the Turkish name,
            // while btnSend_Click casts SelectedItem back to read the Key.
            cmbDataType.DisplayMember = "Value";
            foreach (var item in dataTypeDic)
                cmbDataType.Items.Add(item);
            // Selects the first pair, code Y, so Send always has a pair to cast. ComboControl's
            // drop-down-list style prevents typed values.
            cmbDataType.SelectedIndex = 0;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Gönderilecek dosyayı seçiniz";
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Also false for an empty path, as on first opening: the text box is read-only and
            // only the dialog fills it.
            if (!File.Exists(txtFile.Text))
            {
                ShowResult(false, "Lütfen gönderilecek dosyayı seçiniz.");
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // Sends the code (for example "YB"), only the file name without its folder, and
                // the entire file as bytes.
                var answer = frmMainNew.beldelixService.SetFile(((KeyValuePair<string, string>)cmbDataType.SelectedItem).Key, Path.GetFileName(txtFile.Text), File.ReadAllBytes(txtFile.Text));

                // The answer is <result><transaction><success>1|0</success><message>…</message></transaction></result>;
                // an empty one means the call failed.
                var success = Regex.Match(answer ?? String.Empty, "<success>(.*?)</success>", RegexOptions.Singleline);
                var message = Regex.Match(answer ?? String.Empty, "<message>(.*?)</message>", RegexOptions.Singleline);
                // Only a success text of exactly 1 after trimming counts. For example, "<success>
                // 1 </success>" is ok, while "0" or a missing tag is not. Matching is non-greedy,
                // so the first tag wins.
                var isOk = success.Success && success.Groups[1].Value.Trim() == "1";
                // The server's message is shown whenever its tag is present, even if it is empty.
                // Otherwise a fixed text is chosen to match isOk.
                ShowResult(isOk, message.Success ? message.Groups[1].Value : (isOk ? "Dosya gönderildi." : "Dosya gönderilemedi."));
            }
            catch (Exception ex)
            {
                ShowResult(false, String.Format("Dosya gönderilemedi. Hata:{0}", ex.Message));
            }
            finally
            {
                // Restores the cursor on every path, exceptions included.
                Cursor = Cursors.Default;
            }
        }

        private void ShowResult(bool isOk, string message)
        {
            lblResult.Text = message;
            lblResult.ForeColor = isOk ? Color.Green : Color.Maroon;
        }

        private void InitializeComponent()
        {
            lblDataType = new Label();
            cmbDataType = new ComboControl();
            lblFile = new Label();
            txtFile = new TextboxControl();
            btnSelectFile = new Button();
            btnSend = new Button();
            lblResult = new Label();
            SuspendLayout();
            // 
            // lblDataType
            // 
            lblDataType.AutoSize = true;
            lblDataType.ForeColor = Color.FromArgb(50, 60, 71);
            lblDataType.Location = new Point(40, 40);
            lblDataType.Name = "lblDataType";
            lblDataType.Text = "Veri Tipi";
            // 
            // cmbDataType
            // 
            cmbDataType.Location = new Point(43, 66);
            cmbDataType.Name = "cmbDataType";
            cmbDataType.Size = new Size(250, 30);
            cmbDataType.TabIndex = 1;
            // 
            // lblFile
            // 
            lblFile.AutoSize = true;
            lblFile.ForeColor = Color.FromArgb(50, 60, 71);
            lblFile.Location = new Point(40, 120);
            lblFile.Name = "lblFile";
            lblFile.Text = "Dosya";
            // 
            // txtFile
            // 
            txtFile.Location = new Point(43, 146);
            txtFile.Name = "txtFile";
            txtFile.ReadOnly = true;
            txtFile.Size = new Size(600, 26);
            txtFile.TabIndex = 2;
            // 
            // btnSelectFile
            // 
            btnSelectFile.BackColor = Color.FromArgb(68, 79, 88);
            btnSelectFile.FlatStyle = FlatStyle.Flat;
            btnSelectFile.FlatAppearance.BorderSize = 0;
            btnSelectFile.ForeColor = Color.White;
            btnSelectFile.Location = new Point(660, 141);
            btnSelectFile.Name = "btnSelectFile";
            btnSelectFile.Size = new Size(140, 34);
            btnSelectFile.TabIndex = 3;
            btnSelectFile.Text = "Dosya Seç";
            btnSelectFile.UseVisualStyleBackColor = false;
            btnSelectFile.Click += new EventHandler(btnSelectFile_Click);
            // 
            // btnSend
            // 
            btnSend.BackColor = Color.FromArgb(68, 79, 88);
            btnSend.FlatStyle = FlatStyle.Flat;
            btnSend.FlatAppearance.BorderSize = 0;
            btnSend.ForeColor = Color.White;
            btnSend.Location = new Point(43, 200);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(160, 36);
            btnSend.TabIndex = 4;
            btnSend.Text = "Gönder";
            btnSend.UseVisualStyleBackColor = false;
            btnSend.Click += new EventHandler(btnSend_Click);
            // 
            // lblResult
            // 
            lblResult.Location = new Point(40, 260);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(840, 60);
            // 
            // FileTransferControl
            // 
            BackColor = Color.FromArgb(236, 238, 244);
            Controls.Add(lblDataType);
            Controls.Add(cmbDataType);
            Controls.Add(lblFile);
            Controls.Add(txtFile);
            Controls.Add(btnSelectFile);
            Controls.Add(btnSend);
            Controls.Add(lblResult);
            Name = "FileTransferControl";
            Size = new Size(915, 622);
            ResumeLayout(false);
        }
    }
}
