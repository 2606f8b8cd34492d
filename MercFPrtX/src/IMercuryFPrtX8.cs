/*
 * Declares the managed binding for a dual COM automation interface, so managed code can drive a
 * COM object through a runtime-callable wrapper instead of an implementation. Each call passes
 * through the runtime's COM interop stub. Early-bound callers reach a member by its vtable slot,
 * which comes from declaration order. Late-bound callers reach it through IDispatch by its DispId.
 * Strings cross as BSTR, decimals tagged Currency as 64-bit OLE CURRENCY, DateTime as OLE DATE and
 * bool as VARIANT_BOOL. Because no member uses PreserveSig, a failing HRESULT from the server
 * surfaces as an exception and no return value is produced.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime asks for with QueryInterface when an object is cast
    /// to this type, so it must equal the server's ID or the cast throws InvalidCastException.
    /// TypeLibType 0x1040 combines TypeLibTypeFlags.FDual (0x40) and FDispatchable (0x1000), so the
    /// interface is usable both through its vtable and through IDispatch. Listing IMercuryFPrtX7 as
    /// a base lets the wrapper be used as that type in managed code. For a ComImport interface,
    /// though, the slots used for calls through this type come only from the members declared in
    /// this body.
    /// </summary>
    [Guid("116A8129-4171-4B1D-8A49-6724A8E975DD"), TypeLibType((short) 0x1040), ComImport]
    public interface IMercuryFPrtX8 : IMercuryFPrtX7
    {
        /// <summary>
        /// Declaration order fixes vtable slots. Inserting, removing or reordering any member
        /// shifts every later slot, and early-bound calls then land on the wrong server method
        /// without a compile error. InternalCall marks the body as supplied by the runtime's COM
        /// stub. DispId 0xc9 is 201.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void Open();
        /// <summary>
        /// A managed bool in a COM interop signature marshals as VARIANT_BOOL by default, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// The enum crosses as its underlying integer. The numeric values of TxMercOperType members
        /// must match what the server expects, because the name is never passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// The Currency attribute matters: without it a decimal marshals as the 16-byte DECIMAL
        /// type and the stack layout no longer matches the server. CURRENCY is a 64-bit integer
        /// scaled by 10,000, so Price 19.99 crosses as 199900 and at most four fractional digits
        /// survive. All eleven arguments are positional, so swapping two adjacent int arguments
        /// such as Department and Code still compiles.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        /// <summary>
        /// This member takes and returns nothing, so the caller learns of a failure only through
        /// the exception raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are separate CURRENCY values, each limited to four fractional
        /// digits. Account and PayInfo are [In] BSTRs, which the marshaler allocates for the call
        /// and frees afterwards, so the server cannot hand changes back through them.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelCustomDoc();
        /// <summary>
        /// Apart from PayType, all seven arguments are plain ints passed in this exact order, and
        /// the declaration applies no range checks to any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// 210 is 0xd2, written in decimal but still the next number between 0xd1 and 0xd3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly crosses as VARIANT_BOOL, like every bool parameter here.
        /// </summary>
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintFiscalDocBuffer();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseFiscalDoc();
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFiscalDoc();
        /// <summary>
        /// This and the other layout-style Add members share a trailing Flags, HOffset, VOffset
        /// triple of ints. Some also append RightOffset. The values pass through unchanged.
        /// </summary>
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// LineNum comes before the shared Flags, HOffset, VOffset tail.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The TxMercOperInfo enum here is the same type CloseReceipt takes as its last argument,
        /// and it crosses as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// 220 is 0xdc, keeping the run of DispIds unbroken.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The parameter list mirrors AddReceiptItem with two differences. A TxMercItemType enum
        /// replaces the leading Desc string, and HOffset, VOffset and RightOffset are appended
        /// after Flags. Price still crosses as CURRENCY.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value here is a plain int. The sibling AddDocAmountAdj takes its Value as CURRENCY,
        /// while the TaxIndex, Flags and offset tail is shared by both.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value crosses as a CURRENCY-scaled 64-bit integer, so 2.5 is sent as 25000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// PayType, PayCash, PayCashless and PayInfo follow the same types and order as the
        /// matching group in CloseReceipt, followed by the four-int layout tail.
        /// </summary>
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe4), MethodImpl(MethodImplOptions.InternalCall)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe5), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// 230 is 0xe6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five Mask values cross as independent ints, and DoubleDensity crosses as
        /// VARIANT_BOOL. The declaration itself places no limit on any of them.
        /// </summary>
        [DispId(0xe7), MethodImpl(MethodImplOptions.InternalCall)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe8), MethodImpl(MethodImplOptions.InternalCall)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe9), MethodImpl(MethodImplOptions.InternalCall)]
        void RepeatOperation();
        /// <summary>
        /// TxMercProtocol is also the parameter type of SetParameters and SetProtocol and the type
        /// of the Protocol property, so all four exchange the same enum values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the server's [out, retval] value. If the HRESULT signals failure, an
        /// exception is thrown and no result is returned.
        /// </summary>
        [DispId(0xeb), MethodImpl(MethodImplOptions.InternalCall)]
        int ZReport([In] int Flags);
        /// <summary>
        /// The four strings are [In] BSTRs, and the int result is the retval under the same HRESULT
        /// rule as ZReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double holding whole days plus a fraction
        /// for the time of day. DateTime.Kind is not carried across.
        /// </summary>
        [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// 240 is 0xf0.
        /// </summary>
        [DispId(240), MethodImpl(MethodImplOptions.InternalCall)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        /// <summary>
        /// Data is one BSTR, and the two trailing bools are independent VARIANT_BOOL arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [DispId(0xf2), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [DispId(0xf3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayBaudRate([In] int BaudRate);
        /// <summary>
        /// All four arguments are plain ints in this order, and the declaration checks none of
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [DispId(0xf5), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryDevExStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf6)]
        void QueryFirmwareInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf8)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [DispId(0xf9), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The return attribute makes the server's CURRENCY result convert to decimal. Without it
        /// the marshaler would expect a 16-byte DECIMAL and misread the result.
        /// </summary>
        [DispId(250), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(0xfb), MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeEcrDateTime();
        [DispId(0xfc), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryResourceInfo([In] bool PrintInfo);
        [DispId(0xfd), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLastDocInfo();
        /// <summary>
        /// Both arguments travel in one call. The same enum can also be set alone through
        /// SetProtocol.
        /// </summary>
        [DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// Each property repeats its DispId on the accessor. The two numbers must agree, or
        /// late-bound and early-bound lookups diverge. TypeLibFunc 0x400 is
        /// TypeLibFuncFlags.FNonBrowsable, which hides the member from property browsers but leaves
        /// it callable.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [TypeLibFunc((short) 0x400), DispId(0xff), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x100)]
        int EcrVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x100)] get; }
        [DispId(0x101)]
        int Generation { [DispId(0x101), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x102)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x102)] get; }
        [DispId(0x103)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x103), TypeLibFunc((short) 0x400)] get; }
        [DispId(260)]
        int EcrStatusMask { [DispId(260), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x105)]
        int DevStatus { [TypeLibFunc((short) 0x400), DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x106)]
        int DevStatusMask { [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [TypeLibFunc((short) 0x400), DispId(0x107), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x108)] get; }
        /// <summary>
        /// Read-write properties such as this one carry no TypeLibFunc flag, unlike the getter-only
        /// ones.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x10a)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10a)] get; [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// For the getter, the marshaler copies the returned BSTR into a managed string and frees
        /// it. For the setter, it allocates a BSTR from the managed value for the duration of the
        /// call.
        /// </summary>
        [DispId(0x10b)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] get; [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is a method taking an int LineNum, separate from the four fixed HeaderLine
        /// properties, and it has its own DispId and slot. 270 is 0x10e.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(270), MethodImpl(MethodImplOptions.InternalCall)]
        string QueryHeaderLine([In] int LineNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The result arrives as an OLE DATE double and is converted to DateTime with Kind
        /// unspecified.
        /// </summary>
        [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime QueryEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x116), MethodImpl(MethodImplOptions.InternalCall)]
        string QueryTitle([In] int TitleNum);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// 280 is 0x118. The value crosses as VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(280)]
        bool Active { [DispId(280), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(280), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x119)] get; }
        /// <summary>
        /// For a decimal property, the Currency attribute sits on the getter's return value,
        /// because the property itself is not a marshaling site.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [return: MarshalAs(UnmanagedType.Currency)] [DispId(0x11a), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [return: MarshalAs(UnmanagedType.Currency)] [DispId(0x11b), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x11c)]
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), DispId(0x11c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x11d)]
        string RegNumber { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), DispId(0x11d), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11e)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11f)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), DispId(0x120), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x121), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x122)]
        string HeaderLine4 { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x122)] get; }
        /// <summary>
        /// Like the other DateTime members, this getter yields a DATE converted without time-zone
        /// information.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate { [DispId(0x123), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x124)]
        DateTime EndDate { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x124)] get; }
        [DispId(0x125)]
        int StartNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x125)] get; }
        [DispId(0x126)]
        int EndNumber { [DispId(0x126), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x127)]
        DateTime ReportDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x127), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x128)]
        string ModelName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x128), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x129)]
        string Manufacturer { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), DispId(0x129), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x12a)] get; }
        [DispId(0x12b)]
        string TaxName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x12b), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 300 is 0x12c.
        /// </summary>
        [DispId(300)]
        DateTime TaxDate { [DispId(300), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12d)]
        int CounterCount { [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12f)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x130)]
        int LastFiscalReport { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; }
        [DispId(0x131)]
        int LastDayClosing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x132)]
        DateTime DayDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x132)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)] get; }
        [DispId(0x134)]
        int LastDocNumber { [TypeLibFunc((short) 0x400), DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x135)]
        int LastRecNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// 310 is 0x136. The property has the same TxMercOperType type as LastDocOper and
        /// CurrentOper.
        /// </summary>
        [DispId(310)]
        TxMercOperType LastDocType { [DispId(310), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x137)]
        decimal LastDocSum { [return: MarshalAs(UnmanagedType.Currency)] [DispId(0x137), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x138)]
        DateTime LastDocDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x138)] get; }
        [DispId(0x139)]
        bool RetryOperation { [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are getter-only and separate from the exceptions
        /// raised for failing HRESULTs. Reading them is a call of its own, which can itself throw.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x13a)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x13b)] get; }
        [DispId(0x13c)]
        string ErrMessage { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x13c), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This takes an int Flag and returns an int retval. It is a separate entry point from the
        /// EcrStatus and EcrStatusMask getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13d)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);
        [DispId(0x13f)]
        int EcrHour { [DispId(0x13f), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 320 is 0x140.
        /// </summary>
        [DispId(320)]
        int EcrMin { [DispId(320), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x141)]
        int ReportHour { [DispId(0x141), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x142)]
        int ReportMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x142)] get; }
        [DispId(0x143)]
        int DayHour { [DispId(0x143), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x144)]
        int DayMin { [TypeLibFunc((short) 0x400), DispId(0x144), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x145)]
        int LastDocHour { [DispId(0x145), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x146)]
        int LastDocMin { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x146)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x147)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(0x149), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterTimeout([In] int Timeout);
        /// <summary>
        /// 330 is 0x14a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(330)]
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x150)]
        int QueryDisplayTimeout();
        [DispId(0x151), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Width and Height are plain ints, and Data is a single BSTR. WriteGraphic declares the
        /// same four parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x153)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// 340 is 0x154.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(340)]
        void DisableGraphicHeader();
        [DispId(0x155), MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(0x158), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [DispId(0x159), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15a)]
        int QueryOperNumber();
        [DispId(0x15b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15d)]
        void TestConnection();
        /// <summary>
        /// 350 is 0x15e. The DispIds from 0xc9 up to 0x160 on Version form one unbroken run in
        /// declaration order.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [TypeLibFunc((short) 0x400), DispId(350), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x15f)]
        int BuildNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x15f)] get; }
        [DispId(0x160)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// After the run ends at 0x160, numbering jumps to 0x3e9 (1001) here and 0x3ea (1002) for
        /// ShowState. 0x3eb (1003) appears again on the last member.
        /// </summary>
        [DispId(0x3e9)]
        int BorderSize { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ea)]
        bool ShowState { [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// -514 is the standard OLE stock DISPID_ENABLED. Containers recognise the Enabled property
        /// by this number, so it must not change.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// -552 is the standard OLE stock DISPID_ABOUTBOX.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// DispIds resume at 0x161 after the stock members. DispId numbering is therefore not tied
        /// to declaration order, but vtable slots still are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x161)]
        bool QueryAutocut();
        [DispId(0x162), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAutocut([In] bool Autocut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x163)]
        bool QueryEconomicMode();
        [DispId(0x164), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEconomicMode([In] bool EconomicMode);
        [DispId(0x165)]
        int EcrSubVersion { [DispId(0x165), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// 0x191 is 401. The members from here through EKLZAttention use DispIds 0x191 to 0x1a3.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivate();
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivationReport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void EKLZDayReport([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        void EKLZDocByNum([In] int Number);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)]
        void EKLZControlByNum([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)]
        void EKLZCloseArchive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)]
        void EKLZQueryStatus();
        /// <summary>
        /// 410 is 0x19a.
        /// </summary>
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryPaperJournal();
        [DispId(0x19b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPaperJournal([In] bool PaperJournal);
        [DispId(0x19c)]
        bool EKLZSupported { [TypeLibFunc((short) 0x400), DispId(0x19c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19d)]
        bool EKLZActivated { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)] get; }
        [DispId(0x19e)]
        TxMercOperType EKLZOper { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)] get; }
        [DispId(0x19f)]
        bool EKLZArchiving { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)] get; }
        [DispId(0x1a0)]
        bool EKLZReporting { [DispId(0x1a0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x1a1)]
        bool EKLZDayOpened { [DispId(0x1a1), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a2)]
        bool EKLZFatalError { [TypeLibFunc((short) 0x400), DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a3)]
        bool EKLZAttention { [DispId(0x1a3), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 0x1f5 is 501, starting another block after the 0x1a3 group.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryFullJournal();
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFullJournal([In] bool FullJournal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// This getter also carries the Currency return attribute, so the value is limited to four
        /// fractional digits.
        /// </summary>
        [DispId(0x1f8)]
        decimal LastBuyingSum { [return: MarshalAs(UnmanagedType.Currency)] [TypeLibFunc((short) 0x400), DispId(0x1f8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 0x259 is 601.
        /// </summary>
        [DispId(0x259), MethodImpl(MethodImplOptions.InternalCall)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Unlike PrintGraphic, this takes a leading Number. Otherwise Width, Height and Data cross
        /// the same way.
        /// </summary>
        [DispId(0x2bd), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// Each of these four calls is keyed by an int ParamCode. The bool and int variants are
        /// separate entry points, and the declaration does not convert between them.
        /// </summary>
        [DispId(0x321), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryParameterBool([In] int ParamCode);
        [DispId(0x322), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryParameterInt([In] int ParamCode);
        [DispId(0x323), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);
        [DispId(0x324), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
        /// <summary>
        /// 0x385 is 901.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x385)]
        void PrintHeader();
        /// <summary>
        /// 0x3eb is 1003, following BorderSize (1001) and ShowState (1002). OperName and
        /// OperPassword are [In] BSTRs released after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void SetOperPassword([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In, MarshalAs(UnmanagedType.BStr)] string OperPassword);
    }
}
