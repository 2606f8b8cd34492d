/*
 * Declares a managed view of a dual COM interface so .NET code can drive the object behind it,
 * either early-bound through the vtable or late-bound through IDispatch using the DispIds given
 * here. Members fall into several groups: document building (Open…, Add…, Close…, Cancel… calls),
 * reports that return an int, configuration pairs of Set… and Query… calls, and many read-only
 * state properties. No member has a managed body; every call is forwarded to the COM object.
 * Marshaling attributes fix the wire types: strings travel as BSTR, money as CURRENCY, dates as
 * OLE DATE and bools as VARIANT_BOOL.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used in QueryInterface, so it must match the registered type
    /// library exactly. FDual plus FDispatchable means the members are reachable both by vtable
    /// slot and by DispId. For an imported COM interface the runtime builds the vtable from the
    /// members declared in this interface, in declaration order, after the IDispatch methods. The
    /// inherited base interface does not supply those slots. Moving, inserting or removing a member
    /// shifts every later slot and breaks early-bound calls even when the DispIds stay correct.
    /// </summary>
    [ComImport, Guid("3D5A10AD-307C-49D4-A59B-70FFEE159CB2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrtX7 : IMercuryFPrtX6
    {
        /// <summary>
        /// Open takes the first vtable slot after IDispatch. InternalCall marks a member the
        /// runtime routes to the COM object. Because PreserveSig is not set, a failing HRESULT from
        /// any member of this interface surfaces as an exception rather than as a return value.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL, the default for COM interop, so true crosses
        /// the boundary as -1 and false as 0.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// An enum argument crosses the boundary as its underlying integer value, so any value cast
        /// into the enum is passed on unchecked by this declaration.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// All eleven arguments are positional, and their order must match the COM signature. Price
        /// is sent as CURRENCY, a 64-bit integer scaled by 10,000. For example, 12.5 travels as
        /// 125000, and any digits past the fourth decimal place cannot be carried. Quantity and
        /// QuantityPrec are two separate ints, and this declaration does not combine them.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelReceipt();
        /// <summary>
        /// Both payment amounts are CURRENCY values with the same four-decimal limit as Price.
        /// Account and PayInfo are BSTRs, so a null string is passed as a null BSTR rather than an
        /// empty one.
        /// </summary>
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        /// <summary>
        /// Nothing in this interface enforces that an Open… call comes before its matching Add…,
        /// Close… or Cancel… call. Any such ordering can only be checked by the COM object at call
        /// time.
        /// </summary>
        [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelCustomDoc();
        /// <summary>
        /// Takes eight positional arguments: a pay-type enum followed by seven ints. Swapping two
        /// ints compiles without error but sends the values to the wrong parameters.
        /// </summary>
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly is the only argument that differs from the argument-free Close…, Print… and
        /// Copy… fiscal document calls that follow.
        /// </summary>
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintFiscalDocBuffer();
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseFiscalDoc();
        [DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFiscalDoc();
        /// <summary>
        /// This Flags, HOffset, VOffset trio recurs across the positioned Add… elements, including
        /// AddHeaderLine, AddDateTime, AddFiscalSign, AddBarcode, AddCustom, AddGraphicHeader,
        /// AddEKLZData and AddRegNumber.
        /// </summary>
        [DispId(215), MethodImpl(MethodImplOptions.InternalCall)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(218), MethodImpl(MethodImplOptions.InternalCall)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(219), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(222), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// This and the other amount lines (both adjustments, AddTotal, AddPay, AddChange and
        /// AddTaxSum) take a fourth placement argument, RightOffset, which the trio-only Add…
        /// members lack.
        /// </summary>
        [DispId(223), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value here is a plain int, while the amount adjustment below takes a CURRENCY decimal.
        /// The two are not interchangeable.
        /// </summary>
        [DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(225), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(226), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(227), MethodImpl(MethodImplOptions.InternalCall)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(228), MethodImpl(MethodImplOptions.InternalCall)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(229), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The barcode content is passed as five separate int masks plus a density flag. Their bit
        /// meaning is not declared here.
        /// </summary>
        [DispId(231), MethodImpl(MethodImplOptions.InternalCall)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(232), MethodImpl(MethodImplOptions.InternalCall)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(233), MethodImpl(MethodImplOptions.InternalCall)]
        void RepeatOperation();
        /// <summary>
        /// The protocol enum is passed as its underlying integer, the same type that SetParameters,
        /// SetProtocol and the Protocol property use.
        /// </summary>
        [DispId(234), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the [out, retval] parameter of the COM method. It is returned only
        /// when the HRESULT succeeds; otherwise an exception is thrown instead.
        /// </summary>
        [DispId(235), MethodImpl(MethodImplOptions.InternalCall)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four arguments are BSTRs that are passed in and never returned. The int result
        /// follows the same retval rule as ZReport.
        /// </summary>
        [DispId(236), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [DispId(237), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// DateTime arguments are marshaled as OLE DATE, a double counting days with the time as a
        /// fraction, so a half day is encoded as .5.
        /// </summary>
        [DispId(238), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(239), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// Takes an int count and a bool, with no placement arguments.
        /// </summary>
        [DispId(240), MethodImpl(MethodImplOptions.InternalCall)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        /// <summary>
        /// OpenDoc and CloseDoc are two separate flags, so one call can open, close, or do both or
        /// neither. Callers spreading data over several calls choose the flags per call.
        /// </summary>
        [DispId(241), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [DispId(242), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        /// <summary>
        /// Unlike the read/write BaudRate property further down, this is a write-only method.
        /// </summary>
        [DispId(243), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayBaudRate([In] int BaudRate);
        [DispId(244), MethodImpl(MethodImplOptions.InternalCall)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        /// <summary>
        /// Returns nothing through its signature. Anything it obtains can only be read through
        /// other members of this interface.
        /// </summary>
        [DispId(245), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryDevExStatus();
        [DispId(246), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFirmwareInfo();
        /// <summary>
        /// The four lines are written together in one call, but read back one at a time, either
        /// through QueryHeaderLine(LineNum) or the read-only HeaderLine1–HeaderLine4 properties.
        /// </summary>
        [DispId(247), MethodImpl(MethodImplOptions.InternalCall)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        /// <summary>
        /// TaxRate is an int, not a CURRENCY, so any fractional scaling is a convention of the COM
        /// object rather than of this marshaling.
        /// </summary>
        [DispId(248), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [DispId(249), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The return value is marshaled as CURRENCY through the return attribute. Without that
        /// attribute a decimal defaults to the 16-byte DECIMAL type and the call would no longer
        /// match.
        /// </summary>
        [DispId(250), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(251), MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeEcrDateTime();
        [DispId(252), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryResourceInfo([In] bool PrintInfo);
        [DispId(253), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLastDocInfo();
        /// <summary>
        /// Sets a protocol and a timeout in one call. SetProtocol and SetPrinterTimeout further
        /// down take the same kinds of values separately.
        /// </summary>
        [DispId(254), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// TypeLibFunc(0x400) is FNonBrowsable, which hides the property from property browsers.
        /// With only a getter there is one vtable slot, a propget.
        /// </summary>
        [DispId(255)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(255)] get; }
        [DispId(256)]
        int EcrVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(256)] get; }
        [DispId(257)]
        int Generation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(257)] get; }
        [DispId(258)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(258)] get; }
        [DispId(259)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(259)] get; }
        [DispId(260)]
        int EcrStatusMask { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(260)] get; }
        [DispId(261)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(261)] get; }
        [DispId(262)]
        int DevStatusMask { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(262)] get; }
        [DispId(263)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(263)] get; }
        [DispId(264)]
        TxMercOperType CurrentOper { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(264)] get; }
        /// <summary>
        /// The getter and setter share DispId 265 because IDispatch tells propget from propput by
        /// invoke kind. Each accessor still takes its own vtable slot, getter first.
        /// </summary>
        [DispId(265)]
        int PortNum { [MethodImpl(MethodImplOptions.InternalCall), DispId(265)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(265)] [param: In] set; }
        [DispId(266)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(266)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(266)] [param: In] set; }
        /// <summary>
        /// The string travels as a BSTR in both directions. The setter copies the caller's string
        /// into a new BSTR for the call.
        /// </summary>
        [DispId(267)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(267)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(267)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(268)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(268)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(268)] [param: In] set; }
        [DispId(269)]
        int ExternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(269)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(269)] [param: In] set; }
        [DispId(270), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(271), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [DispId(272), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(273), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [DispId(274), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        [DispId(275), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime QueryEcrDateTime();
        [DispId(276), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [DispId(277), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(278), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [DispId(279), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Read/write bool. Like PortNum, it has no FNonBrowsable flag, so it stays visible to
        /// property browsers.
        /// </summary>
        [DispId(280)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] [param: In] set; }
        [DispId(281)]
        TxMercConnState ConnState { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(281)] get; }
        /// <summary>
        /// SaleSum, BuyingSum and the other money properties need the CURRENCY return attribute on
        /// the getter itself, because the property-level attribute does not set the marshaling.
        /// </summary>
        [DispId(282)]
        decimal SaleSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(282)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(283)]
        decimal BuyingSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(283)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(284)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(284)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(285)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(285)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(286)]
        string TaxPayerNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(286)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(287)]
        string HeaderLine1 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(287)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(288)]
        string HeaderLine2 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(288)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(289)]
        string HeaderLine3 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(289)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(290)]
        string HeaderLine4 { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(290)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DATE-valued, read-only. It carries the same fractional-day encoding as the DateTime
        /// arguments of FiscalReportByDate.
        /// </summary>
        [DispId(291)]
        DateTime StartDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(291)] get; }
        [DispId(292)]
        DateTime EndDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(292)] get; }
        /// <summary>
        /// StartNumber and EndNumber are int counterparts of the start and end number arguments of
        /// FiscalReportByNum.
        /// </summary>
        [DispId(293)]
        int StartNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(293)] get; }
        [DispId(294)]
        int EndNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(294)] get; }
        [DispId(295)]
        DateTime ReportDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(295)] get; }
        [DispId(296)]
        string ModelName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(296)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(297)]
        string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(297)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(298)]
        string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(298)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(299)]
        string TaxName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(299)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(300)]
        DateTime TaxDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(300)] get; }
        /// <summary>
        /// Read-only int, grouped with the other plain int status values.
        /// </summary>
        [DispId(301)]
        int CounterCount { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(301)] get; }
        [DispId(302)]
        int RewritesRemain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(302)] get; }
        [DispId(303)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(303)] get; }
        [DispId(304)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(304)] get; }
        [DispId(305)]
        int LastDayClosing { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(305)] get; }
        [DispId(306)]
        DateTime DayDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(306)] get; }
        [DispId(307)]
        TxMercOperType LastDocOper { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(307)] get; }
        [DispId(308)]
        int LastDocNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(308)] get; }
        [DispId(309)]
        int LastRecNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(309)] get; }
        [DispId(310)]
        TxMercOperType LastDocType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(310)] get; }
        /// <summary>
        /// Money value marshaled as CURRENCY, unlike LastDocNumber and LastRecNumber, which are
        /// ints.
        /// </summary>
        [DispId(311)]
        decimal LastDocSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(311)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(312)]
        DateTime LastDocDate { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(312)] get; }
        /// <summary>
        /// One of the few read/write members among the status properties, so it has both a propget
        /// and a propput slot.
        /// </summary>
        [DispId(313)]
        bool RetryOperation { [MethodImpl(MethodImplOptions.InternalCall), DispId(313)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(313)] [param: In] set; }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are read-only, nonbrowsable values, separate from any
        /// exception a failing HRESULT raises.
        /// </summary>
        [DispId(314)]
        int ErrCode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(314)] get; }
        [DispId(315)]
        int ErrCodeEx { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(315)] get; }
        [DispId(316)]
        string ErrMessage { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(316)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Takes a single int Flag and returns an int. CheckDevStatus below has the identical
        /// shape.
        /// </summary>
        [DispId(317), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckEcrStatus([In] int Flag);
        [DispId(318), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckDevStatus([In] int Flag);
        /// <summary>
        /// Hours and minutes are exposed as separate ints, alongside DateTime properties such as
        /// DayDate and LastDocDate.
        /// </summary>
        [DispId(319)]
        int EcrHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(319)] get; }
        [DispId(320)]
        int EcrMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(320)] get; }
        [DispId(321)]
        int ReportHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(321)] get; }
        [DispId(322)]
        int ReportMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(322)] get; }
        [DispId(323)]
        int DayHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(323)] get; }
        [DispId(324)]
        int DayMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(324)] get; }
        [DispId(325)]
        int LastDocHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(325)] get; }
        [DispId(326)]
        int LastDocMin { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(326)] get; }
        /// <summary>
        /// Uses the same Flags, HOffset, VOffset placement trio as the other positioned Add…
        /// elements.
        /// </summary>
        [DispId(327), MethodImpl(MethodImplOptions.InternalCall)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Each Set… call from here to SetNarrowPaper takes a single argument and returns nothing.
        /// Reading a value back needs the matching Query… method where one exists.
        /// </summary>
        [DispId(328), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(329), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(331), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(332), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLeading([In] int Leading);
        [DispId(333), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(334), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNarrowPaper([In] bool Narrow);
        [DispId(335), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterTimeout();
        [DispId(336), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();
        [DispId(337), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterContrast();
        [DispId(338), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryLeading();
        /// <summary>
        /// Data is a BSTR sent alongside Width and Height. This declaration does not define its
        /// content format, so its meaning is set entirely by the COM object.
        /// </summary>
        [DispId(339), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();
        [DispId(341), MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// XReport, XReportByDep and XReportByOper share a trailing Flags argument and an int
        /// retval.
        /// </summary>
        [DispId(342), MethodImpl(MethodImplOptions.InternalCall)]
        int XReport([In] int Flags);
        [DispId(343), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(344), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [DispId(345), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryHeaderAlignment();
        [DispId(346), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryOperNumber();
        [DispId(347), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [DispId(348), MethodImpl(MethodImplOptions.InternalCall)]
        void SetHeaderAlignment([In] bool Aligned);
        [DispId(349), MethodImpl(MethodImplOptions.InternalCall)]
        void TestConnection();
        /// <summary>
        /// VersionNumber and BuildNumber are read-only ints, while Version below is a read/write
        /// BSTR property.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(350)] get; }
        [DispId(351)]
        int BuildNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(351)] get; }
        [DispId(352)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(352)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(352)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispIds 1001 and 1002 lie outside the numbered ranges used by the other members.
        /// Late-bound callers must use exactly these values.
        /// </summary>
        [DispId(1001)]
        int BorderSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [param: In] set; }
        [DispId(1002)]
        bool ShowState { [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [param: In] set; }
        /// <summary>
        /// DispId -514 is the standard OLE stock property ID for Enabled, which containers
        /// recognise without consulting the type library.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] [param: In] set; }
        /// <summary>
        /// DispId -552 is the standard OLE ID for AboutBox, so containers can invoke it
        /// generically.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// DispIds resume at 353 after the standard members. Vtable order is not DispId order, so
        /// these members must not be re-sorted by DispId.
        /// </summary>
        [DispId(353), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAutocut();
        [DispId(354), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAutocut([In] bool Autocut);
        [DispId(355), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryEconomicMode();
        [DispId(356), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEconomicMode([In] bool EconomicMode);
        [DispId(357)]
        int EcrSubVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(357)] get; }
        /// <summary>
        /// The EKLZ-prefixed methods occupy DispIds 401–409. Most return nothing.
        /// </summary>
        [DispId(401), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivate();
        [DispId(402), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZActivationReport();
        [DispId(403), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZDayReport([In] int DayNumber);
        [DispId(404), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// EKLZReportByDate mirrors FiscalReportByDate in taking two DATE arguments, but it returns
        /// nothing instead of an int.
        /// </summary>
        [DispId(405), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(406), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZDocByNum([In] int Number);
        [DispId(407), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(408), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZCloseArchive();
        [DispId(409), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZQueryStatus();
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryPaperJournal();
        [DispId(411), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPaperJournal([In] bool PaperJournal);
        /// <summary>
        /// EKLZSupported through EKLZAttention are eight read-only, nonbrowsable bools at DispIds
        /// 412–419.
        /// </summary>
        [DispId(412)]
        bool EKLZSupported { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(412)] get; }
        [DispId(413)]
        bool EKLZActivated { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(413)] get; }
        [DispId(414)]
        TxMercOperType EKLZOper { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(414)] get; }
        [DispId(415)]
        bool EKLZArchiving { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(415)] get; }
        [DispId(416)]
        bool EKLZReporting { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(416)] get; }
        [DispId(417)]
        bool EKLZDayOpened { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(417)] get; }
        [DispId(418)]
        bool EKLZFatalError { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(418)] get; }
        [DispId(419)]
        bool EKLZAttention { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(419)] get; }
        /// <summary>
        /// A query and set pair for a value that OpenDay also accepts as its FullJournal argument.
        /// </summary>
        [DispId(501), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryFullJournal();
        [DispId(502), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFullJournal([In] bool FullJournal);
        [DispId(503), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Read-only CURRENCY property at DispId 504, kept apart from BuyingSum.
        /// </summary>
        [DispId(504)]
        decimal LastBuyingSum { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(504)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(601), MethodImpl(MethodImplOptions.InternalCall)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// WriteGraphic takes a slot Number in addition to Width, Height and Data, while
        /// PrintGraphic below takes only the image arguments.
        /// </summary>
        [DispId(701), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(702), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// The four parameter accessors are keyed by an int ParamCode. Reading with the wrong typed
        /// method for a code is not prevented here.
        /// </summary>
        [DispId(801), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryParameterBool([In] int ParamCode);
        [DispId(802), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryParameterInt([In] int ParamCode);
        [DispId(803), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);
        [DispId(804), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
        /// <summary>
        /// PrintHeader occupies the last vtable slot, so any new member must be appended after it
        /// to keep all earlier slots stable.
        /// </summary>
        [DispId(901), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintHeader();
    }
}
