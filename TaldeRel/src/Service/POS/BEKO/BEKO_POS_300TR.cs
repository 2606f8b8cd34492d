/*
 * Drives a fiscal cash register through the device library's protocol object. Initalization must
 * run first: it registers the device and serial port, starts the library service, waits for
 * pairing and creates the protocol object that every other method uses. PrintSales is the main
 * path. It checks device state, cashier login, item count and the receipt and section limits, then
 * opens a receipt with StartSales, adds items, discount and payments, and ends with CloseSales.
 * The receipt number from StartSales is kept in a field and reused by the discount and payment
 * calls. Device status codes are logged by ARStatusIsNotSucccesWriteDebugLog and turned into user
 * messages through the code table.
 */
namespace TaldeRel.Service.POS.BEKO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TaldeRel.Interface;
    using TaldeRel.Service.Log;
    using Arcelik.Okc.External;
    using TaldeRel.Service.WebSocket;
    using Newtonsoft.Json.Linq;
    using System.Globalization;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// Implements IPOS for one device. The class holds per-device state in fields, so one instance
    /// serves one paired device and one open receipt at a time.
    /// </summary>
    class BEKO_POS_300TR : IPOS
    {
        /// <summary>
        /// Protocol object bound to the serial number. It is null until Initalization assigns it.
        /// </summary>
        private GMP3Protocol bekoCore;
        /// <summary>
        /// Receipt number returned by beginSaleReceipt in StartSales, or -1 if opening failed.
        /// AddDiscountItems, AddPaymentItems and the card payment loop pass it back to the device,
        /// so a sale must be started before they run.
        /// </summary>
        private int receiptId;
        /// <summary>
        /// Serial number kept for the success payload that PrintSales returns.
        /// </summary>
        private string serialNo;
        /// <summary>
        /// Maps device and library status codes to user-facing Turkish texts. Codes 0, 2 and 4
        /// share the success text. The negative codes and the three positive logo codes carry error
        /// texts. Callers index it directly with the status code, so a code outside this table
        /// raises KeyNotFoundException at those call sites.
        /// </summary>
        Dictionary<int, string> errorDictionary = new Dictionary<int, string>()
        {
                {    0, "İşlem\tbaşarılı"},
                {    2, "İşlem\tbaşarılı"},
                {    4, "İşlem\tbaşarılı"},
                {- 1, "1. Genel Hata. İşlem Başarısız."},
{- 2, "Paket Hatası"},
{- 3, "Kripto Hatası"},
{- 4, "İşlem Sıralama Hatası"},
{- 7, "Bu işlem için ÖKC satış ekranında olmalıdır"},
{- 8, "Girilen alışveriş kimlik değeri son değerle uyuşmuyor"},
{- 9, "Yazarkasa cevap vermiyor"},
{-10, "Güvenli Alan İletişim Hatası"},
{-11, "Güvenli alan kimlik doğrulaması yapılamadı"},
{-12, "Güvenli alan kapağı açıldı. ÖKC Çözüm Merkezini arayınız.0850 250 0767"},
{-13, "Güvenli alan ağ koruması bozulmuş. ÖKC Çözüm Merkezini arayınız.0850 250 0767"},
{-14, "Güvenli\talan pili bitmiş.ÖKC Çözüm Merkezini arayınız.0850 250 0767"},
{-18, "Boş hafıza alanı"},
{-19, "Hafıza Alanı Boş Değil"},
{-20, "Mali Hafıza İletişim Hatası"},
{-21, "Mali Hafıza\tKurulumu Yapılmamış"},
{-22, "Cihaz mali hale alınmamış"},
{-23, "Mali Hafıza Dolu"},
{-24, "Başka cihaza ait mali hafıza takılmış"},
{-29, "Mali Hafıza Veri Hatası"},
{-30, "Ekü hafıza kartı takılı değil"},
{-31, "Ekü\thafıza\tkurulumu yapılmamış"},
{-32, "Ekü hafıza dolmak üzere"},
{-33, "Ekü hafıza dolmuş. ÖKC Çözüm Merkezini arayınız. 0850 250 0767"},
{-34, "Eski yada kapatılmış ekü hafıza takılmış."},
{-35, "Başka bir cihaza ait Ekü hafıza"},
{-36, "Ekü hafıza veri hatası.\tÖKC Çözüm Merkezini arayınız. 0850 250 0767"},
{-37, "Ekü hafıza iletişim hatası"},
{-38, "Ekü hafıza dolduğu için sadece Z raporu alınmasına izin verilir."},
{-40, "Fiş limiti aşıldı. Bir satış fişi toplamı, fiş limiti değerinden fazla olamaz"},
{-41, "Kısım limiti aşıldı. Bir satış kalemi tutarı, bağlı olduğu kısmın limit değerinden fazla olamaz"},
{-42, "Kısım\ttanımı\tyapılmamış"},
{-43, "Kdv tanımı yapılmamış"},
{-44, "Plu tanımı yapılmamış"},
{-45, "Bu ödeme tipinde fiş tutarının üzerinde bir ödeme tutarı kabul edilmez."},
{-46, "Bir satış fişinde en fazla 60 adet kalem olabilir. Lütfen fişi sonlandırınız."},
{-47, "İndirim/Artırım\tyapılmış satış kalemleri iptal edilemez."},
{-48, "Ödeme alınmış fişler iptal edilemez."},
{-50, "Genel hata işlem başarısız."},
{-51, "İşlem iptal edildi/vazgeçildi"},
{-52, "İşlem banka uygulaması tarafından reddedildi."},
{-53, "Bağlantı veya cevap yok."},
{-54, "İşlem banka tarafından reddedildi."},
{-60, "Raporlama için herhangi bir kayıt bulunamadı"},
{-70, "Kağıt yok yada yazıcı kapağı açılmış"},
{-71, "Yazıcı ısınmış.\tUzun yazma işlemi yapılmış.\tLütfen 3dk bekleyip\ttekrar deneyiniz"},
{-72, "Girilen tarih/saat bilgisi, son mali işlemin tarih/saat bilgisinden eski olamaz."},
{-73, "Olay kaydı veri bütünlük hatası.ÖKC Çözüm Merkezini arayınız. 0850 250 0767"},
{-74, "Zaman bilgisi cihazdaki son mali işlemin zaman bilgisinden önce olduğundan bu işleme izin verilmez"},
{-75, "Girilen barkod bilgileri başka bir ürün için tanımlanmış. Tekrar giriniz."},
{-76, "Olay kaydı verisi silinmiş. ÖKC Çözüm Merkezini arayınız. 0850 250 0767"},
{-77, "Zaman bilgisi sıfırlanmış."},
{-78, "Önceki Ekü ile Z raporu alınız."},
{-79, "Servis\tmodunda\tbu\tişleme\tizin verilmez."},
{-80, "Günlük Z raporu\tyazdırma limiti aşıldı.\tBugün tekrar Z raporu alınmasına izin verilmez."},
{-81, "Zorunlu\thaller dışında günde birden fazla Z\traporu almayınız. Bu işleme\tbelli bir adetten sonra\tizin verilmeyecektir"},
{-82, "Cihazın bağlantısız çalışma süresi aşılmıştır. Ağ bağlantısı kurulmadan bu işleme izin verilmez."},
{-83, "Günlük hafıza veri problemi. Veri mali hafızadan kurtarılarak otomatik Z raporu alınmıştır."},
{-84, "Bu işlem için önce Z raporu alınmalıdır."},
{-85, "Bu işlem için önce kasiyer girişi yapılmalıdır."},
{-86, "Bu işlem için önce yönetici\tşifre girişi yapılmalıdır."},
{-87, "Bu işlem için önce yetkili müdahale şifre girişi yapılmalıdır."},
{ 5641, "Logo için kullanılan resim formatı yazıcı tarafından desteklenmiyor"},
{ 513, "Logo\tgeçersiz parametre"},
{ 5892, "Logo\tiçin kullanılan\tresim formatı desteklenmiyor"},
{ -1002, "Harici Entegrasyon Servisi hazır değil"},
{ -1003, "ÖKC meşgul"},
{ -1004, "Terminal No bulunamadı"},
{ -1006, "Bellek tahsisi hatası"},
{ -1007, "JSON parse hatası"},
{ -1020, "Terminal No NULL olamaz"},
{ -1021, "Terminal No uzunluk hatası"},
{ -1022, "Terminal No formatı hatalı"},
{ -1040, "Ürün açıklaması izin verilen uzunlukta değil"},
{ -1041, "Ürün kısım bilgisi geçersiz"},
{ -1050, "Vergi\tnumarası uzunluk hatası"},
{ -1051, "Fatura seri numarası uzunluk hatası"},
{ -1060, "ÖKC eşlenmemiş"},
{ -1061, "Cihaz\tdisconnected durumda"},
{ -1070, "Geçersiz fatura numarası"},
{ -1071, "Geçersiz döviz kodu"},
{ -1100, "Kasiyer parolası uzunluk hatası"},
{ -1030, "Seri port\tarayüz ismi\tNULL olamaz"},
{ -1031, "Seri port\tzaten eklenmiş"},
{ -1032, "Terminal seri\tnumarası zaten eklenmiş"},
{ -1101, "Ekü tarih\taralığı\tsorgusunda son satıra gelindi."},
{ -1102, "Geçersiz satış fiş veya z numarası"},
{ -1103, "Ödeme\tsürecine başlanıldı"},
{ -1042, "İlgili KDV için birden fazla Kısım tanımlanmış"},
{ -1043, "Kdv-Kısım\ttablo bilgisinin güncellenmesi gerekli"},
{ -1044, "İlgili KDV için Kısım tanımı yok"},
{ -1045, "Kısım-KDV\ttablo önbellek mekanizması devre dışı"},
{-1104,"Barkod uzunluk hatası.Maksimum uzunluk 16 karakter"},
{-1105,"Bilgi satırı uzunluk hatası. Maksimum uzunluk 127 karakter"},
{-1106,"TCKN uzunluk hatası"},
{-1108,"Başlık bilgisi uzunluk hatası. Maksimum  uzunluk 32 karakter"},
{-1109,"Bilgi\tekranı başlık kısmı\t16 karakteri geçemez"},
{-1110,"Bilgi ekranı mesajı 32 karakteri geçemez"},
{-1111,"Müşteri bilgi\tekranı mesajı 8 karakteri geçemez"},
{            -1112,"Paket\tgönderilemedi, tekrar deneyiniz"},
{ -1113,"Kredi kartı ödemesi bu fonksiyon tarafından desteklenmemektedir"}
        };

       /// <summary>
       /// Runs the static setup calls in order: add the device, add the serial port, start the
       /// service. Each status is only logged, so a failure there does not stop the sequence. The
       /// result depends only on the pairing wait: true when it returns exactly ARC_STATUS_SUCCESS.
       /// In that case the library and device software versions are also written to the debug log.
       /// The ip parameter is not used.
       /// </summary>
       public bool Initalization(string _serialNo, string _comPort, bool _isLogSave, string ip = "0.0.0.0")
        {
            ARStatus initStatus = GMP3Protocol.addDevice(_serialNo);
            ARStatusIsNotSucccesWriteDebugLog(initStatus, "cihaz ekleme");
            initStatus = GMP3Protocol.addSerialPort(_comPort);
            ARStatusIsNotSucccesWriteDebugLog(initStatus, "seri port ekleme");
            initStatus = GMP3Protocol.startService();
            ARStatusIsNotSucccesWriteDebugLog(initStatus, "servis başlatma");
            serialNo = _serialNo;
            // The instance is created after the service is started and is bound to the same serial
            // number that was registered with addDevice.
            bekoCore = new GMP3Protocol(_serialNo);
            initStatus = bekoCore.waitForDevicePaired(90);
            ARStatusIsNotSucccesWriteDebugLog(initStatus, "cihaz eşleştirilirken");
            if (initStatus == ARStatus.ARC_STATUS_SUCCESS)
            {
                String dllVersion = String.Empty;
                String okcVersion = String.Empty;
                ARStatusIsNotSucccesWriteDebugLog(bekoCore.getNETLibVersion(ref dllVersion), "dll versiyonu alınırken");
                ARStatusIsNotSucccesWriteDebugLog(bekoCore.getOkcSoftwareVersion(ref okcVersion), "okc versiyonu alınırken");

                LogService.WriteDebugLog(String.Format("Beko DLL Version:{0}-Beko OKC Version:{1}", dllVersion, okcVersion));

                return true;
            }
            return false;

        }
        /// <summary>
        /// Reports whether the device is still paired. If Initalization never ran, bekoCore is null
        /// and the NullReferenceException is caught here, so the caller gets the same cable-check
        /// message as for an unpaired device.
        /// </summary>
        public bool GetPOSStatus(ref string errorMessage)
        {
            try
            {
                bool status = bekoCore.isDevicePaired();
                if (status)
                {
                    return true;
                }
                else
                {
                    errorMessage = "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.";
                    return false;
                }
            }
            catch (Exception)
            {
                errorMessage = "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.";
                return false;
            }

        }

        /// <summary>
        /// The code must be a key of errorDictionary. For example, -9 returns its table text, while
        /// an unlisted code such as -5 throws KeyNotFoundException.
        /// </summary>
        public string GetErrorMessage(int errorCode)
        {
            return errorDictionary[errorCode];
        }
        /// <summary>
        /// Opens a receipt. If beginSaleReceipt returns -1, the leftover receipt is voided and
        /// opening is tried once more. For an invoice, invoiceType picks the variant: 0 is a paper
        /// invoice, 1 is an e-invoice, 2 is an e-archive. That variant's device call decides the
        /// result, without rechecking receiptId. Any other type, or a non-invoice sale, succeeds
        /// only if receiptId is not -1.
        /// </summary>
        public bool StartSales(ref string errorMessage, int invoiceType, bool isInvoice = false, string compontORpersonID = "",
            string invoiceSerialNo = "", int invoiceNo = 0)
        {
            receiptId = bekoCore.beginSaleReceipt();

            if (receiptId == -1)
            {
                LogService.WriteDebugLog("Bir önceki hatalı kalan yazdırma işlemi iptal ediliyor.");
                VoidSales();
                receiptId = bekoCore.beginSaleReceipt();
            }

            if (isInvoice)
            {
                //0 ise müşteri bilgileri girilip fatura basılacak(TCK numarası Vergi numarası girilip)
                if (invoiceType == 0)
                {
                    // A paper invoice needs all three values. invoiceNo 0 counts as missing, so a
                    // number that PrintSales turned into 0 ends here with the missing-data
                    // message.
                    if ((!String.IsNullOrEmpty(compontORpersonID)) && (!String.IsNullOrEmpty(invoiceSerialNo)) && (invoiceNo != 0))
                    {
                        ARStatus invoiceStatus = bekoCore.billInfoReceipt(compontORpersonID, invoiceSerialNo, invoiceNo);
                        ARStatusIsNotSucccesWriteDebugLog(invoiceStatus, "fatura başlatma");
                        return invoiceStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;

                    }
                    else
                    {
                        errorMessage = "Belge No, Seri No yada TC/Vergi numarası eksik.";
                        return false;
                    }

                }
                //1 ise e fatura yapılacak
                if (invoiceType == 1)
                {
                    if (!String.IsNullOrEmpty(compontORpersonID))
                    {
                        ARStatus invoiceStatus = bekoCore.e_BillInfoReceipt(compontORpersonID, dispatchSelection.DS_E_FATURA);
                        ARStatusIsNotSucccesWriteDebugLog(invoiceStatus, "e-fatura başlatma");
                        return invoiceStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
                    }
                    else
                    {
                        errorMessage = "TC/Vergi numarası eksik.";
                        return false;
                    }

                }
                //2 ise e arşiv yapılacak
                if (invoiceType == 2)
                {
                    if (!String.IsNullOrEmpty(compontORpersonID))
                    {
                        ARStatus invoiceStatus = bekoCore.e_ArchiveInfoReceipt(compontORpersonID, dispatchSelection.DS_E_FATURA);
                        ARStatusIsNotSucccesWriteDebugLog(invoiceStatus, "e-arşiv başlatma");
                        return invoiceStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
                    }
                    else
                    {
                        errorMessage = "TC/Vergi numarası eksik.";
                        return false;
                    }
                }


            }
            return receiptId == -1 ? false : true;
        }
        /// <summary>
        /// Sends one prepared item line to the open receipt. Success means exactly
        /// ARC_STATUS_SUCCESS, and other codes are only logged.
        /// </summary>
        public bool AddProductItems(Item arcelikProductItem)
        {
            ARStatus productItemStatus = bekoCore.printProductItem(arcelikProductItem);
            ARStatusIsNotSucccesWriteDebugLog(productItemStatus, "ürün ekleme");
            return productItemStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// Applies the value to the current receipt as an ADT_SUB_DISCOUNT_PERCENT adjustment in
        /// ADM_NORMAL mode. PrintSales calls it only for values above zero.
        /// </summary>
        public bool AddDiscountItems(double value)
        {
            ARStatus discountItemStatus = bekoCore.receiptAdjustment("", AdjustmentMode.ADM_NORMAL, AdjustmentType.ADT_SUB_DISCOUNT_PERCENT, value, receiptId);
            ARStatusIsNotSucccesWriteDebugLog(discountItemStatus, "iskonto ekleme");
            return discountItemStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// Adds a non-card payment to the current receipt. errorMessage is set from the code table
        /// for every status, so on success it holds the success text. A status missing from the
        /// table throws before the method returns.
        /// </summary>
        public bool AddPaymentItems(string description, PaymentType paymentType, CurrencyID currencyId, double amount, ref string errorMessage)
        {
            ARStatus paymentItemStatus = bekoCore.paymentItem(description, paymentType, currencyId, receiptId, amount, BankOperatorId.NONE);
            ARStatusIsNotSucccesWriteDebugLog(paymentItemStatus, "ödeme ekleme");
            errorMessage = errorDictionary[(int)paymentItemStatus];
            return paymentItemStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// Voids the open receipt. When the device answers -48, the receipt is finished instead:
        /// paper is fed, an info line asking accounting to cancel it is printed after the items,
        /// and a zero cash payment is added. The method still returns false in that case, because
        /// the result compares the original void status with ARC_STATUS_SUCCESS.
        /// </summary>
        public bool VoidSales()
        {
            ARStatus voidItemStatus = bekoCore.printReceiptVoid();
            ARStatusIsNotSucccesWriteDebugLog(voidItemStatus, "iptal etme");
            //Ödeme alındığından satış iptal edilemiyor
            if (-48 == ((int)voidItemStatus))
            {
               
                bekoCore.feedPrinterPaper((int)2);
                ARStatus printInfoLinesStatus = bekoCore.printInfoLines(InfoLineLocation.ILL_AFTER_ITEMS, InfoLineStyle.ILS_NORMAL,
                        "FİŞ MUHASEBE TARAFINDA İPTAL EDİLMELİDİR.");
                bekoCore.feedPrinterPaper((int)2);
                string errorMessage = String.Empty;
                AddPaymentItems("NAKİT", PaymentType.ODEME_NAKIT, CurrencyID.TL, 0, ref errorMessage);
            }
            return voidItemStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// Closes the device's info screen. PrintSales treats this call's success as the success of
        /// the whole sale.
        /// </summary>
        public bool CloseSales()
        {
            ARStatus closeScreenStatus = bekoCore.closeLcdInfoScreen();
            ARStatusIsNotSucccesWriteDebugLog(closeScreenStatus, "bilgi ekranı kapatma");

            return closeScreenStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// True only when the device answers exactly ARC_STATUS_SUCCESS to the login with this id
        /// and password.
        /// </summary>
        public bool LoginCashier(int cashierId, string password)
        {
            ARStatus loginCashierStatus = bekoCore.loginCashier(cashierId, password);
            ARStatusIsNotSucccesWriteDebugLog(loginCashierStatus, "kasiyer login");

            return loginCashierStatus == ARStatus.ARC_STATUS_SUCCESS ? true : false;
        }
        /// <summary>
        /// Returns the section table even when the read fails; the failure is only logged. In that
        /// case the caller gets whatever the new SectionsTable holds after the call.
        /// </summary>
        public SectionsTable GetSectionsTable()
        {
            SectionsTable sectionsTable = new SectionsTable();
            ARStatus getSectionsStatus = bekoCore.getSectionsTable(ref sectionsTable);
            ARStatusIsNotSucccesWriteDebugLog(getSectionsStatus, "kısım tablosu çekme");
            return sectionsTable;
        }
        /// <summary>
        /// Same pattern as GetSectionsTable, for the VAT table: a failed read is only logged and
        /// the table is returned anyway.
        /// </summary>
        public VatsTable GetVatsTable()
        {
            VatsTable vatsTable = new VatsTable();
            ARStatus getVatsStatus = bekoCore.getVATsTable(ref vatsTable);
            ARStatusIsNotSucccesWriteDebugLog(getVatsStatus, "vergi oran tablosu çekme");
            return vatsTable;
        }
        /// <summary>
        /// Decides by the returned cashier id, not by the status: id 0 means no cashier is active,
        /// and any other id means one is.
        /// </summary>
        public bool IsCashierEntered()
        {
            CashierInfo cashierInfoResult = new CashierInfo();
            ARStatus getCashierStatus = bekoCore.getActiveCashier(ref cashierInfoResult);
            ARStatusIsNotSucccesWriteDebugLog(getCashierStatus, "kasiyer bilgilerini çekme");

            return cashierInfoResult.id == 0 ? false : true;
        }
        /// <summary>
        /// Probes cashier slots 1 to 4 (the loop stops before 5). It returns true at the first slot
        /// whose id is non-zero, and false if all four ids are 0. Read failures are logged and
        /// treated like empty slots.
        /// </summary>
        public bool IsAnyCashierExist()
        {
            for (int i = 1; i < 5; i++)
            {
                CashierInfo cashierInfo = new CashierInfo();
                ARStatus getCashierStatus = bekoCore.getCashier((CashierID)i, ref cashierInfo);
                ARStatusIsNotSucccesWriteDebugLog(getCashierStatus, "tanımlı kasiyer var mı kontrolü");

                if (cashierInfo.id != 0)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Returns true when the status is one of the three success codes, because it passes on the
        /// logging helper's result.
        /// </summary>
        public bool GetReceiptLimit(ref double receiptLimit)
        {
            ARStatus receiptStatus = bekoCore.getReceiptLimit(ref receiptLimit);
            return ARStatusIsNotSucccesWriteDebugLog(receiptStatus, "fiş limiti çekme");
        }
        /// <summary>
        /// Only DS_NOT_PAIRED and DS_BUSY make this false; every other device state counts as
        /// ready.
        /// </summary>
        public bool GetDeviceStatus()
        {
            DeviceStatus deviceStatus = bekoCore.getDeviceStatus();
            return deviceStatus == DeviceStatus.DS_NOT_PAIRED || deviceStatus == DeviceStatus.DS_BUSY ? false : true;
        }
        /// <summary>
        /// Checks each VAT rate's item total against its section's limit. Each rate uses the first
        /// section whose vatId matches. For example, vat "18" items with price "10.5" and quantity
        /// "2", and price "20" and quantity "1", total 41. A section limit of 40 then refuses the
        /// sale with a message showing "%18".
        /// </summary>
        public bool SectionsLimitControl(List<Model.BeldelixPOSSalesItem> salesItems, ref string infoStr)
        {
            SectionsTable sectionsTable = GetSectionsTable();
            VatsTable vatsTable = GetVatsTable();
            // Items are grouped by their VAT string exactly as sent, so "18" and "18.0" form
            // separate groups. Each rate must match a device VAT rate exactly and have a section,
            // or the sale is refused with the device's message for the missing one.
            foreach (string item in salesItems.Select(i => i.vat).Distinct())
            {
                // Replacing "." with "," and parsing with "," as the decimal separator lets "18"
                // and "18.0" both parse to 18, so either form matches a device rate of 18. The
                // grouping step above still keeps them apart.
                VatTable vatz = vatsTable.vat.Where(i => i.vatRate == Double.Parse(item.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," })).FirstOrDefault();
                if (vatz == null)
                {
                    infoStr = errorDictionary[-43];
                    return false;
                }
                Section section = sectionsTable.section.Where(i => i.vatId == vatz.vatId).FirstOrDefault();
                if (section == null)
                {
                    infoStr = errorDictionary[-1044];
                    return false;
                }
                // The total for each rate is price times quantity summed over that rate's items,
                // with each string parsed the same way as the VAT rate.
                List<Model.BeldelixPOSSalesItem> items = salesItems.Where(i => i.vat == item).ToList();
                double total = 0;
                foreach (var pos in items)
                {
                    double price = Double.Parse(pos.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    double quantity = Double.Parse(pos.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    total += price * quantity;
                }
                if (section.limit < total)
                {
                    infoStr = String.Format("%{0} vergi oranı için kısım limiti geçildiğinden satış yapılamamaktadır.", item);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Runs a whole sale and answers in the WebSocketService format with the request's modul,
        /// feedback and userId. The checks run before any receipt is opened, and the first one that
        /// fails returns a warning. The last step to answer decides the outcome: a failed start, a
        /// failed card or other payment, or CloseSales.
        /// </summary>
        public object PrintSales(Model.BeldelixPOSSalesModel wtPosSalesModel)
        {
            bool responseStatus = false;
            string errorMessage = String.Empty;

            string modul = wtPosSalesModel.otherInfo.modul;
            object feedback = wtPosSalesModel.otherInfo.feedback;

            if (!GetDeviceStatus())
                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa uygun durumda değildi.", modul, feedback, null, wtPosSalesModel.userId);

            // Clears any receipt left open on the device before a new one is started. Its result
            // is ignored.
            VoidSales();

            // An empty invoice number becomes "0". Together with the "-" check below,
            // Convert.ToInt32 then receives "0" or null, and both yield 0.
            wtPosSalesModel.invoiceNo = String.IsNullOrEmpty(wtPosSalesModel.invoiceNo) ? "0" : wtPosSalesModel.invoiceNo;

            // Logs in with the cashier stored in frmMainNew when both values are present. A failed
            // login clears the stored id, so later sales skip this login attempt until it is set
            // again.
            if (!String.IsNullOrEmpty(frmMainNew.cashierModel.CashierPassword) && !String.IsNullOrEmpty(frmMainNew.cashierModel.CashierId))
            {
                if (!LoginCashier(Convert.ToInt32(frmMainNew.cashierModel.CashierId), frmMainNew.cashierModel.CashierPassword))
                {
                    frmMainNew.cashierModel.CashierId = String.Empty;
                    return WebSocketService.GetWebSocketReturnedString("warning", "Kasiyer girişi yapılamadı.", modul, feedback, null, wtPosSalesModel.userId);
                }
            }

            // The active-cashier check runs only when some cashier slot 1 to 4 is defined on the
            // device.
            if (IsAnyCashierExist())
            {
                if (!IsCashierEntered())
                    return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa üzerinde kasiyer girişi yapılmadığından veya cradle üzerinde cihaz bulunmadığından işlem gerçekleştirilemedi.", modul, feedback, null, wtPosSalesModel.userId);
            }
            // More than 60 items are refused before the device is involved. This matches the
            // device-side per-receipt limit in the code table.
            if (wtPosSalesModel.salesItems.Count > 60)
                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasaya 60 üzeri ürün gönderimi yapılamaz.", modul, feedback, null, wtPosSalesModel.userId);

            // Gross total of all items, price times quantity, with discounts not subtracted. It is
            // compared with the device's receipt limit. Above the limit, only invoice sales may
            // continue.
            double totalPrice = 0;
            foreach (var pos in wtPosSalesModel.salesItems)
            {
                double price = Double.Parse(pos.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                double quantity = Double.Parse(pos.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                totalPrice += price * quantity;
            }
            double receiptLimit = 0;
            responseStatus = GetReceiptLimit(ref receiptLimit);
            if (responseStatus)
            {
                if (totalPrice > receiptLimit)
                {
                    if (!wtPosSalesModel.isInvoice)
                        return WebSocketService.GetWebSocketReturnedString("warning", "Fiş limiti geçildiği için satış yapılamadı. Cari seçerek faturalı satış yapabilirsiniz.", modul, feedback, null, wtPosSalesModel.userId);
                }

            }
            else
            {
                return WebSocketService.GetWebSocketReturnedString("warning", "İşlem başlayamadı, fiş limiti bilgisi çekilemedi. Yazarkasanın uygun durumda olduğunu kontrol ediniz.", modul, feedback, null, wtPosSalesModel.userId);

            }

            string infoStr = String.Empty;
            // Section limits are checked only for non-invoice sales.
            if (!wtPosSalesModel.isInvoice)
            {
                if (!SectionsLimitControl(wtPosSalesModel.salesItems, ref infoStr))
                    return WebSocketService.GetWebSocketReturnedString("warning", infoStr, modul, feedback, null, wtPosSalesModel.userId);
            }
            // An invoice number containing "-" is cleared, so it reaches StartSales as 0.
            if (wtPosSalesModel.invoiceNo.Contains("-"))
                wtPosSalesModel.invoiceNo = null;

            responseStatus = StartSales(ref errorMessage, wtPosSalesModel.invoiceType, wtPosSalesModel.isInvoice,
                wtPosSalesModel.companyOrPersonID, wtPosSalesModel.invoiceSerialNo, Convert.ToInt32(wtPosSalesModel.invoiceNo));
            if (!responseStatus)
                return WebSocketService.GetWebSocketReturnedString("warning", String.Format("Satış başlayamadı. Hata:{0}", errorMessage), modul, feedback, null, wtPosSalesModel.userId);
            foreach (var item in wtPosSalesModel.salesItems)
            {
                Item newItem = new Item();
                // Names longer than 20 characters are cut to their first 19. For example, a
                // 25-character name becomes 19 characters, while a 20-character name passes
                // unchanged. The result of adding each item is not checked.
                newItem.descr = item.productName.Length > 20 ? item.productName.Substring(0, 19) : item.productName;
                newItem.price = Double.Parse(item.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                newItem.qty = Double.Parse(item.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                newItem.section = item.deptID;
                AddProductItems(newItem);
            }
            // discountItems must contain at least one entry, because only its first value is read.
            // For example, "10" applies a 10 subtotal percent adjustment, while "0" adds nothing.
            double discountValue = Double.Parse(wtPosSalesModel.discountItems[0].discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
            if (discountValue > 0)
                AddDiscountItems(discountValue);

            Model.BeldelixPOSSalesModel newWTPosSalesModel = wtPosSalesModel;
            bool cancelReceipt = false;

            // Each card payment runs one at a time. The device call starts on a task, and this
            // thread polls the flag set by the callback once a second. The loop runs over a ToList
            // copy, so removing the entry from paymentItems inside it does not disturb the
            // iteration.
            foreach (Model.BeldelixPOSPaymentItem kreditPaymentz in wtPosSalesModel.paymentItems.Where(i => i.paymentType == "Kredi").ToList())
            {
                // Starts as a non-success code. If no callback arrives, the result stays a
                // failure.
                ARStatus _callBackResult = (ARStatus)(-1103);
                bool onCredle = false;

                Task.Factory.StartNew(() =>
                {
                    Arcelik.Okc.External.GMP3Protocol.OnPaymentResultCallback callback = (result) =>
                    {
                        _callBackResult = result;

                        onCredle = true;
                    };
                    bekoCore.paymentItemCredit("K. KARTI",
                       CurrencyID.TL, receiptId, callback, Double.Parse(kreditPaymentz.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }),
                       BankOperatorId.NONE);

                });
                // timeWait counts milliseconds in 1000 steps. After 181 sleeps, about 181 seconds,
                // the wait gives up. The result then still holds its starting value unless the
                // callback set it meanwhile.
                int timeWait = 0;
                while (!onCredle)
                {
                    Thread.Sleep(1000);
                    timeWait += 1000;
                    if (timeWait > 180000)
                    {
                        break;
                    }
                }
                // Waits for the device to be paired again after the card step, before the result
                // is checked. Its status is not looked at.
                bekoCore.waitForDevicePaired(90);




                newWTPosSalesModel.paymentItems.Remove(kreditPaymentz);

                // The first failed or timed-out card payment ends the method with a warning. Later
                // card entries and all other payments are then not processed.
                if (_callBackResult != ARStatus.ARC_STATUS_SUCCESS)
                {
                    cancelReceipt = true;
                    return WebSocketService.GetWebSocketReturnedString("warning", "Ödeme alınırken işlem başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                }
            }
            if (!cancelReceipt)
            {
                // Adds the remaining payments by their type string. "Yemek Çeki" maps to
                // ODEME_DIGER_2. An unknown type reaches default with an empty description and the
                // default PaymentType. Any failed payment voids the receipt and returns a warning
                // with the device's message.
                foreach (var item in newWTPosSalesModel.paymentItems)
                {
                    string paymentType = String.Empty;
                    PaymentType paymentTypeEnum = default(PaymentType);
                    switch (item.paymentType)
                    {
                        case "Nakit":
                            paymentTypeEnum = PaymentType.ODEME_NAKIT;
                            paymentType = "Nakit";
                            // salesNotes must have at least one entry. An empty first note jumps
                            // to default, which adds the same cash payment with the same
                            // arguments.
                            if (String.IsNullOrEmpty(wtPosSalesModel.salesNotes[0]))
                                goto default;
                            responseStatus = AddPaymentItems(paymentType, paymentTypeEnum, CurrencyID.TL, Double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }), ref errorMessage);
                            if (!responseStatus)
                            {
                                VoidSales();
                                return WebSocketService.GetWebSocketReturnedString("warning", String.Format("Ödeme alınırken işlem başarısız oldu. Hata:{0}", errorMessage), modul, feedback, null, wtPosSalesModel.userId);
                            }
                            break;
                        case "Yemek Çeki":
                            paymentTypeEnum = PaymentType.ODEME_DIGER_2;
                            paymentType = "Yemek Çeki";
                            goto default;
                        case "Kredi":
                            paymentTypeEnum = PaymentType.ODEME_KREDI_KARTI;
                            paymentType = "Kredi Kartı";
                            goto default;
                        default:
                            // A "Kredi" entry adds nothing here, because card payments go through
                            // the callback loop above. responseStatus then keeps its previous
                            // value.
                            if (paymentType != "Kredi Kartı")
                                responseStatus = AddPaymentItems(paymentType, paymentTypeEnum, CurrencyID.TL, Double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }), ref errorMessage);
                            if (!responseStatus)
                            {
                                VoidSales();
                                return WebSocketService.GetWebSocketReturnedString("warning", String.Format("Ödeme alınırken işlem başarısız oldu. Hata:{0}", errorMessage), modul, feedback, null, wtPosSalesModel.userId);
                            }
                            break;
                    }
                }
            }
            else
            {
                // Finishes the receipt with a zero cash payment and an info line after the
                // payment, asking accounting to cancel it.
                AddPaymentItems("NAKİT", PaymentType.ODEME_NAKIT, CurrencyID.TL, 0, ref errorMessage);
                ARStatus printInfoLinesStatus = bekoCore.printInfoLines(InfoLineLocation.ILL_AFTER_PAYMENT, InfoLineStyle.ILS_NORMAL,
                        "FİŞ MUHASEBE TARAFINDA İPTAL EDİLMELİDİR.");
            }
            // Only the info-screen close decides success. The success payload carries the serial
            // number, an empty zNo and the receipt number.
            responseStatus = CloseSales();
            if (responseStatus)
                return WebSocketService.GetWebSocketReturnedString("success", String.Empty, modul, feedback, new { serialNo, zNo = "", receiptId = receiptId }, wtPosSalesModel.userId);
            else
                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);


        }
        /// <summary>
        /// Returns true for any of the three success codes and false otherwise. Callers such as
        /// GetReceiptLimit use this return value as their own result.
        /// </summary>
        public bool ARStatusIsNotSucccesWriteDebugLog(ARStatus ars, string stepInfo)
        {
            // Codes 0, 2 and 4 all map to the success text. The message looks up the dictionary,
            // and an unmapped status is logged by its numeric code.
            if (ars != ARStatus.ARC_STATUS_SUCCESS && ars != ARStatus.ARC_STATUS_SUCCESS2 && ars != ARStatus.ARC_STATUS_SUCCESS3)
            {
                string statusText;
                if (!errorDictionary.TryGetValue((int)ars, out statusText))
                    statusText = ((int)ars).ToString();
                LogService.WriteDebugLog(String.Format("BEKO POS 300TR cihazı {0} adımında, {1} durumundaydı.", stepInfo, statusText).ToUpper());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Extracts the paid amount from a payment text. For example, "Ödenen: 12.50 P.Üstü 2.50"
        /// has everything from "P.Üstü" removed, then the "Ödenen: " prefix is removed and the rest
        /// trimmed. This leaves "12.50", which parses to 12.5. Text without "P.Üstü" returns 0.
        /// </summary>
        public double paymentInfoStrParse(string payString)
        {
            int index;
            if ((index = payString.IndexOf("P.Üstü")) != -1)
            {
                string puString = payString.Substring(index);
                payString = payString.Replace(puString, string.Empty);
                payString = payString.Replace("Ödenen: ", string.Empty);
                payString = payString.Trim();
                return Double.Parse(payString.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
            }

            return 0;
        }

        /// <summary>
        /// jsData must hold "modul" and data.feedback with returnUserId. Success means exactly
        /// ARC_STATUS_SUCCESS. Any other status is answered with its text from the code table.
        /// </summary>
        public object XReport(JObject jsData)
        {
            string modul = (string)jsData["modul"];
            object feedback = jsData["data"]["feedback"];
            string returnUserId = (string)jsData["data"]["feedback"]["returnUserId"];
            ARStatus reportStatus = bekoCore.printXReport();
            ARStatusIsNotSucccesWriteDebugLog(reportStatus, "x raporu alma");
            if (reportStatus == ARStatus.ARC_STATUS_SUCCESS)
                return WebSocketService.GetWebSocketReturnedString("success", "X raporu alındı.", modul, feedback, null, returnUserId);
            else
                return WebSocketService.GetWebSocketReturnedString("warning", errorDictionary[(int)reportStatus], modul, feedback, null, returnUserId);
        }
        /// <summary>
        /// Same flow as XReport, but it prints the Z report. A failure returns the device's text
        /// from the code table as a warning.
        /// </summary>
        public object ZReport(JObject jsData)
        {
            string modul = (string)jsData["modul"];
            object feedback = jsData["data"]["feedback"];
            string returnUserId = (string)jsData["data"]["feedback"]["returnUserId"];
            ARStatus reportStatus = bekoCore.printZReport();
            ARStatusIsNotSucccesWriteDebugLog(reportStatus, "z raporu alma");
            if (reportStatus == ARStatus.ARC_STATUS_SUCCESS)
                return WebSocketService.GetWebSocketReturnedString("success", "Z raporu alındı.", modul, feedback, null, returnUserId);
            else
                return WebSocketService.GetWebSocketReturnedString("warning", errorDictionary[(int)reportStatus], modul, feedback, null, returnUserId);
        }
        public void Close()
        {
        }
    }
}
