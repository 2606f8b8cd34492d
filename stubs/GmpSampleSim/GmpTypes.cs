// Stand-in for the GMP3 sample application's interop types (GmpSampleSim namespace) that
// INGENICO_IDE_280 uses beside TaldeRel/src/GmpSampleSim/Defs.cs. Compiled into TaldeRel together
// with Defs.cs, whose types (ST_TAX_RATE, ST_FUNCTION_PARAMETERS) these calls take.
namespace GmpSampleSim
{
    public enum TTicketType
    {
        SALE = 1,
        SALE_WITH_VAS = 5,
        SALE_EINVOICE = 9
    }

    public enum TItemType
    {
        SALE = 0
    }

    public enum TItemSubType
    {
        NORMAL = 0
    }

    public enum TUnitType
    {
        Unit = 1,
        KG = 2
    }

    public enum TPluPriceIndex
    {
        PLU_PRICE_FROM_INPUT = 0
    }

    public enum TTicketPaymentType
    {
        CASH = 1,
        CREDIT_CARD = 2,
        VAS = 16
    }

    public enum TTicketPaymentSubType
    {
        NONE = 0
    }

    public struct ST_INTERFACE_XML_DATA
    {
        public string PortName;
        public string IP;
        public uint Port;
        public byte IsTcpConnection;
        public uint BaudRate;
        public byte ByteSize;
        public byte Parity;
        public byte fParity;
        public byte StopBit;
        public uint AckTimeOut;
        public uint CommTimeOut;
        public uint InterCharacterTimeOut;
        public uint RetryCounter;
        public uint IpRetryCount;
    }

    public struct ST_ECHO
    {
        public uint status;
        public string ecrSerialNumber;
        public ushort activeCashier;
    }

    public struct ST_GMP_PAIR
    {
        public string szExternalDeviceBrand;
        public string szExternalDeviceModel;
        public string szExternalDeviceSerialNumber;
        public string szEcrSerialNumber;
        public string szProcOrderNumber;
    }

    public struct ST_GMP_PAIR_RESP
    {
        public string szEcrBrand;
        public string szEcrModel;
        public string szEcrSerialNumber;
    }

    public struct ST_HANDLE_LIST
    {
        public ulong Handle;
    }

    /// <summary>
    /// A department: the index (0-7) of the device tax rate its sales are taxed with.
    /// </summary>
    public struct ST_DEPARTMENT
    {
        public byte u8TaxIndex;
    }

    /// <summary>
    /// A sale line. amount is the unit price in hundredths; count is the quantity times
    /// 10^countPrecition; deptIndex is the department's index.
    /// </summary>
    public struct ST_ITEM
    {
        public byte type;
        public byte subType;
        public byte deptIndex;
        public byte unitType;
        public byte pluPriceIndex;
        public byte countPrecition;
        public uint count;
        public uint amount;
        public ushort currency;
        public string name;
        public string barcode;
    }

    public struct ST_INVIOCE_INFO
    {
        public byte source;
        public ushort currency;
        public uint flag;
        public byte[] no;
        public byte[] tck_no;
        public byte[] vk_no;
        public byte[] date;
    }

    /// <summary>
    /// A payment; payAmount is in hundredths.
    /// </summary>
    public struct ST_PAYMENT_REQUEST
    {
        public uint typeOfPayment;
        public uint subtypeOfPayment;
        public uint payAmount;
        public ushort payAmountCurrencyCode;
        public ushort bankBkmId;
        public ushort numberOfinstallments;
    }

    public struct ST_PAYMENT_APPLICATION_INFO
    {
        public ushort u16AppId;
        public string name;
    }

    public struct ST_USER_MESSAGE
    {
        public uint flag;
        public ushort len;
        public string message;
    }

    public struct ST_MULTIPLE_RETURN_CODE
    {
        public uint command;
        public uint retcode;
    }

    public struct ST_PAYMENT_ERR_MESSAGE
    {
        public string ErrorMsg;
    }

    public struct ST_BANK_PAYMENT
    {
        public ST_PAYMENT_ERR_MESSAGE stPaymentErrMessage;
    }

    public struct ST_PAYMENT
    {
        public uint typeOfPayment;
        public uint payAmount;
        public ST_BANK_PAYMENT stBankPayment;
    }

    /// <summary>
    /// The device's view of the open ticket, returned by the calls that change it.
    /// </summary>
    public struct ST_TICKET
    {
        public uint TotalReceiptAmount;
        public uint TotalReceiptPayment;
        public byte numberOfItemsInThis;
        public byte numberOfPaymentsInThis;
        public ST_PAYMENT[] stPayment;
    }
}
