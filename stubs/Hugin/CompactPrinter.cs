// Stand-in for the HUGIN SDK's Hugin.POS.CompactPrinter.FP300 part (compact fiscal printer used
// by HUGIN_VX675). CompactPrinter answers as a connected, paired, ready printer; every receipt,
// line, discount, payment, note and report it is sent is kept in CompactPrinter's public static
// fields. Ready = false makes it answer as a printer that is not paired (error 9).
// Every command returns its answer as text, "errorCode;statusCode;param1;param2…", which
// CPResponse reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Hugin.Common;
using Newtonsoft.Json;

namespace Hugin.POS.CompactPrinter.FP300
{
    public enum PaymentType
    {
        CASH = 0,
        CREDIT = 1,
        CHECK = 2,
        F_CURRENCY = 3
    }

    public enum AdjustmentType
    {
        FEE = 0,
        DISCOUNT = 1,
        PERCENT_FEE = 2,
        PERCENT_DISCOUNT = 3
    }

    public class PaymentInfo
    {
        public PaymentType Type { get; set; }
        public int Index { get; set; }
        public decimal PaidTotal { get; set; }
        public int installment { get; set; }
    }

    public class Adjustment
    {
        public AdjustmentType Type { get; set; }
        public decimal Amount { get; set; }
        public int percentage { get; set; }
    }

    public class HuginItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public int DeptId { get; set; }
        public int Status { get; set; }
        public string Barcode { get; set; }
        public string NoteLine1 { get; set; }
        public string NoteLine2 { get; set; }
    }

    public class EndOfReceipt
    {
        public bool CloseReceiptFlag { get; set; }
        public bool BarcodeFlag { get; set; }
        public string Barcode { get; set; }
    }

    /// <summary>
    /// A whole receipt sent in one command (PrintJSONDocumentDeptOnly) as its JSON text.
    /// </summary>
    public class HuginDocument
    {
        public List<HuginItem> FiscalItems { get; set; }
        public List<Adjustment> Adjustments { get; set; }
        public List<PaymentInfo> Payments { get; set; }
        public List<string> FooterNotes { get; set; }
        public EndOfReceipt EndOfReceipt { get; set; }
    }

    /// <summary>
    /// A printer answer read from its text: error code (0 is success), status code (1 idle,
    /// 2 in sale, 4 waiting for payment, 5 paid and waiting to close), and the parameters, null
    /// when there are none.
    /// </summary>
    public class CPResponse
    {
        public static IBridge Bridge { get; set; }

        public int ErrorCode { get; private set; }
        public int StatusCode { get; private set; }
        public List<string> ParamList { get; private set; }

        public CPResponse(string response)
        {
            string[] parts = response.Split(';');
            ErrorCode = int.Parse(parts[0], CultureInfo.InvariantCulture);
            StatusCode = int.Parse(parts[1], CultureInfo.InvariantCulture);
            ParamList = parts.Length > 2 ? parts.Skip(2).ToList() : null;
        }
    }

    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }
        int LogerLevel { get; set; }
        int PrinterBufferSize { get; }
        bool Connect(object commObject, DeviceInfo deviceInfo);
        void SetCommObject(object commObject);
        string CheckPrinterStatus();
        DateTime GetDateTime();
        string SaveCashier(int id, string name, string password);
        string CheckCashierIsValid(int id, string password);
        string SignInCashier(int id, string password);
        string PrintDocumentHeader();
        string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDateTime);
        string PrintFoodDocumentHeader();
        string PrintJSONDocumentDeptOnly(string jsonDocument);
        string GetEFTAuthorisation(decimal amount, int installment, string cardNumber);
        string PrintPayment(int paymentType, int index, decimal paidTotal);
        string CloseReceipt(bool isCashPayment);
        string VoidReceipt();
        string PrintXReport(int copy);
        string PrintZReport();
    }

    public class HuginPayment
    {
        public PaymentType type;
        public int index;
        public decimal amount;
        public int installment;
    }

    public class HuginReceipt
    {
        public int docId;
        /// <summary>"FIS", "YEMEK" or "FATURA".</summary>
        public string kind;
        public int invoiceType;
        public string invoiceCustomerId;
        public string invoiceSerialNo;
        public List<HuginItem> items = new List<HuginItem>();
        public List<Adjustment> adjustments = new List<Adjustment>();
        public List<HuginPayment> payments = new List<HuginPayment>();
        public List<string> footerNotes = new List<string>();
        public List<string> documents = new List<string>();
        public bool voided;
        public bool closed;

        public decimal Total
        {
            get
            {
                decimal total = items.Sum(i => Math.Round(i.Price * i.Quantity, 2));
                foreach (Adjustment a in adjustments)
                {
                    decimal value = (a.Type == AdjustmentType.PERCENT_DISCOUNT || a.Type == AdjustmentType.PERCENT_FEE) ? Math.Round(total * a.percentage / 100m, 2) : a.Amount;
                    total += (a.Type == AdjustmentType.DISCOUNT || a.Type == AdjustmentType.PERCENT_DISCOUNT) ? -value : value;
                }
                return total;
            }
        }

        public decimal Paid
        {
            get { return payments.Sum(p => p.amount); }
        }
    }

    public class HuginReport
    {
        /// <summary>"X" or "Z".</summary>
        public string type;
        public int receiptCount;
        public decimal total;
    }

    public class CompactPrinter : ICompactPrinter
    {
        // ---- the printer's state, public for runs and tests ----
        public static bool Ready = true;
        /// <summary>Departments defined on the printer.</summary>
        public static List<int> Departments = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>Cashiers defined on the printer: id to password.</summary>
        public static Dictionary<int, string> Cashiers = new Dictionary<int, string>();
        public static int ActiveCashierId = 0;
        public static DeviceInfo PairedDevice = null;
        /// <summary>Every receipt begun, in order, voided ones included.</summary>
        public static List<HuginReceipt> Receipts = new List<HuginReceipt>();
        public static HuginReceipt OpenReceipt = null;
        public static List<HuginReport> Reports = new List<HuginReport>();

        private static readonly object sync = new object();
        private static int lastDocId = 0;
        private static int zCount = 0;

        private object commObject;

        public string FiscalRegisterNo { get; set; }
        public int LogerLevel { get; set; }
        public int PrinterBufferSize { get { return 1024; } }

        /// <summary>Puts the printer back to its first state.</summary>
        public static void Reset()
        {
            lock (sync)
            {
                Ready = true;
                Departments = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8 };
                Cashiers = new Dictionary<int, string>();
                ActiveCashierId = 0;
                PairedDevice = null;
                Receipts = new List<HuginReceipt>();
                OpenReceipt = null;
                Reports = new List<HuginReport>();
                lastDocId = 0;
                zCount = 0;
            }
        }

        private static string Answer(int errorCode, params object[] parameters)
        {
            int status = OpenReceipt == null ? 1 : (OpenReceipt.items.Count == 0 ? 2 : (OpenReceipt.Paid == 0 ? 2 : (OpenReceipt.Paid < OpenReceipt.Total ? 4 : 5)));
            List<string> parts = new List<string>() { errorCode.ToString(CultureInfo.InvariantCulture), status.ToString(CultureInfo.InvariantCulture) };
            parts.AddRange(parameters.Select(p => Convert.ToString(p, CultureInfo.InvariantCulture)));
            return string.Join(";", parts);
        }

        private bool Linked
        {
            get
            {
                SerialConnection connection = commObject as SerialConnection;
                return Ready && connection != null && connection.IsOpen && PairedDevice != null;
            }
        }

        public bool Connect(object commObject, DeviceInfo deviceInfo)
        {
            SerialConnection connection = commObject as SerialConnection;
            if (!Ready || connection == null || !connection.IsOpen || String.IsNullOrEmpty(FiscalRegisterNo))
                return false;
            this.commObject = commObject;
            PairedDevice = deviceInfo;
            return true;
        }

        public void SetCommObject(object commObject)
        {
            this.commObject = commObject;
        }

        public string CheckPrinterStatus()
        {
            lock (sync)
                return Answer(Linked ? 0 : 9);
        }

        /// <summary>
        /// Returns this PC's clock rather than a time read from the printer, as the SDK does, and
        /// when not linked it throws TimeoutException instead of answering with an error code.
        /// </summary>
        public DateTime GetDateTime()
        {
            if (!Linked) throw new TimeoutException("Yazıcı cevap vermiyor.");
            return DateTime.Now;
        }

        // ---- cashiers ----
        public string SaveCashier(int id, string name, string password)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                Cashiers[id] = password;
                return Answer(0);
            }
        }

        public string CheckCashierIsValid(int id, string password)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                string saved;
                return Answer(Cashiers.TryGetValue(id, out saved) && saved == password ? 0 : 91);
            }
        }

        public string SignInCashier(int id, string password)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                string saved;
                if (!Cashiers.TryGetValue(id, out saved) || saved != password) return Answer(91);
                ActiveCashierId = id;
                return Answer(0);
            }
        }

        // ---- receipt ----
        public string PrintDocumentHeader()
        {
            return Begin("FIS", 0, null, null);
        }

        public string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDateTime)
        {
            if (String.IsNullOrEmpty(tcknVkn) || (tcknVkn.Length != 10 && tcknVkn.Length != 11)) return Answer(5);
            return Begin("FATURA", docType, tcknVkn, docSerial);
        }

        public string PrintFoodDocumentHeader()
        {
            return Begin("YEMEK", 0, null, null);
        }

        private string Begin(string kind, int invoiceType, string customerId, string serialNo)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt != null) return Answer(92);
                OpenReceipt = new HuginReceipt() { docId = ++lastDocId, kind = kind, invoiceType = invoiceType, invoiceCustomerId = customerId, invoiceSerialNo = serialNo };
                Receipts.Add(OpenReceipt);
                return Answer(0, OpenReceipt.docId);
            }
        }

        /// <summary>
        /// Adds the items, adjustments, cash payments and footer notes of the JSON document to the
        /// open receipt. When the payments reach the total, the printer prints and closes it.
        /// </summary>
        public string PrintJSONDocumentDeptOnly(string jsonDocument)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt == null) return Answer(3);
                HuginDocument document = JsonConvert.DeserializeObject<HuginDocument>(jsonDocument);
                List<HuginItem> items = document.FiscalItems ?? new List<HuginItem>();
                if (OpenReceipt.items.Count + items.Count > 128) return Answer(52);
                foreach (HuginItem item in items)
                {
                    if (!Departments.Contains(item.DeptId)) return Answer(72);
                    if (item.Quantity <= 0 || item.Price <= 0) return Answer(53);
                    if (String.IsNullOrEmpty(item.Name)) return Answer(115);
                }
                OpenReceipt.documents.Add(jsonDocument);
                OpenReceipt.items.AddRange(items);
                if (document.Adjustments != null) OpenReceipt.adjustments.AddRange(document.Adjustments);
                if (OpenReceipt.Total <= 0) return Answer(56);
                if (document.Payments != null)
                {
                    foreach (PaymentInfo payment in document.Payments)
                    {
                        if (payment.Type != PaymentType.CASH && payment.PaidTotal > OpenReceipt.Total - OpenReceipt.Paid) return Answer(57);
                        OpenReceipt.payments.Add(new HuginPayment() { type = payment.Type, index = payment.Index, amount = payment.PaidTotal, installment = payment.installment });
                    }
                }
                if (document.FooterNotes != null) OpenReceipt.footerNotes.AddRange(document.FooterNotes.Where(n => n != null));
                if (OpenReceipt.payments.Count > 0 && OpenReceipt.Paid >= OpenReceipt.Total)
                    CloseOpen();
                return Answer(0);
            }
        }

        /// <summary>Takes a card payment of the given amount on the open receipt.</summary>
        public string GetEFTAuthorisation(decimal amount, int installment, string cardNumber)
        {
            return Pay(PaymentType.CREDIT, 0, amount, installment);
        }

        public string PrintPayment(int paymentType, int index, decimal paidTotal)
        {
            return Pay((PaymentType)paymentType, index, paidTotal, 0);
        }

        private string Pay(PaymentType type, int index, decimal amount, int installment)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt == null || OpenReceipt.items.Count == 0) return Answer(3);
                if (amount <= 0) return Answer(120);
                if (type != PaymentType.CASH && amount > OpenReceipt.Total - OpenReceipt.Paid) return Answer(173);
                OpenReceipt.payments.Add(new HuginPayment() { type = type, index = index, amount = amount, installment = installment });
                return Answer(0, amount);
            }
        }

        public string CloseReceipt(bool isCashPayment)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt == null) return Answer(3);
                if (OpenReceipt.Paid < OpenReceipt.Total) return Answer(57);
                CloseOpen();
                return Answer(0);
            }
        }

        private static void CloseOpen()
        {
            OpenReceipt.closed = true;
            OpenReceipt = null;
        }

        public string VoidReceipt()
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt == null) return Answer(3);
                OpenReceipt.voided = true;
                OpenReceipt = null;
                return Answer(0);
            }
        }

        // ---- reports ----
        public string PrintXReport(int copy)
        {
            return Report("X");
        }

        public string PrintZReport()
        {
            return Report("Z");
        }

        private string Report(string type)
        {
            lock (sync)
            {
                if (!Linked) return Answer(9);
                if (OpenReceipt != null) return Answer(92);
                int skip = Reports.Where(r => r.type == "Z").Sum(r => r.receiptCount);
                List<HuginReceipt> day = Receipts.Where(r => r.closed).Skip(skip).ToList();
                Reports.Add(new HuginReport() { type = type, receiptCount = day.Count, total = day.Sum(r => r.Total) });
                if (type == "Z") zCount++;
                return Answer(0, type == "Z" ? zCount : zCount + 1);
            }
        }
    }

    /// <summary>
    /// The PC side of the printer's serial line. Opening it needs only a port name: the printer
    /// at its other end is the stand-in above.
    /// </summary>
    public class SerialConnection : IConnection
    {
        public string PortName { get; private set; }
        public int BaudRate { get; private set; }
        public bool IsOpen { get; private set; }
        public int BufferSize { get; set; }

        public SerialConnection(string portName, int baudRate)
        {
            PortName = portName;
            BaudRate = baudRate;
            BufferSize = 4096;
        }

        /// <summary>
        /// Only checks the port name and sets IsOpen: no serial port is opened and BaudRate is
        /// never read, whereas the SDK's SerialConnection opens the named port at that rate.
        /// </summary>
        public void Open()
        {
            if (String.IsNullOrEmpty(PortName)) throw new ArgumentException("Port adı boş olamaz.");
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public object ToObject()
        {
            return this;
        }
    }
}
