/*
 * Declares enums and plain data structs with no methods, so everything here is fixed values and
 * data shapes. The enums give numbers for discount kinds, condition tests, currencies, info tags,
 * item options and units, journal status, transaction types and flags, and device functions.
 * Structs nest one another: EKU_INFO_t holds an EKU_RECORD_t and an EKU_STATUS_t, and ST_OKC_Belge
 * holds ST_OKC_BelgeTipi, ST_BilgiFisleri and ST_Diger. ST_FUNCTION_PARAMETERS holds a password
 * pair and two points built from ST_DATE and ST_TIME. Several enums have no member for 0, so their
 * default value is unnamed.
 */
namespace GmpSampleSim
{
    /// <summary>
    /// Starts at 1, so default(DiscountSubtypes), which is 0, matches no named member.
    /// </summary>
    public enum DiscountSubtypes
    {
        DICOUNT_SUBTYPE_BANKING_INDIRIM = 1,
        DICOUNT_SUBTYPE_RECEIPT_INDIRIM = 2,
        DICOUNT_SUBTYPE_BANKING_INDIRIM_MATRAHSIZ = 3,
        DICOUNT_SUBTYPE_VAS_INDIRIM = 4
    }

    public enum EConditionIds
    {
        GMP3_CONTITION_ID_PAYMENT_TOTAL_AMOUNT = 1,
        GMP3_CONTITION_ID_IS_TICKET_PAYMENT_COMPLETED = 2,
    }

    /// <summary>
    /// Implicit values run from 0 to 4 in declaration order, so inserting a member shifts every
    /// later value.
    /// </summary>
    public enum EConditionTest
    {
        EIsEqual = 0,
        EIsBigger,
        EIsEqualOrBigger,
        EIsSmaller,
        EIsEqualOrSmaller
    }

    /// <summary>
    /// The values match the ISO 4217 numeric codes of the named currencies, and CURRENCY_NONE is 0
    /// and so the default.
    /// </summary>
    public enum ECurrency
    {
        CURRENCY_NONE	= 0,
        CURRENCY_TL     = 949,
        CURRENCY_DOLAR	= 840,
        CURRENCY_EU		= 978,
        CURRENCY_GPR	= 826
    }

    /// <summary>
    /// Consecutive tags from 0xEF10 to 0xEF16, one for each kind of information.
    /// </summary>
    public enum EInfo
    {
        TLV_FUNC_INFO_DEVICE			= 0xEF10,
	    TLV_FUNC_INFO_FISCAL			= 0xEF11,	//FILEID_PARAMETERS
	    TLV_FUNC_INFO_FRAM				= 0xEF12,	//FILEID_OKC_FRAM
	    TLV_FUNC_INFO_DB				= 0xEF13,	//FILEID_OKC_DB
	    TLV_FUNC_INFO_DAILY				= 0xEF14,	//Z-Raporu
	    TLV_FUNC_INFO_EVENT				= 0xEF15,	//FILEID_EVENT
	    TLV_FUNC_INFO_EKU				= 0xEF16,	//FILEID_EKU
    }

    /// <summary>
    /// A single-bit value, so it can be tested with &amp; against a combined flags word.
    /// </summary>
    public enum EInvoiceFlags
    {
        INVOICE_FLAG_IRSALIYE = 0x0001,
    }

    /// <summary>
    /// ITEM_OPTION_TAX_EXCEPTION_TAXLESS and ITEM_TAX_EXCEPTION_VAT_INCLUDED_TO_PRICE are both
    /// 0x1000 and therefore the same value. ToString returns one name for either, and a switch
    /// cannot have case labels for both.
    /// </summary>
    public enum EItemOptions
    {
        ITEM_OPTION_TAX_EXCEPTION_TAXLESS		= 0x1000,

        ITEM_TAX_EXCEPTION_VAT_INCLUDED_TO_PRICE		= 0x1000,
        ITEM_TAX_EXCEPTION_VAT_NOT_INCLUDED_TO_PRICE	= 0x8000,
    }
    
    public enum EItemPromotionType
    {
        ITEM_PROMOTION_DISCOUNT = 1,
        ITEM_PROMOTION_INCREASE = 2
    }

    /// <summary>
    /// Values come in blocks with gaps (1–4, 11–14, 31–37, 51–62, 71–83, 91–100). An integer in a
    /// gap, such as 5, casts without error but is not a defined member, which Enum.IsDefined
    /// reports.
    /// </summary>
    public enum EItemUnitTypes
    {
        ITEM_NONE = 0,

	    //Adet
	    ITEM_NUMBER = 1,

	    //Agırlık
	    ITEM_KILOGRAM = 2,
	    ITEM_GRAM = 3,
        ITEM_LITRE = 4,

	    //Agırlık 2
	    ITEM_DUZINE = 11,
	    ITEM_DEMET = 12,
	    ITEM_KASA = 13,
	    ITEM_BAG = 14,

	    //Desimal Agırlık
	    ITEM_MILIGRAM = 31,
	    ITEM_TON = 32,
	    ITEM_ONS = 33,
	    ITEM_DESIGRAM = 34,
	    ITEM_SANTIGRAM = 35,
	    ITEM_POUND = 36,
	    ITEM_KENTAL = 37,

	    //Uzunluk
	    ITEM_METRE = 51,
	    ITEM_SANTIMETRE = 52,
	    ITEM_MILIMETRE = 53,
	    ITEM_DEKAMETRE = 54,
	    ITEM_HEKTAMETRE = 55,
	    ITEM_KILOMETRE = 56,
	    ITEM_DESIMETRE = 57,
	    ITEM_MIKRON = 58,
	    ITEM_INC = 59,
	    ITEM_FOOT = 60,
	    ITEM_YARD = 61,
	    ITEM_MIL = 62,

	    //Hacim
	    ITEM_METREKUP = 71,
	    ITEM_DESIMETREKUP = 72,
	    ITEM_SANTIMETREKUP = 73,
	    ITEM_MILIMETREKUP = 74,
	    ITEM_DEKALITRE = 75,
	    ITEM_HEKTOLITRE = 76,
	    ITEM_KILOLITRE = 77,
	    ITEM_DESILITRE = 78,
	    ITEM_SANTILITRE = 79,
	    ITEM_MILILITRE = 80,
	    ITEM_INCKUP = 81,
	    ITEM_GALLON = 82,
	    ITEM_BUSHEL = 83,

	    //Alan
	    ITEM_METREKARE = 91,
	    ITEM_DEKAMETREKARE = 92,
	    ITEM_AR = 93,
	    ITEM_KILOMETREKARE = 94,
	    ITEM_DESIMETREKARE = 95,
	    ITEM_SANTIMETREKARE = 96,
	    ITEM_MILIMETREKARE = 97,
	    ITEM_DONUM = 98,
	    ITEM_HEKTAR = 99,
	    ITEM_INCKARE = 100,
    }

    /// <summary>
    /// Nests one EKU_RECORD_t and an EKU_STATUS_t. Because both are value types, assigning an
    /// EKU_INFO_t copies the nested record as well.
    /// </summary>
    public struct EKU_INFO_t
    {
        public EKU_RECORD_t LastRecord;
    
        public uint MapFreeArea;
        public uint MapUsedArea;
        public uint DataFreeArea;
        public uint DataUsedArea;
        public ushort HeaderUsed;
        public ushort HeaderTotal;
        public EKU_STATUS_t Status;
        public ushort CpuCRC;
    }

    public struct EKU_INI_CLS_t
    {
        public uint DateTime;
        public ushort ZNo;
        public ushort FNo;
    }

    public struct EKU_RECORD_t
    {
        public uint DateTime;
        public uint Amount;
        public uint Vat;
        public ushort FNo;
        public ushort ZNo;
        public ushort Type;
        public ushort Status;
    }

    /// <summary>
    /// EKU_STATUS_VIRGIN is 0, so a default EKU_INFO_t carries this status.
    /// </summary>
    public enum EKU_STATUS_t
    {
        EKU_STATUS_VIRGIN = 0,
	    EKU_STATUS_ACTIVE = 1,
	    EKU_STATUS_CLOSED = 2,
	    EKU_STATUS_UNDEFINED = 3
    }

    /// <summary>
    /// Implicit values run from 0 to 4, with the sale type as 0 and therefore the default.
    /// </summary>
    public enum ETransactionFiscalType
    {
        TRANSACTION_FISCAL_TYPE_SALE = 0,
	    TRANSACTION_FISCAL_TYPE_REFUND,
	    TRANSACTION_FISCAL_TYPE_VOID,
	    TRANSACTION_FISCAL_TYPE_NON_FISCAL_SALE,
        TRANSACTION_FISCAL_TYPE_INFO,  
    }

    /// <summary>
    /// Each member is a distinct single bit, so several can be combined with | and tested with
    /// &amp;; for example, FLG_XTRANS_GMP3 | FLG_XTRANS_FROM_FILE is 0x6. There is no [Flags]
    /// attribute, so ToString on such a combination prints the number.
    /// </summary>
    public enum ETransactionFlags
    {
        FLG_XTRANS_GMP3								= 0x00000002,
	    FLG_XTRANS_FROM_FILE						= 0x00000004,
	    FLG_XTRANS_TAXFREE_PARAMETERS_SET			= 0x00000100,
	    FLG_XTRANS_TICKETTING_EXISTS				= 0x00000200,
	    FLG_XTRANS_FULL_RCPT_CANCEL					= 0x00001000,
	    FLG_XTRANS_NONEY_COLLECTION_EXISTS			= 0x00002000,
	    FLG_XTRANS_TAXLESS_ITEM_EXISTS				= 0x00004000,
	    FLG_XTRANS_INVOICE_PARAMETERS_SET			= 0x00008000,
	    FLG_XTRANS_TICKET_HEADER_PRINTED			= 0x00020000,
	    FLG_XTRANS_TICKET_TOTALS_AND_PAYMENTS_PRINTED = 0x00040000,
	    FLG_XTRANS_TICKET_FOOTER_BEFORE_MF_PRINTED	= 0x00080000,
	    FLG_XTRANS_TICKET_FOOTER_MF_PRINTED			= 0x00100000,
	    FLG_XTRANS_ONLINE_INVOICE_PARAMETERS_SET	= 0x00200000
    }

    public enum ETypeOfMatrahsiz
    {
	    MATRAHSIZ_TYPE_ILAC = 1,
        MATRAHSIZ_TYPE_MUAYANE = 2,
	    MATRAHSIZ_TYPE_MUAYANE_RECETE = 3,

        MATRAHSIZ_TYPE_INVOICE_COLLECTION = 4
    }

    public struct FISCAL_INTEGRITY_t
    {
        public byte Fiscal; 
        public byte Event;  
        public byte Daily;
        public byte RFU;
    }

    /// <summary>
    /// The values count from 1 to 38 and are not single bits: X_RAPOR (3) equals PARAM_YUKLE (1) |
    /// Z_RAPOR (2). Members must therefore be compared for equality, not combined. The enum has no
    /// access modifier, so it is internal to its assembly.
    /// </summary>
    enum FunctionFlags
    {
        GMP_EXT_DEVICE_FUNC_BIT_PARAM_YUKLE			= 0x0001,   //1
        GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR				= 0x0002,   //2
        GMP_EXT_DEVICE_FUNC_BIT_X_RAPOR				= 0x0003,   //3
        GMP_EXT_DEVICE_FUNC_BIT_MALI_RAPOR			= 0x0004,   //4
        GMP_EXT_DEVICE_FUNC_BIT_EKU_RAPOR			= 0x0005,   //5
        GMP_EXT_DEVICE_FUNC_BIT_MALI_KUMULATIF		= 0x0006,   //6
        GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER		= 0x0007,   //7
        GMP_EXT_DEVICE_FUNC_BIT_KASIYER_SEC			= 0x0008,   //8
        GMP_EXT_DEVICE_FUNC_BIT_KASIYER_LOGOUT		= 0x0009,   //9
        GMP_EXT_DEVICE_FUNC_BIT_AVANS				= 0x000A,   //10
        GMP_EXT_DEVICE_FUNC_BIT_ODEME				= 0x000B,   //11   
        GMP_EXT_DEVICE_FUNC_BIT_CEKMECE_ACMA		= 0x000C,   //12   
        GMP_EXT_DEVICE_FUNC_READ_CARD				= 0x000D,   //13   
        GMP_EXT_DEVICE_FUNC_GET_CARD_PUAN			= 0x000E,   //14   
        GMP_EXT_DEVICE_FUNC_BIT_BANKA_GUN_SONU		= 0x000F,   //15   
        GMP_EXT_DEVICE_FUNC_BIT_BANKA_PARAM_YUKLE	= 0x0010,   //16   
        GMP_EXT_DEVICE_FUNC_BANKA_IADE				= 0x0011,   //17
        GMP_EXT_DEVICE_FUNC_GET_UNIQUE_ID_LIST		= 0x0012,   //18
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SON_FIS_KOPYA	= 0x0013,   //19
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SON_KOPYA		= 0x0014,   //20       
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_IKI_Z_ARASI	= 0x0015,   //21
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_IKI_TARIH_ARASI	= 0x0016,   //22
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_FISTEN_FISE		= 0x0017,   //23
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_Z_KOPYA			= 0x0018,   //24
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_DETAIL			= 0x0019,   //25
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SUMMARY			= 0x001A,   //26
        GMP_EXT_DEVICE_FUNC_CHANGE_RECEIPT_HEADER		= 0x001B,   //27
        GMP_EXT_DEVICE_FUNC_BANKA_IPTAL					= 0x001C,   //28
        GMP_EXT_DEVICE_FUNC_KASIYER_TANIMLA				= 0x001D,   //29
        GMP_EXT_DEVICE_FUNC_TRANS_INQUERY				= 0x001E,	//30  
        GMP_EXT_DEVICE_FUNC_TRANS_STATUS				= 0x001F,	//31  
        GMP_EXT_DEVICE_FUNC_CREATE_UNIQUE_ID			= 0x0020,	//32  
        GMP_EXT_DEVICE_FUNC_LOAD_BACKGROUND_TO_FRONT	= 0x0021,	//33  
        GMP_EXT_DEVICE_FUNC_LOYALTY_IDENTIFICATION		= 0x0022,	//34  
        GMP_EXT_DEVICE_FUNC_GET_INVOICE_INFO			= 0x0023,	//35  
        GMP_EXT_DEVICE_FUNC_PAYMENT_VAS_IPTAL			= 0x0024,	//36  
        GMP_EXT_DEVICE_FUNC_CHECK_PAYMENT_STATUS		= 0x0025,	//37
        GMP_EXT_DEVICE_FUNC_BIT_AYLIK_RAPOR_GONDER		 = 0x0026 	//38
    }

    /// <summary>
    /// ID is an array, so copying the struct copies only the reference and both copies share one
    /// array. It is null until assigned.
    /// </summary>
    public struct MEMORY_INFO_t
    {
        public byte[] ID;
        public ushort Size;
    }

    /// <summary>
    /// Count and total are strings, so any number formatting is left to the code that fills them.
    /// </summary>
    public struct ST_BilgiFisi
    {
        public string Adedi;
        public string ToplamTutari;
    }

    /// <summary>
    /// Groups seven count-and-total pairs with four separate string amounts.
    /// </summary>
    public struct ST_BilgiFisleri
    {
        public ST_BilgiFisi stFaturaBilgi;
        public ST_BilgiFisi stYemekKarti;
        public ST_BilgiFisi stAvans;
        public ST_BilgiFisi stFaturaTahsilati;
        public ST_BilgiFisi stCariHesap;
        public ST_BilgiFisi stDiger;
        public ST_BilgiFisi stGenelToplam;
        public string OtoparkFisiAdedi;
        public string MaliFisYemekKartiTutari;
        public string MaliFisFaturaTahsilatTutari;
        public string MaliFisDigerMatrahsiz;
    }

    public struct ST_CONDITIONAL_IF
    {
        public EConditionIds id;      	
        public EConditionTest eTestFormule;
        public ulong ui64TestValue;
        public ushort IfTrue_GOTO;
        public ushort IfFalse_GOTO;
    }
    
    /// <summary>
    /// The field order is day, month, year, whereas ST_DATE_TIME starts with year. Under the
    /// default sequential layout the two have different byte layouts, so one cannot be read as the
    /// other.
    /// </summary>
    public struct ST_DATE
    {
        public byte day;
        public byte month;
        public ushort year;
    }

    public struct ST_DATE_TIME
    {
        public ushort year;
        public byte month;
        public byte day;
        public byte hour;
        public byte minute;
        public byte second;
    }

    public struct ST_Diger
    {
        public ST_OKC_BelgeTipi stFatura;
        public ST_OKC_BelgeTipi stSMM;
        public ST_OKC_BelgeTipi stGiderPusulasi;
        public ST_OKC_BelgeTipi stMM;
        public ST_OKC_BelgeTipi stBilet;
    }

    /// <summary>
    /// Every text field is a byte array with no size given. Each is null until assigned, and
    /// copying the struct shares the arrays.
    /// </summary>
    public struct ST_EKU_HEADER
    {
        public byte[] SicilNo;
        public byte[] TerminalSerialNo;
        public byte[] TerminalProductCode;
        public byte[] SoftwareVersion;
        public byte[] MerchantName;
        public byte[] MerchantAddress;
        public byte[] VATOffice;
        public byte[] VATNumber;
        public EKU_INI_CLS_t Init;
        public EKU_INI_CLS_t Close;
        public ushort Active;
        public ushort EkuCount;
        public ushort HeaderIndex;
        public ushort HeaderTotal;
        public byte[] MersisNo;
        public byte[] TicariSicilNo;
        public byte[] WebAddress;
        public byte[] ApplicationUse;
    }

    public struct ST_EcrSettings
    {
        public byte InvoiceSettings;
        public byte Z_Settings;
        public ushort Z_Time_In_Minute;
        public byte Copy_Button_Secured;
        public ushort Backlight_Timeout;
        public ushort Backlight_Level;
        public ushort Keylock_Timeout;
    }

    public struct ST_FILE
    {
        public string fileName;
        public int fileSize;
    }
    
    /// <summary>
    /// start and finish have the same shape, each carrying Z and F numbers plus a date and a time.
    /// </summary>
    public struct ST_FUNCTION_PARAMETERS
    {
        public uint EKUNo;
        public ST_FUNCTION_PARAMETERS_PASSWORD Password;
        public ST_FUNCTION_PARAMETERS_POINT start;
        public ST_FUNCTION_PARAMETERS_POINT finish;
    }

    public struct ST_FUNCTION_PARAMETERS_PASSWORD
    {
        public string supervisor;
        public string cashier;   
    }

    public struct ST_FUNCTION_PARAMETERS_POINT
    {
        public uint ZNo;
        public uint FNo;
        public ST_DATE date;
        public ST_TIME time;
    }

    public struct ST_KDV_Grubu
    {
        public string VergiToplamTutari;
        public string VergiOrani;
        public string VergiToplamKDV;
    }

    public struct ST_OKC_Belge
    {
        public ST_OKC_BelgeTipi stOKCFisi;
        public ST_BilgiFisleri stBilgiFisleri;
        public ST_Diger stDiger;
    }

    public struct ST_OKC_BelgeTipi
    {
        public string ToplamAdedi;
        public string KDV_Toplami;
        public string SatisTutariToplami;
    }

    public struct ST_OdemeToplami
    {
        public string Nakit;
        public string KrediKarti;
        public string SanalPos;
        public string HediyeKarti;
        public string HavaleEFT;
        public string E_ParaHizliPara;
        public string SenetCek;
        public string KrediliVadeliAcikHesap;
        public string YemekKarti;
        public string Diger;
    }

    public struct ST_PLU_GROUP_RECORD
    {       
        public uint groupId;
        public uint groupFlag;
        public string name;
    }

    /// <summary>
    /// currency and amount are arrays with no size given, and both are null until assigned.
    /// </summary>
    public struct ST_PLU_RECORD
    {       
        public byte deptIndex;
        public byte unitType;
        public uint flag;
        public uint lastModified;
        
        public ushort[] currency;
        public uint[] amount;
        public string barcode;
        public string name;
        public uint groupParentId;
    }
    
    /// <summary>
    /// MarshalAs U2 marshals taxRate as a 2-byte unsigned integer, the size ushort already has, and
    /// Serializable allows binary serialization of the struct.
    /// </summary>
    [System.Serializable]
    public struct ST_TAX_RATE
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
        public ushort taxRate;
    }

    /// <summary>
    /// Hour, minute and second are single bytes in the same order as the time part of ST_DATE_TIME.
    /// </summary>
    public struct ST_TIME
    {
        public byte hour;
        public byte minute;
        public byte second;
    }
}
