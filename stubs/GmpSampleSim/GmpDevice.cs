// Stand-in for the GMP3 fiscal device that the GMP3 sample's interop (GmpSampleSim) talks to for
// INGENICO_IDE_280. It answers as a connected, paired, ready device and keeps every ticket (lines,
// discounts, payments, notes, invoice data), department change and report it is sent in the
// public static fields below. Ready = false makes every call answer 0xF000 (no connection).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GmpSampleSim
{
    /// <summary>One ticket the device has been asked to print.</summary>
    public class GmpReceipt
    {
        public ulong handle;
        public TTicketType ticketType;
        public ulong optionFlags;
        public bool hasInvoice;
        public ST_INVIOCE_INFO invoice;
        public List<ST_ITEM> items = new List<ST_ITEM>();
        /// <summary>Discounts on the subtotal, in hundredths.</summary>
        public List<int> discounts = new List<int>();
        public List<ST_PAYMENT_REQUEST> payments = new List<ST_PAYMENT_REQUEST>();
        public List<string> userMessages = new List<string>();
        /// <summary>The name of every command the device ran for this ticket, in order.</summary>
        public List<string> commands = new List<string>();
        public bool totalsPrinted;
        public bool beforeMFPrinted;
        public bool mfPrinted;
        public bool closed;
        public bool voided;

        /// <summary>Line amount in hundredths: unit price times count / 10^precision, rounded.</summary>
        public static long LineAmount(ST_ITEM item)
        {
            return (long)Math.Round(item.amount * (double)item.count / Math.Pow(10, item.countPrecition), MidpointRounding.AwayFromZero);
        }

        /// <summary>Total in hundredths after discounts.</summary>
        public long Total
        {
            get { return items.Sum(i => LineAmount(i)) - discounts.Sum(d => (long)d); }
        }

        /// <summary>Paid in hundredths.</summary>
        public long Paid
        {
            get { return payments.Sum(p => (long)p.payAmount); }
        }
    }

    public class GmpReport
    {
        /// <summary>"X" or "Z".</summary>
        public string type;
        public int receiptCount;
        /// <summary>In hundredths.</summary>
        public long total;
    }

    public static class GmpDevice
    {
        public static bool Ready = true;
        /// <summary>The device's tax rates in hundredths of a percent (1800 is 18%), 8 slots.</summary>
        public static ushort[] TaxRates = DefaultTaxRates();
        /// <summary>The device's 12 departments, each pointing at a tax slot.</summary>
        public static ST_DEPARTMENT[] Departments = DefaultDepartments();
        /// <summary>Supervisor password the device asks for on department changes; null accepts any.</summary>
        public static string SupervisorPassword = null;
        public static string PairedEcrSerialNumber = null;
        public static ST_GMP_PAIR PairInfo;
        public static ushort VasApplicationId = 1;
        /// <summary>Every ticket begun, in order, voided ones included.</summary>
        public static List<GmpReceipt> Receipts = new List<GmpReceipt>();
        public static GmpReceipt OpenReceipt = null;
        public static List<GmpReport> Reports = new List<GmpReport>();
        /// <summary>Every department table written to the device.</summary>
        public static List<ST_DEPARTMENT[]> DepartmentWrites = new List<ST_DEPARTMENT[]>();
        public static Dictionary<uint, ST_INTERFACE_XML_DATA> Interfaces = new Dictionary<uint, ST_INTERFACE_XML_DATA>();
        public static Dictionary<uint, string> InterfaceIds = new Dictionary<uint, string>();

        internal static readonly object Sync = new object();
        internal static ulong LastHandle = 0;

        /// <summary>1%, 10% and 20% in slots 0-2; the other slots are empty (0).</summary>
        public static ushort[] DefaultTaxRates()
        {
            return new ushort[] { 100, 1000, 2000, 0, 0, 0, 0, 0 };
        }

        /// <summary>Department 0 at 1%, department 1 at 10%, departments 2-11 at 20%.</summary>
        public static ST_DEPARTMENT[] DefaultDepartments()
        {
            ST_DEPARTMENT[] departments = new ST_DEPARTMENT[12];
            for (int i = 0; i < departments.Length; i++)
                departments[i].u8TaxIndex = (byte)(i < 2 ? i : 2);
            return departments;
        }

        /// <summary>Puts the device back to its first state.</summary>
        public static void Reset()
        {
            lock (Sync)
            {
                Ready = true;
                TaxRates = DefaultTaxRates();
                Departments = DefaultDepartments();
                SupervisorPassword = null;
                PairedEcrSerialNumber = null;
                PairInfo = new ST_GMP_PAIR();
                VasApplicationId = 1;
                Receipts = new List<GmpReceipt>();
                OpenReceipt = null;
                Reports = new List<GmpReport>();
                DepartmentWrites = new List<ST_DEPARTMENT[]>();
                Interfaces = new Dictionary<uint, ST_INTERFACE_XML_DATA>();
                InterfaceIds = new Dictionary<uint, string>();
                LastHandle = 0;
            }
        }

        /// <summary>Closed tickets since the last Z report.</summary>
        internal static List<GmpReceipt> Day()
        {
            int skip = Reports.Where(r => r.type == "Z").Sum(r => r.receiptCount);
            return Receipts.Where(r => r.closed).Skip(skip).ToList();
        }

        internal static GmpReceipt Find(ulong handle)
        {
            return (OpenReceipt != null && OpenReceipt.handle == handle) ? OpenReceipt : null;
        }

        internal static void FillTicket(GmpReceipt receipt, ref ST_TICKET ticket)
        {
            ticket = new ST_TICKET();
            if (receipt == null) return;
            ticket.TotalReceiptAmount = (uint)Math.Max(0, receipt.Total);
            ticket.TotalReceiptPayment = (uint)receipt.Paid;
            ticket.numberOfItemsInThis = (byte)receipt.items.Count;
            ticket.numberOfPaymentsInThis = (byte)receipt.payments.Count;
            ticket.stPayment = receipt.payments.Select(p => new ST_PAYMENT()
            {
                typeOfPayment = p.typeOfPayment,
                payAmount = p.payAmount,
                stBankPayment = new ST_BANK_PAYMENT() { stPaymentErrMessage = new ST_PAYMENT_ERR_MESSAGE() { ErrorMsg = string.Empty } }
            }).ToArray();
        }

        /// <summary>Takes one payment on the ticket; a payment other than cash may not exceed what is left.</summary>
        internal static uint Pay(GmpReceipt receipt, ST_PAYMENT_REQUEST request)
        {
            if (receipt.items.Count == 0 || receipt.totalsPrinted) return ErrorClass.ERR_SEQUENCE;
            if (request.payAmount == 0) return ErrorClass.ERR_AMOUNT;
            if (request.typeOfPayment != (uint)TTicketPaymentType.CASH && request.payAmount > receipt.Total - receipt.Paid)
                return ErrorClass.ERR_AMOUNT;
            receipt.payments.Add(request);
            return 0;
        }
    }
}
