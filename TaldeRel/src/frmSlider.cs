/*
 * Customer-facing display that fills the screen with the narrowest working area. It shows a
 * 350-pixel basket list with a total on the left and the last scanned item on the right. Slider
 * images are fetched once when the form is constructed. Callers push rows, totals and last-item
 * text through async methods that marshal onto the UI thread with Invoke. Each AddLastItemInfo
 * call restarts a 15-second UI timer whose tick sets slideMode and starts a background loop that
 * cycles the images over the whole form until slideMode turns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldeRel.Service.Log;
using TaldeRel.Service.Rest;
using TaldeRel.Model;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using TaldeRel.Service;
using System.Drawing;
using System.Text.RegularExpressions;


namespace TaldeRel
{
    public partial class frmSlider : Form
    {
        int screenHeight;
        int screenWidth;
        FlowLayoutPanel flowPanel;
        Label lblTotal;
        Label lblLastProduct;
        Label lblLastProductPrice;
        Label lblWelcomeMessage;
        Label lblCompanyName;
        TableLayoutPanel lastItemLayoutPanel;

        /// <summary>
        /// Static, so every frmSlider instance shares one list, and each constructor call replaces
        /// it.
        /// </summary>
        static System.Collections.Generic.List<Image> imgList = new System.Collections.Generic.List<Image>();

        /// <summary>
        /// Added to Controls only when a slideshow starts, and docked to fill the form so it covers
        /// everything.
        /// </summary>
        public PictureBox picBox = new PictureBox();
        /// <summary>
        /// Replaced by a new instance on every AddLastItemInfo call, so only the most recent
        /// countdown can fire.
        /// </summary>
        private System.Windows.Forms.Timer sliControl = new System.Windows.Forms.Timer();
        public frmSlider(SettingsModel settModel)
        {
            InitializeComponent();
            // This static setting turns off the cross-thread access check for every control in the
            // process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            RestService restService = new RestService(settModel.CustomerNo, settModel.AccountName, settModel.Password, Convert.ToBoolean(settModel.IsLocal), settModel.LocalIP);
            // The image download runs synchronously here, so creating the form waits until it
            // finishes.
            imgList = restService.GetSliderImages();
        }
     

        private void frmSlider_Load(object sender, EventArgs e)
        {
            // The value holds the smallest working-area width. For example, with 1920- and
            // 1366-pixel screens it is 1366, and the first screen with that width is used.
            var maxWidth = Screen.AllScreens.Min(i => i.WorkingArea.Width);
            var screen = Screen.AllScreens.Where(i => i.WorkingArea.Width == maxWidth).FirstOrDefault();
            screenHeight = screen.WorkingArea.Height;
            screenWidth = screen.WorkingArea.Width;

            // The location is set before maximizing so the maximized window opens on the chosen
            // screen.
            Location = screen.WorkingArea.Location;
            WindowState = FormWindowState.Maximized;
            // Needs screenHeight and screenWidth, which are set above.
            CreateStaticControls();
            Activate();
        }
        

        /// <summary>
        /// Read by the background loop before each image and on each pass. The timer tick sets it
        /// to true.
        /// </summary>
        public bool slideMode = false;

        /// <summary>
        /// Stops after the first tick, so each AddLastItemInfo call starts at most one slideshow.
        /// </summary>
        private void sli_Tick(object sender, EventArgs e)
        {
            slideMode = true;
            SliderImage();
            sliControl.Stop();
        }
        private void frmSlider_Shown(object sender, EventArgs e)
        {
            this.Focus();
            Activate();
        }

        /// <summary>
        /// Lays out a 350-pixel left column (basket flow panel and total), a separator at x 350,
        /// and a right-hand table that fills the remaining width.
        /// </summary>
        private void CreateStaticControls()
        {

            flowPanel = new FlowLayoutPanel();
            flowPanel.Width = 350;
            flowPanel.Height = screenHeight - 45;

            Label separator = new Label
            {
                Text = string.Empty,
                BorderStyle = BorderStyle.Fixed3D,
                AutoSize = false,
                Width = 2,
                Height = screenHeight + 100,
                Location = new Point(350, 0)
            };

            lblCompanyName = new Label
            {
                Text = frmMainNew.otherSettingsModel.CompanyName,
                Font = new Font("Microsoft Sans Serif", 22, FontStyle.Bold),
                ForeColor = Color.White,
                Width = 200,
                Height = 75,
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Bottom
            };

            lblWelcomeMessage = new Label
            {
                Text = "HOŞGELDİNİZ",
                Font = new Font("Microsoft Sans Serif", 42, FontStyle.Bold),
                ForeColor = Color.Yellow,
                Width = 200,
                Height = 75,
                Location = new Point(300, 25),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Top
            };


            lblTotal = new Label
            {
                Text = string.Empty,
                ForeColor = Color.Yellow,
                Font = new Font("Microsoft Sans Serif", 25, FontStyle.Bold),
                Location = new Point(100, screenHeight - 25),
                Width = 200,
                Height = 50
            };

            lblLastProduct = new Label
            {
                Text = string.Empty,
                ForeColor = Color.White,
                Font = new Font("Microsoft Sans Serif", 32),
                MaximumSize = new Size(screenWidth - 350, 0),
                AutoSize = true,
                Dock = DockStyle.Bottom,
                Height = 50,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                TextAlign = ContentAlignment.MiddleCenter
            };
            lblLastProduct.TextChanged += LblLastProduct_TextChanged;

            lblLastProductPrice = new Label
            {
                Text = string.Empty,
                ForeColor = Color.Yellow,
                Font = new Font("Microsoft Sans Serif", 32),
                Height = 50,
                Dock = DockStyle.Top,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                TextAlign = ContentAlignment.MiddleCenter
            };
            lblLastProductPrice.TextChanged += lblLastProductPrice_TextChanged;

            // The location x works out to 350. On a 1366-pixel screen the table is 1016 pixels
            // wide.
            lastItemLayoutPanel = new TableLayoutPanel
            {
                Width = screenWidth - 350,
                Height = screenHeight,
                ColumnCount = 1,
                RowCount = 4,
                Location = new Point(screenWidth - (screenWidth - 350), 0)
            };
            // The four rows at 100/3 percent add up to about 133 percent. Percent rows share the
            // space in proportion, so each row gets a quarter of the height.
            lastItemLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 3));
            lastItemLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 3));
            lastItemLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 3));
            lastItemLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 3));
            lastItemLayoutPanel.Controls.Add(lblCompanyName, 0, 0);
            lastItemLayoutPanel.Controls.Add(lblWelcomeMessage, 0, 1);
            lastItemLayoutPanel.Controls.Add(lblLastProduct, 0, 2);
            lastItemLayoutPanel.Controls.Add(lblLastProductPrice, 0, 3);

            Controls.Add(separator);
            Controls.Add(lblTotal);
            Controls.Add(flowPanel);
            Controls.Add(lastItemLayoutPanel);
            Refresh();
        }

        /// <summary>
        /// The width follows the measured text, so the label is exactly as wide as the price it
        /// shows.
        /// </summary>
        private void lblLastProductPrice_TextChanged(object sender, EventArgs e)
        {
            lblLastProductPrice.Width = TextRenderer.MeasureText(lblLastProductPrice.Text, lblLastProductPrice.Font).Width;
        }

        /// <summary>
        /// AutoSize combined with a MaximumSize of width screenWidth-350 and height 0 lets long
        /// names wrap instead of running past the right panel.
        /// </summary>
        private void LblLastProduct_TextChanged(object sender, EventArgs e)
        {
            lblLastProduct.Width = TextRenderer.MeasureText(lblLastProduct.Text, lblLastProduct.Font).Width;
        }

        /// <summary>
        /// A null or empty itemName is ignored. For ("Su", "2", "5.00") the row reads "Su x 2", "x
        /// 2" and "5.00". The count appears in the first two cells.
        /// </summary>
        public void AddBasketItem(string itemName, string itemCount, string itemPrice)
        {
            if (!string.IsNullOrEmpty(itemName))
            {

                TableLayoutPanel errTableLayoutPanel = new TableLayoutPanel();
                errTableLayoutPanel.Width = 350;
                errTableLayoutPanel.Height = 52;
                errTableLayoutPanel.BackColor = Color.AliceBlue;
                errTableLayoutPanel.ColumnCount = 3;
                errTableLayoutPanel.RowCount = 1;
                // The column percentages 70/30/30 are shared in proportion, so the columns get
                // about 54, 23 and 23 percent of the 350-pixel row.
                errTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
                errTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
                errTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
                errTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));

                Label errMessageLabel = new Label
                {
                    Dock = DockStyle.Left,
                    Anchor = AnchorStyles.None,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Text = string.Format("{0} x {1}", itemName, itemCount),
                    Font = new Font("Microsoft Sans Serif", 12),
                    Width = 320

                };

                Label errCountLabel = new Label
                {
                    Dock = DockStyle.Right,
                    Anchor = AnchorStyles.None,
                    TextAlign = ContentAlignment.MiddleRight,
                    Text = "x " + itemCount,
                    Font = new Font("Microsoft Sans Serif", 12),
                    Width = 60

                };

                Label errPriceLabel = new Label
                {
                    Dock = DockStyle.Right,
                    Anchor = AnchorStyles.None,
                    TextAlign = ContentAlignment.MiddleRight,
                    Text = itemPrice,
                    Font = new Font("Microsoft Sans Serif", 14)

                };

                errTableLayoutPanel.Controls.Add(errMessageLabel, 0, 0);
                errTableLayoutPanel.Controls.Add(errCountLabel, 1, 0);
                errTableLayoutPanel.Controls.Add(errPriceLabel, 2, 0);
                // Not awaited, so the row is added on the UI thread through Invoke after this
                // method may already have returned.
                AddProductControl(errTableLayoutPanel);
                Refresh();
            }
        }

        /// <summary>
        /// Runs Invoke from a pool thread. The add happens only when InvokeRequired reports true
        /// there, which requires the form's handle to exist.
        /// </summary>
        private async Task AddProductControl(Panel control)
        {

            await Task.Run(() =>
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(delegate
                    {
                        flowPanel.Controls.Add(control);

                    }));
            });
        }


        public async Task ClearRightPanel()
        {
            await Task.Run(() =>
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // Removed rows keep their window handles until they are disposed.
                        var rows = flowPanel.Controls.Cast<Control>().ToArray();
                        // Clear only detaches the rows, and the loop below disposes each detached
                        // row.
                        flowPanel.Controls.Clear();
                        foreach (var row in rows) row.Dispose();

                    }));
            });
        }

        public async Task AddTotal(string total)
        {
            await Task.Run(() =>
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // A total of "0" blanks the label. Any other value gets "TL" appended with
                        // no space, so "125.50" becomes "125.50TL".
                        lblTotal.Text = total == "0" ? string.Empty : total + "TL";
                        lblTotal.TabIndex = 0;
                        lblTotal.Focus();

                    }));
            });
        }

        public async Task AddLastItemInfo(string name, string price, string currency)
        {
            await Task.Run(() =>
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // For "12.50 TL 3.20" the groups are "12.50", "TL" and "3.20", and the
                        // result is "12.50 TL   3.20". With no match the format yields only
                        // spaces, so the original price is kept.
                        var m = Regex.Match(price, @"([0-9\.]+) ([\w\s]+) ([0-9\.]+)", RegexOptions.Singleline);
                        var fiyat1 = m.Success ? m.Groups[1].Value : string.Empty;
                        var dovizTuru = m.Success ? m.Groups[2].Value : string.Empty;
                        var fiyat2 = m.Success ? m.Groups[3].Value : string.Empty;

                        var fiyat = string.Format("{0} {1}   {2}", fiyat1, dovizTuru, fiyat2);

                        price = string.IsNullOrWhiteSpace(fiyat) ? price : fiyat;

                        lblCompanyName.Text = frmMainNew.otherSettingsModel.CompanyName;
                        // A name containing either marker word switches the heading to the
                        // farewell text. Any other name restores the welcome text.
                        lblWelcomeMessage.Text = (name.Contains("ÖDEME") || name.Contains("VERESİYE")) ? "YİNE BEKLERİZ..." :  "HOŞGELDİNİZ";
                        // The name "slider" blanks the product line without changing the other
                        // labels.
                        lblLastProduct.Text = name == "slider" ? string.Empty : name;
                        // The test runs on the reformatted price. "0 TL" or "0" blanks the label,
                        // and any other price gets a space and the currency appended.
                        lblLastProductPrice.Text = (price == "0 TL" || price == "0") ? string.Empty : price + " " + currency;
                        // Paints the new labels before the possible five-second Thread.Sleep,
                        // which blocks the UI thread because it runs inside Invoke.
                        Application.DoEvents();
                        if (name.Contains("ÖDEME")) Thread.Sleep(5000);
                       
                        // The timer is created inside Invoke on the UI thread, so sli_Tick also
                        // runs there. Disposing the old timer cancels its pending tick, so every
                        // call restarts the idle countdown.
                        sliControl.Dispose();
                        sliControl = new System.Windows.Forms.Timer();
                        sliControl.Interval = 15000; // 15 sn sonra slide rezimine geçsin
                        sliControl.Tick += new EventHandler(sli_Tick);
                        sliControl.Start();
                    }));
            });
        }

        /// <summary>
        /// Simply forwards to RunSlider.
        /// </summary>
        public void SliderImage()
        {
            RunSlider();
        }

        public void RunSlider()
        {
            try
            {
                // With no images nothing is shown, even though slideMode is already true.
                if (imgList.Count != 0)
                {
                    Controls.Add(picBox);
                    picBox.Visible = true;
                    picBox.BringToFront();
                    // The loop runs on a pool thread and shows each image for 3 seconds, so four
                    // images take 12 seconds per pass. It repeats for as long as slideMode stays
                    // true.
                    slideTask = Task.Factory.StartNew(() =>
                    {
                        while (slideMode)
                        {
                            foreach (var img in imgList)
                            {
                                // break leaves only the foreach. The while check then sees false,
                                // the loop ends, and the picture box is hidden below.
                                if (!slideMode)
                                {
                                    break;
                                }

                                // The picture box belongs to the UI thread, so it is changed there.
                                Invoke(new MethodInvoker(delegate
                                {
                                    picBox.Image = img;
                                    picBox.SizeMode = PictureBoxSizeMode.StretchImage;
                                    picBox.Dock = DockStyle.Fill;
                                    picBox.Refresh();
                                }));
                                Thread.Sleep(3000);
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                        // Hiding the picture box uncovers the basket and last-item controls again.
                        Invoke(new MethodInvoker(delegate { picBox.Visible = false; }));
                    });
                }
            }
            catch (Exception ex)
            {
                // The catch only receives exceptions raised while the loop is being set up, and it
                // logs just the exception message.
                LogService.WriteDebugLog(string.Format("Slider resimleri dönerken bir hata oluştu: Hata:{0}", ex.Message));
            }
        }

        /// <summary>
        /// Holds the most recently started loop. A new RunSlider call overwrites it without waiting
        /// for the previous one.
        /// </summary>
        Task slideTask;
        

    }
}
