// Stand-in for the Arcelik.Okc.External SDK (GMP3 external integration of the BEKO POS 300TR
// fiscal register). It answers as a connected, paired, ready register and keeps every receipt,
// line, discount, payment and report it is sent in the public static fields below, so that a run
// or a test can see what the program computed. Ready = false makes it answer as a register that
// is not paired.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Arcelik.Okc.External
{
    public class BekoPayment
    {
        public string description;
        public PaymentType type;
        public CurrencyID currency;
        public double amount;
        public bool credit;
    }

    public class BekoReceipt
    {
        public int id;
        public List<Item> items = new List<Item>();
        public List<double> discountPercents = new List<double>();
        public List<BekoPayment> payments = new List<BekoPayment>();
        public List<string> infoLines = new List<string>();
        /// <summary>"FATURA", "E-FATURA", "E-ARSIV" or null for a plain receipt.</summary>
        public string invoiceKind;
        public string invoiceCustomerId;
        public string invoiceSerialNo;
        public int invoiceNo;
        public bool voided;
        /// <summary>Set when the payments reach the total: the register prints and closes it.</summary>
        public bool closed;

        public double SubTotal
        {
            get { return Math.Round(items.Sum(i => Math.Round(i.price * i.qty, 2)), 2); }
        }

        public double Total
        {
            get
            {
                double total = SubTotal;
                foreach (double percent in discountPercents)
                    total = Math.Round(total - total * percent / 100, 2);
                return total;
            }
        }

        public double Paid
        {
            get { return Math.Round(payments.Sum(p => p.amount), 2); }
        }
    }

    public class BekoReport
    {
        /// <summary>"X" or "Z".</summary>
        public string type;
        public int receiptCount;
        public double total;
    }

    public class GMP3Protocol
    {
        public delegate void OnPaymentResultCallback(ARStatus result);

        // ---- the register's state, public for runs and tests ----
        public static bool Ready = true;
        public static double ReceiptLimit = 100000;
        public static VatsTable Vats = DefaultVats();
        public static SectionsTable Sections = DefaultSections();
        /// <summary>Cashiers defined on the register (none by default).</summary>
        public static List<CashierInfo> Cashiers = new List<CashierInfo>();
        public static int ActiveCashierId = 0;
        public static List<string> Devices = new List<string>();
        public static List<string> SerialPorts = new List<string>();
        public static bool ServiceStarted = false;
        /// <summary>Every receipt begun, in order, voided ones included.</summary>
        public static List<BekoReceipt> Receipts = new List<BekoReceipt>();
        public static BekoReceipt OpenReceipt = null;
        public static List<BekoReport> Reports = new List<BekoReport>();
        public static int PaperFeeds = 0;

        private static readonly object sync = new object();
        private static int lastReceiptId = 0;
        private readonly string serialNo;

        public GMP3Protocol(string _serialNo)
        {
            serialNo = _serialNo;
        }

        /// <summary>Puts the register back to its first state.</summary>
        public static void Reset()
        {
            lock (sync)
            {
                Ready = true;
                ReceiptLimit = 100000;
                Vats = DefaultVats();
                Sections = DefaultSections();
                Cashiers = new List<CashierInfo>();
                ActiveCashierId = 0;
                Devices = new List<string>();
                SerialPorts = new List<string>();
                ServiceStarted = false;
                Receipts = new List<BekoReceipt>();
                OpenReceipt = null;
                Reports = new List<BekoReport>();
                PaperFeeds = 0;
                lastReceiptId = 0;
            }
        }

        /// <summary>VAT 0, 1, 8, 10, 18 and 20 percent, ids 1 to 6.</summary>
        public static VatsTable DefaultVats()
        {
            VatsTable table = new VatsTable();
            double[] rates = { 0, 1, 8, 10, 18, 20 };
            for (int i = 0; i < rates.Length; i++)
                table.vat.Add(new VatTable() { vatId = i + 1, vatRate = rates[i] });
            return table;
        }

        /// <summary>Sections 1 to 6, one per VAT id, each with a limit of 100000.</summary>
        public static SectionsTable DefaultSections()
        {
            SectionsTable table = new SectionsTable();
            for (int i = 1; i <= 6; i++)
                table.section.Add(new Section() { id = i, name = "KISIM " + i, vatId = i, limit = 100000 });
            return table;
        }

        // ---- service and pairing ----
        public static ARStatus addDevice(string serialNo)
        {
            lock (sync)
            {
                if (String.IsNullOrEmpty(serialNo)) return (ARStatus)(-1020);
                if (Devices.Contains(serialNo)) return (ARStatus)(-1032);
                Devices.Add(serialNo);
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public static ARStatus addSerialPort(string portName)
        {
            lock (sync)
            {
                if (String.IsNullOrEmpty(portName)) return (ARStatus)(-1030);
                if (SerialPorts.Contains(portName)) return (ARStatus)(-1031);
                SerialPorts.Add(portName);
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public static ARStatus startService()
        {
            ServiceStarted = true;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus waitForDevicePaired(int seconds)
        {
            return isDevicePaired() ? ARStatus.ARC_STATUS_SUCCESS : ARStatus.ARC_STATUS_DISCONNECTED;
        }

        public bool isDevicePaired()
        {
            lock (sync)
                return Ready && ServiceStarted && Devices.Contains(serialNo);
        }

        public DeviceStatus getDeviceStatus()
        {
            if (!isDevicePaired()) return DeviceStatus.DS_NOT_PAIRED;
            return OpenReceipt != null ? DeviceStatus.DS_IN_RECEIPT : DeviceStatus.DS_READY;
        }

        public ARStatus getNETLibVersion(ref string version)
        {
            version = typeof(GMP3Protocol).Assembly.GetName().Version.ToString();
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus getOkcSoftwareVersion(ref string version)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            version = "STAND-IN " + serialNo;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        // ---- tables and cashiers ----
        public ARStatus getSectionsTable(ref SectionsTable table)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            table = Sections;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus getVATsTable(ref VatsTable table)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            table = Vats;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus getReceiptLimit(ref double limit)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            limit = ReceiptLimit;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus loginCashier(int cashierId, string password)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                CashierInfo cashier = Cashiers.FirstOrDefault(c => c.id == cashierId && c.password == password);
                if (cashier == null) return ARStatus.ARC_STATUS_GENERAL_ERROR;
                ActiveCashierId = cashier.id;
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus getActiveCashier(ref CashierInfo info)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                CashierInfo cashier = Cashiers.FirstOrDefault(c => c.id == ActiveCashierId);
                info = cashier == null ? new CashierInfo() : new CashierInfo() { id = cashier.id, name = cashier.name };
            }
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus getCashier(CashierID cashierId, ref CashierInfo info)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                CashierInfo cashier = Cashiers.FirstOrDefault(c => c.id == (int)cashierId);
                info = cashier == null ? new CashierInfo() : new CashierInfo() { id = cashier.id, name = cashier.name };
            }
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        // ---- receipt ----
        /// <summary>The new receipt's id, or -1 when a receipt is still open or the register is not paired.</summary>
        public int beginSaleReceipt()
        {
            if (!isDevicePaired()) return -1;
            lock (sync)
            {
                if (OpenReceipt != null) return -1;
                OpenReceipt = new BekoReceipt() { id = ++lastReceiptId };
                Receipts.Add(OpenReceipt);
                return OpenReceipt.id;
            }
        }

        public ARStatus billInfoReceipt(string customerId, string serialNo, int invoiceNo)
        {
            return SetInvoice("FATURA", customerId, serialNo, invoiceNo);
        }

        public ARStatus e_BillInfoReceipt(string customerId, dispatchSelection selection)
        {
            return SetInvoice("E-FATURA", customerId, null, 0);
        }

        public ARStatus e_ArchiveInfoReceipt(string customerId, dispatchSelection selection)
        {
            return SetInvoice("E-ARSIV", customerId, null, 0);
        }

        private ARStatus SetInvoice(string kind, string customerId, string serialNo, int invoiceNo)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt == null || OpenReceipt.items.Count > 0) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                if (customerId.Length != 10 && customerId.Length != 11) return (ARStatus)(-1050);
                OpenReceipt.invoiceKind = kind;
                OpenReceipt.invoiceCustomerId = customerId;
                OpenReceipt.invoiceSerialNo = serialNo;
                OpenReceipt.invoiceNo = invoiceNo;
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus printProductItem(Item item)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt == null || OpenReceipt.payments.Count > 0) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                if (OpenReceipt.items.Count >= 60) return ARStatus.ARC_STATUS_ITEM_COUNT;
                Section section = Sections.section.FirstOrDefault(s => s.id == item.section);
                if (section == null) return ARStatus.ARC_STATUS_SECTION_UNDEFINED;
                double amount = Math.Round(item.price * item.qty, 2);
                if (amount > section.limit) return ARStatus.ARC_STATUS_SECTION_LIMIT;
                if (OpenReceipt.invoiceKind == null && OpenReceipt.SubTotal + amount > ReceiptLimit)
                    return ARStatus.ARC_STATUS_RECEIPT_LIMIT;
                OpenReceipt.items.Add(new Item() { descr = item.descr, price = item.price, qty = item.qty, section = item.section });
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus receiptAdjustment(string description, AdjustmentMode mode, AdjustmentType type, double value, int receiptId)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt == null || OpenReceipt.items.Count == 0 || OpenReceipt.payments.Count > 0) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                if (OpenReceipt.id != receiptId) return ARStatus.ARC_STATUS_RECEIPT_ID_MISMATCH;
                if (value <= 0 || value >= 100) return ARStatus.ARC_STATUS_GENERAL_ERROR;
                OpenReceipt.discountPercents.Add(value);
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus paymentItem(string description, PaymentType type, CurrencyID currency, int receiptId, double amount, BankOperatorId bank)
        {
            return Pay(description, type, currency, receiptId, amount, false);
        }

        /// <summary>Takes the card payment at once and reports its result through the callback.</summary>
        public ARStatus paymentItemCredit(string description, CurrencyID currency, int receiptId, OnPaymentResultCallback callback, double amount, BankOperatorId bank)
        {
            ARStatus status = Pay(description, PaymentType.ODEME_KREDI_KARTI, currency, receiptId, amount, true);
            if (callback != null) callback(status);
            return status;
        }

        private ARStatus Pay(string description, PaymentType type, CurrencyID currency, int receiptId, double amount, bool credit)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt == null || OpenReceipt.items.Count == 0) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                if (OpenReceipt.id != receiptId) return ARStatus.ARC_STATUS_RECEIPT_ID_MISMATCH;
                double remaining = Math.Round(OpenReceipt.Total - OpenReceipt.Paid, 2);
                if (type != PaymentType.ODEME_NAKIT && amount > remaining) return ARStatus.ARC_STATUS_PAYMENT_OVER_TOTAL;
                OpenReceipt.payments.Add(new BekoPayment() { description = description, type = type, currency = currency, amount = amount, credit = credit });
                // Once the payments reach the total the register prints the receipt and closes it.
                if (OpenReceipt.Paid >= OpenReceipt.Total)
                {
                    OpenReceipt.closed = true;
                    OpenReceipt = null;
                }
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        /// <summary>Voids the open receipt; a receipt with payments cannot be voided (-48).</summary>
        public ARStatus printReceiptVoid()
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt == null) return ARStatus.ARC_STATUS_SUCCESS;
                if (OpenReceipt.payments.Count > 0) return ARStatus.ARC_STATUS_PAID_RECEIPT;
                OpenReceipt.voided = true;
                OpenReceipt = null;
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus printInfoLines(InfoLineLocation location, InfoLineStyle style, string text)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                BekoReceipt receipt = OpenReceipt ?? Receipts.LastOrDefault();
                if (receipt == null) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                receipt.infoLines.Add(text);
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }

        public ARStatus feedPrinterPaper(int lines)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            PaperFeeds += lines;
            return ARStatus.ARC_STATUS_SUCCESS;
        }

        public ARStatus closeLcdInfoScreen()
        {
            return isDevicePaired() ? ARStatus.ARC_STATUS_SUCCESS : ARStatus.ARC_STATUS_DISCONNECTED;
        }

        // ---- reports ----
        /// <summary>X report: the closed receipts since the last Z report. Not allowed with a receipt open.</summary>
        public ARStatus printXReport()
        {
            return Report("X");
        }

        /// <summary>Z report: like X, and it starts a new day.</summary>
        public ARStatus printZReport()
        {
            return Report("Z");
        }

        private ARStatus Report(string type)
        {
            if (!isDevicePaired()) return ARStatus.ARC_STATUS_DISCONNECTED;
            lock (sync)
            {
                if (OpenReceipt != null) return ARStatus.ARC_STATUS_SEQUENCE_ERROR;
                int skip = Reports.Where(r => r.type == "Z").Sum(r => r.receiptCount);
                List<BekoReceipt> day = Receipts.Where(r => r.closed).Skip(skip).ToList();
                Reports.Add(new BekoReport() { type = type, receiptCount = day.Count, total = Math.Round(day.Sum(r => r.Total), 2) });
                return ARStatus.ARC_STATUS_SUCCESS;
            }
        }
    }
}
