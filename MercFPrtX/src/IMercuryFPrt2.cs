/*
 * Declares the managed view of a COM dual interface for a fiscal printer component, and the
 * runtime forwards each call on it to the underlying COM object. Early-bound callers reach that
 * object through its vtable, and late-bound callers go through IDispatch using the listed dispatch
 * IDs. Arguments cross as 32-bit integers, enums, VARIANT_BOOL flags, BSTR strings, OLE CURRENCY
 * amounts and OLE DATE values. Most members are void methods with only [In] parameters, and
 * further state is read back through properties. No member uses PreserveSig, so a failing HRESULT
 * from any member becomes a managed exception, and a declared return type stands for the native
 * [out, retval] argument.
 */
namespace MercFPrtX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks this as a definition of an existing COM interface, so the runtime supplies
    /// the calls and no managed class implements it. The Guid must equal the interface's IID, or
    /// the QueryInterface behind a cast to this type fails with InvalidCastException. FDual records
    /// that the interface is callable both through the vtable and through IDispatch, and
    /// FNonExtensible records that it gains no members at run time beyond those declared.
    /// </summary>
    [
        ComImport, 
        Guid("081E43FF-4768-4C9A-957F-BF117CFDD15B"), 
        TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)
    ]
    public interface IMercuryFPrt2 : IMercuryFPrt
    {
        /// <summary>
        /// In a ComImport interface the declaration order sets the vtable slot each member binds
        /// to, so inserting, removing or reordering members shifts every later call onto the wrong
        /// native function, whatever the DispIds say. The DispIds run consecutively in declaration
        /// order from 0xc9 (201) through 0x165 (357), with every tenth one written in decimal. For
        /// example, 210 sits between 0xd1 (209) and 0xd3 (211). InternalCall marks each member as
        /// carried out by the runtime's COM call path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void Open();
        /// <summary>
        /// A bool with no MarshalAs on a COM interface crosses as a 16-bit VARIANT_BOOL, where true
        /// is -1 and false is 0, not as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// Enum parameters cross as their underlying integer, so an undefined value cast to
        /// TxMercOperType reaches the COM object unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price travels as OLE CURRENCY, a 64-bit integer scaled by 10,000, so only four
        /// fractional digits survive and the range is about ±922 trillion. For example, 12.3456
        /// crosses as 123456. Desc and UnitName become BSTRs that the marshaller allocates for the
        /// call and frees afterwards, so the COM side cannot keep those pointers past the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are converted to CURRENCY separately, so each has its own
        /// four-decimal limit. The same PayType, cash, cashless and PayInfo group reappears in
        /// AddPay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// FiscalCopy is declared int, not bool, so it crosses as a 4-byte integer, unlike the
        /// VARIANT_BOOL flags elsewhere. The copy counts and offsets are plain ints that the
        /// interface does not range-check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly is a VARIANT_BOOL like every other bool parameter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        void PrintFiscalDocBuffer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        void CloseFiscalDoc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void CopyFiscalDoc();
        /// <summary>
        /// From here many Add* members end in the same Flags, HOffset and VOffset integers, and the
        /// amount-related ones add RightOffset. The marshaller passes all of them through unchanged
        /// as 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// OperInfo uses the same TxMercOperInfo enum as the last parameter of CloseReceipt, so one
        /// value can be handed to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// AddItem has the same Price-through-Flags parameters as AddReceiptItem, but takes a
        /// TxMercItemType in place of the Desc string and appends three offsets. Price again
        /// carries at most four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an int here, while AddDocAmountAdj takes its Value as CURRENCY. Feeding a
        /// decimal into this one needs an explicit cast, which drops the fraction, so 7.9m becomes
        /// 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// PayCash and PayCashless each carry the CURRENCY precision and range limits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five masks are separate ints and DoubleDensity is a VARIANT_BOOL. The interface
        /// attaches no meaning to the mask bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// With no parameters and no return, the only result visible at this level is a normal
        /// return or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe9)]
        void RepeatOperation();
        /// <summary>
        /// AProtocol uses the same TxMercProtocol enum as SetParameters, SetProtocol and the
        /// Protocol property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// A non-void return on a member without PreserveSig is the native [out, retval] value. The
        /// runtime consumes the HRESULT and throws on failure, so the returned int never carries
        /// that HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four strings are passed as input BSTRs, and the only output is the int retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        /// <summary>
        /// AStartNum and AEndNum are plain ints, and this declaration places no rule on their order
        /// or range. Any such check belongs to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// A DateTime crosses as an OLE Automation DATE, a double of whole days with the time of
        /// day as the fraction, so six in the morning is 0.25. DateTimeKind is not carried, so a
        /// UTC and a local value with the same clock reading arrive identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] System.DateTime AStartDate, [In] System.DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// LineCount is an int and CutAfterFeed a VARIANT_BOOL. The interface itself does not stop
        /// a negative count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        /// <summary>
        /// Data crosses as a BSTR, and OpenDoc and CloseDoc are independent VARIANT_BOOL flags
        /// passed in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        /// <summary>
        /// Channel, TimeOn, TimeOff and Count are unvalidated ints, and no unit is stated in the
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
        void QueryDevExStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf6)]
        void QueryFirmwareInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        /// <summary>
        /// TaxRate is an integer, so any fractional rate has to be encoded into an int by the
        /// caller. QueryTax likewise returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf8)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// [return: MarshalAs(Currency)] turns the native CURRENCY retval back into a decimal with
        /// at most four decimal places. For example, a native 1234500 reads as 123.45.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfb)]
        void SynchronizeEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc)]
        void QueryResourceInfo([In] bool PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        void QueryLastDocInfo();
        /// <summary>
        /// Protocol and PrnTimeout go as an enum and an int in one call. SetProtocol and
        /// SetPrinterTimeout take the same kinds of values one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// Get-only properties expose just a propget, and the property and its getter carry the
        /// same DispId. The TypeLibFunc value 0x400 appears on the getters of the get-only
        /// properties and on none of the read-write ones, such as PortNum or Version. Every read is
        /// a fresh COM call, not a cached field.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0xff)] get; }
        [DispId(0x100)]
        int EcrVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x100)] get; }
        [DispId(0x101)]
        int Generation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x102)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x102)] get; }
        [DispId(0x103)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x103), TypeLibFunc((short) 0x400)] get; }
        [DispId(260)]
        int EcrStatusMask { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(260)] get; }
        [DispId(0x105)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x105)] get; }
        [DispId(0x106)]
        int DevStatusMask { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x106)] get; }
        /// <summary>
        /// An enum read back from COM is the raw integer cast to the enum type without validation,
        /// so it may hold a value that has no named member.
        /// </summary>
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x108)] get; }
        /// <summary>
        /// Read-write properties pair a propget and a propput under one DispId, with [param: In] on
        /// the setter's value. Each assignment is a COM call, so a failure it reports surfaces as
        /// an exception at the assignment itself.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)] [param: In] set; }
        [DispId(266)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(266)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(266)] [param: In] set; }
        /// <summary>
        /// The getter's returned BSTR is copied into a new managed string and then freed by the
        /// marshaller, so each read yields a separate string instance.
        /// </summary>
        [DispId(0x10b)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] [param: In] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x110)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The DATE retval is turned into a DateTime via the OLE Automation conversion, and the
        /// result has DateTimeKind.Unspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x113)]
        System.DateTime QueryEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x116), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Active is a read-write VARIANT_BOOL property, so both reading and setting it are COM
        /// calls.
        /// </summary>
        [DispId(280)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] [param: In] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x119)] get; }
        /// <summary>
        /// On Currency properties the MarshalAs sits on the getter's return, because it describes
        /// the accessor's return value, not the property.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x11a)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11b)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11c)]
        string SerialNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11d)]
        string RegNumber { [DispId(0x11d), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11e), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11f), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [DispId(0x120), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x121)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x122)]
        string HeaderLine4 { [DispId(0x122), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// These DateTime properties share the DATE conversion and Unspecified kind of
        /// QueryEcrDateTime.
        /// </summary>
        [DispId(0x123)]
        System.DateTime StartDate { [DispId(0x123), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x124)]
        System.DateTime EndDate { [DispId(0x124), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x125)]
        int StartNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x125)] get; }
        [DispId(0x126)]
        int EndNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x126)] get; }
        [DispId(0x127)]
        System.DateTime ReportDate { [DispId(0x127), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x128)]
        string ModelName { [DispId(0x128), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x129)]
        string Manufacturer { [DispId(0x129), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [DispId(0x12a), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12b)]
        string TaxName { [DispId(0x12b), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(300)]
        System.DateTime TaxDate { [DispId(300), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x12d)]
        int CounterCount { [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12f)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x130)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x131)]
        int LastDayClosing { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] get; }
        [DispId(0x132)]
        System.DateTime DayDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x132)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [DispId(0x133), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x134)]
        int LastDocNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x134)] get; }
        [DispId(0x135)]
        int LastRecNumber { [TypeLibFunc((short) 0x400), DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(310)]
        TxMercOperType LastDocType { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(310)] get; }
        /// <summary>
        /// LastDocSum comes back as CURRENCY, like SaleSum and BuyingSum, with the same
        /// four-decimal limit.
        /// </summary>
        [DispId(0x137)]
        decimal LastDocSum { [DispId(0x137), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x138)]
        System.DateTime LastDocDate { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)] get; }
        /// <summary>
        /// RetryOperation is one of the few read-write properties, and it lacks the TypeLibFunc
        /// flag that the get-only properties carry.
        /// </summary>
        [DispId(0x139)]
        bool RetryOperation { [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are ordinary propget calls. Reading them after another
        /// member has thrown makes a new COM call of its own, which can itself throw.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x13a)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [TypeLibFunc((short) 0x400), DispId(0x13b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x13c)]
        string ErrMessage { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x13c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Flag is passed as an int and the answer comes back as an int retval. This declaration
        /// does not fix their meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13d)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);
        /// <summary>
        /// The hour and minute pairs from here are separate int properties, each read with its own
        /// call, so values read one after another may come from different moments.
        /// </summary>
        [DispId(0x13f)]
        int EcrHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x13f)] get; }
        [DispId(320)]
        int EcrMin { [DispId(320), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x141)]
        int ReportHour { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x141)] get; }
        [DispId(0x142)]
        int ReportMin { [DispId(0x142), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x143)]
        int DayHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x143)] get; }
        [DispId(0x144)]
        int DayMin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x144), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x145)]
        int LastDocHour { [TypeLibFunc((short) 0x400), DispId(0x145), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x146)]
        int LastDocMin { [DispId(0x146), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x147)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(0x149), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterTimeout([In] int Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(330)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(0x14b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterContrast([In] int Contrast);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14c)]
        void SetLeading([In] int Leading);
        [DispId(0x14d), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(0x14e), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNarrowPaper([In] bool Narrow);
        /// <summary>
        /// These Query members return their int as the retval, so a failure throws instead of
        /// returning a sentinel.
        /// </summary>
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterTimeout();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x151)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Data crosses as a BSTR, whose explicit length keeps embedded zero characters. Width and
        /// Height are independent ints that the interface does not compare against Data's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x153)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// The XReport variants all return an int retval and take a Flags int. The two by-number
        /// forms put a department or operator number first.
        /// </summary>
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        /// <summary>
        /// The bool retval is converted from a native VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x159)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15a)]
        int QueryOperNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        /// <summary>
        /// TestConnection reports only by returning normally or by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15d)]
        void TestConnection();
        [DispId(350)]
        int VersionNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(350), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x15f)]
        int BuildNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15f), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// Version is a read-write BSTR property, unlike the get-only int properties VersionNumber
        /// and BuildNumber.
        /// </summary>
        [DispId(0x160)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x160)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x160)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x161), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAutocut();
        [DispId(0x162), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAutocut([In] bool Autocut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x163)]
        bool QueryEconomicMode();
        [DispId(0x164), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEconomicMode([In] bool EconomicMode);
        /// <summary>
        /// As the last declared member, this getter occupies the final vtable slot. A member added
        /// later has to go after it to keep earlier slots unchanged.
        /// </summary>
        [DispId(0x165)]
        int EcrSubVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x165)] get; }
    }
}
