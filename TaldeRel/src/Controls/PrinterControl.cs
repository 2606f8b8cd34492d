/*
 * Builds one label and one drop-down per printer number when the view is constructed. Each
 * drop-down lists the installed printers and preselects the name saved through INIService. Save
 * writes every choice back under the same keys. Rows are spaced 45 pixels apart starting at y=60,
 * and the Save button and result label are moved below the last row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TaldeRel.Service.INI;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The Printer view: maps each printer number the back office counts (1 to GetPrinterCount)
    /// to an installed printer. Each map entry is the settings key "Printer" + number, holding
    /// the printer's name; PrintService reads the same key.
    /// </summary>
    public class PrinterControl : UserControl
    {
        private INIService iniService = new INIService();
        private List<ComboControl> printerCombos = new List<ComboControl>();
        private Label lblTitle;
        private Button btnPrinterSave;
        private Label lblResult;

        public PrinterControl()
        {
            InitializeComponent();
            PrinterRows();
        }

        /// <summary>
        /// One row per printer number. They are made here, before the view is added to the main
        /// panel, so the panel's restyling gives them the program's fonts.
        /// </summary>
        private void PrinterRows()
        {
            // Called only from the constructor, so the back office is asked once per view
            // instance. A count of zero or less makes no rows.
            var printerCount = frmMainNew.beldelixService.GetPrinterCount();
            var installed = new List<string>();
            foreach (string printer in PrinterSettings.InstalledPrinters)
                installed.Add(printer);

            for (int i = 1; i <= printerCount; i++)
            {
                // Example: row 1 sits at y=60 and row 3 at y=150. Each label sits 4 pixels lower
                // to line up with its combo's text.
                var top = 60 + (i - 1) * 45;
                var label = new Label
                {
                    AutoSize = true,
                    ForeColor = Color.FromArgb(50, 60, 71),
                    Location = new Point(40, top + 4),
                    Name = "lblPrinter" + i,
                    Text = String.Format("Yazıcı {0}", i)
                };
                var combo = new ComboControl
                {
                    Location = new Point(160, top),
                    Name = "cmbPrinter" + i,
                    Size = new Size(400, 30),
                    TabIndex = i
                };
                foreach (var printer in installed)
                    combo.Items.Add(printer);

                // A saved printer that is no longer installed leaves the row unselected.
                var saved = iniService.GetValue("Printer" + i);
                // The combo items follow the same order as installed, so a list index is also a
                // combo index. IndexOf gives -1 for an empty or unknown name, which leaves nothing
                // selected.
                combo.SelectedIndex = installed.IndexOf(saved);

                Controls.Add(label);
                Controls.Add(combo);
                printerCombos.Add(combo);
            }

            // Example: 3 printers put Save at y=60+135+10=205 and the result label at 255.
            var bottom = 60 + printerCount * 45 + 10;
            btnPrinterSave.Location = new Point(160, bottom);
            lblResult.Location = new Point(160, bottom + 50);
            // Rows are still built, with empty lists; only this message tells the user why.
            if (installed.Count == 0)
            {
                lblResult.ForeColor = Color.Maroon;
                lblResult.Text = "Bilgisayarda kurulu bir yazıcı bulunamadı.";
            }
        }

        private void btnPrinterSave_Click(object sender, EventArgs e)
        {
            // printerCombos[i] is printer number i+1. A row with nothing selected saves an empty
            // string and overwrites the earlier value.
            for (int i = 0; i < printerCombos.Count; i++)
                iniService.SetValue("Printer" + (i + 1), printerCombos[i].SelectedItem == null ? String.Empty : printerCombos[i].SelectedItem.ToString());

            lblResult.ForeColor = Color.Green;
            lblResult.Text = "Yazıcı ayarları kaydedildi.";
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            btnPrinterSave = new Button();
            lblResult = new Label();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = Color.FromArgb(100, 110, 121);
            lblTitle.Location = new Point(40, 20);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "Yazıcı numaralarına kullanılacak yazıcıları seçiniz.";
            // 
            // btnPrinterSave
            // 
            btnPrinterSave.BackColor = Color.FromArgb(68, 79, 88);
            btnPrinterSave.FlatStyle = FlatStyle.Flat;
            btnPrinterSave.FlatAppearance.BorderSize = 0;
            btnPrinterSave.ForeColor = Color.White;
            btnPrinterSave.Location = new Point(160, 115);
            btnPrinterSave.Name = "btnPrinterSave";
            btnPrinterSave.Size = new Size(160, 36);
            btnPrinterSave.TabIndex = 100;
            btnPrinterSave.Text = "Kaydet";
            btnPrinterSave.UseVisualStyleBackColor = false;
            btnPrinterSave.Click += new EventHandler(btnPrinterSave_Click);
            // 
            // lblResult
            // 
            lblResult.Location = new Point(160, 165);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(600, 22);
            // 
            // PrinterControl
            // 
            AutoScroll = true;
            BackColor = Color.FromArgb(236, 238, 244);
            Controls.Add(lblTitle);
            Controls.Add(btnPrinterSave);
            Controls.Add(lblResult);
            Name = "PrinterControl";
            Size = new Size(915, 622);
            ResumeLayout(false);
        }
    }
}
