/*
 * Declares a managed view of a COM interface so that .NET code can call into an external COM
 * object whose implementation lives outside this program. The runtime supplies every member body,
 * turning each call into a COM call. During that call it marshals strings as BSTR, money as
 * CURRENCY, dates as OLE Automation DATE values, booleans as VARIANT_BOOL and enums as their
 * underlying integers. The interface is dual, so callers can bind through its vtable or late-bind
 * through IDispatch using the DispId on each member. The interface has no fields, so every
 * property read and method call goes to the COM object, and any state or call-order rules are kept
 * on that side.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The GUID is the interface ID the runtime asks for through QueryInterface when a runtime
    /// callable wrapper is cast to this type; if the COM object does not implement it, the cast
    /// throws InvalidCastException. TypeLibType 0x1040 combines the FDispatchable and FDual flags.
    /// ComImport tells the runtime that the implementation comes from COM and not from any managed
    /// class.
    /// </summary>
    [Guid("761CED73-985A-4FCF-95E7-21D03E489305"), TypeLibType((short) 0x1040), ComImport]
    public interface IMercuryFPrt3 : IMercuryFPrt2
    {
        /// <summary>
        /// The vtable slots of this interface follow the order in which members are declared in
        /// this body. Moving, removing or inserting a declaration therefore shifts every later slot
        /// and sends early-bound calls to a different native method, while the DispId governs only
        /// late-bound calls. No member uses PreserveSig, so each native method is treated as
        /// returning an HRESULT. A failing HRESULT surfaces as an exception, and a declared return
        /// value is read from the trailing retval parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void Open();
        /// <summary>
        /// ForceAbort crosses as a VARIANT_BOOL, so true arrives on the native side as -1 and false
        /// as 0. Every other bool parameter and property in this interface is marshaled the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// TxMercOperType is passed as its underlying integer. The marshaler does no range check,
        /// so a value cast from an int outside the enum's declared members is passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price is converted to a COM CURRENCY, a signed 64-bit integer scaled by 10,000, so
        /// 12.3456 crosses as 123456. Digits past the fourth decimal place are rounded away. A
        /// value beyond roughly plus or minus 922 trillion makes the conversion throw
        /// OverflowException before the COM object is reached. Desc and UnitName travel as BSTRs
        /// that the marshaler allocates for the call and frees afterwards; a null string becomes a
        /// null BSTR. The int arguments pass as plain 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are converted to CURRENCY one after the other, so an
        /// OverflowException from either one stops the call before anything is sent. PayType and
        /// OperInfo cross as integers, and Account and PayInfo as temporary BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// On the vtable path parameters are matched by position only. Swapping two int parameters
        /// in this declaration would still compile, but each value would reach the other native
        /// parameter. The parameter names matter only to late-bound callers that use named
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// DispId 210 written in decimal is the same constant as 0xd2, which keeps the numbering
        /// consecutive between 0xd1 and 0xd3. Decimal and hex notations for DispIds compile
        /// identically throughout this interface.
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// As in AddReceiptItem, Price is rounded to four decimal places as a CURRENCY and UnitName
        /// is a BSTR. Here the first argument is an enum passed as an integer, and HOffset, VOffset
        /// and RightOffset follow Flags as plain ints, all matched by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is a plain 32-bit int here. AddDocAmountAdj, by contrast, takes a CURRENCY, so
        /// this value gets no fractional part and no scaling by 10,000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// CURRENCY is signed, so negative amounts convert as well: -5.5 crosses as -55000. The
        /// OverflowException limit applies symmetrically to negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five Mask ints, the DoubleDensity VARIANT_BOOL and the three layout ints are passed
        /// by position. An argument placed in the wrong order still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe9)]
        void RepeatOperation();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the native method's retval value. When the call fails, the exception
        /// is thrown instead and no value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four strings are marshaled as separate BSTRs that are freed when the call returns.
        /// The int result follows the same retval rule as ZReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Each DateTime is converted to an OLE Automation DATE, a double that counts whole days
        /// from a fixed epoch and stores the time of day as a fraction, so six hours adds 0.25. The
        /// DateTime's Kind is ignored during this conversion, so local and UTC values with equal
        /// ticks cross identically.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        /// <summary>
        /// The order of attributes inside the brackets has no effect. DispId-first and
        /// MethodImpl-first declarations, as mixed throughout this interface, compile to the same
        /// metadata.
        /// </summary>
        [DispId(0xf3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayBaudRate([In] int BaudRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
        void QueryDevExStatus();
        [DispId(0xf6), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFirmwareInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        [DispId(0xf8), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The return attribute makes the marshaler read the native CURRENCY result and divide it
        /// by 10,000 into a decimal, so a native 250000 comes back as the value 25. NoRequest
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(250), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(0xfb), MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeEcrDateTime();
        [DispId(0xfc), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryResourceInfo([In] bool PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        void QueryLastDocInfo();
        /// <summary>
        /// The enum crosses as its integer value and PrnTimeout as a plain int. The runtime passes
        /// both without interpreting them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// A read-only property declares only a get accessor, which is one native method.
        /// TypeLibFunc 0x400 is FNonBrowsable: it hides the member from property browsers but does
        /// not change how it is called. Nothing is cached on the managed side, so each read is a
        /// separate COM call.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0xff)] get; }
        [DispId(0x100)]
        int EcrVersion { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x100)] get; }
        [DispId(0x101)]
        int Generation { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)] get; }
        [DispId(0x102)]
        TxMercProtocol Protocol { [DispId(0x102), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x103)]
        int EcrStatus { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)] get; }
        [DispId(260)]
        int EcrStatusMask { [DispId(260), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x105)]
        int DevStatus { [TypeLibFunc((short) 0x400), DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x106)]
        int DevStatusMask { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x106)] get; }
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [DispId(0x107), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [DispId(0x108), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-write property is exposed as two native methods, a getter and a setter, that
        /// share DispId 0x109. Late-bound callers choose between them by invoking with property-get
        /// or property-put.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)] [param: In] set; }
        [DispId(0x10a)]
        int BaudRate { [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10a)] [param: In] set; }
        /// <summary>
        /// The getter's returned BSTR is converted into a managed string and the native BSTR is
        /// released by the marshaler. The setter passes a temporary BSTR that is freed after the
        /// call, so the COM object must copy the value if it keeps it.
        /// </summary>
        [DispId(0x10b)]
        string Password { [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] [param: In] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)] [param: In] set; }
        /// <summary>
        /// A null BSTR returned by the COM object arrives as a null string, not an empty one, so
        /// callers should test for null before using the result.
        /// </summary>
        [DispId(270), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The returned DATE double is converted back with its fractional part read as the time of
        /// day, so a value ending in .75 becomes 18:00 on that day. The resulting DateTime has Kind
        /// Unspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x113)]
        DateTime QueryEcrDateTime();
        [DispId(0x114), MethodImpl(MethodImplOptions.InternalCall)]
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
        /// Active is read-write and, like every bool in this interface, crosses as a VARIANT_BOOL
        /// in both directions.
        /// </summary>
        [DispId(280)]
        bool Active { [DispId(280), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(280), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [DispId(0x119), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The CURRENCY return attribute is placed on the get accessor rather than on the property,
        /// because only the accessor is a marshaled method. The native value is divided by 10,000
        /// on the way back.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [DispId(0x11a), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [TypeLibFunc((short) 0x400), DispId(0x11b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11c)]
        string SerialNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11d)]
        string RegNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11e)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [TypeLibFunc((short) 0x400), DispId(0x120), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [TypeLibFunc((short) 0x400), DispId(0x121), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(290)]
        string HeaderLine4 { [TypeLibFunc((short) 0x400), DispId(290), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DateTime properties carry no MarshalAs attribute because the default COM marshaling of
        /// DateTime is already the OLE Automation DATE.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate { [DispId(0x123), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x124)]
        DateTime EndDate { [DispId(0x124), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x125)]
        int StartNumber { [DispId(0x125), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x126)]
        int EndNumber { [DispId(0x126), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x127)]
        DateTime ReportDate { [TypeLibFunc((short) 0x400), DispId(0x127), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x128)]
        string ModelName { [TypeLibFunc((short) 0x400), DispId(0x128), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x129)]
        string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x129)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x12a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12b)]
        string TaxName { [DispId(0x12b), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(300)]
        DateTime TaxDate { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(300)] get; }
        [DispId(0x12d)]
        int CounterCount { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x12d)] get; }
        [DispId(0x12e)]
        int RewritesRemain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x12e)] get; }
        [DispId(0x12f)]
        int DaysRemain { [TypeLibFunc((short) 0x400), DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(304)]
        int LastFiscalReport { [DispId(304), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x131)]
        int LastDayClosing { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x131)] get; }
        [DispId(0x132)]
        DateTime DayDate { [DispId(0x132), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x134)]
        int LastDocNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)] get; }
        [DispId(0x135)]
        int LastRecNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] get; }
        [DispId(0x136)]
        TxMercOperType LastDocType { [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x137)]
        decimal LastDocSum { [TypeLibFunc((short) 0x400), DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x138)]
        DateTime LastDocDate { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)] get; }
        /// <summary>
        /// TypeLibFunc is attached to the getter only. The setter carries just DispId and
        /// MethodImpl, so the browsability flag describes the get method alone.
        /// </summary>
        [DispId(0x139)]
        bool RetryOperation { [TypeLibFunc((short) 0x400), DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x13a)]
        int ErrCode { [DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [DispId(0x13b), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x13c)]
        string ErrMessage { [TypeLibFunc((short) 0x400), DispId(0x13c), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x13d), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);
        [DispId(0x13f)]
        int EcrHour { [TypeLibFunc((short) 0x400), DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(320)]
        int EcrMin { [TypeLibFunc((short) 0x400), DispId(320), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x141)]
        int ReportHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x141)] get; }
        [DispId(0x142)]
        int ReportMin { [TypeLibFunc((short) 0x400), DispId(0x142), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x143)]
        int DayHour { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x143)] get; }
        [DispId(0x144)]
        int DayMin { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x144)] get; }
        [DispId(0x145)]
        int LastDocHour { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x145)] get; }
        [DispId(0x146)]
        int LastDocMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x146)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x147)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x149)]
        void SetPrinterTimeout([In] int Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14a)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(0x14b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(0x14c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLeading([In] int Leading);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14d)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(0x14e), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNarrowPaper([In] bool Narrow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14f)]
        int QueryPrinterTimeout();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x151)]
        int QueryPrinterContrast();
        [DispId(0x152), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryLeading();
        /// <summary>
        /// Data is sent as a BSTR, which carries an explicit length, so the whole managed string,
        /// including any embedded null characters, reaches the COM object. Number, Width and Height
        /// are plain ints.
        /// </summary>
        [DispId(0x153), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x156)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x159)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(346)]
        int QueryOperNumber();
        [DispId(0x15b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        [DispId(0x15d), MethodImpl(MethodImplOptions.InternalCall)]
        void TestConnection();
        [DispId(350)]
        int VersionNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(350), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x15f)]
        int BuildNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x15f)] get; }
        /// <summary>
        /// Version is read-write, unlike VersionNumber and BuildNumber above, and both of its
        /// accessors marshal as BSTR.
        /// </summary>
        [DispId(0x160)]
        string Version { [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x161), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAutocut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x162)]
        void SetAutocut([In] bool Autocut);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x163)]
        bool QueryEconomicMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x164)]
        void SetEconomicMode([In] bool EconomicMode);
        [DispId(0x165)]
        int EcrSubVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x165)] get; }
        /// <summary>
        /// DispIds jump here from 0x165 to 0x191. Late binding identifies members by number, so the
        /// gap is harmless, but each DispId must stay unique within the interface and match the
        /// number the COM object's IDispatch uses for the member.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        void EKLZActivationReport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void EKLZDayReport([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Both DateTime bounds are converted to DATE doubles independently, and IsFull crosses as
        /// a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(406), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZDocByNum([In] int Number);
        [DispId(407), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZCloseArchive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)]
        void EKLZQueryStatus();
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryPaperJournal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)]
        void SetPaperJournal([In] bool PaperJournal);
        /// <summary>
        /// Unlike the earlier read-only properties, these getters carry no TypeLibFunc flag. That
        /// flag only affects how type-library browsers list members, so calls work the same either
        /// way.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)] get; }
        [DispId(0x19d)]
        bool EKLZActivated { [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19e)]
        TxMercOperType EKLZOper { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)] get; }
        [DispId(0x19f)]
        bool EKLZArchiving { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)] get; }
        [DispId(0x1a0)]
        bool EKLZReporting { [DispId(0x1a0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a1)]
        bool EKLZDayOpened { [DispId(0x1a1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a2)]
        bool EKLZFatalError { [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a3)]
        bool EKLZAttention { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a3)] get; }
        [DispId(420)]
        int LastRepNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(420)] get; }
        [DispId(0x1a5)]
        int EKLZRest { [DispId(0x1a5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1a6), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryFullJournal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)]
        void SetFullJournal([In] bool FullJournal);
        /// <summary>
        /// Flags, HOffset and VOffset pass as plain ints in this order, matching the layout
        /// parameters of the other Add methods in this interface.
        /// </summary>
        [DispId(0x1a8), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The final declaration occupies the last vtable slot. The getter's CURRENCY result is
        /// divided by 10,000 into a decimal, so a native 15000 reads back as the value 1.5.
        /// </summary>
        [DispId(0x1a9)]
        decimal LastBuyingSum { [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }
    }
}
