/*
 * Declares a dual COM interface that lets managed code drive a COM object whose members open,
 * fill, close and cancel receipts and documents, print reports, set and query device parameters,
 * and read status properties. No member has a managed body: each call is routed by the runtime
 * into the COM object identified by the interface GUID. Arguments cross as COM types: strings as
 * BSTR, decimals as CURRENCY, DateTime as OLE DATE, bool as VARIANT_BOOL and enums as their
 * underlying integers. Declaration order fixes the vtable slots used by early-bound callers, and
 * the DispIds serve late-bound IDispatch callers. Both must stay matched to the registered type
 * library.
 */
namespace MercFPrtX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the existing COM interface
    /// with that IID, so the Guid must match the registered one. FDual exposes it through both its
    /// vtable and IDispatch. FNonExtensible limits the dispatch set to the declared members, so a
    /// name not declared here cannot be resolved at run time. Early binding goes by slot order, so
    /// inserting, removing or reordering any member below shifts every later slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("47D80BD0-5B41-4BFE-98AA-9E76BA94F37E"), ComImport]
    public interface IMercuryFPrtX9 : IMercuryFPrtX8
    {
        /// <summary>
        /// InternalCall with no body hands the call to the COM object. Because these signatures are
        /// not PreserveSig, a failing HRESULT from the object is thrown as an exception. So void
        /// methods signal failure that way rather than through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void Open();
        /// <summary>
        /// ForceAbort travels as VARIANT_BOOL, so true goes as -1 and false as 0. The same holds
        /// for every bool parameter and property in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// The enum argument is passed as its underlying integer. A value not named in
        /// TxMercOperType still crosses unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price is marshaled as CURRENCY, a 64-bit integer scaled by 10,000, so only four decimal
        /// places can be carried: 12.345 travels as 123450. The range is about plus or minus 922
        /// trillion. Desc and UnitName are each allocated as a BSTR for the call. Eight plain ints
        /// follow one another, so swapping two of them compiles without warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are converted independently to CURRENCY. For example, 50 and
        /// 25.5 travel as 500000 and 255000. Account and PayInfo are separate BSTRs, and OperInfo
        /// goes as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// After PayType come seven ints passed by value in this order. Since all share one type,
        /// exchanging HCopiesNum with VCopiesNum, or one offset with another, compiles silently and
        /// changes what the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// 210 is 0xd2, continuing the hex run. Decimal and hex DispIds are mixed throughout this
        /// interface, so compare them numerically when looking for gaps or clashes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        void PrintFiscalDocBuffer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        void CloseFiscalDoc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void CopyFiscalDoc();
        /// <summary>
        /// Each Add method from here through AddCustom ends with Flags, HOffset and VOffset.
        /// AddItem through AddTaxSum also take a trailing RightOffset. These are plain ints, passed
        /// by value with no unit fixed by this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Carries the same item arguments as AddReceiptItem from Price to Flags. It takes a
        /// TxMercItemType in place of the Desc string and adds the three offsets at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an int here, so no fractional part crosses. AddDocAmountAdj below takes its
        /// Value as CURRENCY instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Takes the same payment arguments as CloseReceipt, namely PayType, the two CURRENCY
        /// amounts and the PayInfo BSTR, followed by the layout ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// 230 is 0xe6 in the hex run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five Mask ints and DoubleDensity are passed through unchanged. Any meaning they have
        /// lies in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe9)]
        void RepeatOperation();
        /// <summary>
        /// OperName is the only string. AProtocol is one of three declared places that accept a
        /// TxMercProtocol, the others being SetParameters and SetProtocol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int is the COM retval. With HRESULT translation a failure throws before any value is
        /// returned, so callers can read the result only after a successful call. The same holds
        /// for the report methods below that return int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four arguments are strings sent as separate BSTRs in declaration order. Swapping
        /// RegNum and TaxPayerNum would still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        /// <summary>
        /// AStartNum and AEndNum are passed as given. This interface imposes no ordering between
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Both DateTime values become OLE DATE doubles: whole days plus a fraction of a day, so
        /// six in the morning adds 0.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// 240 is 0xf0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
        void QueryDevExStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf6)]
        void QueryFirmwareInfo();
        /// <summary>
        /// Four header lines go in one call. The reading side is split between QueryHeaderLine,
        /// which takes a line number, and the get-only HeaderLine1 to HeaderLine4 properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf8)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The return is declared as CURRENCY and scaled back by 10,000 into a decimal, so a raw
        /// 1234567 arrives as 123.4567.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)][return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfb)]
        void SynchronizeEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc)]
        void QueryResourceInfo([In] bool PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        void QueryLastDocInfo();
        /// <summary>
        /// Sets protocol and printer timeout together. SetProtocol and SetPrinterTimeout further
        /// down each take one of these separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// The property and its getter carry the same DispId, and both must change together.
        /// TypeLibFunc(1024) is FNonBrowsable, which hides the member from property browsers
        /// without affecting calls. The get-only properties here carry it, while the settable ones
        /// do not.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [DispId(0xff), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x100)]
        int EcrVersion { [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x101)]
        int Generation { [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        /// <summary>
        /// This property has no setter, so a TxMercProtocol value can be passed only through
        /// OpenDay, SetParameters or SetProtocol.
        /// </summary>
        [DispId(0x102)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x102)] get; }
        /// <summary>
        /// The status and mask values arrive as plain ints. CheckEcrStatus and CheckDevStatus
        /// further down take an int Flag and return an int alongside them.
        /// </summary>
        [DispId(0x103)]
        int EcrStatus { [DispId(0x103), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(260)]
        int EcrStatusMask { [DispId(260), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x105)]
        int DevStatus { [DispId(0x105), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x106)]
        int DevStatusMask { [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [TypeLibFunc(1024), DispId(0x107), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [TypeLibFunc(1024), DispId(0x108), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A settable property gets a setter whose value is marked In and which carries the
        /// getter's DispId. This is how IDispatch pairs propget and propput under one id.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x10a)]
        int BaudRate { [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// Both directions use BSTR. The setter allocates one from the managed string, and the
        /// getter's returned BSTR is copied into a new managed string and then freed by the
        /// marshaler.
        /// </summary>
        [DispId(0x10b)]
        string Password { [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(270)]
        string QueryHeaderLine([In] int LineNum);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x10f)]
        string QuerySerialNumber();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x112), MethodImpl(MethodImplOptions.InternalCall)]
        string QueryRegNumber();
        [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime QueryEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x114)]
        string QueryDepartName([In] int DepartNum);
        [DispId(0x115), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x116)]
        string QueryTitle([In] int TitleNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// 280 is 0x118. Active is one of the few properties that is both readable and writable.
        /// </summary>
        [DispId(280)]
        bool Active { [DispId(280), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(280), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [DispId(0x119), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The getter's return is declared CURRENCY, so the decimal keeps at most four decimal
        /// places.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.Currency)][DispId(0x11a)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [DispId(0x11b), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11c)]
        string SerialNumber { [DispId(0x11c), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11d)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11d), TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [TypeLibFunc(1024), DispId(0x11e), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [return: MarshalAs(UnmanagedType.BStr)][DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x120)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [DispId(0x121), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x122)]
        string HeaderLine4 { [TypeLibFunc(1024), DispId(0x122), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DateTime getters receive an OLE DATE double and convert it back. Fractions finer than
        /// the double can hold are lost in the round trip.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate { [TypeLibFunc(1024), DispId(0x123), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x124)]
        DateTime EndDate { [TypeLibFunc(1024), DispId(0x124), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x125)]
        int StartNumber { [TypeLibFunc(1024), DispId(0x125), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x126)]
        int EndNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x126), TypeLibFunc(1024)] get; }
        [DispId(0x127)]
        DateTime ReportDate { [DispId(0x127), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x128)]
        string ModelName { [DispId(0x128), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x129)]
        string Manufacturer { [TypeLibFunc(1024), DispId(0x129), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x12a)] get; }
        [DispId(0x12b)]
        string TaxName { [TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x12b)] get; }
        [DispId(0x12c)]
        DateTime TaxDate { [DispId(0x12c), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12d)]
        int CounterCount { [TypeLibFunc(1024), DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x12f)]
        int DaysRemain { [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x130)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x130)] get; }
        [DispId(0x131)]
        int LastDayClosing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131), TypeLibFunc(1024)] get; }
        [DispId(0x132)]
        DateTime DayDate { [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x134)]
        int LastDocNumber { [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x135)]
        int LastRecNumber { [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        /// <summary>
        /// 310 is 0x136, in sequence after LastRecNumber.
        /// </summary>
        [DispId(310)]
        TxMercOperType LastDocType { [DispId(310), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        /// <summary>
        /// CURRENCY again, with the same four-decimal limit as the other sums.
        /// </summary>
        [DispId(0x137)]
        decimal LastDocSum { [return: MarshalAs(UnmanagedType.Currency)][DispId(0x137), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x138)]
        DateTime LastDocDate { [DispId(0x138), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x139)]
        bool RetryOperation { [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// ErrCode and ErrCodeEx are ints, and ErrMessage is a BSTR copied into a managed string.
        /// All three are read-only.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [DispId(0x13a), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [DispId(0x13b), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x13c)]
        string ErrMessage { [TypeLibFunc(1024)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x13c)] get; }
        /// <summary>
        /// Returns the COM retval as an int. The meaning of Flag and of the result is not defined
        /// in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13d)]
        int CheckEcrStatus([In] int Flag);
        [DispId(0x13e), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckDevStatus([In] int Flag);
        /// <summary>
        /// The hour and minute pairs from here to LastDocMin are separate int properties beside the
        /// DateTime ones, and each is read with its own call.
        /// </summary>
        [DispId(0x13f)]
        int EcrHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x13f)] get; }
        /// <summary>
        /// 320 is 0x140.
        /// </summary>
        [DispId(320)]
        int EcrMin { [TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall), DispId(320)] get; }
        [DispId(0x141)]
        int ReportHour { [DispId(0x141), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x142)]
        int ReportMin { [DispId(0x142), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x143)]
        int DayHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x143)] get; }
        [DispId(0x144)]
        int DayMin { [DispId(0x144), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x145)]
        int LastDocHour { [DispId(0x145), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x146)]
        int LastDocMin { [DispId(0x146), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An Add member declared apart from the earlier Add group, with the same Flags, HOffset
        /// and VOffset tail.
        /// </summary>
        [DispId(0x147), MethodImpl(MethodImplOptions.InternalCall)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x149)]
        void SetPrinterTimeout([In] int Timeout);
        /// <summary>
        /// 330 is 0x14a.
        /// </summary>
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayTimeout([In] int Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14b)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(0x14c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLeading([In] int Leading);
        [DispId(0x14d), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(0x14e), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNarrowPaper([In] bool Narrow);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterTimeout();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x151)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Data is a BSTR of UTF-16 characters. This interface fixes no format for its content.
        /// WriteGraphic takes the same four arguments, and PrintGraphic takes them without Number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x153)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// 340 is 0x154.
        /// </summary>
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// The X report methods each return an int retval. The ByDep and ByOper forms put a
        /// department or operator number before Flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x156)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x159)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15a)]
        int QueryOperNumber();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x15b)]
        string QueryOperName([In] int OperNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15d)]
        void TestConnection();
        /// <summary>
        /// 350 is 0x15e.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [TypeLibFunc(1024), DispId(350), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x15f)]
        int BuildNumber { [DispId(0x15f), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike the other version values, this one is a settable BSTR and is not marked
        /// non-browsable.
        /// </summary>
        [DispId(0x160)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x160)] get; [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// BorderSize and ShowState sit at 0x3e9 and 0x3ea, outside the surrounding run. Late
        /// binding only needs the ids to be unique, while vtable position still follows declaration
        /// order.
        /// </summary>
        [DispId(0x3e9)]
        int BorderSize { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x3ea)]
        bool ShowState { [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// -514 is the standard OLE stock DISPID_ENABLED, so containers that handle stock
        /// properties reach Enabled through it.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// -552 is the standard OLE stock DISPID_ABOUTBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// DispIds resume at 0x161 after the out-of-run block above. This shows that declaration
        /// order and DispId order differ here, and that only declaration order sets vtable slots.
        /// </summary>
        [DispId(0x161), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAutocut();
        [DispId(0x162), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAutocut([In] bool Autocut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x163)]
        bool QueryEconomicMode();
        [DispId(0x164), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEconomicMode([In] bool EconomicMode);
        [DispId(0x165)]
        int EcrSubVersion { [DispId(0x165), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The EKLZ methods start a new DispId block at 0x191. Their ints, bools and dates marshal
        /// the same way as the report methods above.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivate();
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivationReport();
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZDayReport([In] int DayNumber);
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZDocByNum([In] int Number);
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZCloseArchive();
        [DispId(0x199), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZQueryStatus();
        /// <summary>
        /// 410 is 0x19a.
        /// </summary>
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryPaperJournal();
        [DispId(0x19b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPaperJournal([In] bool PaperJournal);
        /// <summary>
        /// The EKLZ flags from here to EKLZAttention are get-only bools, each read with its own
        /// property call and returned as VARIANT_BOOL.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported { [DispId(0x19c), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19d)]
        bool EKLZActivated { [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024)] get; }
        [DispId(0x19e)]
        TxMercOperType EKLZOper { [DispId(0x19e), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19f)]
        bool EKLZArchiving { [DispId(0x19f), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a0)]
        bool EKLZReporting { [DispId(0x1a0), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a1)]
        bool EKLZDayOpened { [DispId(0x1a1), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a2)]
        bool EKLZFatalError { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1024), DispId(0x1a2)] get; }
        [DispId(0x1a3)]
        bool EKLZAttention { [DispId(0x1a3), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A bool named FullJournal is also an argument of OpenDay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        bool QueryFullJournal();
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFullJournal([In] bool FullJournal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Get-only CURRENCY sum, marshaled like SaleSum and BuyingSum.
        /// </summary>
        [DispId(0x1f8)]
        decimal LastBuyingSum { [return: MarshalAs(UnmanagedType.Currency)][TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f8)] get; }
        [DispId(0x259), MethodImpl(MethodImplOptions.InternalCall)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2bd)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// The bool and int parameter members are keyed by an int ParamCode. No codes are defined
        /// in this interface, so the caller must supply values the COM object accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x321)]
        bool QueryParameterBool([In] int ParamCode);
        [DispId(0x322), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryParameterInt([In] int ParamCode);
        [DispId(0x323), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);
        [DispId(0x324), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x385)]
        void PrintHeader();
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOperPassword([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In, MarshalAs(UnmanagedType.BStr)] string OperPassword);
        /// <summary>
        /// Returns an int retval. As with the reports, a failing HRESULT throws instead.
        /// </summary>
        [DispId(0x44d), MethodImpl(MethodImplOptions.InternalCall)]
        int PrintEKL([In] int Flags);
        /// <summary>
        /// The enum result is converted from its underlying integer, so a value that TxMercEKLState
        /// does not name still arrives as that number.
        /// </summary>
        [DispId(0x44e), MethodImpl(MethodImplOptions.InternalCall)]
        TxMercEKLState QueryEKLState();
    }
}
