/*
 * Drives a fiscal cash register over a serial port through the Hugin CompactPrinter library, and
 * serves the rest of the program as an IPOS and IBridge. Initalization opens the port, pairs the
 * device in MatchExternalDevice and sets its fiscal number. The static FISCAL_ID, COM_PORT and
 * isMatchedBefore keep that state across calls and across instances. PrintSales is the main path:
 * it signs in the cashier, builds a HuginDocument from the sales model, starts a receipt, food
 * document or invoice with StartSales, sends the items as JSON, takes card payments through
 * CardQuery and closes the receipt, checking the device with ControlResult between steps. Device
 * replies are wrapped in CPResponse: ErrorCode is turned into user text through errorDictionary,
 * StatusCode is logged through statusDictionary, and results return to the caller as web-socket
 * reply strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Management;
using System.Collections.Generic;
using System.Threading;
using System.Timers;

using Hugin.POS.CompactPrinter.FP300;
using Hugin.Common;

using Newtonsoft.Json;


using TaldeRel.Interface;
using TaldeRel.Service.Log;


using TaldeRel.Service.WebSocket;
using Newtonsoft.Json.Linq;
using TaldeRel.Model;
using System.Globalization;

namespace TaldeRel.Service.POS.HUGIN
{
    /// <summary>
    /// One device session: _printer and _connection belong to the instance, while the pairing flag
    /// and the device identifiers are static, so a second instance sees the pairing done by the
    /// first.
    /// </summary>
    internal class HUGIN_VX675 : IPOS, IBridge
    {
        //  --> Constants:
        #region Constants
        protected enum BeldelixPrintType
        {
            Normal = 0,
            Invoice = 1,
            Food = 2,
        }
        #endregion Constants

        //  --> Members:
        #region Members
        public System.Timers.Timer timerHuginControl;
        /// <summary>
        /// Becomes true only after Connect succeeds in MatchExternalDevice, and nothing in this
        /// class resets it, not even Close. Later pairings therefore only hand the new connection
        /// to the existing _printer through SetCommObject.
        /// </summary>
        protected static bool isMatchedBefore = false;

        /// <summary>
        /// Created only in MatchExternalDevice on the first successful pass. Until then, calls that
        /// go through it throw NullReferenceException; the methods that wrap their calls in
        /// try/catch turn this into false or an error string.
        /// </summary>
        protected ICompactPrinter _printer;
        protected IConnection _connection;

        /// <summary>
        /// Recreated by each PrintSales call; its ticks add 1000 to timeOutPrintSales.
        /// </summary>
        protected System.Timers.Timer timerTimeOutControl;
        protected int timeOutPrintSales;


        /// <summary>
        /// Kept static so that timerHuginControl_Elapsed can reconnect with the same fiscal number
        /// and port that the last Initalization used.
        /// </summary>
        protected static string FISCAL_ID { get; set; }
        protected static string COM_PORT { get; set; }
        #endregion Members

        /// <summary>
        /// Read-only access to the library printer object; it is null until pairing has created it.
        /// </summary>
        public ICompactPrinter Printer
        {
            get
            {
                return _printer;
            }
        }
        /// <summary>
        /// Initalization treats a null Connection as "not open" and a non-null one as "open, close
        /// it", so setting it from outside changes what the next Initalization does.
        /// </summary>
        public IConnection Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                _connection = value;
            }
        }

        //  --> Dictionarys:
        #region Dictionarys
        protected Dictionary<int, string> statusDictionary = new Dictionary<int, string>()
        {
            {1, "uygun" },
            {2, "satış" },
            {3, "ara toplam hesaplama" },
            {4, "ödeme bekleme" },
            {5, "ödeme alındı, fişin kapanması bekleniyor" },
            {6, "bilgi alınıyor" },
            {7, "özel makbuz modunda" },
            {8, "servis menüsünde" },
            {9, "servis gerekli" },
            {10, "kasiyer girişi tamamlandı" },
            {11, "cihaz mali değil" },
            {12, "boşta bekleyen bir belge var" },
            {13, "faturada" },
            {14, "cihaz onay bekliyor" }
        };

        /// <summary>
        /// Maps device error codes to messages shown to the user. The codes have gaps (for example
        /// 10, 23 to 30 and 118), and every lookup here uses the indexer, so an unlisted code
        /// throws KeyNotFoundException where it is looked up.
        /// </summary>
        protected Dictionary<int, string> errorDictionary = new Dictionary<int, string>()
        {
            {0, "Başarılı" },
            {1, "Eksik veri." },
            {2, "Veri değişti" },
            {3, "ECR uygulaması uygun durumda değildi" },
            {4, "Geçersiz komut" },
            {5, "Geçersiz parametre" },
            {6, "Operasyon başarısız" },
            {7, "Hata sonrası hataların temizlenmesi gerekiyor" },
            {8, "Cihaz üzerinde kağıt yok" },
            {9, "Cihaz ile eşleşme sağlanamamış" },

            {11, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {12, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {13, "Cihaza servis müdahalesi gerekli" },
            {14, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {15, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {16, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {17, "Günlük Z raporu limiti aşıldı" },
            {18, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {19, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {20, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {21, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {22, "Cihaz bloklandı, servis müdahalesi gerekli" },

            {31, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {32, "EJ silinmiş." },
            {33, "EJ uyumsuz." },
            {34, "Eski EJ" },
            {35, "Yeni EJ, onay için bekleniyor" },
            {36, "EJ değiştirilemedi. Z raporu gerekli" },
            {37, "EJ oluşturulamadı" },
            {38, "EJ dolu. Z raporu alınıp tekrar denenmeli" },
            {39, "Yeni EJ formatlanmalı" },

            {51, "Fiş limiti aşıldı" },
            {52, "Sepet kalem sayısı aşıldı.(Max:128)" },
            {53, "Geçersiz satış.(Satış değeri 0 olmamalı)" },
            {54, "İşlem iptali hatalıydı" },
            {55, "Son işlem doğrulanamadı" },
            {56, "İskonto değerlerini kontrol ediniz.(%100 olamaz)" },
            {57, "Geçersiz ödeme" },
            {58, "Ödeme limiti aşıldı" },
            {59, "Günlük satış yapılan kalem sayısı aşıldı." },

            {71, "Vergi oranı tanımsız." },
            {72, "Kısım tanımsız" },
            {73, "PLU tanımsız" },
            {74, "Tanımsız kredili ödeme bilgisi." },
            {75, "Tanımsız döviz birimi bilgisi" },

            {76, "EJ üzerinde kayıt bulunamadı" },
            {77, "FM üzerinde kayıt bulunamadı" },
            {78, "Geçersiz alt kategori" },
            {79, "Arama sonuçu yok" },

            {91, "Yetkisiz kasiyer" },
            {92, "FPU satıştaydı" },
            {93, "Z raporu gerekli" },
            {94, "Yeterli miktarda para yok" },
            {95, "Günlük fiş limiti aşıldı.(Z raporu alınmalı)" },
            {96, "Günlük TOTAL limiti aşıldı.(Z raporu alınmalı)" },
            {97, "ECR finansal değil" },

            {111, "Satır uzunluğu sınırı aşıldı." },
            {112, "Geçersiz vergi oranı" },
            {113, "Geçersiz departman numarası" },
            {114, "Geçersiz PLU numarası" },
            {115, "Geçersiz tanımlama(ürün ismi, plu ismi, kısım vb.)" },
            {116, "Geçersiz barkod" },
            {117, "Geçersiz seçenek" },
            {119, "Geçersiz miktar" },
            {120, "Geçersiz tutar" },

            {131, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {132, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {133, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {134, "Z raporu gerekli" },
            {135, "Geçersiz EJ" },
            {136, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {137, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {138, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {139, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {140, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {141, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {142, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {143, "Cihaz bloklandı, servis müdahalesi gerekli" },
            {144, "Cihaz bloklandı, servis müdahalesi gerekli" },

            {145, "Cihaza restart atılması gerekli" },
            {146, "Günlük yanlış kasiyer ve servis şifre girme sınırı aşıldı" },
            {148, "GIB sunucusuna bağlanılamadı, tekrar deneyiniz" },

            {170, "EFT bağlantısı yapılamadı" },
            {171, "EFT-POS uygun durumda değildi" },
            {172, "Geçersiz kredi kartı" },
            {173, "Farklı tutar bilgisi" },
            {174, "Provizyon yok" },
            {175, "Desteklenmeyen taksit" },
            {176, "Ödeme geçersiz sayılamadı, devam edin yada fişi kapatın" },
        };
        #endregion Dictionarys

        /// <summary>
        /// Set from the sales model in PrintSales and reused by ControlResult as the reply's
        /// returnUserId, so a status check answers the user of the last sale.
        /// </summary>
        protected string userId = string.Empty;

        /// <summary>
        /// The health-check timer is only built here; System.Timers.Timer starts disabled, so it
        /// ticks only once something enables or starts it.
        /// </summary>
        public HUGIN_VX675()
        {
            // Fires every 60000 ms, once a minute.
            timerHuginControl = new System.Timers.Timer(60000);
            timerHuginControl.Elapsed += new ElapsedEventHandler(timerHuginControl_Elapsed);
        }

        /// <summary>
        /// Belirli aralıklarla HUGIN cihazından bilgi alarak bağlantı kontrolü yapar._
        /// bilgi alamaz ise bir kez bağlantı açar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void timerHuginControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A status query is the cheap probe: if it answers at all, the connection is
            // considered alive, whatever the error code.
            try
            {
                CPResponse _response = new CPResponse(this._printer.CheckPrinterStatus());
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "cihaz durumu sorgulama");

                // A non-zero error code without an exception is only logged through the status
                // line above; reconnection happens only in the catch.
                if (_response.ErrorCode == 0)
                {
                    return;
                }
            }
            catch (Exception )
            {
                // Initalization toggles the connection: with Connection still set, this call
                // closes it and sets it to null. An exception on a later tick then opens and pairs
                // it again with the saved FISCAL_ID and COM_PORT.
                Initalization(FISCAL_ID, COM_PORT, false);
            }
        }

        /// <summary>
        /// HUGIN cihazına ilk bağlantı açılırken gerçekleştirilecek adımlar
        /// </summary>
        /// <param name="_serialNo"></param>
        /// <param name="_comPort"></param>
        /// <param name="_isLogSave"></param>
        /// <returns></returns>
        public bool Initalization(string _serialNo, string _comPort, bool _isLogSave, string ip = "0.0.0.0")
        {
            // The file is removed from the current working directory on every call, before the
            // open-or-close branch below.
            if (File.Exists("T300.txt"))
            {
                File.Delete("T300.txt");
            }

            bool isInitialized = false;
            try
            {
                // Stored before anything can fail, so the health timer can retry with these values
                // even when this attempt throws.
                FISCAL_ID = _serialNo;
                COM_PORT = _comPort;
                // Acts as a toggle: with no connection it opens and pairs; with an existing one it
                // closes it and returns false, so reopening takes a second call.
                if (this.Connection == null)
                {

                    // Serial line at 115200 baud on the given port name; Open throws if the port
                    // is missing or busy, which the catch below turns into false.
                    this.Connection = new SerialConnection(_comPort, 115200);
                    this.Connection.Open();

                    // MatchExternalDevice catches its own pairing failures, so isInitialized
                    // also checks isMatchedBefore. An exception thrown here leaves
                    // Connection set, so the next call closes it instead of opening.
                    this.MatchExternalDevice(_isLogSave);

                    // Cihaz id değerinin set edilmesi.
                    // id değeri 8 karakterlidir.
                    this.SetFiscalID(FISCAL_ID);

                    // bağlantı kontrol edilip dönütc
                    isInitialized = this.Connection.IsOpen && isMatchedBefore;


                }
                else
                {
                    // Closing and clearing here means the next Initalization takes the opening
                    // branch again.
                    this.Connection.Close();
                    this.Connection = null;
                }

                // In the closing branch isInitialized stays false, so a caller cannot tell a
                // toggle-close from a failed open by the return value alone.
                return isInitialized;
            }
            catch (Exception ex)
            {
                // Covers port-open failures, an invalid fiscal number from SetFiscalID, and an
                // address or WMI failure in MatchExternalDevice.
                LogService.WriteDebugLog(string.Format("HUGIN cihazına bağlantı başarısız oldu.Hata:{0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// belge ekleme başlayacak belgeye id değeri atadırıp
        /// döndürüyor.Bu değerle geçici olarak FIŞ EKLE
        /// FATURA EKLE veya YEMEK KARTI EKLE başlatılıyor.
        /// </summary>
        /// <param name="docID"></param>
        /// <param name="typeId"></param>
        /// <param name="isInvoice"></param>
        /// <param name="compontORpersonID"></param>
        /// <param name="isFoodCard"></param>
        /// <returns></returns>
        public bool StartSales(ref int docID, int typeId, ref string errorMessage, bool isInvoice = false, string compontORpersonID = "", string invoiceSerialNo = "", string invoiceNo = "", bool isFoodCard = false)
        {
            // Opens a new document on the device and returns its number through docID. A first
            // failure is taken to mean a document left open by an earlier run: it is closed and
            // voided, and the header is retried once. errorMessage is only written on that retry
            // path or on an exception; a first-time success leaves it unchanged.
            try
            {
                if (!isFoodCard)
                {
                    // With isInvoice, the header carries typeId, the company or person id, the
                    // invoice serial and the current local time; without it, a plain receipt
                    // header is printed.
                    CPResponse _response = isInvoice ? new CPResponse(this._printer.PrintDocumentHeader(typeId, compontORpersonID, invoiceSerialNo, DateTime.Now)) : new CPResponse(this._printer.PrintDocumentHeader());
                    // The document number comes from the first reply parameter; when ParamList is
                    // null, docID keeps the caller's value.
                    if (_response.ParamList != null) docID = Convert.ToInt32(_response.ParamList[0]);

                    if (_response.ErrorCode != 0)
                    {
                        // Close comes before void so that an open receipt is either finished or
                        // cancelled; each call catches its own errors, so a failure in either
                        // still reaches the retry.
                        CloseSales();
                        VoidSales();

                        LogService.WriteDebugLog("HUGIN POS - Bir önceki hatalı kalan yazdırma işlemi iptal edildi.");
                        // The header is retried only once; if this second attempt also fails, its
                        // error text is returned to the caller.
                        _response = isInvoice ? new CPResponse(this._printer.PrintDocumentHeader(typeId, compontORpersonID, invoiceSerialNo, DateTime.Now)) : new CPResponse(this._printer.PrintDocumentHeader());
                        errorMessage = GetErrorMessage(_response.ErrorCode);
                        if (_response.ParamList != null) docID = Convert.ToInt32(_response.ParamList[0]);

                        // docID was already taken from the retry reply above, so on failure it may
                        // hold whatever that reply carried.
                        return _response.ErrorCode == 0;
                    }

                    // Reached only when the first header succeeded; the status is logged here, and
                    // the method returns true below.
                    StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "satış başlatma");
                }
                else
                {
                    CPResponse _response = new CPResponse(this._printer.PrintFoodDocumentHeader());
                    // ParamList is read only when present, so a failed header still reaches the
                    // recovery below.
                    if (_response.ParamList != null) docID = Convert.ToInt32(_response.ParamList[0]);

                    if (_response.ErrorCode != 0)
                    {
                        CloseSales();
                        VoidSales();

                        LogService.WriteDebugLog("HUGIN POS - Bir önceki hatalı kalan yazdırma işlemi iptal edildi.");
                        _response = new CPResponse(this._printer.PrintFoodDocumentHeader());
                        errorMessage = GetErrorMessage(_response.ErrorCode);
                        if (_response.ParamList != null) docID = Convert.ToInt32(_response.ParamList[0]);

                        return _response.ErrorCode == 0;
                    }
                }

                // Both branches reach here only when their first header attempt succeeded.
                return true;
            }
            catch (Exception ex)
            {
                // Device and conversion errors alike end up here, with the exception text in the
                // message.
                errorMessage = string.Format("Bilinmeyen bir hata oluştu. Hata:{0}", ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Mali numarayı doğrulayıp cihaza set eder.
        /// </summary>
        protected void SetFiscalID(string stringID)
        {
            // The first two characters are skipped and the rest must be an integer: "AB12345678"
            // gives 12345678 and passes. A string shorter than two characters throws
            // ArgumentOutOfRangeException, a non-digit remainder throws FormatException, and one
            // beyond int range throws OverflowException.
            int intID = int.Parse(stringID.Substring(2));
            // The range check allows 1 to 99999999: "AB00000000" gives 0, and "AB123456789" gives
            // 123456789; both are rejected.
            if (intID == 0 || intID > 99999999)
            {
                throw new Exception("Geçersiz mali numara.");
            }

            FISCAL_ID = stringID;
            // During Initalization, MatchExternalDevice has already set this, so the assignment
            // here only repeats the value.
            if (this._printer != null) this._printer.FiscalRegisterNo = FISCAL_ID;
        }

        /// <summary>
        /// HUGIN cihazının eşleşme işlemini yapar.
        /// Cihazın IP, cihaz Id ve cihaz seri numarasını bilgisayar_
        /// üzerinden en doğru şekilde almaya çalışır.
        /// </summary>
        protected void MatchExternalDevice(bool isLogSave)
        {
            // Validates the fiscal number first, so a bad number throws before any device or
            // network work.
            this.SetFiscalID(FISCAL_ID);

            DeviceInfo _externalDevice = new DeviceInfo();
            // GetIPAddress returns "?" when the host has no IPv4 address, and IPAddress.Parse then
            // throws FormatException, which reaches Initalization's catch.
            _externalDevice.IP = IPAddress.Parse(GetIPAddress());
            _externalDevice.IPProtocol = IPProtocol.IPV4;
            _externalDevice.Brand = "HUGIN";
            _externalDevice.Model = "HUGIN COMPACT";
            _externalDevice.Port = 4444;
            // Pads the whole stored string, prefix included, to eight characters: "AB123456" stays
            // as it is, while "AB1234" becomes "00AB1234".
            _externalDevice.TerminalNo = FISCAL_ID.PadLeft(8, '0');
            // The version sent to the device is the running assembly file's last-write date, in
            // the current culture's short date format.
            _externalDevice.Version = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime.ToShortDateString();
            // The first 8 of the 32 hex characters of the motherboard serial's MD5 give a
            // per-machine identifier that stays the same across restarts.
            _externalDevice.SerialNum = CreateMD5(GetMBId()).Substring(0, 8);

            // With a closed connection nothing is paired and nothing throws, so Initalization then
            // returns false through Connection.IsOpen.
            if (this.Connection.IsOpen)
            {
                if (isMatchedBefore)
                {
                    // Reuses the printer object from the earlier pairing and only hands it the new
                    // connection, with no new Connect.
                    this._printer.SetCommObject(Connection.ToObject());
                }
                else
                {
                    try
                    {
                        // First pairing: a new library printer, given the fiscal number before
                        // Connect.
                        this._printer = new CompactPrinter();
                        this._printer.FiscalRegisterNo = FISCAL_ID;
                        try
                        {
                            // Log dosyasının kayıt seviyesinin set_
                            // edilmesi. 0 =: kayıt yok(daha hızlı) 6 =: Kayıt var.(daha ağır)
                            this._printer.LogerLevel = isLogSave ? 6 : 0;
                        }
                        catch (Exception ex)
                        {
                            LogService.WriteDebugLog(string.Format("HUGIN cihazına log seviye tanımlaması yapılırken bir hata oluştu. Hata:{0}", ex.Message));
                        }
                        

                        // burada cihaz üzerinde eşleşme işlemi ve cihaz bilgilerin_
                        // alınması gerçekleştirilio 
                        if (!this._printer.Connect(Connection.ToObject(), _externalDevice))
                        {
                            // A refused Connect is logged twice, here and in the catch below,
                            // because the exception thrown next is caught in this same method.
                            LogService.WriteDebugLog("HUGIN cihazına eşleşme yapılamadı.");
                            throw new OperationCanceledException("EŞLEŞME YAPILAMADI");
                        }

                        // If the device reports a buffer size different from the connection's, the
                        // connection adopts it and pairing is repeated so both sides use the same
                        // size.
                        if (this._printer.PrinterBufferSize != Connection.BufferSize)
                        {
                            Connection.BufferSize = this._printer.PrinterBufferSize;

                            if (!this._printer.Connect(Connection.ToObject(), _externalDevice))
                                throw new OperationCanceledException("EŞLEŞME YAPILAMADI");
                        }

                        // Set only after Connect has succeeded, including any second Connect for
                        // the buffer size; any exception above leaves it false.
                        isMatchedBefore = true;
                    }
                    catch (Exception ex)
                    {
                        // Pairing failures are swallowed here; Initalization detects them because
                        // isInitialized also requires isMatchedBefore.
                        LogService.WriteDebugLog(string.Format("HUGIN cihazına eşleşme yapılamadı.Hata:{0}", ex.Message));
                    }

                    // Registered after the try/catch, so CPResponse.Bridge points at this instance
                    // even when pairing failed.
                    CPResponse.Bridge = this;
                }
            }
        }

        /// <summary>
        /// IP adresini yerel cihaz üzerinden alır.
        /// </summary>
        /// <returns></returns>
        protected string GetIPAddress()
        {
            // Resolves the local host name and keeps the last IPv4 address in the list; with
            // several adapters, the one listed last wins.
            IPHostEntry host;
            string localIP = "?";
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                }
            }
            return localIP;
        }

        /// <summary>
        /// Yerel Cihazın anakart kimliğini almak için _
        /// gerekli komutları çalıştırır.
        /// </summary>
        /// <returns></returns>
        protected string GetMBId()
        {
            // Mono has no WMI: ManagementObjectSearcher.Get throws NotImplementedException there.
            if (Type.GetType("Mono.Runtime") != null) return Environment.MachineName;

            // WMI query for the motherboard. With several Win32_BaseBoard rows, the last row's
            // SerialNumber is kept, and with none the result is the empty string.
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

            ManagementObjectCollection moc = mos.Get();

            // Anakart bilgisi ile ilgili bilgileri listeleniyor.
            string motherBoardId = string.Empty;
            foreach (ManagementObject os in moc)
            {
                motherBoardId = (string)os["SerialNumber"];
            }

            // alınan bilgiler geri döndürülüoy
            return motherBoardId;
        }

        /// <summary>
        /// CreateMD5 metodu, parametre olarak gelen input değerini
        /// MD5 algoritmasını kullanarak hashler.
        /// </summary>
        /// <param name="input">Hashlenmek istenen değer.</param>
        /// <returns>Hashlenmiş değer.</returns>
        public static string CreateMD5(string input)
        {
            // Girilen string MD5 ile hashlenir.
            MD5 mD5 = MD5.Create();
            // ASCII encoding turns every non-ASCII character into '?', so serials that differ only
            // in such characters hash the same.
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hashBytes = mD5.ComputeHash(inputBytes);

            // Hashlenmiş byte dizisini hex formatına çeviririz.
            StringBuilder sb = new StringBuilder();
            // Each byte becomes two uppercase hex digits ("X2": 10 gives "0A"), so a 16-byte MD5
            // yields 32 characters.
            for (int i = 0; i < hashBytes.Length; i++)
            {
                sb.Append(hashBytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cihaz durumu ile ilgili adımlarda sorun olduğunda _
        /// durum kodu ve bilgisini <debug> olarak kaydet.
        /// </summary>
        /// <param name="statusCode"></param>
        /// <param name="stepInfo"></param>
        public void StatusIsNotSucccesWriteDebugLog(int statusCode, string stepInfo)
        {
            // A code outside 1 to 14, including 0, is logged by its number.
            string statusText;
            if (!statusDictionary.TryGetValue(statusCode, out statusText))
                statusText = statusCode.ToString();
            // Called after every device call whatever its outcome, so the debug log gets one line
            // per call, not only for failures.
            LogService.WriteDebugLog(string.Format("HUGIN POS VX675 cihazı {0} adımında, {1} durumdaydı", stepInfo, statusText));
        }

        /// <summary>
        /// Cihaz hata bilgilerine göre hata listesinden _
        /// ilgili açıklama döndürülür.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public string GetErrorMessage(int errorCode)
        {
            // The indexer throws KeyNotFoundException for a code missing from errorDictionary;
            // callers that wrap this in try/catch turn it into their failure result.
            return errorDictionary[errorCode];
        }

        /// <summary>
        /// Cihazın hata bilgisinin alınması sağlanır.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool GetPOSStatus(ref string errorMessage)
        {
            // True only for error code 0; errorMessage gets the mapped text, which for 0 is the
            // table's success entry.
            try
            {
                CPResponse _response = new CPResponse(this._printer.CheckPrinterStatus());
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "cihaz durumu sorgulama");
                errorMessage = GetErrorMessage(_response.ErrorCode);
                return _response.ErrorCode == 0;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the device, the null printer or the lookup, gets
                // this fixed text that asks the user to check the cable and refresh the
                // connection.
                errorMessage = "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.";
                return false;
            }
            
        }
        /// <summary>
        /// Registers the cashier from the static frmMainNew.cashierModel on the device; CashierId
        /// must convert to an int, and the second argument is a fixed literal.
        /// </summary>
        public void SaveCashier(ref string errorMessage)
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.SaveCashier(Convert.ToInt32(frmMainNew.cashierModel.CashierId), "qa1m", frmMainNew.cashierModel.CashierPassword));
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "kasiyer kayıt");
                errorMessage = GetErrorMessage(_response.ErrorCode);
            }
            catch (Exception ex)
            {
                // Unlike the other device wrappers, exceptions are rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// Kasiyer belgede kullanmadan önce cihazdaki 
        /// bilgiler ile web uygulamasından aldığımız bilgileri kontrol ederek
        /// kasiyerin geçerli olup olmadığını bildirir.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool CheckCashierIsValid(ref string errorMessage)
        {
            // Checks the cashier id and password from frmMainNew.cashierModel against the device;
            // true only for error code 0.
            try
            {
                CPResponse _response = new CPResponse(this._printer.CheckCashierIsValid(Convert.ToInt32(frmMainNew.cashierModel.CashierId), frmMainNew.cashierModel.CashierPassword));
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "kasiyer sorgulama");
                errorMessage = GetErrorMessage(_response.ErrorCode);
                return _response.ErrorCode == 0;
            }
            catch (Exception ex)
            {
                // Exceptions give false with an empty message, so callers cannot tell them apart
                // from a blank device message.
                errorMessage = "";
                return false;
            }
        }
        /// <summary>
        /// Signs the cashier from frmMainNew.cashierModel in on the device. PrintSales calls this
        /// only when a password is set.
        /// </summary>
        public bool SignInCashier(ref string errorMessage)
        {


            try
            {
                CPResponse _response = new CPResponse(this._printer.SignInCashier(Convert.ToInt32(frmMainNew.cashierModel.CashierId), frmMainNew.cashierModel.CashierPassword));
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "kasiyer giriş");
                // The error text is appended to whatever the caller passed in, not assigned, so
                // callers should pass an empty string.
                errorMessage += GetErrorMessage(_response.ErrorCode);
                return _response.ErrorCode == 0;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Cancels the open receipt. Success is judged by StatusCode == 1, the device's idle state
        /// in statusDictionary, not by the error code.
        /// </summary>
        public bool VoidSales()
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.VoidReceipt());
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "geçersiz");
                // A void that returns error 0 but leaves the device in another state still counts
                // as failure here.
                return _response.StatusCode == 1;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Closes the open receipt without a cash payment; used during StartSales recovery, where
        /// its result is ignored.
        /// </summary>
        public bool CloseSales()
        {
            try
            {
                // isCashPayment: false matches the card and food-card flows; PrintSales closes
                // with the overload below only when such payments exist.
                CPResponse _response = new CPResponse(this._printer.CloseReceipt(isCashPayment: false));
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "fiş kapatma");
                return _response.ErrorCode == 0;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Same close as above, but it also returns the mapped error text; on an exception
        /// errorMessage keeps its earlier value.
        /// </summary>
        public bool CloseSales(ref string errorMessage)
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.CloseReceipt(isCashPayment: false));
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "fiş kapatma");
                errorMessage = GetErrorMessage(_response.ErrorCode);
                return _response.ErrorCode == 0;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Asks the device for EFT authorisation of the amount, with installment 0 unless a count
        /// is given, and voids the receipt on any final failure.
        /// </summary>
        public bool CardQuery(decimal amount, int installment = 0)
        {
            try
            {
                CPResponse _response;
                _response = new CPResponse(this._printer.GetEFTAuthorisation(amount, installment, string.Empty));
                // Error 8 is the paper-out entry in errorDictionary; the call repeats every second
                // for as long as the device keeps answering 8, with no retry limit.
                while (_response.ErrorCode == 8)
                {
                    Thread.Sleep(1000);
                    _response = new CPResponse(this._printer.GetEFTAuthorisation(amount, installment, string.Empty));
                }
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "kredi kartı işlemi");
                // Any other error voids the whole receipt, so a failed card leaves no open
                // document behind.
                if (_response.ErrorCode != 0)
                    VoidSales();
                return _response.ErrorCode == 0;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Records a payment of the given type, index and amount on the open receipt, with the same
        /// wait on error 8 and void on failure as CardQuery.
        /// </summary>
        public bool AddCreditPayment(PaymentInfo payInfo)
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.PrintPayment((int)payInfo.Type, payInfo.Index, payInfo.PaidTotal));
                // Retries once a second for as long as the reply is error 8, with no upper limit.
                while (_response.ErrorCode == 8)
                {
                    Thread.Sleep(1000);
                    _response = new CPResponse(this._printer.PrintPayment((int)payInfo.Type, payInfo.Index, payInfo.PaidTotal));
                }
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "yemek çeki ödeme");
                if (_response.ErrorCode != 0)
                    VoidSales();
                return _response.ErrorCode == 0;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Reads the device clock; an empty string means the call failed.
        /// </summary>
        public string GetPOSDateTime()
        {
            try
            {
                DateTime _deviceDateTime = this._printer.GetDateTime();
                // Fixed invariant layout: four-digit year, two-digit month and day, 24-hour time
                // with seconds.
                return _deviceDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - Bağlantı ani bir şekilde sonlandı.");
                return string.Empty;
            }
        }
        /// <summary>
        /// Sends the whole document, with items, adjustments, cash payments and footer, as one JSON
        /// string. errorIndex carries the device error code, and PrintSales checks that rather than
        /// the return value.
        /// </summary>
        public bool AddProductItemsWithJSON(string jsonString, ref int errorIndex)
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.PrintJSONDocumentDeptOnly(jsonString));
                // The full document JSON, item names and amounts included, is written to the debug
                // log on every sale.
                LogService.WriteDebugLog(jsonString);
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "ürün(json) ekleme");
                errorIndex = _response.ErrorCode;
                // Success is StatusCode 1, the idle state, which is separate from the error code
                // placed in errorIndex.
                return _response.StatusCode == 1;
            }
            catch (Exception _exc)
            {
                LogService.WriteDebugLog("Hugin - ürün ekleme adımında bağlantı ani bir şekilde sonlandı.");
                return false;
            }
            
        }
        /// <summary>
        /// Runs on a thread-pool thread once a second while the timer made in PrintSales is
        /// enabled.
        /// </summary>
        protected void timerTimeOutControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timeOutPrintSales += 1000;
        }
        /// <summary>
        /// Returns null when the device answers with error code 0, and otherwise a ready "choose"
        /// reply that the caller can send as it is.
        /// </summary>
        public object ControlResult(object feedback)
        {
            try
            {
                CPResponse _response = new CPResponse(this._printer.CheckPrinterStatus());
                StatusIsNotSucccesWriteDebugLog(_response.StatusCode, "cihaz durumu sorgulama");

                if (_response.ErrorCode == 0)
                {
                    // Null is the signal to go on; PrintSales only stops when this method returns
                    // something.
                    return null;
                }
                else
                    return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", feedback: feedback, returnUserId: userId);
            }
            catch (Exception ex)
            {
                // An exception also gives null, so a status query that throws lets the sale go on
                // to the next device call.
                return null;
            }

        }

        /// <summary>
        /// Prints one sale from the web-socket model and returns the reply string for the client.
        /// Every failure after sign-in returns a reply instead of throwing, including parse errors
        /// and an empty discount list, which the final catch turns into a "choose" reply.
        /// </summary>
        public object PrintSales(BeldelixPOSSalesModel wtPosSalesModel)
        {
            string modul = wtPosSalesModel.otherInfo.modul;
            object feedback = wtPosSalesModel.otherInfo.feedback;
            userId = wtPosSalesModel.userId;
            string _loginErrorMessage = string.Empty;
            // Sign-in is attempted only when a cashier password is stored; with no password the
            // sale goes on without it.
            if (!string.IsNullOrEmpty(frmMainNew.cashierModel.CashierPassword))
            {
                if (!this.SignInCashier(ref _loginErrorMessage))
                {
                    // Clearing the id here means a later call cannot reuse a cashier the device
                    // refused.
                    frmMainNew.cashierModel.CashierId = string.Empty;
                    return WebSocketService.GetWebSocketReturnedString("warning", printData: _loginErrorMessage, modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId);
                }
            }

            try
            {
                // Satış süresi bu timer ile tutulur.
                this.timeOutPrintSales = 0;
                // A new one-second timer is made on every call, and the last call's is disposed.
                // timeOutPrintSales counts milliseconds in steps of 1000, so five ticks give 5000.
                if (this.timerTimeOutControl != null) this.timerTimeOutControl.Dispose();
                this.timerTimeOutControl = new System.Timers.Timer(1000);
                this.timerTimeOutControl.Elapsed += new ElapsedEventHandler(timerTimeOutControl_Elapsed);
                this.timerTimeOutControl.Enabled = true;
                bool _responseAdjustment = false;


                // Gelen fişin belirlenmesine göre bilgilerin tüm parametrelere atanması

                wtPosSalesModel.invoiceNo = string.IsNullOrEmpty(wtPosSalesModel.invoiceNo) ? "0" : wtPosSalesModel.invoiceNo;

                // The incoming invoice type is shifted by one before it reaches
                // PrintDocumentHeader; this writes back into the model, so a second pass over the
                // same object shifts it again.
                wtPosSalesModel.invoiceType = wtPosSalesModel.invoiceType + 1;

                // belgenin cihaza eklenmesi için gerekli alanların belirlenmesi_
                // HUGIN cihazına hangi parametrelerin set edileceği burada belirlenioy
                HuginDocument hDocument = new HuginDocument();
                List<Adjustment> _printAdjustments = new List<Adjustment>();
                List<HuginItem> _printItems = new List<HuginItem>();
                List<PaymentInfo> _printPays = new List<PaymentInfo>();
                List<PaymentInfo> _printPaysCredits = new List<PaymentInfo>();
                List<PaymentInfo> _printPaysFoodCards = new List<PaymentInfo>();

                foreach (var salesItem in wtPosSalesModel.salesItems)
                {
                    HuginItem _printItem = new HuginItem();
                    _printItem.Id = 0;
                    _printItem.Name = salesItem.productName;
                    // Amounts come with "." as the decimal mark: "12.50" becomes "12,50" and is
                    // parsed with "," as separator, giving 12.50 whatever the machine's culture.
                    _printItem.Quantity = decimal.Parse(salesItem.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    _printItem.Price = decimal.Parse(salesItem.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    _printItem.DeptId = salesItem.deptID;
                    _printItem.Status = salesItem.scalable;
                    _printItem.Barcode = salesItem.productCode;
                    _printItem.NoteLine1 = salesItem.productDescription1;
                    _printItem.NoteLine2 = salesItem.productDescription2;
                    _printItems.Add(_printItem);
                }

                // Only the first discount entry is read; an empty list throws and ends in the
                // catch below. A value of zero or less adds no adjustment.
                decimal discountValue = decimal.Parse(wtPosSalesModel.discountItems[0].discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                if (discountValue > 0)
                    _printAdjustments.Add(new Adjustment() { Amount = discountValue, percentage = 0, Type = AdjustmentType.DISCOUNT });

                bool isFoodCard = false;
                bool isCredits = false;
                // Each payment goes to one of three lists by its Turkish type label; any other
                // label is left out of every list.
                foreach (var payment in wtPosSalesModel.paymentItems)
                {
                    PaymentInfo _pInfo = new PaymentInfo();
                    _pInfo.PaidTotal = decimal.Parse(payment.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });

                    // The labels must match exactly, including case and the Turkish characters.
                    switch (payment.paymentType)
                    {
                        case "Nakit":
                            _pInfo.Type = PaymentType.CASH;
                            _printPays.Add(_pInfo);
                            break;
                        case "Yemek Çeki":
                            isFoodCard = true;
                            _pInfo.Type = PaymentType.F_CURRENCY;
                            _printPaysFoodCards.Add(_pInfo);
                            break;
                        case "Kredi":
                            _pInfo.Type = PaymentType.CREDIT;
                            _pInfo.installment = int.Parse(payment.installment);
                            _printPaysCredits.Add(_pInfo);
                            isCredits = true;
                            break;
                    }
                }

                int docID = 0;
                //fişin HUGIN POS cihazına eklenmesine başlanır.
                //fişin cihaz üzerine FIŞ OLARAK mı YEMEK KARTI_
                //YADA ilgili fatura durumuna göre FATURA olup olmadığı belirlenir
                string errorMessage = string.Empty;

                // The device is checked before each step; on a non-null result ControlResult is
                // called a second time to build the reply that is returned.
                if (ControlResult(feedback) != null)
                    return ControlResult(feedback);

                // A food-ticket payment switches the header to the food document, otherwise the
                // invoice flag picks invoice or receipt; docID gets the device's document number.
                _responseAdjustment = this.StartSales(ref docID, wtPosSalesModel.invoiceType, ref errorMessage, isInvoice: wtPosSalesModel.isInvoice, compontORpersonID: wtPosSalesModel.companyOrPersonID, invoiceSerialNo: wtPosSalesModel.invoiceSerialNo, invoiceNo: wtPosSalesModel.invoiceNo, isFoodCard: isFoodCard);
                if (!_responseAdjustment)
                    return WebSocketService.GetWebSocketReturnedString("warning", printData: errorMessage, modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId);

                // EndOfReceipt and footer notes go into the JSON only when no credit payment is
                // present; CloseReceiptFlag false keeps the receipt open for the close below.
                if (!isCredits)
                {
                    //Krediye bağlı kullanıcılar için atlanır_.

                    EndOfReceipt _endOfReceipt = new EndOfReceipt();
                    _endOfReceipt.Barcode = null;
                    _endOfReceipt.BarcodeFlag = false;
                    _endOfReceipt.CloseReceiptFlag = false;
                    hDocument.EndOfReceipt = _endOfReceipt;
                    hDocument.FooterNotes = wtPosSalesModel.salesNotes;
                }

                hDocument.FiscalItems = _printItems;
                hDocument.Adjustments = _printAdjustments;
                // Only cash payments travel inside the JSON document; credit and food-ticket
                // payments are taken afterwards through CardQuery.
                hDocument.Payments = _printPays;
                string jsonString = JsonConvert.SerializeObject(hDocument);
                int errorIndex = 0;

                if (ControlResult(feedback) != null)
                    return ControlResult(feedback);

                _responseAdjustment = this.AddProductItemsWithJSON(jsonString, ref errorIndex);
                // Any non-zero device error ends the sale here; the message comes from
                // errorDictionary, so a code missing from it throws and lands in the catch.
                if (errorIndex != 0)
                    return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId, errorMessage: errorDictionary[errorIndex]);

                // ürün ekleme işlemi sonrası şuan ise CREDİT kartı ödemelerin alınması yapılıyor.
                // Credit kartlarının tamamının alınması sonrası fişin kapatılması
                // Onay ekranı gösterilir.
                if (ControlResult(feedback) != null)
                    return ControlResult(feedback);

                // Each credit payment is authorised in turn; CardQuery voids the receipt on
                // failure, so the reply says the receipt was cancelled.
                foreach (var payIndex in _printPaysCredits)
                {
                    _responseAdjustment = this.CardQuery(payIndex.PaidTotal, payIndex.installment);
                    if (!_responseAdjustment)
                        return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId, errorMessage: "Kredi kartı ödemesi alınamadı fiş iptal edildi.");
                }

                if (ControlResult(feedback) != null)
                    return ControlResult(feedback);

                // Food-ticket payments go through the same EFT authorisation, with no installment
                // count.
                foreach (var payFoodCardIndex in _printPaysFoodCards)
                {
                    _responseAdjustment = this.CardQuery(payFoodCardIndex.PaidTotal);
                    if (!_responseAdjustment)
                        return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId, errorMessage: "Yemek çeki ödemesi alınamadı fiş iptal edildi");
                }

                if (ControlResult(feedback) != null)
                    return ControlResult(feedback);

                // The receipt is closed only after card or food payments. With cash alone, the
                // JSON's payment is expected to finish it, and the result of
                // AddProductItemsWithJSON decides the reply.
                if (_printPaysCredits.Count() > 0 || _printPaysFoodCards.Count() > 0)
                    _responseAdjustment = this.CloseSales(ref errorMessage);

                // The success reply carries the fiscal number, the device time and the document
                // number from StartSales.
                if (_responseAdjustment)
                    return WebSocketService.GetWebSocketReturnedString("success", printData: string.Empty, modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId, itcs: new p<string, string, int>(FISCAL_ID, GetPOSDateTime(), docID));
                else
                    return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId, errorMessage: errorMessage);
            }
            catch (Exception _exc)
            {
                // Any exception gives a generic "choose" reply with no error text.
                return WebSocketService.GetWebSocketReturnedString("choose", printData: "baglantiyok", modul: modul, feedback: feedback, returnUserId: wtPosSalesModel.userId);
            }
            
        }

        /// <summary>
        /// Reads modul, data.feedback and data.feedback.returnUserId from the request; a missing
        /// data object throws while reading, and there is no catch here, so the caller receives the
        /// exception.
        /// </summary>
        public object XReport(JObject jsData)
        {
            string modul = (string)jsData["modul"];
            object feedback = jsData["data"]["feedback"];
            string returnUserId = (string)jsData["data"]["feedback"]["returnUserId"];
            // The argument 1 is passed through unchanged to the library's X report call.
            CPResponse _response = new CPResponse(this._printer.PrintXReport(1));
            // Error code 0 is success; any other code is mapped through errorDictionary into a
            // warning reply.
            if (_response.ErrorCode == 0)
                return WebSocketService.GetWebSocketReturnedString("success", printData: "X raporu alındı.", modul: modul, feedback: feedback, returnUserId: returnUserId);
            else
                return WebSocketService.GetWebSocketReturnedString("warning", printData: errorDictionary[_response.ErrorCode], modul: modul, feedback: feedback, returnUserId: returnUserId);
        }

        /// <summary>
        /// Same request shape and error handling as XReport, but prints a Z report.
        /// </summary>
        public object ZReport(JObject jsData)
        {

            string modul = (string)jsData["modul"];
            object feedback = jsData["data"]["feedback"];
            string returnUserId = (string)jsData["data"]["feedback"]["returnUserId"];
            // Device exceptions propagate to the caller, as in XReport.
            CPResponse _response = new CPResponse(this._printer.PrintZReport());
            if (_response.ErrorCode == 0)
            {
                return WebSocketService.GetWebSocketReturnedString("success", printData: "Z raporu alındı.", modul: modul, feedback: feedback, returnUserId: returnUserId);
            }
            else
                return WebSocketService.GetWebSocketReturnedString("warning", printData: errorDictionary[_response.ErrorCode], modul: modul, feedback: feedback, returnUserId: returnUserId);
        }

        /// <summary>
        /// Closing when no connection exists does nothing; printer state and the static pairing
        /// flag are kept.
        /// </summary>
        public void Close()
        {
            if (this.Connection != null)
            {
                this.Connection.Close();
                // With Connection cleared, the next Initalization opens the port again and,
                // because isMatchedBefore stays true, only rebinds the existing printer.
                this.Connection = null;
            }
        }
    }
}
