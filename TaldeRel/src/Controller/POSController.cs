/*
 * Turns a sale request in JSON into a sales model and hands it to a POS driver chosen by model
 * name. The constructor builds the driver by reflection and wraps it in ManagePOS. Initalization,
 * GetPOSStatus, the report methods and PrintSales all delegate to that wrapper. While PrintSales
 * runs, a one-second timer sends "continue" messages over the main WebSocket until a per-model
 * limit is reached. Those messages carry the modul, feedback and user id captured from the
 * request. PrintSales checks that the payments cover the basket total before anything is printed.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Timers;
using TaldeRel.Model;
using TaldeRel.Service.Log;
using TaldeRel.Service.POS;
using TaldeRel.Service.WebSocket;

namespace TaldeRel.Controller
{
    public class POSController
    {
        /// <summary>
        /// Created anew by each TimerStart; PrintSales stops it in its finally block.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// The feedback token from the current request, echoed back in every response and in the
        /// timer's continue messages.
        /// </summary>
        private Object FEEDBACK;
        public ManagePOS managePos;

        /// <summary>
        /// Milliseconds counted by Timer_Elapsed since the last PrintSales started; compared
        /// against the per-model limit.
        /// </summary>
        private int tickMilisec;

        public string name = string.Empty;
        public string userId = string.Empty;
        public string model = string.Empty;
        public string serialNo = string.Empty;
        public string comPort = string.Empty;
        public bool isLogSave = false;
        public string ip = string.Empty;

        /// <summary>
        /// The module name from the current request, sent back alongside FEEDBACK.
        /// </summary>
        private string _MODUL = string.Empty;

        /// <summary>
        /// Set true inside PrintSales and reset in its finally block, so it reads true only while a
        /// sale is being processed.
        /// </summary>
        public bool procContinue = false;

        public POSController()
        {

        }

        public POSController(string _name, string _model, string _serialNo, string _comPort, bool _isLogSave, string _ip = "0.0.0.0")
        {
            try
            {
                this.name = _name;
                this.model = _model;
                this.serialNo = _serialNo;
                this.comPort = _comPort;
                this.isLogSave = _isLogSave;
                this.ip = _ip;

                // The driver class is found by name, so model BEKO_POS_300TR gives
                // TaldeRel.Service.POS.BEKO.BEKO_POS_300TR. If no such type exists, Type.GetType
                // returns null and CreateInstance throws. The catch then logs the problem and
                // managePos stays null.
                string processClass = model.Split('_')[0];
                string assemblyType =
                    string.Format("TaldeRel.Service.POS.{0}.{1}", processClass, _model);

                Type type = Type.GetType(assemblyType);
                Interface.IPOS iProc = (Interface.IPOS)Activator.CreateInstance(type);
                managePos = new ManagePOS(iProc);
            }
            catch (Exception)
            {
                LogService.WriteDebugLog("Gönderilen tipte bir yazarkasa TaldeRel üzerinde tanımlı değildir.");
            }
        }

        public bool Initalization()
        {
            return managePos.Initalization(this.serialNo, this.comPort, this.isLogSave, this.ip);
        }

        public bool GetPOSStatus(ref string errorMessage)
        {
            return managePos.GetPOSStatus(ref errorMessage);
        }

        public object PrintSales(JObject jsdata)
        {
            // The timer starts before the try block so the finally can always stop it. tickMilisec
            // is reset so the limit counts from this sale.
            tickMilisec = 0;
            TimerStart();

            try
            {
                procContinue = true;
                double totalAmount = 0;
                double totalFinishPrice = 0;
                string errorMessage = string.Empty;

                _MODUL = (string)jsdata["modul"];
                FEEDBACK = jsdata["data"]["feedback"];
                userId = (string)jsdata["data"]["feedback"]["returnUserId"];
                // Nothing is built or sent unless the driver reports a usable status. Otherwise
                // its error message goes back as a choose response offering one option that
                // carries yazarkasaAyarAc and webSocket.
                if (GetPOSStatus(ref errorMessage))
                {               
                    BeldelixPOSSalesModel _wposSales = new BeldelixPOSSalesModel();
                    _wposSales.userId = userId;
                    _wposSales.companyOrPersonID = (string)jsdata.Root["data"]["satis"]["vergiTcNo"];
                    _wposSales.isInvoice = !((bool)jsdata.Root["data"]["satis"]["perakendeMi"]);
                    _wposSales.invoiceType = System.Convert.ToInt32((string)jsdata.Root["data"]["satis"]["faturaTipi"]);
                    _wposSales.invoiceSerialNo = (string)jsdata.Root["data"]["satis"]["faturaSeriNo"];
                    _wposSales.invoiceNo = (string)jsdata.Root["data"]["satis"]["faturaNo"];

                    List<string> notes = new List<string>();
                    JArray banner = (JArray)jsdata.Root["data"]["satis"]["aciklamalar"];
                    // aciklamalar must be an array, because a missing one throws and ends in the
                    // catch block's warning. Each element's text becomes one sales note, in order.
                    for (int i = 0; i < banner.Count; i++)
                    {
                        notes.Add(banner[i].ToString());
                    }
                    _wposSales.salesNotes = notes;

                    JToken salesProducts = jsdata.Root["data"]["satis"]["satisKalemleri"];
                    JToken paymentProducts = jsdata.Root["data"]["satis"]["odemeKalemleri"];

                    List<BeldelixPOSSalesItem> _salesItems = new List<BeldelixPOSSalesItem>();
                    foreach (var itemSales in salesProducts)
                    {
                        BeldelixPOSSalesItem salesProd = new BeldelixPOSSalesItem();
                        salesProd.productCode = (string)itemSales["stokKodu"];
                        salesProd.productName = (string)itemSales["stokAdi"];
                        salesProd.price = (string)itemSales["fiyat"];
                        salesProd.productAmount = (string)itemSales["tutar"];
                        salesProd.quantity = (string)itemSales["adet"];
                        salesProd.productBarcode = (string)itemSales["stokBarkod"];
                        salesProd.productUnitName = (string)itemSales["stokBirim"];
                        // The incoming fiyat is overwritten with tutar divided by adet, rounded to
                        // 2 decimals. Dots become commas and are parsed with a comma decimal
                        // separator, so tutar "10.00" and adet "3" give 3.33.
                        salesProd.price = (Math.Round(double.Parse(salesProd.productAmount.Replace(".", ","), new NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ","
                        }) / double.Parse(salesProd.quantity.Replace(".", ","), new NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ","
                        }), 2)).ToString();
                        salesProd.deptID = System.Convert.ToInt32((string)itemSales["depertmanId"]);
                        salesProd.vat = (string)itemSales["kdv"];
                        salesProd.scalable = (((bool)itemSales["tartilabilir"]) ? 1 : 0);
                        salesProd.discountPrice = (string)itemSales["iskontoTutar"];
                        salesProd.discountPercant = (string)itemSales["iskonto"];
                        JArray banner2 = (JArray)itemSales["aciklamalar"];
                        if (banner2.Count == 1)
                            salesProd.productDescription1 = banner2[0].ToString();
                        if (banner2.Count == 2)
                            salesProd.productDescription2 = banner2[1].ToString();

                        _salesItems.Add(salesProd);
                        // The basket total adds the rounded unit price times the quantity, not
                        // tutar itself. With tutar 10.00 and adet 3 it adds 3.33 × 3 = 9.99.
                        totalAmount += double.Parse(
                            Math.Round(double.Parse(salesProd.productAmount.Replace(".", ","), new NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ","
                        }) / double.Parse(salesProd.quantity.Replace(".", ","), new NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ","
                        }), 2).ToString())
                            * double.Parse(salesProd.quantity.Replace(".", ","), new NumberFormatInfo()
                             {
                                 NumberDecimalSeparator = ","
                             });
                    }

                    _wposSales.salesItems = _salesItems;

                    List<BeldelixPOSSalesDiscount> _discountItems = new List<BeldelixPOSSalesDiscount>();
                    BeldelixPOSSalesDiscount salesDiscount = new BeldelixPOSSalesDiscount();
                    // Only one sale-level discount entry is sent, taken from iskonto.tutar. The
                    // same value is subtracted from the basket total further down.
                    salesDiscount.discountValue = (string)jsdata["data"]["satis"]["iskonto"]["tutar"];
                    _discountItems.Add(salesDiscount);
                    _wposSales.discountItems = _discountItems;

                    List<BeldelixPOSPaymentItem> _paymentItems = new List<BeldelixPOSPaymentItem>();
                    foreach (var itemSales in paymentProducts)
                    {
                        BeldelixPOSPaymentItem _payProd = new BeldelixPOSPaymentItem();
                        _payProd.paymentType = (string)itemSales["odemeTipi"];
                        _payProd.amount = (string)itemSales["tutar"];
                        _payProd.paymentId = (string)itemSales["odemeId"];
                        _payProd.installment = (string)itemSales["taksit"];
                        
                        _paymentItems.Add(_payProd);
                        // The payment total is the plain sum of every odemeKalemleri tutar.
                        totalFinishPrice += double.Parse(_payProd.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    }

                    _wposSales.paymentItems = _paymentItems;

                    BeldelixOtherInfo woi = new BeldelixOtherInfo();
                    woi.modul = _MODUL;
                    woi.feedback = FEEDBACK;
                    _wposSales.otherInfo = woi;

                    totalAmount = totalAmount - double.Parse(salesDiscount.discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });

                    // Both totals are rounded to 2 decimals so floating-point residue from the
                    // sums does not decide the comparison below.
                    totalAmount = Math.Round(totalAmount, 2);
                    totalFinishPrice = Math.Round(totalFinishPrice, 2);

                    // Printing happens only when payments reach or exceed the basket. With items
                    // of 9.99 and a discount of 1.00, payments of 8.99 proceed. Payments of 8.98
                    // get a warning, and both totals are logged.
                    if (totalFinishPrice >= totalAmount)
                        return managePos.PrintSales(_wposSales);
                    else
                    {
                        LogService.WriteDebugLog(string.Format("Ödeme tutarı:{0} Sepet tutarı:{1}", totalFinishPrice, totalAmount));
                        return WebSocketService.GetWebSocketReturnedString("warning", "Ödeme tutarı sepet tutarından daha az olduğundan işlem gerçekleştirilemedi.", _MODUL, FEEDBACK, null, userId);
                    }
                }
                else return WebSocketService.GetWebSocketReturnedString("choose", errorMessage, _MODUL, FEEDBACK, new Tuple<Tuple<string, Tuple<string>, string>[]>(new Tuple<string, Tuple<string>, string>[] {
                    new Tuple<string, Tuple<string>, string>("Ayarla", new Tuple<string>("yazarkasaAyarAc"), "webSocket")
                }), userId);
            }
            catch (Exception ex)
            {
                // The line number of the throwing frame is logged with the message; without debug
                // symbols GetFileLineNumber yields 0. Every exception here, whether from parsing
                // or from the driver, returns the same fixed warning text.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(ex, true);
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                int lineNumber = sf.GetFileLineNumber();

                LogService.WriteDebugLog(string.Format("Yazarkasa işlemi alındı ancak, yazarakasaya gönderim sırasında bir hata oluştu. Hata:{0} {1}", ex.Message, lineNumber));
                return WebSocketService.GetWebSocketReturnedString("warning", "Kredi kartı ile işlem yapılırken hata oluştu. Banka ret vermiş olabilir veya kredi kartı bakiyesi yetersiz olabilir.", _MODUL, FEEDBACK, null, userId);
            }
            finally
            {
                // The timer may already have disabled itself after reaching its limit, hence the
                // Enabled check.
                if (timer.Enabled)
                    timer.Stop();

                procContinue = false;
            }
        }

        /// <summary>
        /// Both report methods pass the request straight to the driver and do not use the timer.
        /// </summary>
        public object xReport(JObject jsData)
        {
            return managePos.XReport(jsData);
        }

        public object zReport(JObject jsData)
        {
            return managePos.ZReport(jsData);
        }

        public void TimerStart()
        {
            // A fresh timer is made for each sale. With no SynchronizingObject set,
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the thread
            // running PrintSales.
            timer = new Timer(1000); //1 sn
            timer.Elapsed += Timer_Elapsed;
            timer.Enabled = true;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick tells the client the operation is still running by sending a continue
            // message over the main form's WebSocket.
            tickMilisec += 1000;
            frmMainNew.webSocketService.webSocket.Send(WebSocketService.GetWebSocketReturnedString("continue", string.Empty, _MODUL, FEEDBACK, null, userId));

            // The timer stops on the first tick past the limit. For BEKO_POS_300TR that is tick
            // 241 (over 240000 ms); for every other model it is tick 46 (over 45000 ms). Disabling
            // the timer ends the continue messages but not the sale itself.
            switch (model)
            {
                //Whitebox cihazlar 3.5 dakika kadar beklerler.
                case "BEKO_POS_300TR":
                    if (tickMilisec > (60000 * 4))
                        timer.Enabled = false;
                    break;
                default:
                    if (tickMilisec > (60000 * 0.75))
                        timer.Enabled = false;
                    break;
            }
        }
    }
}
