/*
 * Drives the signing screen for electronic ledgers. It loads a term list and a month picker, fills
 * the grid with one row per ledger from the service's XML, and on a click in the action column, or
 * a call through the static entry point, checks the card PIN and reader before running Sign on a
 * background task. Sign signs and uploads each part still marked "H", requests berats, repackages
 * the local zip files, and sends berats to the portal over SOAP once earlier pieces are sent.
 * Status text goes to lblInfo and, for web socket callers, back over that socket.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Data.Common;
using System.IO;
using System.Threading.Tasks;
using tr.gov.tubitak.uekae.esya.api.smartcard.pkcs11;
using TaldeRel.Model;
using TaldeRel.Service;
using TaldeRel.Service.INI;
using TaldeRel.Service.Log;
using TaldeRel.Service.Sign;
using System.Windows.Forms;
using System.Xml.Linq;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.common.util;
using Ionic.Zip;
using Newtonsoft.Json;

namespace TaldeRel.Controls
{
    public partial class SignControl : UserControl
    {
        /// <summary>
        /// Used once, in the constructor, to fill signModel from stored settings by reflection.
        /// </summary>
        private INIService iniService = new INIService();
        /// <summary>
        /// Holds the most recently constructed instance so the static EnableStaticSign can reach a
        /// live control; it is assigned in the constructor right after InitializeComponent.
        /// </summary>
        public static SignControl signControl;
        /// <summary>
        /// True from the start of Sign until its finally block ends; it is set on the background
        /// task's thread.
        /// </summary>
        public bool isSigning = false;
        /// <summary>
        /// Maps the status values "E", "H" and "" to grid images; a value outside these three keys
        /// throws KeyNotFoundException when dgvEbookLoad looks it up.
        /// </summary>
        Dictionary<string, Image> imgDic = new Dictionary<string, Image>();
        /// <summary>
        /// Display names keyed by ebook type code, used only to build status messages; every type
        /// passed to PatentRequest, SignAndSend and SendBerat2EdefterPortal must be a key here or
        /// the lookup throws.
        /// </summary>
        Dictionary<string, string> ebookNameDic = new Dictionary<string, string>()
        {
            {"YB","Yevmiye Beratı" },
            {"KB","Kebir Beratı" },
            {"EB","Envanter Beratı" },
            {"Y","Yevmiye" },
            {"K","Kebir" },
            {"E","Envanter" },
            {"DR","Defter Raporu" },
        };
        /// <summary>
        /// Names the table column that records portal sending for each berat type, spliced into the
        /// UPDATE statements; only the four berat and report codes have entries.
        /// </summary>
        Dictionary<string, string> sqlFieldDic = new Dictionary<string, string>()
        {
            { "YB","ed_yevberatgonderim" },
            { "KB","ed_kebberatgonderim" },
            { "EB","ed_envberatgonderim" },
            { "DR","ed_defterraporugonderim" }
        };
        /// <summary>
        /// Static entry point for code that has no reference to the control; it forwards to the
        /// instance saved in signControl, so it throws NullReferenceException if no SignControl has
        /// been built yet.
        /// </summary>
        public static void EnableStaticSign(string id, string term, string piece, bool isWebsocket) { signControl.EnableSign(id, term, piece, isWebsocket); }
        private void EnableSign(string id, string term, string piece, bool isWebsocket)
        {
            // SignAsync reads controls and may show message boxes, so a call from another thread
            // is re-sent to the UI thread through Invoke, which blocks the caller until it
            // returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new EnableDelegate(EnableSign), new object[] { id, term, piece, isWebsocket });
            }
            else
                SignAsync(id, term, piece, isWebsocket);
        }
        /// <summary>
        /// Signature matching EnableSign so Invoke can call it with the four boxed arguments.
        /// </summary>
        private delegate void EnableDelegate(string id, string term, string piece, bool isWebsocket);
        /// <summary>
        /// Read once in the constructor; the PIN checked in SignAsync and passed to SignSOAP comes
        /// from this object.
        /// </summary>
        private SignModel signModel;
        /// <summary>
        /// Holds the background task started by SignAsync; nothing here awaits it.
        /// </summary>
        private Task signTask;
        public SignControl()
        {
            InitializeComponent();
            signControl = this;
            // Assigned before SignControl_Load so the settings exist before the grid loads.
            signModel = (SignModel)iniService.GetObjectValue_Reflection(new SignModel());
            SignControl_Load();
        }
        void SignControl_Load()
        {
            // "E" shows the Imzali image and "H" the Imzasiz image; the empty key covers rows with
            // no value.
            imgDic.Add("E", TaldeRel.Resources.MenuResx.Imzali);
            imgDic.Add("H", TaldeRel.Resources.MenuResx.Imzasiz);
            imgDic.Add("", TaldeRel.Resources.MenuResx.None);

            dgvEbook.RowTemplate.Height = 30;
            // Any failure while loading terms, or during the first grid load triggered below, is
            // logged here instead of stopping construction.
            try
            {
                DataSet ds = new DataSet();
                // The term list arrives as XML; its first table is bound with dnm_donem as both
                // value and display text.
                ds.ReadXml(frmMainNew.beldelixService.GetTerms());
                cmbTerm.DataSource = ds.Tables[0];
                cmbTerm.ValueMember = "dnm_donem";
                cmbTerm.DisplayMember = "dnm_donem";
                cmbTerm.SelectedValue = frmMainNew.beldelixService.GetDefaultTerm();
                // The handler is attached only after the default term is selected, so choosing
                // that default does not load the grid before the month list exists.
                cmbTerm.SelectedIndexChanged += cmbTermAndMonth_SelectedIndexChanged;
                cmbMonth.Items.Add("Ocak");
                cmbMonth.Items.Add("Şubat");
                cmbMonth.Items.Add("Mart");
                cmbMonth.Items.Add("Nisan");
                cmbMonth.Items.Add("Mayıs");
                cmbMonth.Items.Add("Haziran");
                cmbMonth.Items.Add("Temmuz");
                cmbMonth.Items.Add("Ağustos");
                cmbMonth.Items.Add("Eylül");
                cmbMonth.Items.Add("Ekim");
                cmbMonth.Items.Add("Kasım");
                cmbMonth.Items.Add("Aralık");
                // The handler is attached before SelectedIndex is set to 0, so that assignment
                // fires it and performs the first grid load for January of the default term.
                cmbMonth.SelectedIndexChanged += cmbTermAndMonth_SelectedIndexChanged;
                cmbMonth.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog(ex.Message);
            }
        }
        private void cmbTermAndMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the loader picture is visible a signing run owns the grid, so a term or month
            // change is ignored rather than reloading rows under it.
            if (!picLoader.Visible)
                dgvEbookLoad();
        }
        void dgvEbookLoad()
        {
            // Rows are cleared first, so a reload that returns no tables leaves the grid empty and
            // shows only the "no record" message.
            dgvEbook.Rows.Clear();

            DataSet ds = new DataSet();
            // Month is the 1-based position in the fixed list: index 0 becomes 1 and index 11
            // becomes 12.
            int month = cmbMonth.SelectedIndex + 1;
            string term = cmbTerm.SelectedValue.ToString();
            ds.ReadXml(frmMainNew.beldelixService.GetEbook(term, month));

            if (ds.Tables.Count > 0)
            {
                lblInfo.Visible = false;
                lblInfo.Text = string.Empty;
                string defRaporu = string.Empty, defRaporuImza = string.Empty,
                   yevBeratGonderim = string.Empty, yevBeratOnay = string.Empty,
                  kebBeratGonderim = string.Empty, kebBeratOnay = string.Empty,
                  beratZamGonderim = string.Empty;
                // Each row adds 14 values in column order 0 to 13; the action column at index 14
                // keeps its default image from the designer.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string Yevmiye = dr["Yevmiye"].ToString(), YevmiyeBerat = dr["YevmiyeBerat"].ToString(),
                        Kebir = dr["Kebir"].ToString(), KebirBerat = dr["KebirBerat"].ToString();

                    defRaporu = dr["DefterRapor"].ToString();
                    defRaporuImza = dr["DefterRaporImza"].ToString();
                    yevBeratGonderim = dr["YevBeratGonderim"].ToString();
                    yevBeratOnay = dr["YevBeratOnay"].ToString();
                    kebBeratGonderim = dr["KebBeratGonderim"].ToString();
                    kebBeratOnay = dr["KebBeratOnay"].ToString();
                    beratZamGonderim = dr["DefRaporGonderim"].ToString();
                    // Text cells take a word only when something is missing. Example: DefterRapor
                    // "E" and an empty DefRaporGonderim give column 7 no text and column 12
                    // "Gönderilmedi", while DefterRapor "H" gives "Yok" in both.
                    int index = dgvEbook.Rows.Add(
                        dr["ID"], dr["VergiNo"], dr["ParçaNo"],
                        imgDic[Yevmiye], imgDic[YevmiyeBerat], imgDic[Kebir], imgDic[KebirBerat],
                        defRaporu != "E" ? "Yok" : string.Empty,
                        string.IsNullOrEmpty(yevBeratGonderim) ? "Gönderilmedi" : string.Empty,
                        imgDic[yevBeratOnay],
                        string.IsNullOrEmpty(kebBeratGonderim) ? "Gönderilmedi" : string.Empty,
                        imgDic[kebBeratOnay],
                        string.IsNullOrEmpty(beratZamGonderim) ? defRaporu != "E" ? "Yok" : "Gönderilmedi" : string.Empty,
                        dr["YevDosyaAdi"]);

                    // Image indexes follow the list's keys: 0 is Imzasiz.png, 1 is Imzali.png and
                    // 2 is None.png. A report value of "H" shows None; otherwise the report
                    // signature picks 0 when it is "H" and 1 for anything else.
                    if (defRaporu == "H")
                        ((TextAndImageCell)dgvEbook.Rows[index].Cells[7]).Image = imgList.Images[2];
                    else
                        ((TextAndImageCell)dgvEbook.Rows[index].Cells[7]).Image = imgList.Images[defRaporuImza == "H" ? 0 : 1];

                    ((TextAndImageCell)dgvEbook.Rows[index].Cells[8]).Image = imgList.Images[string.IsNullOrEmpty(yevBeratGonderim) || yevBeratGonderim == "H" ? 0 : 1];
                    ((TextAndImageCell)dgvEbook.Rows[index].Cells[10]).Image = imgList.Images[string.IsNullOrEmpty(kebBeratGonderim) || kebBeratGonderim == "H" ? 0 : 1];
                    // The send columns show image 0 when the value is empty or "H" and image 1
                    // otherwise; the report send column shows None when the report value is "H".
                    if (defRaporu == "H")
                        ((TextAndImageCell)dgvEbook.Rows[index].Cells[12]).Image = imgList.Images[2];
                    else
                        ((TextAndImageCell)dgvEbook.Rows[index].Cells[12]).Image = imgList.Images[string.IsNullOrEmpty(beratZamGonderim) || beratZamGonderim == "H" ? 0 : 1];
                }
                dgvEbook.Refresh();
            }
            else
            {
                lblInfo.Visible = true;
                lblInfo.Text = string.Format("{0}/{1} dönemine ait bir kayıt bulunamadı.", month, term);
                // Pumps pending window messages so the label is painted at once.
                Application.DoEvents();
            }
        }
        public void dgvEbook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the action column (index 14) on a data row starts signing; the
            // header row has index -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == 14)
            {
                // ID comes from column 0, piece from column 2 and the term from the combo, which
                // is what Sign and CheckPreviousPiece need.
                string id = dgvEbook[0, e.RowIndex].Value.ToString();
                string term = cmbTerm.SelectedValue.ToString();
                string piece = dgvEbook[2, e.RowIndex].Value.ToString();
                SignAsync(id, term, piece);
            }
        }
        public void SignAsync(string id, string term, string piece, bool isWebSocket = false)
        {
            var errStr = string.Empty;
            // An empty PIN stops here with a message that points the user to the settings panel.
            if (!string.IsNullOrEmpty(signModel.Pin))
            {
                string[] l_cardTerminals = SmartOp.getCardTerminals();
                // Signing goes ahead only with exactly one card terminal; more than one or none
                // reports an error over the web socket in both modes and also shows a message box
                // for a non-web socket call.
                if (l_cardTerminals.Length == 1)
                {
                    ECertificate signatureCert = TaldeRel.Service.Sign.SmartCardManager.getInstance().getSignatureCertificate(false, false);
                    // The key algorithm's friendly name picks the signature algorithm: "RSA" gives
                    // RSA with SHA-256 and any other name gives ECDSA with SHA-384.
                    String keyAlg = signatureCert.asX509Certificate2().PublicKey.Oid.FriendlyName;
                    string algorithm = keyAlg == "RSA" ? Algorithms.SIGNATURE_RSA_SHA256 : Algorithms.SIGNATURE_ECDSA_SHA384;
                    // The signer is requested here to validate the PIN before any work starts; a
                    // null result is treated as a wrong PIN.
                    BaseSigner sigPair = TaldeRel.Service.Sign.SmartCardManager.getInstance().getSigner(signModel.Pin, signatureCert, algorithm, null, isWebSocket);
                    if (sigPair == null)
                    {
                        if (!isWebSocket)
                            MessageBox.Show("Yanlış bir pin girişi yaptınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            SendWebSocketMessage("Yanlış bir pin girişi yaptınız.", "error");
                        return;
                    }
                    // The loader picture is shown before the task starts, which also blocks grid
                    // reloads from the combo boxes until Sign's finally hides it.
                    picLoader.Visible = true;
                    lblInfo.Visible = true;
                    // Sign runs off the UI thread, so it must reach controls through Invoke.
                    signTask = new Task(() => Sign(id, term, piece, isWebSocket));
                    signTask.Start();


                }
                else if (l_cardTerminals.Length > 1)
                {
                    errStr = "Birden fazla akıllı kart bulundu.Sadece imzalanacak e-defter için uygun akıllı kartın takılı olması gereklidir.";
                    SendWebSocketMessage(errStr, "error");
                    if (!isWebSocket)
                        MessageBox.Show(errStr, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (l_cardTerminals.Length == 0)
                {
                    errStr = "Akıllı kart bulunamadı. Akıllı kart cihazının bilgisayara takılı olduğundan emin olunuz.";
                    SendWebSocketMessage(errStr, "error");
                    if (!isWebSocket)
                        MessageBox.Show(errStr, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                this.Refresh();
                // Forces a collection and pumps messages after the card checks on the terminal
                // paths.
                GC.Collect();
                Application.DoEvents();
            }
            else
            {
                errStr = "Akıllı kart pin girişi yapılmamış. Lütfen Detay kısmından akıllı kart pin girişini yapınız.";
                SendWebSocketMessage(errStr, "error");
                if (!isWebSocket)
                    MessageBox.Show(errStr, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        public void Sign(string id, string term, string piece, bool isWebSocket = false)
        {
            var errStr = string.Empty;
            try
            {
                isSigning = true;
                // The month combo is read through Invoke because this method runs on the
                // background task.
                int month = (int)this.Invoke(new Func<int>(() => cmbMonth.SelectedIndex + 1));
                // The grid is emptied on the UI thread; the finally block reloads it.
                this.Invoke(new Action(() => dgvEbook.Rows.Clear()));

                // Every step below is decided from one fetch of the ledger details, in a fixed
                // order: for journal, ledger and inventory in turn, sign the file, request its
                // berat, then sign the berat, and last the book report if it exists.
                EbookModel model = frmMainNew.beldelixService.GetEbookDetails(Convert.ToInt32(id), term);
                if (model.ed_yevimza == "H")
                    SignAndSend(id, "Y", term, month.ToString(), model.ed_yevdosyadi, model.ed_vergino, isWebSocket);
                if (model.ed_yevberat == "H")
                    PatentRequest(id, "YB", term, isWebSocket);
                if (model.ed_yevberatimza == "H")
                    SignAndSend(id, "YB", term, month.ToString(), model.ed_yevdosyadi.Replace("-Y-", "-YB-"), model.ed_vergino, isWebSocket);
                if (model.ed_kebimza == "H")
                    SignAndSend(id, "K", term, month.ToString(), model.ed_kebdosyadi, model.ed_vergino, isWebSocket);
                if (model.ed_kebberat == "H")
                    PatentRequest(id, "KB", term, isWebSocket);
                if (model.ed_kebberatimza == "H")
                    SignAndSend(id, "KB", term, month.ToString(), model.ed_kebdosyadi.Replace("-K-", "-KB-"), model.ed_vergino, isWebSocket);
                if (model.ed_envimza == "H")
                    SignAndSend(id, "E", term, month.ToString(), model.ed_envdosyadi, model.ed_vergino, isWebSocket);
                if (model.ed_envberat == "H")
                    PatentRequest(id, "EB", term, isWebSocket);
                if (model.ed_envberatimza == "H")
                    SignAndSend(id, "EB", term, month.ToString(), model.ed_envdosyadi.Replace("-E-", "-EB-"), model.ed_vergino, isWebSocket);
                // The report is signed only when the ledger has one ("E") and its signature is
                // still "H".
                if (model.ed_defterraporu == "E")
                {
                    if (model.ed_defterraporuimza == "H")
                        SignAndSend(id, "DR", term, month.ToString(), model.ed_defterraporudosyadi, model.ed_vergino, isWebSocket);
                }
                var dosyaAdi = model.ed_kebdosyadi.Substring(0, model.ed_kebdosyadi.Length - 4);
                // Creates, or reuses, a folder under the working directory keyed by tax number,
                // term and month; FullName gives the absolute path that the file names below are
                // appended to.
                var fullPath = Directory.CreateDirectory(model.ed_vergino + @"\\" + term + @"\" + month.ToString() + @"\").FullName;
                var son = fullPath;
                // Names are derived from the .tmp file name. Example: "A-Y-3.tmp" gives
                // "A-Y-3.zip" and "A-YB-3.zip" for the zips and "A-Y-3.xml" and "A-YB-3.xml" for
                // their extracted contents.
                var Yeveds = model.ed_yevdosyadi.Replace(".tmp", ".zip");
                var Yevebed = model.ed_yevdosyadi.Replace("-Y-", "-YB-").Replace(".tmp", ".zip");

                var Keds = model.ed_kebdosyadi.Replace(".tmp", ".zip");
                var Kebed = model.ed_kebdosyadi.Replace("-K-", "-KB-").Replace(".tmp", ".zip");

                var Envds = model.ed_envdosyadi.Replace(".tmp", ".zip");
                var Envebd = model.ed_envdosyadi.Replace("-E-", "-EB-").Replace(".tmp", ".zip");

                var Eveds = model.ed_yevdosyadi.Replace(".tmp", ".xml");
                var Evebed = model.ed_yevdosyadi.Replace("-Y-", "-YB-").Replace(".tmp", ".xml");
                
                var Kexds = model.ed_kebdosyadi.Replace(".tmp", ".xml");
                var Kebxed = model.ed_kebdosyadi.Replace("-K-", "-KB-").Replace(".tmp", ".xml");

                var Envxds = model.ed_envdosyadi.Replace(".tmp", ".xml");
                var Envbxd = model.ed_envdosyadi.Replace("-E-", "-EB-").Replace(".tmp", ".xml");

                var fileList = new[] { fullPath + Yeveds, fullPath + Yevebed, fullPath + Keds, fullPath + Kebed, fullPath + Envds, fullPath + Envebd };
                try
                {
                    // All six zips, three ledger and three berat, are unpacked into the same
                    // folder first, since the rebuilt zips need their XML files.
                    foreach (var item in fileList)
                    {
                        ExtractAllEntries(item, son);
                    }
                    // Each block replaces the ledger and berat zips with a single zip under the
                    // berat name that holds both XML files at its root, then deletes the loose
                    // XML; the ledger zip name is not recreated.
                    using (ZipFile zip = new ZipFile())
                    {
                        File.Delete(fullPath + Yevebed);
                        File.Delete(fullPath + Yeveds);
                        ZipEntry e1 = zip.AddFile(fullPath + Eveds, "");
                        ZipEntry e2 = zip.AddFile(fullPath + Evebed, "");
                        zip.Save(fullPath + Yevebed);
                        File.Delete(fullPath + Evebed);
                        File.Delete(fullPath + Eveds);
                    }

                    using (ZipFile zip = new ZipFile())
                    {
                        File.Delete(fullPath + Kebed);
                        File.Delete(fullPath + Keds);
                        ZipEntry e1 = zip.AddFile(fullPath + Kexds, "");
                        ZipEntry e2 = zip.AddFile(fullPath + Kebxed, "");
                        zip.Save(fullPath + Kebed);
                        File.Delete(fullPath + Kebxed);
                        File.Delete(fullPath + Kexds);
                    }

                    using (ZipFile zip = new ZipFile())
                    {
                        File.Delete(fullPath + Envebd);
                        File.Delete(fullPath + Envds);
                        ZipEntry e1 = zip.AddFile(fullPath + Envxds, "");
                        ZipEntry e2 = zip.AddFile(fullPath + Envbxd, "");
                        zip.Save(fullPath + Envebd);
                        File.Delete(fullPath + Envbxd);
                        File.Delete(fullPath + Envxds);
                    }


                }
                catch (System.Exception msg)
                {
                    System.Console.WriteLine("Bir hata oluştu: " + msg.Message);
                }





                // Berats are sent only when the service confirms that earlier pieces of the term
                // were sent.
                if (frmMainNew.beldelixService.CheckPreviousPiece(month.ToString(), term, piece)) //önceki parçaların gönderilip gönderilmediğinin kontrolü
                {
                    // The details are fetched again so the checks below see the signatures made
                    // earlier in this run.
                    model = frmMainNew.beldelixService.GetEbookDetails(Convert.ToInt32(id), term);
                    // With a book report file present, its signature must also be "E" before any
                    // berat is sent; without one, the three berat signatures are enough.
                    if (!string.IsNullOrEmpty(model.ed_defterraporudosyadi))
                    {
                        if (model.ed_yevberatimza == "E" && model.ed_kebberatimza == "E" &&
                       model.ed_envberatimza == "E" && model.ed_defterraporuimza == "E")
                        {
                            // Each berat whose approval is not yet "E" is sent or rechecked; its
                            // send status decides which inside SendBerat2EdefterPortal.
                            if (model.ed_yevberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_yevberatgonderim, id, "YB", model.ed_yevberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);

                            if (model.ed_kebberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_kebberatgonderim, id, "KB", model.ed_kebberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);

                            if (model.ed_envberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_envberatgonderim, id, "EB", model.ed_envberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);
                        }
                    }
                    else
                    {
                        if (model.ed_yevberatimza == "E" && model.ed_kebberatimza == "E" &&
                       model.ed_envberatimza == "E")
                        {
                            if (model.ed_yevberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_yevberatgonderim, id, "YB", model.ed_yevberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);

                            if (model.ed_kebberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_kebberatgonderim, id, "KB", model.ed_kebberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);

                            if (model.ed_envberatonay != "E")
                                SendBerat2EdefterPortal(model.ed_envberatgonderim, id, "EB", model.ed_envberatdosyadi, month.ToString(), model.ed_vergino, term, isWebSocket, fullPath);
                        }
                    }
                }
                else
                {
                    errStr = "Önceki parçalardan GIB'e gönderilmeyen beratlar olduğu için gönderim işlemi başlatılamadı!";
                    SendWebSocketMessage(errStr, "error");
                    if (!isWebSocket)
                        MessageBox.Show(errStr, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps; the message goes to the log, lblInfo
                // and, for web socket callers, the socket.
                errStr = string.Format("Bir problem oluştu ve işlemler durduruldu. Hata:{0}", ex.Message);
                LogService.WriteDebugLog("err:" + ex.Message);
                MessageProcess(errStr, "error", isWebSocket);
            }
            finally
            {
                // Runs after success or failure: it reports the end, reloads the grid on the UI
                // thread and resets the loader and isSigning so the combo boxes work again.
                errStr = "İmzalama işlemleri sonlandı. Liste yenilenecek işlem durumlarını kontrol edebilirsiniz.";
                if (!isWebSocket)
                    MessageBox.Show("İmzalama işlemleri sonlandı. Liste yenilenecek işlem durumlarını kontrol edebilirsiniz. Hatalı bir işlem durumunda Log sekmesi altından detaylara ulaşabilirsiniz.", "Bilgi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageProcess(errStr, "info", isWebSocket);
                this.Invoke(new Action(dgvEbookLoad));
                lblInfo.Visible = false;
                lblInfo.Text = string.Empty;
                picLoader.Visible = false;
                isSigning = false;
            }
        }
        public void MessageProcess(string message, string type, bool isWebSocket)
        {
            // lblInfo always gets the full text, and DoEvents repaints it at once.
            lblInfo.Text = message;
            Application.DoEvents();
            // Web socket listeners get the text without the trailing wait phrase.
            if (isWebSocket)
                SendWebSocketMessage(message.Replace("Lütfen bekleyiniz.", ""), type);
        }
        public void SendWebSocketMessage(string message, string type)
        {
            // Serializes the message and its type nested inside the values "person", the two names
            // "localBeldelix" and "beldelix", and "signing", and sends the JSON over the main
            // form's web socket.
            frmMainNew.webSocketService.webSocket.Send(JsonConvert.SerializeObject(new b<f<string, string[], g<string, h<string, string>>>>(new f<string, string[], g<string, h<string, string>>>("person", new string[] { $"localBeldelix", "beldelix" }, (new g<string, h<string, string>>("signing", new h<string, string>(message, type)))))));
        }
        public bool PatentRequest(string id, string ebookType, string term, bool isWebSocket)
        {
            // Asks the service to create the berat of the given type and returns whether the last
            // transaction in the reply reported success "1".
            MessageProcess(string.Format("{0} oluşturma isteğinde bulunuluyor.{1}Lütfen bekleyiniz.", ebookNameDic[ebookType], Environment.NewLine), "info", isWebSocket);
            string wtXML = frmMainNew.beldelixService.EbookPatent(id, ebookType, term);
            return WTRequestParser(ref wtXML);
        }
        public void SignAndSend(string id, string ebookType, string term, string month, string fileName, string vatNo, bool isWebSocket)
        {

            // A new SignService is made for each file.
            SignService sigServices = new SignService();
            var errStr = string.Empty;
            MessageProcess(string.Format("{0} dosyası sunucudan alınıyor.{1}Lütfen bekleyiniz.", ebookNameDic[ebookType], Environment.NewLine), "info", isWebSocket);
            // The reply wraps the file as base64 inside XML; WTResponseParser replaces wtXML with
            // the decoded UTF-8 text and returns false when success is not "1".
            string wtXML = frmMainNew.beldelixService.GetEBookXBRL(id, ebookType, term);
            
            if (WTResponseParser(ref wtXML))
            {
                MessageProcess(string.Format("{0} dosyası imzalanıyor.{1}Lütfen bekleyiniz.", ebookNameDic[ebookType], Environment.NewLine), "info", isWebSocket);
                // Sign rewrites wtXML in place with the signed document; on failure errStr is
                // filled and nothing is uploaded.
                if (sigServices.Sign(ref wtXML, ebookType, fileName, ref errStr, isWebSocket))
                {
                    MessageProcess(string.Format("{0} imzalı dosyası sunucuya kaydediliyor.{1}Lütfen bekleyiniz.", ebookNameDic[ebookType], Environment.NewLine), "info", isWebSocket);
                    // The signed XML is zipped by type, file name, term, month and tax number,
                    // then read back as bytes for upload.
                    byte[] zipBytes = sigServices.GetByteFromFile(sigServices.CreateZip(ebookType, wtXML, fileName, term, month, vatNo));
                    string response = frmMainNew.beldelixService.SetEbook(id, zipBytes, ebookType, term);
                    // The upload reply is only parsed for logging.
                    WTRequestParser(ref response);
                }
            }
            sigServices = null;
        }
        private static string SqlSafeId(string id)
        {
            long value;
            // Keeps only a value that parses as a long, written with invariant digits; "42" stays
            // "42" and "4a" becomes the text NULL.
            return long.TryParse(id, out value) ? value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }
        private static string SqlSafeTerm(string term)
        {
            // Keeps only letters and digits, so "2023-A" becomes "2023A"; null becomes an empty
            // string.
            return new string((term ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }
        private void ControlBerat2EdefterPortal(string id, string ebookType, string fileName, string term)
        {
            SignSOAP sendSoap = new SignSOAP(signModel.Pin);
            bool isSoapExcep = false;
            // Asks the portal for the batch status of the file name without ".xml".
            XDocument sendDocument = sendSoap.SendSoapMessage(sendSoap.CallJavaSoapSign("getBatchStatus", fileName.Replace(".xml", ""), "", ""), "getBatchStatus", ref isSoapExcep);
            bool isProcess = SOAPMessageControl(sendDocument, isSoapExcep);
            // When the status is accepted, the send column for this type is set to 'E' in the
            // term's table.
            if (isProcess)
            {
                frmMainNew.beldelixService.ImportData("UPDATE edefter" + SqlSafeTerm(term) + " SET "
                    + sqlFieldDic[ebookType] + " = 'E' WHERE ed_id = " + SqlSafeId(id));
                // Book reports stop after the status update; berats also fetch the portal's
                // confirmation file.
                if (ebookType != "DR")
                {
                    byte[] gibConfirmationBytes = null;
                    XDocument receiveDocument = sendSoap.GetSoapMessage(sendSoap.CallJavaSoapSign("receiveDocumentFile", fileName.Replace(".xml", ""), "", ""), ref isSoapExcep, ref gibConfirmationBytes);
                    isProcess = SOAPMessageControl(receiveDocument, isSoapExcep, "rece");
                    // The confirmation is stored only when the reply has a fileName element and
                    // the check passed; its type is the berat code plus "O", so "YB" becomes
                    // "YBO".
                    var fileNameElm = (from n in receiveDocument.Descendants()
                                       where n.Name == "fileName"
                                       select n).FirstOrDefault();
                    if (fileNameElm != null && isProcess)
                    {
                        string setConfResponse = frmMainNew.beldelixService.SetGIBConfirmation(id, fileNameElm.Value, gibConfirmationBytes, ebookType + "O", term);
                        WTRequestParser(ref setConfResponse);
                    }
                }
            }
        }
        public void SendBerat2EdefterPortal(string isSend, string id, string ebookType, string fileName, string month, string vatNo, string term, bool isWebSocket, string fullname)
        {
            SignSOAP sendSoap = new SignSOAP(signModel.Pin);
            XDocument sendDocument = new XDocument();
            string statusMessage = string.Format("{0} dosyası GİB E-Defter portalına gönderiliyor.{1}Lütfen bekleyiniz.", ebookNameDic[ebookType], Environment.NewLine);
            MessageProcess(statusMessage, "info", isWebSocket);
            // An empty or "H" send status means the berat has not been sent, so it is uploaded
            // first; any other value goes straight to the status check.
            if (string.IsNullOrEmpty(isSend) || isSend == "H")
            {
                string responseWtXML = frmMainNew.beldelixService.GetEBookXBRL(id, ebookType, term);
                // The XBRL fetch must succeed before the upload is attempted.
                if (WTResponseParser(ref responseWtXML))
                {
                    bool isSoapExcept = false; ;
                    SignService sigServices = new SignService();
                    // The upload uses the ".zip" name of the berat file, so "A-YB-3.xml" becomes
                    // "A-YB-3.zip", read from the folder that Sign rebuilt.
                    sendDocument = sendSoap.SendSoapMessage(sendSoap.CallJavaSoapSign("sendDocumentFile", fileName.Replace(".xml", ".zip"), fileName.Replace(".xml", ".zip"), fullname), "sendDocumentFile", ref isSoapExcept);
                    bool isProcess = SOAPMessageControl(sendDocument, isSoapExcept, "sendDocumentFile");
                    if (isProcess)
                    {
                        // A successful upload first records 'H' in the send column; the status
                        // check that follows sets it to 'E' when the portal accepts it.
                        frmMainNew.beldelixService.ImportData("UPDATE edefter" + SqlSafeTerm(term) + " SET "
                             + sqlFieldDic[ebookType] + " = 'H' WHERE ed_id = " + SqlSafeId(id));
                        ControlBerat2EdefterPortal(id, ebookType, fileName, term);
                    }
                }
            }
            else
            {
                ControlBerat2EdefterPortal(id, ebookType, fileName, term);
            }
        }
        bool SOAPMessageControl(XDocument xDocument, bool isExcep, string soapFunc = "")
        {
            try
            {
                // For a SOAP fault, a code element of "111" still counts as success; any other
                // code logs the fault string and fails.
                if (isExcep)
                {
                    var exStr = (from n in xDocument.Descendants()
                                 where n.Name == "faultstring"
                                 select n).FirstOrDefault();

                    var codeElm = (from n in xDocument.Descendants()
                                   where n.Name == "code"
                                   select n).FirstOrDefault();

                    if (codeElm.Value == "111")
                        return true;
                    else
                        LogService.WriteDebugLog(exStr.Value);
                    return false;
                }
                else
                {
                    // An upload reply counts as success whenever it has a return element; without
                    // one the null access lands in the catch and gives false.
                    if (soapFunc == "sendDocumentFile")
                    {
                        try
                        {
                            var returnValue = (from n in xDocument.Descendants()
                                               where n.Name == "return"
                                               select n).FirstOrDefault();
                            LogService.WriteDebugLog(returnValue.Value);
                            return true;
                        }
                        catch (Exception)
                        {

                            return false;
                        }
                    }
                    var descElm = (from n in xDocument.Descendants()
                                   where n.Name == "durumAciklama"
                                   select n).FirstOrDefault();

                    var insIdElm = (from n in xDocument.Descendants()
                                    where n.Name == "paketKimligi"
                                    select n).FirstOrDefault();

                    var codeElm = (from n in xDocument.Descendants()
                                   where n.Name == "durumKodu"
                                   select n).FirstOrDefault();

                    // For status replies a durumKodu of "1" means failure and any other value
                    // success; both log the package ID and description.
                    if (codeElm.Value == "1")
                    {
                        LogService.WriteDebugLog(string.Format("{0} || {1}", insIdElm.Value, descElm.Value));
                        return false;
                    }
                    else
                    {
                        LogService.WriteDebugLog(string.Format("{0} || {1}", insIdElm.Value, descElm.Value));
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // If a needed element is missing, an unnamed call fails but a named one, such as
                // "rece", counts as success.
                return string.IsNullOrEmpty(soapFunc) ? false : true;
            }
        }
        private bool WTRequestParser(ref string wtXML)
        {
            bool result = false;
            XDocument doc = XDocument.Parse(wtXML);
            // Every transaction element is read, but the result reflects only the last one's
            // success value; a reply with no transactions returns false.
            XElement[] element = (from n in doc.Descendants()
                                  where n.Name == "transaction"
                                  select n).ToList().ToArray();
            foreach (var item in element)
            {

                // SingleOrDefault throws when a transaction has more than one message or success
                // element.
                XElement message = (from a in item.Descendants()
                                    where a.Name == "message"
                                    select a).SingleOrDefault();

                XElement success = (from s in item.Descendants()
                                    where s.Name == "success"
                                    select s).SingleOrDefault();
                result = success.Value == "1";
                LogService.WriteDebugLog(message.Value);

                // Each detail element is logged separately after the main message.
                XElement[] detail = (from d in item.Descendants()
                                     where d.Name == "detail"
                                     select d).ToList().ToArray();
                foreach (var det in detail)
                {
                    LogService.WriteDebugLog(det.Value);
                }
            }
            return result;
        }
        private bool WTResponseParser(ref string wtXML)
        {
            XDocument doc = XDocument.Parse(wtXML);
            var resultElm = (from n in doc.Descendants()
                             where n.Name == "success"
                             select n).FirstOrDefault();

            // The success value picks one of three paths: "1" decodes the ebook element, "0" shows
            // and logs errorDescription, and any other value shows a generic retry message.
            if (resultElm.Value == "1")
            {
                var data = (from n in doc.Descendants()
                            where n.Name == "ebook"
                            select n).FirstOrDefault();

                // The decoded text replaces the caller's string through ref, so callers continue
                // with the plain XML instead of the wrapper.
                wtXML = Encoding.UTF8.GetString(Convert.FromBase64String(data.Value));
                return true;
            }
            else if (resultElm.Value == "0")
            {
                var error = (from n in doc.Descendants()
                             where n.Name == "errorDescription"
                             select n).FirstOrDefault();
                lblInfo.Text = error.Value;
                LogService.WriteDebugLog(error.Value);
                return false;
            }
            else
            {
                lblInfo.Text = "Bir sorun oluştu lütfen tekrar deneyiniz.";
                return false;
            }
        }
        private void btnSignSettOpen_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal, so the screen waits until it closes; signModel is not
            // reloaded afterwards.
            frmSignSettings frm = new frmSignSettings();
            frm.ShowDialog();
        }
        public static void ExtractAllEntries(string zipPath, string extractPath)
        {
            // Belirtilen ZIP dosyasını oku
            using (ZipFile zip = ZipFile.Read(zipPath))
            {
                // Entries overwrite files of the same name without asking, so repeated runs
                // replace earlier extractions in the folder.
                foreach (ZipEntry entry in zip)
                {
                    // Her bir dosyayı belirtilen çıkarma yoluna çıkar
                    entry.Extract(extractPath + @"\", ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }
    }
}
