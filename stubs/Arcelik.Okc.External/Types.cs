// Stand-in for the Arcelik.Okc.External SDK (GMP3 external integration of the BEKO POS 300TR
// fiscal register): the enums and data types BEKO_POS_300TR uses.
using System.Collections.Generic;

namespace Arcelik.Okc.External
{
    /// <summary>
    /// Result of every device call. 0, 2 and 4 are success; the negative values are the device's
    /// error codes (the caller maps them to text).
    /// </summary>
    public enum ARStatus
    {
        ARC_STATUS_SUCCESS = 0,
        ARC_STATUS_SUCCESS2 = 2,
        ARC_STATUS_SUCCESS3 = 4,
        ARC_STATUS_GENERAL_ERROR = -1,
        ARC_STATUS_SEQUENCE_ERROR = -4,
        ARC_STATUS_RECEIPT_ID_MISMATCH = -8,
        ARC_STATUS_RECEIPT_LIMIT = -40,
        ARC_STATUS_SECTION_LIMIT = -41,
        ARC_STATUS_SECTION_UNDEFINED = -42,
        ARC_STATUS_PAYMENT_OVER_TOTAL = -45,
        ARC_STATUS_ITEM_COUNT = -46,
        ARC_STATUS_PAID_RECEIPT = -48,
        ARC_STATUS_NOT_FOUND = -60,
        ARC_STATUS_DISCONNECTED = -1061
    }

    public enum DeviceStatus
    {
        DS_READY = 0,
        DS_NOT_PAIRED = 1,
        DS_BUSY = 2,
        DS_IN_RECEIPT = 3
    }

    public enum PaymentType
    {
        ODEME_NAKIT = 1,
        ODEME_KREDI_KARTI = 2,
        ODEME_DIGER_2 = 12
    }

    public enum CurrencyID
    {
        TL = 949
    }

    public enum BankOperatorId
    {
        NONE = 0
    }

    public enum dispatchSelection
    {
        DS_E_FATURA = 1
    }

    public enum AdjustmentMode
    {
        ADM_NORMAL = 0
    }

    public enum AdjustmentType
    {
        ADT_SUB_DISCOUNT_PERCENT = 3
    }

    public enum InfoLineLocation
    {
        ILL_AFTER_ITEMS = 1,
        ILL_AFTER_PAYMENT = 2
    }

    public enum InfoLineStyle
    {
        ILS_NORMAL = 0
    }

    public enum CashierID
    {
        CASHIER_1 = 1,
        CASHIER_2 = 2,
        CASHIER_3 = 3,
        CASHIER_4 = 4
    }

    /// <summary>
    /// One sale line: name, unit price, quantity and the section it is sold in.
    /// </summary>
    public class Item
    {
        public string descr;
        public double price;
        public double qty;
        public int section;
    }

    public class CashierInfo
    {
        public int id;
        public string name;
        public string password;
    }

    /// <summary>
    /// A VAT rate of the device, in percent (18 means 18%).
    /// </summary>
    public class VatTable
    {
        public int vatId;
        public double vatRate;
    }

    public class VatsTable
    {
        public List<VatTable> vat = new List<VatTable>();
    }

    /// <summary>
    /// A section (department) of the device; a sale line's amount may not exceed its limit.
    /// </summary>
    public class Section
    {
        public int id;
        public string name;
        public int vatId;
        public double limit;
    }

    public class SectionsTable
    {
        public List<Section> section = new List<Section>();
    }
}
