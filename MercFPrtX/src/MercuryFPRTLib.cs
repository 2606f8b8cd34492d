/*
 * Declares the integer codes and callback contracts that managed code uses to exchange data with a
 * COM component. These cover result and error codes, device and register status words (as bit
 * positions plus matching single-bit masks), and selectors for document properties, payments,
 * operations and parameters. Each enum carries a fixed Guid so its identity in the type library
 * does not change between builds. The callback side has two halves: an IUnknown-based interface
 * with five parameterless notification methods, and a hidden interface that restates them as .NET
 * events typed by the delegates at the end. None of the enums has the Flags attribute, so masks
 * are combined and tested with plain integer arithmetic.
 */
namespace MercFPrtX {
    /// <summary>
    /// Codes start at 1 with no member for 0. A default(TxMercBadResponseCode) or an unset field
    /// therefore holds an unnamed value, and it should not be read as any of these errors.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1897A324-C904-4A12-B898-1D9731064327")]
    public enum TxMercBadResponseCode : int {
        MERC_BRE_INVALID_NUMBER = 1,
        MERC_BRE_INVALID_HEX = 2,
        MERC_BRE_INVALID_DATE = 3,
        MERC_BRE_INVALID_TIME = 4,
        MERC_BRE_PACKET_FORMAT = 5,
        MERC_BRE_UNEXPECTED_DATA = 6,
        MERC_BRE_INVALID_BCC = 7,
        MERC_BRE_INVALID_DOC_TYPE = 8,
        MERC_BRE_PACKET_SIZE = 9,
    }
    /// <summary>
    /// Zero is mcsNone, the value a new field starts with. Values 1 to 3 name the idle, writing and
    /// reading phases, and 4 to 6 name failure states. The names of the last three match
    /// OnNoResponse, OnPrinterError and OnDisplayError below, but nothing in these declarations
    /// links them beyond the names.
    /// </summary>
    [System.Runtime.InteropServices.Guid("90D45669-E7F0-4BD3-83C6-E6760C9D34A6")]
    public enum TxMercConnState : int {
        mcsNone = 0,
        mcsIdle = 1,
        mcsWriting = 2,
        mcsReading = 3,
        mcsNoResponse = 4,
        mcsPrinterError = 5,
        mcsDisplayError = 6,
    }
    /// <summary>
    /// These are bit positions, not masks. Each member is the index of the bit whose mask is the
    /// TxMercDevStatusFlags member with the same suffix, so mask = 1 &lt;&lt; position. For
    /// example, MERC_DSBIT_PAPER_OUT is 22, and 1 &lt;&lt; 22 = 4194304 = MERC_DS_PAPER_OUT.
    /// Position 29 has no member, and 30 is the highest used.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8450A03C-458A-4BC2-9FF1-3CDC4DFFA16A")]
    public enum TxMercDevStatusBits : int {
        MERC_DSBIT_CASH_DRAWER = 0,
        MERC_DSBIT_OFFLINE = 1,
        MERC_DSBIT_OPENED_COVER = 2,
        MERC_DSBIT_PAPER_FEEDING = 3,
        MERC_DSBIT_STOP_ON_PAPER_OUT = 4,
        MERC_DSBIT_PRINTER_ERROR = 5,
        MERC_DSBIT_MECHANICAL_ERROR = 6,
        MERC_DSBIT_CUTTER_ERROR = 7,
        MERC_DSBIT_FATAL_ERROR = 8,
        MERC_DSBIT_OVERHEATING = 9,
        MERC_DSBIT_JOURNAL_ATTENTION = 10,
        MERC_DSBIT_RECEIPT_ATTENTION = 11,
        MERC_DSBIT_JOURNAL_OUT = 12,
        MERC_DSBIT_RECEIPT_OUT = 13,
        MERC_DSBIT_SLIP_SELECTED = 14,
        MERC_DSBIT_SLIP_WAITING = 15,
        MERC_DSBIT_NO_SLIP_IN = 16,
        MERC_DSBIT_NO_SLIP_OUT = 17,
        MERC_DSBIT_DISPLAY_READY = 18,
        MERC_DSBIT_SERVICE_MODE = 19,
        MERC_DSBIT_PRINTER_SELECTED = 20,
        MERC_DSBIT_CUT_DISABLED = 21,
        MERC_DSBIT_PAPER_OUT = 22,
        MERC_DSBIT_PRINTER_READY = 23,
        MERC_DSBIT_PRINTER_BUSY = 24,
        MERC_DSBIT_FACTORY_SETTINGS = 25,
        MERC_DSBIT_HARDWARE_RESET = 26,
        MERC_DSBIT_HEAD_LIFTED = 27,
        MERC_DSBIT_JRN_HEAD_LIFTED = 28,
        MERC_DSBIT_EX_STATUS = 30,
    }
    /// <summary>
    /// Single-bit masks that can be ORed into one int status word and tested with (status &amp;
    /// mask) != 0. For example, an opened cover plus paper out gives 4 | 4194304 = 4194308. The top
    /// mask, 1073741824, is bit 30, so every combination stays a non-negative int. Bit 29
    /// (536870912) has no name here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("858EB780-E1EB-414E-925E-4B6ED5E5329C")]
    public enum TxMercDevStatusFlags : int {
        MERC_DS_CASH_DRAWER = 1,
        MERC_DS_OFFLINE = 2,
        MERC_DS_OPENED_COVER = 4,
        MERC_DS_PAPER_FEEDING = 8,
        MERC_DS_STOP_ON_PAPER_OUT = 16,
        MERC_DS_PRINTER_ERROR = 32,
        MERC_DS_MECHANICAL_ERROR = 64,
        MERC_DS_CUTTER_ERROR = 128,
        MERC_DS_FATAL_ERROR = 256,
        MERC_DS_OVERHEATING = 512,
        MERC_DS_JOURNAL_ATTENTION = 1024,
        MERC_DS_RECEIPT_ATTENTION = 2048,
        MERC_DS_JOURNAL_OUT = 4096,
        MERC_DS_RECEIPT_OUT = 8192,
        MERC_DS_SLIP_SELECTED = 16384,
        MERC_DS_SLIP_WAITING = 32768,
        MERC_DS_NO_SLIP_IN = 65536,
        MERC_DS_NO_SLIP_OUT = 131072,
        MERC_DS_DISPLAY_READY = 262144,
        MERC_DS_SERVICE_MODE = 524288,
        MERC_DS_PRINTER_SELECTED = 1048576,
        MERC_DS_CUT_DISABLED = 2097152,
        MERC_DS_PAPER_OUT = 4194304,
        MERC_DS_PRINTER_READY = 8388608,
        MERC_DS_PRINTER_BUSY = 16777216,
        MERC_DS_FACTORY_SETTINGS = 33554432,
        MERC_DS_HARDWARE_RESET = 67108864,
        MERC_DS_HEAD_LIFTED = 134217728,
        MERC_DS_JRN_HEAD_LIFTED = 268435456,
        MERC_DS_EX_STATUS = 1073741824,
    }
    /// <summary>
    /// Single-bit options meant to be combined: print receipt plus bottom rejection gives 1 | 4 =
    /// 5. Because the Flags attribute is absent, ToString on that combination returns "5" rather
    /// than the member names.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AF32B0FD-FEFD-416D-ADAE-8DA460A5FBDC")]
    public enum TxMercDocFlags : int {
        MERC_DOCF_PRINT_RECEIPT = 1,
        MERC_DOCF_REVERSE = 2,
        MERC_DOCF_BOTTOM_REJ = 4,
    }
    /// <summary>
    /// Codes 0 to 24 are contiguous and then jump to 98 and 99, so a loop over 0..24 misses the
    /// last two; Enum.GetValues lists all of them. The numbered runs let an index be added to a
    /// base. Header line n is code n (1 to 4), and tax index i is MERC_PT_TAX0 + i, so index 3
    /// gives 15 + 3 = 18, which is MERC_PT_TAX3.
    /// </summary>
    [System.Runtime.InteropServices.Guid("14B5A918-77A7-4E08-9962-D32114AEDCDE")]
    public enum TxMercDocPropertyType : int {
        MERC_PT_SERIAL_NUMBER = 0,
        MERC_PT_HEADER_LINE1 = 1,
        MERC_PT_HEADER_LINE2 = 2,
        MERC_PT_HEADER_LINE3 = 3,
        MERC_PT_HEADER_LINE4 = 4,
        MERC_PT_DATE_TIME = 5,
        MERC_PT_OPER_INFO = 6,
        MERC_PT_DOC_NUMBER = 7,
        MERC_PT_RECEIPT_NUMBER = 8,
        MERC_PT_ACCOUNT = 9,
        MERC_PT_TAX_PAYER_NUMBER = 10,
        MERC_PT_ITEM = 11,
        MERC_PT_TOTAL = 12,
        MERC_PT_PAY = 13,
        MERC_PT_CHANGE = 14,
        MERC_PT_TAX0 = 15,
        MERC_PT_TAX1 = 16,
        MERC_PT_TAX2 = 17,
        MERC_PT_TAX3 = 18,
        MERC_PT_TAX4 = 19,
        MERC_PT_FISCAL_SIGN = 20,
        MERC_PT_ADJUSTMENT = 21,
        MERC_PT_EKLZ_DATA = 22,
        MERC_PT_GRAPHIC_HEADER = 23,
        MERC_PT_REG_NUMBER = 24,
        MERC_PT_BARCODE = 98,
        MERC_PT_CUSTOM = 99,
    }
    /// <summary>
    /// Zero is mdsUnknown, which is what an unset field holds. The codes then run without gaps up
    /// to 8.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F173AB86-B1FE-4C42-A2DD-18FC5249992E")]
    public enum TxMercDocStatus : int {
        mdsUnknown = 0,
        mdsClosed = 1,
        mdsCached = 2,
        mdsOpened = 3,
        mdsTotal = 4,
        mdsCompleted = 5,
        mdsReceipt = 6,
        mdsCustom = 7,
        mdsForm = 8,
    }
    /// <summary>
    /// Values rise from meklEmpty (0) through meklNonEmpty and meklAttention to meklFull (3). A
    /// numeric test such as state &gt;= meklAttention therefore matches exactly the last two.
    /// </summary>
    [System.Runtime.InteropServices.Guid("A2A09617-839F-4F9A-BB7E-85459CBF8246")]
    public enum TxMercEKLState : int {
        meklEmpty = 0,
        meklNonEmpty = 1,
        meklAttention = 2,
        meklFull = 3,
    }
    /// <summary>
    /// The codes are not contiguous. 32, 34, 35, 38, 58 to 69 and 81 to 111 have no member, and 112
    /// to 156 form a separate run. A range check therefore cannot tell a named code from an unknown
    /// one; Enum.IsDefined can.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B81EEF15-B223-4432-8C29-8E638D318CE8")]
    public enum TxMercEcrErrCode : int {
        MERC_ERR_ECR_FISCAL = 1,
        MERC_ERR_ECR_OPENED_SESSION = 2,
        MERC_ERR_ECR_OUT_OF_FISCAL = 3,
        MERC_ERR_ECR_FIELD_TOO_LONG = 4,
        MERC_ERR_ECR_BAD_FIELD_FORMAT = 5,
        MERC_ERR_ECR_TIMER_READ_ERROR = 6,
        MERC_ERR_ECR_INVALID_DATE = 7,
        MERC_ERR_ECR_INVALID_TIME = 8,
        MERC_ERR_ECR_EARLY_DATE = 9,
        MERC_ERR_ECR_USER_BREAK = 10,
        MERC_ERR_ECR_FORBIDDEN = 11,
        MERC_ERR_ECR_CLOSED_SESSION = 12,
        MERC_ERR_ECR_EMPTY_JOURNAL = -13,
        MERC_ERR_ECR_INPUT_OVERFLOW = 14,
        MERC_ERR_ECR_FISCAL_WRITE_ERROR = 15,
        MERC_ERR_ECR_TIMER_SET_ERROR = 16,
        MERC_ERR_ECR_BAD_INSPECTOR_PSWD = 17,
        MERC_ERR_ECR_BAD_CONN_PSWD = 18,
        MERC_ERR_ECR_REG_OVERFLOW = 19,
        MERC_ERR_ECR_NO_FISCAL = 20,
        MERC_ERR_ECR_FIELD_OVERFLOW = 21,
        MERC_ERR_ECR_FISCAL_READ_ERROR = 22,
        MERC_ERR_ECR_COUNTER_OVERFLOW = 23,
        MERC_ERR_ECR_ZERO_FIELD = 24,
        MERC_ERR_ECR_BAD_CMD_FORMAT = 25,
        MERC_ERR_ECR_EARLY_DOCUMENT = 26,
        MERC_ERR_ECR_JOURNAL_OVERFLOW = 27,
        MERC_ERR_ECR_BAD_PROPERTIES = 28,
        MERC_ERR_ECR_INVALID_CMD = 29,
        MERC_ERR_ECR_INVALID_BCC = 30,
        MERC_ERR_ECR_EMPTY_FISCAL = 31,
        MERC_ERR_ECR_DOC_CANCELED = 33,
        MERC_ERR_ECR_EMPTY_RESPONSE = 36,
        MERC_ERR_ECR_SERVICE_ABSENT = 37,
        MERC_ERR_ECR_NO_SERVICE = 39,
        MERC_ERR_ECR_BAD_JOURNAL = 40,
        MERC_ERR_ECR_PROP_DUPLICATION = 41,
        MERC_ERR_ECR_BAD_STATE = 42,
        MERC_ERR_ECR_MEMORY_ERROR = 43,
        MERC_ERR_ECR_FM_INITIALIZED = 44,
        MERC_ERR_ECR_DISPLAY_TIMEOUT = 45,
        MERC_ERR_ECR_FLASH_ERROR = 46,
        MERC_ERR_ECR_NO_RECORDS = 47,
        MERC_ERR_EKLZ_NO_CONNECTION = 48,
        MERC_ERR_EKLZ_BAD_COMMAND = 49,
        MERC_ERR_EKLZ_BAD_STATE = 50,
        MERC_ERR_EKLZ_FAILURE = 51,
        MERC_ERR_EKLZ_ENCODER_FAILURE = 52,
        MERC_ERR_EKLZ_TIME_OVERFLOW = 53,
        MERC_ERR_EKLZ_FULL = 54,
        MERC_ERR_EKLZ_BAD_DATE_TIME = 55,
        MERC_ERR_EKLZ_NO_DATA = 56,
        MERC_ERR_EKLZ_COUNTER_OVERFLOW = 57,
        MERC_ERR_EKLZ_PROTOCOL_ERROR = 70,
        MERC_ERR_EKLZ_BUFFER_OVERFLOW = 71,
        MERC_ERR_EKLZ_BAD_CHECKSUM = 72,
        MERC_ERR_EKLZ_ANOTHER_ECR = 73,
        MERC_ERR_EKLZ_NOT_ACTIVATED = 74,
        MERC_ERR_EKLZ_FATAL_ERROR = 75,
        MERC_ERR_EKLZ_NO_ACTIVATIONS = 76,
        MERC_ERR_EKLZ_ACTIVATED = 77,
        MERC_ERR_EKLZ_DEPART_OVERFLOW = 78,
        MERC_ERR_EKLZ_NO_ARCHIVE = 79,
        MERC_ERR_EKLZ_FM_CONFLICT = 80,
        MERC_ERR_ECR_NO_OPERATOR = 13,
        MERC_ERR_ECR_CNT_QUANTITY_ADD = 112,
        MERC_ERR_ECR_CNT_QUANTITY_SUB = 113,
        MERC_ERR_ECR_CNT_VOID = 114,
        MERC_ERR_ECR_CNT_DAY_VOID = 115,
        MERC_ERR_ECR_CNT_DAY_SALE = 116,
        MERC_ERR_ECR_CNT_DAY_CASH_ADD = 117,
        MERC_ERR_ECR_CNT_DAY_PAY_CREDIT = 118,
        MERC_ERR_ECR_CNT_DAY_PAY_CARD = 119,
        MERC_ERR_ECR_CNT_DAY_CASH_SUB = 120,
        MERC_ERR_ECR_CNT_DAY_RFD_CREDIT = 121,
        MERC_ERR_ECR_CNT_TOTAL_ADD = 122,
        MERC_ERR_ECR_CNT_TOTAL_SUB = 123,
        MERC_ERR_ECR_CNT_TOTAL_MUL = 124,
        MERC_ERR_ECR_CNT_TOTAL_DIS = 125,
        MERC_ERR_ECR_CNT_DPT_TOTAL_DIS = 126,
        MERC_ERR_ECR_CNT_TARE_DIS = 127,
        MERC_ERR_ECR_CNT_DISCOUNT = 128,
        MERC_ERR_ECR_CNT_TAX_DIS = 129,
        MERC_ERR_ECR_CNT_NOTAX_DIS = 130,
        MERC_ERR_ECR_CNT_TOTAL_SUR = 131,
        MERC_ERR_ECR_CNT_DPT_TOTAL_SUR = 132,
        MERC_ERR_ECR_CNT_TARE_SUR = 133,
        MERC_ERR_ECR_CNT_SURCHARGE = 134,
        MERC_ERR_ECR_CNT_TAX_SUR = 135,
        MERC_ERR_ECR_CNT_NOTAX_SUR = 136,
        MERC_ERR_ECR_CNT_DPT_TOTAL = 137,
        MERC_ERR_ECR_CNT_TARE_TOTAL = 138,
        MERC_ERR_ECR_CNT_TAX_TOTAL = 139,
        MERC_ERR_ECR_CNT_NOTAX_TOTAL = 140,
        MERC_ERR_ECR_CNT_TOTAL_VOID_DIS = 141,
        MERC_ERR_ECR_CNT_DPT_VOID_DIS = 142,
        MERC_ERR_ECR_CNT_TARE_VOID_DIS = 143,
        MERC_ERR_ECR_CNT_VOID_DISCOUNT = 144,
        MERC_ERR_ECR_CNT_TAX_VOID_DIS = 145,
        MERC_ERR_ECR_CNT_NOTAX_VOID_DIS = 146,
        MERC_ERR_ECR_CNT_TOTAL_VOID_SUR = 147,
        MERC_ERR_ECR_CNT_DPT_VOID_SUR = 148,
        MERC_ERR_ECR_CNT_TARE_VOID_SUR = 149,
        MERC_ERR_ECR_CNT_VOID_SURCHARGE = 150,
        MERC_ERR_ECR_CNT_TAX_VOID_SUR = 151,
        MERC_ERR_ECR_CNT_NOTAX_VOID_SUR = 152,
        MERC_ERR_ECR_INVALID_PAYMENT = 153,
        MERC_ERR_ECR_CNT_PAYMENT = 154,
        MERC_ERR_ECR_CASHLESS_OVERFLOW = 155,
        MERC_ERR_ECR_FISC_INTERVAL_OVER = 156,
    }
    /// <summary>
    /// memUnknown is 0 and is the default. The model codes 1 to 10 follow without gaps.
    /// </summary>
    [System.Runtime.InteropServices.Guid("846CAECB-11DE-4165-98FC-970C959FF00A")]
    public enum TxMercEcrModel : int {
        memUnknown = 0,
        mem114_1F = 1,
        memSystemF = 2,
        memMSK = 3,
        mem114_1K = 4,
        mem114_1FMD = 5,
        memSystemK = 6,
        mem118K = 7,
        mem119K = 8,
        mem119FAZ = 9,
        memNTSF = 10,
    }
    /// <summary>
    /// Bit positions 0 to 7, paired by suffix with the masks in TxMercEcrStatusFlags, so mask = 1
    /// &lt;&lt; position. For example, MERC_SBIT_DOC_COPY is 5, and 1 &lt;&lt; 5 = 32 =
    /// MERC_S_DOC_COPY.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CCFE9103-54B1-4362-A16F-C6C986088E99")]
    public enum TxMercEcrStatusBits : int {
        MERC_SBIT_DAY_OPENED = 0,
        MERC_SBIT_BUFFER_ATTENTION = 1,
        MERC_SBIT_FISCAL_ECR = 2,
        MERC_SBIT_FISCAL_ATTENTION = 3,
        MERC_SBIT_FISCAL_FULL = 4,
        MERC_SBIT_DOC_COPY = 5,
        MERC_SBIT_NARROW_PAPER = 6,
        MERC_SBIT_GRAPHIC_HEADER = 7,
    }
    /// <summary>
    /// All eight masks fit in the low byte (1 to 128), so any OR of them is at most 255. Such a
    /// value can be held in a byte without losing a flag.
    /// </summary>
    [System.Runtime.InteropServices.Guid("10432EC8-F379-4C3F-8E3A-3D66BEBB0047")]
    public enum TxMercEcrStatusFlags : int {
        MERC_S_DAY_OPENED = 1,
        MERC_S_BUFFER_ATTENTION = 2,
        MERC_S_FISCAL_ECR = 4,
        MERC_S_FISCAL_ATTENTION = 8,
        MERC_S_FISCAL_FULL = 16,
        MERC_S_DOC_COPY = 32,
        MERC_S_NARROW_PAPER = 64,
        MERC_S_GRAPHIC_HEADER = 128,
    }
    /// <summary>
    /// MERC_SUCCESS is 0, so zero means success and any other value is an error. Codes run from 1
    /// to 19 and then jump to 999 for MERC_ERR_UNKNOWN. The invalid-argument, bad-response, ECR and
    /// licence enums have names matching MERC_ERR_INVALID_ARG, MERC_ERR_BAD_RESPONSE,
    /// MERC_ERR_ECR_ERROR and MERC_ERR_NO_LICENCE. Their numbers overlap each other and this enum
    /// (1 appears in all of them), so a code must be read against its own enum.
    /// </summary>
    [System.Runtime.InteropServices.Guid("40E9DC43-F8EF-487A-84C5-07405906B348")]
    public enum TxMercErrorCode : int {
        MERC_SUCCESS = 0,
        MERC_ERR_CONN_OPENED = 1,
        MERC_ERR_CONN_CLOSED = 2,
        MERC_ERR_NO_RESPONSE = 3,
        MERC_ERR_UNKNOWN_DEVICE = 4,
        MERC_ERR_NO_CONVERSION = 5,
        MERC_ERR_UNSUPPORTED = 6,
        MERC_ERR_DOC_OVERFLOW = 7,
        MERC_ERR_NO_DOCUMENT = 8,
        MERC_ERR_DOC_OPENED = 9,
        MERC_ERR_DOC_FORBIDDEN = 10,
        MERC_ERR_DOC_FORBIDDEN_VERSION = 11,
        MERC_ERR_DUPLICATION = 12,
        MERC_ERR_NO_PROPERTY = 13,
        MERC_ERR_INVALID_ARG = 14,
        MERC_ERR_BAD_RESPONSE = 15,
        MERC_ERR_OUT_OF_MEMORY = 16,
        MERC_ERR_OS_ERROR = 17,
        MERC_ERR_ECR_ERROR = 18,
        MERC_ERR_NO_LICENCE = 19,
        MERC_ERR_UNKNOWN = 999,
    }
    /// <summary>
    /// Codes run from 1 to 60 with no gaps and no member for 0.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E70F2A50-F92B-4CE9-8D64-9533E5A340E2")]
    public enum TxMercInvalidArgCode : int {
        MERC_IAE_INVALID_PORT_NUM = 1,
        MERC_IAE_INVALID_BAUD_RATE = 2,
        MERC_IAE_UNSUPPORTED_BAUD_RATE = 3,
        MERC_IAE_INVALID_TIMEOUT = 4,
        MERC_IAE_INVALID_PROTOCOL = 5,
        MERC_IAE_INVALID_OPER_NUM = 6,
        MERC_IAE_INVALID_LIC_TYPE = 7,
        MERC_IAE_INVALID_OPER_TYPE = 8,
        MERC_IAE_UNSUPPORTED_OPER_TYPE = 9,
        MERC_IAE_INVALID_COPIES_NUM = 10,
        MERC_IAE_INVALID_OFFSET = 11,
        MERC_IAE_INVALID_PROP_OFFSET = 12,
        MERC_IAE_INVALID_FISCAL_HOFFSET = 13,
        MERC_IAE_INVALID_FISCAL_VOFFSET = 14,
        MERC_IAE_INVALID_FISCAL_COPY = 15,
        MERC_IAE_INVALID_OPER_INFO = 16,
        MERC_IAE_INVALID_PAY_TYPE = 17,
        MERC_IAE_UNSUPPORTED_PAY_TYPE = 18,
        MERC_IAE_FORBIDDEN_PAY_TYPE = 19,
        MERC_IAE_INVALID_PAY_SUM = 20,
        MERC_IAE_INVALID_ITEM_SUM = 21,
        MERC_IAE_INVALID_DEPARTMENT = 22,
        MERC_IAE_INVALID_ITEM_CODE = 23,
        MERC_IAE_INVALID_ADJUSTMENT = 24,
        MERC_IAE_INVALID_QUANTITY = 25,
        MERC_IAE_INVALID_QUAN_PREC = 26,
        MERC_IAE_INVALID_TAX_INDEX = 27,
        MERC_IAE_TOTAL_OVERFLOW = 28,
        MERC_IAE_INVALID_HEADER_LINE = 29,
        MERC_IAE_INVALID_ITEM_TYPE = 30,
        MERC_IAE_UNSUPPORTED_ITEM_TYPE = 31,
        MERC_IAE_FORBIDDEN_ITEM_TYPE = 32,
        MERC_IAE_INVALID_DATE = 33,
        MERC_IAE_INVALID_CHANNEL = 34,
        MERC_IAE_INVALID_PULSE_TIME = 35,
        MERC_IAE_INVALID_PULSE_COUNT = 36,
        MERC_IAE_INVALID_LINE_COUNT = 37,
        MERC_IAE_UNSUPPORTED_FEED = 38,
        MERC_IAE_INVALID_TITLE = 39,
        MERC_IAE_INVALID_SERIAL_NUM = 40,
        MERC_IAE_INVALID_TAX_RATE = 41,
        MERC_IAE_INVALID_COUNTER = 42,
        MERC_IAE_UNSUPPORTED_COUNTER = 43,
        MERC_IAE_INVALID_FISCAL_NUM = 44,
        MERC_IAE_INVALID_CONTRAST = 45,
        MERC_IAE_INVALID_TIMEOUT_TYPE = 46,
        MERC_IAE_INVALID_LEFT_SPACE = 47,
        MERC_IAE_INVALID_HEADER_WIDTH = 48,
        MERC_IAE_INVALID_HEADER_HEIGHT = 49,
        MERC_IAE_INVALID_HEADER_DATA = 50,
        MERC_IAE_INVALID_ACCOUNT = 51,
        MERC_IAE_INVALID_EKLZ_VOFFSET = 52,
        MERC_IAE_INVALID_GRAPHIC_NUM = 53,
        MERC_IAE_INVALID_PARAM_CODE = 54,
        MERC_IAE_INVALID_ROUNDUP_MODE = 55,
        MERC_IAE_INVALID_ROUNDUP_UNIT = 56,
        MERC_IAE_INVALID_FISC_INTERVAL = 57,
        MERC_IAE_INVALID_I2C_FREQUENCY = 58,
        MERC_IAE_INVALID_REP_TOTAL_MODE = 59,
        MERC_IAE_INVALID_CUTTER_COUNT = 60,
    }
    /// <summary>
    /// Each void type equals its base type plus 3. mitItem (0) pairs with mitVoidItem (3),
    /// mitPercentAdj (1) with mitVoidPercentAdj (4), and mitAmountAdj (2) with mitVoidAmountAdj
    /// (5). The values are plain codes, not bits.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BA0A11AD-41C3-45A9-8771-7686E66E4FEB")]
    public enum TxMercItemType : int {
        mitItem = 0,
        mitPercentAdj = 1,
        mitAmountAdj = 2,
        mitVoidItem = 3,
        mitVoidPercentAdj = 4,
        mitVoidAmountAdj = 5,
    }
    /// <summary>
    /// No member for 0, so a zero value carries no licence error name; the codes are 1 to 3.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F7072D9A-81FC-41A0-A953-50181BB59A5D")]
    public enum TxMercLicenceError : int {
        MERC_ERR_LIC_BAD_KEY = 1,
        MERC_ERR_LIC_EXPIRED = 2,
        MERC_ERR_LIC_ECR = 3,
    }
    /// <summary>
    /// mltLocal is 0, so an unset field reads as a local licence type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("19D01AA3-899E-4B7D-A463-D9DD514E9BF2")]
    public enum TxMercLicenceType : int {
        mltLocal = 0,
        mltUser = 1,
        mltAllUsers = 2,
    }
    /// <summary>
    /// moiNumberName (2) is a separate code, not moiNumber | moiName; that OR gives 0 | 1 = 1,
    /// which is moiName.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6BB44144-F4E6-4CCE-95E0-3BDCB1FD71B2")]
    public enum TxMercOperInfo : int {
        moiNumber = 0,
        moiName = 1,
        moiNumberName = 2,
    }
    /// <summary>
    /// Zero is motUnknown. Codes 1 to 12 place sale, refund, cash, buying and report operations in
    /// a single gap-free sequence.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D6B6FBC1-F5C5-442C-A813-7A6B6196CB14")]
    public enum TxMercOperType : int {
        motUnknown = 0,
        motSale = 1,
        motRefund = 2,
        motRefundCashless = 3,
        motVoid = 4,
        motCashIn = 5,
        motCashOut = 6,
        motBuying = 7,
        motBuyingRefund = 8,
        motBuyingVoid = 9,
        motDayOpening = 10,
        motXReport = 11,
        motZReport = 12,
    }
    [System.Runtime.InteropServices.Guid("F644CD2E-9930-47CF-A6F5-B0375AD3197A")]
    public enum TxMercParamCode : int {
        MERC_PARAM_PRN_TIMEOUT = 1,
        MERC_PARAM_DSP_TIMEOUT = 2,
        MERC_PARAM_PRN_CONTRAST = 3,
        MERC_PARAM_LEADING = 4,
        MERC_PARAM_HEADER_ALIGN = 5,
        MERC_PARAM_AUTOCUT = 6,
        MERC_PARAM_ECONOMIC_MODE = 7,
        MERC_PARAM_PAPER_JOURNAL = 8,
        MERC_PARAM_FULL_JOURNAL = 9,
        MERC_PARAM_AUTO_CASHOUT = 10,
        MERC_PARAM_DECIMAL_POINT = 11,
        MERC_PARAM_ROUNDUP_MODE = 12,
        MERC_PARAM_ROUNDUP_UNIT = 13,
        MERC_PARAM_RESTART_COUNT = 14,
        MERC_PARAM_AUTOHEADER = 15,
        MERC_PARAM_AUTOHEADER_LINE1 = 16,
        MERC_PARAM_AUTOHEADER_LINE2 = 17,
        MERC_PARAM_AUTOHEADER_LINE3 = 18,
        MERC_PARAM_AUTOHEADER_LINE4 = 19,
        MERC_PARAM_HEADER_PRINTED_LINE1 = 20,
        MERC_PARAM_HEADER_PRINTED_LINE2 = 21,
        MERC_PARAM_HEADER_PRINTED_LINE3 = 22,
        MERC_PARAM_HEADER_PRINTED_LINE4 = 23,
        MERC_PARAM_CURRENT_DOC_NUMBER = 24,
        MERC_PARAM_CURRENT_REC_NUMBER = 25,
        MERC_PARAM_PAPER_AUTOLOAD = 26,
        MERC_PARAM_FISCAL_TIME_INTERVAL = 27,
        MERC_PARAM_NON_FISCAL_HEADER = 28,
        MERC_PARAM_DAY_ELAPSED = 29,
        MERC_PARAM_EKL_ENABLED = 30,
        MERC_PARAM_I2C_FREQUENCY = 31,
        MERC_PARAM_EKLZ_AUTOTESTING = 32,
        MERC_PARAM_REPORT_TOTAL_MODE = 33,
        MERC_PARAM_DOCUMENT_REPRINTING = 34,
        MERC_PARAM_CUTTER_TESTING = 35,
    }
    /// <summary>
    /// These are plain codes, not bits. mptCredit | mptCard = 1 | 2 = 3, which is mptCashCredit, so
    /// combining members with | yields a different member.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EF9A17CA-2794-49CF-B1B3-F07CE18793C1")]
    public enum TxMercPayType : int {
        mptCash = 0,
        mptCredit = 1,
        mptCard = 2,
        mptCashCredit = 3,
        mptCashCard = 4,
    }
    /// <summary>
    /// The three font values are not single bits: 2, 3 and 4 sit in the low three bits, and 3
    /// shares bit 1 with 2. Testing (flags &amp; MERC_PROPF_FONT_14X30) != 0 is therefore also true
    /// for MERC_PROPF_FONT_10X30; comparing (flags &amp; 7) with the font value avoids this. From 8
    /// upward each member is one bit and can be ORed, so double width plus underline is 8 | 32 =
    /// 40.
    /// </summary>
    [System.Runtime.InteropServices.Guid("32BB6C98-AB06-4E14-BCDD-42EEF9B53068")]
    public enum TxMercPropFlags : int {
        MERC_PROPF_FONT_14X30 = 2,
        MERC_PROPF_FONT_10X30 = 3,
        MERC_PROPF_FONT_9X9 = 4,
        MERC_PROPF_DOUBLE_WIDTH = 8,
        MERC_PROPF_DOUBLE_HEIGHT = 16,
        MERC_PROPF_UNDERLINE = 32,
        MERC_PROPF_NO_ORIGINAL = 64,
        MERC_PROPF_NO_COPY = 128,
        MERC_PROPF_JOURNAL_LINE1 = 256,
        MERC_PROPF_JOURNAL_LINE2 = 512,
        MERC_PROPF_NO_JOURNAL = 1024,
        MERC_PROPF_VOIDED = 2048,
    }
    /// <summary>
    /// mprUnknown is 0 and is the value of an unset field.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9AAE2D6A-B324-4CB8-9AE6-D451AA4E9BDF")]
    public enum TxMercProtocol : int {
        mprUnknown = 0,
        mprBS = 1,
        mprXOnXoff = 2,
    }
    /// <summary>
    /// Single-bit options that combine: no zeroes plus accumulating by department gives 1 | 4 = 5.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B8DE7F13-1ACF-4D85-8A42-B62D23CFE1EF")]
    public enum TxMercReportFlags : int {
        MERC_REPF_NO_ZEROES = 1,
        MERC_REPF_ACCUMULATE_OPER = 2,
        MERC_REPF_ACCUMULATE_DEP = 4,
    }
    /// <summary>
    /// With ComImport and InterfaceIsIUnknown, calls go through the COM vtable in declaration
    /// order. Inserting, removing or reordering methods shifts every later slot and breaks the
    /// binding with the COM side. FOleAutomation limits signatures to automation-compatible types,
    /// which these void, parameterless methods satisfy.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("DF60ED81-A028-4863-8C69-662E5F28512B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface _IMercuryFPrtEventsDirect {
        /// <summary>
        /// InternalCall marks the method as having no managed body. Like the four methods below it,
        /// it takes no arguments, so the notification carries no status data with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNoResponse();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStatusUpdate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnStateUpdate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPrinterError();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisplayError();
    }
    /// <summary>
    /// Hidden from COM and from type-library browsers, this restates the five callbacks of
    /// _IMercuryFPrtEventsDirect as .NET events with matching names, so managed code can attach
    /// handlers with +=.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IMercuryFPrtEventsDirect_Event {
        event _IMercuryFPrtEventsDirect_OnNoResponseEventHandler OnNoResponse;
        event _IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler OnStatusUpdate;
        event _IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler OnConnStateUpdate;
        event _IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler OnPrinterError;
        event _IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler OnDisplayError;
    }
    /// <summary>
    /// The five delegates share one empty signature and differ only in type. Any parameterless
    /// method can be attached to any of the events, but a delegate instance of one type cannot be
    /// passed to another event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMercuryFPrtEventsDirect_OnConnStateUpdateEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMercuryFPrtEventsDirect_OnDisplayErrorEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMercuryFPrtEventsDirect_OnNoResponseEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMercuryFPrtEventsDirect_OnPrinterErrorEventHandler();
    /// <summary>
    /// Like the other delegates, this is marked ComVisible(false), so it is left out of what COM
    /// sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMercuryFPrtEventsDirect_OnStatusUpdateEventHandler();
}
