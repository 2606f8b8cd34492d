/*
 * Declares a .NET view of an unmanaged COM interface, so managed code can call a COM object
 * through it. None of the members has a body. The runtime forwards each call either through the
 * object's vtable or through IDispatch::Invoke with the member's DispId. Marshaling attributes set
 * how values cross the boundary: strings go as BSTRs, decimals marked Currency as 8-byte CURRENCY
 * values, bools as VARIANT_BOOL and DateTime as OLE DATE. Each call turns a failing HRESULT into a
 * managed exception, and any declared return value is the COM retval out-parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MercFPrtX
{
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a runtime-callable
    /// wrapper is cast to this type. If the object does not answer for that ID, the cast throws
    /// InvalidCastException. ComImport means the runtime never builds an implementation of its own
    /// and only binds to the existing COM object. FDual together with FDispatchable marks the
    /// interface as usable both by early-bound vtable calls and by late-bound IDispatch callers.
    /// Changing the GUID or any DispId therefore breaks one of those two call paths.
    /// </summary>
    [Guid("FDC67547-0246-4854-9F84-C7EE4E93FB9B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrt6 : IMercuryFPrt5
    {
        /// <summary>
        /// The position of each member in this declaration fixes its vtable slot for early-bound
        /// calls, so members must not be reordered, removed or inserted between others. DispIds run
        /// upward from 201 here; late-bound callers depend on the numbers alone, not on the names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Open();

        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, so managed true arrives as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Close([In] bool ForceAbort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void OpenReceipt([In] TxMercOperType Oper);

        /// <summary>
        /// Price is marshaled as a COM CURRENCY, a 64-bit integer scaled by 10,000. For example,
        /// 12.34m travels as 123400. Digits past the fourth decimal place are not kept, and a value
        /// outside the CURRENCY range raises an OverflowException before the call is made. Both
        /// strings go as BSTRs, and a null string becomes a null BSTR pointer. The nine int
        /// arguments are passed as 32-bit values with no range check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        void AddReceiptItem([In] [MarshalAs(UnmanagedType.BStr)] string Desc, [In] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void CancelReceipt();

        /// <summary>
        /// PayCash and PayCashless are each converted to CURRENCY on their own, with the 10,000
        /// scaling described for AddReceiptItem. The enum arguments PayType and OperInfo cross as
        /// their underlying integer values. A late-bound caller must supply all seven arguments in
        /// this order, because none is marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        void CloseReceipt([In] [MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        void CancelCustomDoc();

        /// <summary>
        /// All eight arguments are plain integers or an enum, passed by value and strictly by
        /// position. Swapping two offsets compiles and marshals without complaint, since nothing
        /// here tells them apart by type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void CancelFiscalDoc([In] bool BufferOnly);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        void PrintFiscalDocBuffer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        void CloseFiscalDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        void CopyFiscalDoc();

        /// <summary>
        /// AddSerialNumber begins a run of members that share a trailing Flags, HOffset, VOffset
        /// int triple. Several later members add a RightOffset after it. Each of these is copied
        /// unchanged as a 32-bit integer, and any meaning or range is enforced only by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(216)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        void AddAccount([In] [MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// With fourteen parameters this is the longest signature in the interface. Price is the
        /// only Currency value, and ItemIsTare is the only bool. It shares the UnitName BSTR and
        /// the same integer group with AddReceiptItem, but starts with an ItemType enum in place of
        /// a description string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        void AddItem([In] TxMercItemType ItemType, [In] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        /// <summary>
        /// Value here is a plain int, whereas AddDocAmountAdj below takes a Currency. A 5 passed
        /// here arrives as 5, while 5m passed to AddDocAmountAdj arrives as 50000 in CURRENCY form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        void AddDocAmountAdj([In] [MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        void AddPay([In] TxMercPayType PayType, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// The five Mask values and DoubleDensity are separate by-value arguments. The bool again
        /// becomes a VARIANT_BOOL, so the callee sees -1 or 0 for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        void AddCustom([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        void RepeatOperation();

        /// <summary>
        /// OperName goes as a BSTR and FullJournal as a VARIANT_BOOL. The AProtocol enum crosses as
        /// its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        void OpenDay([In] int OperNum, [In] [MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);

        /// <summary>
        /// The int result is the COM retval out-parameter, not the HRESULT. If the call fails, an
        /// exception is thrown instead and no value is returned. The same holds for every other
        /// member with a non-void return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        int ZReport([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        int FiscalRewrite([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In][MarshalAs(UnmanagedType.BStr)] string RegNum, [In][MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In][MarshalAs(UnmanagedType.BStr)] string NewInspPswd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        int FiscalReportByNum([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);

        /// <summary>
        /// Both DateTime arguments are converted to OLE Automation DATE values, which are days
        /// counted from 30 December 1899 as a double. A DateTime that has no such representation
        /// fails during marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        int FiscalReportByDate([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        int FiscalReportAll([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd);

        /// <summary>
        /// The two arguments pass by value as a 32-bit int and a VARIANT_BOOL, and nothing is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        void PrintNonFiscal([In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(242)]
        void ShowDisplay([In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        void SetDisplayBaudRate([In] int BaudRate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        void QueryDevExStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        void QueryFirmwareInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        void SetHeader([In] [MarshalAs(UnmanagedType.BStr)] string Line1, [In] [MarshalAs(UnmanagedType.BStr)] string Line2, [In] [MarshalAs(UnmanagedType.BStr)] string Line3, [In] [MarshalAs(UnmanagedType.BStr)] string Line4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        void SetTax([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        int QueryTax([In] int Index);

        /// <summary>
        /// The return value comes back as CURRENCY and is divided by 10,000 into a decimal. For
        /// example, a raw 250000 reads as 25m. NoRequest is passed as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        void SynchronizeEcrDateTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        void QueryResourceInfo([In] bool PrintInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        void QueryLastDocInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

        /// <summary>
        /// EcrModel starts the properties. A property declares only a get accessor when it is
        /// read-only. FNonBrowsable hides the accessor from type-library browsers, but it stays
        /// callable through both the vtable and IDispatch.
        /// </summary>
        [DispId(255)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(255)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(256)]
        int EcrVersion { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(256)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(257)]
        int Generation { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(257)] get; }

        [DispId(258)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(258)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(259)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(259)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(260)]
        int EcrStatusMask { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(260)] get; }

        [DispId(261)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(261)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(262)]
        int DevStatusMask { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(262)] get; }

        [DispId(263)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(263)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(264)]
        TxMercOperType CurrentOper { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(264)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// The getter and setter share DispId 265. Late-bound callers tell them apart by the invoke
        /// flag, property-get versus property-put. Each accessor still has its own vtable slot, in
        /// the order written.
        /// </summary>
        [DispId(265)]
        int PortNum { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(265)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(265)] [param:In] set; }

        [DispId(266)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(266)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(266)] [param:In] set; }

        /// <summary>
        /// The value crosses as a BSTR both ways. The getter returns a newly marshaled managed
        /// string on each read, and assigning null sends a null BSTR.
        /// </summary>
        [DispId(267)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(267)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(267)] [param:In] [param:MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(268)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(268)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(268)] [param:In] set; }

        [DispId(269)]
        int ExternalTimeout { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(269)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(269)] [param:In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        void SetSerialNumber([In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();

        /// <summary>
        /// The DATE returned by the COM object is converted back to a DateTime. Because a DATE
        /// carries no time-zone information, the resulting DateTime has Kind set to Unspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        DateTime QueryEcrDateTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        void SetDepartName([In] int DepartNum, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        void SetTitle([In] int TitleNum, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Active is one of the few read-write properties, and it is not marked non-browsable.
        /// Reads and writes each go to the COM object as a separate call, so nothing is cached on
        /// the managed side.
        /// </summary>
        [DispId(280)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(280)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(280)] [param:In] set; }

        [DispId(281)]
        TxMercConnState ConnState { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(281)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        /// <summary>
        /// The Currency return attribute sits on the getter rather than on the property. That is
        /// where the marshaler looks for it, so moving it would change how the value is read.
        /// </summary>
        [DispId(282)]
        decimal SaleSum { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(282)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(283)]
        decimal BuyingSum { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(283)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(284)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(284)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(285)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(285)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(286)]
        string TaxPayerNumber { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(286)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(287)]
        string HeaderLine1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(287)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(288)]
        string HeaderLine2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(288)] get; }

        [DispId(289)]
        string HeaderLine3 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(289)] get; }

        [DispId(290)]
        string HeaderLine4 { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(290)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// StartDate and EndDate are read-only DateTime properties, filled by converting a DATE on
        /// each read. A separate call to the object takes place each time either one is read.
        /// </summary>
        [DispId(291)]
        DateTime StartDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(291)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(292)]
        DateTime EndDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(292)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(293)]
        int StartNumber { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(293)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(294)]
        int EndNumber { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(294)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(295)]
        DateTime ReportDate { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(295)] get; }

        [DispId(296)]
        string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(296)] get; }

        [DispId(297)]
        string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(297)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(298)]
        string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(298)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(299)]
        string TaxName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(299)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }

        [DispId(300)]
        DateTime TaxDate { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(300)] get; }

        /// <summary>
        /// These read-only int properties each cost one cross-boundary call per read. Reading them
        /// in a loop repeats the call every time.
        /// </summary>
        [DispId(301)]
        int CounterCount { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(301)] get; }

        [DispId(302)]
        int RewritesRemain { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(302)] get; }

        [DispId(303)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(303)] get; }

        [DispId(304)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(304)] get; }

        [DispId(305)]
        int LastDayClosing { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(305)] get; }

        [DispId(306)]
        DateTime DayDate { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(306)] get; }

        [DispId(307)]
        TxMercOperType LastDocOper { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(307)] get; }

        [DispId(308)]
        int LastDocNumber { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(308)] get; }

        [DispId(309)]
        int LastRecNumber { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(309)] get; }

        [DispId(310)]
        TxMercOperType LastDocType { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(310)] get; }

        [DispId(311)]
        decimal LastDocSum { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(311)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(312)]
        DateTime LastDocDate { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(312)] get; }

        /// <summary>
        /// RetryOperation can be both read and written. The bool is passed as a VARIANT_BOOL, and
        /// on reading any nonzero value from the object becomes true.
        /// </summary>
        [DispId(313)]
        bool RetryOperation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(313)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(313)] [param:In] set; }

        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are ordinary getters, each read by its own call. No
        /// link between them and the exceptions thrown by other members is made by this
        /// declaration.
        /// </summary>
        [DispId(314)]
        int ErrCode { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(314)] get; }

        [DispId(315)]
        int ErrCodeEx { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(315)] get; }

        [DispId(316)]
        string ErrMessage { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(316)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Flag goes in and an int comes back through the retval. CheckDevStatus below has the same
        /// shape under the next DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(317)]
        int CheckEcrStatus([In] int Flag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(318)]
        int CheckDevStatus([In] int Flag);

        /// <summary>
        /// This run of hour and minute getters returns separate ints rather than DateTime values,
        /// so no DATE conversion applies to them.
        /// </summary>
        [DispId(319)]
        int EcrHour { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(319)] get; }

        [DispId(320)]
        int EcrMin { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(320)] get; }

        [DispId(321)]
        int ReportHour { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(321)] get; }

        [DispId(322)]
        int ReportMin { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(322)] get; }

        [DispId(323)]
        int DayHour { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(323)] get; }

        [DispId(324)]
        int DayMin { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(324)] get; }

        [DispId(325)]
        int LastDocHour { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(325)] get; }

        [DispId(326)]
        int LastDocMin { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(326)] get; }

        /// <summary>
        /// The DispIds stay consecutive after the earlier blocks, running from 327 up to 357.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(327)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(328)]
        void SetProtocol([In] TxMercProtocol Protocol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(329)]
        void SetPrinterTimeout([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(330)]
        void SetDisplayTimeout([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(331)]
        void SetPrinterContrast([In] int Contrast);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(332)]
        void SetLeading([In] int Leading);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(333)]
        void SetCutterDisabled([In] bool Disabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(334)]
        void SetNarrowPaper([In] bool Narrow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(335)]
        int QueryPrinterTimeout();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(336)]
        int QueryDisplayTimeout();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(337)]
        int QueryPrinterContrast();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(338)]
        int QueryLeading();

        /// <summary>
        /// Data is passed as a BSTR, which carries an explicit length. Its content is handed over
        /// as UTF-16 characters and is not inspected on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(339)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(340)]
        void DisableGraphicHeader();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(341)]
        void AddLicence([In] TxMercLicenceType LicType, [In] [MarshalAs(UnmanagedType.BStr)] string Licence);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(342)]
        int XReport([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(343)]
        int XReportByDep([In] int DepartNum, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(344)]
        int XReportByOper([In] int OperNum, [In] int Flags);

        /// <summary>
        /// The bool result is converted from a VARIANT_BOOL retval, so any nonzero value reads as
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(345)]
        bool QueryHeaderAlignment();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(346)]
        int QueryOperNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(348)]
        void SetHeaderAlignment([In] bool Aligned);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(349)]
        void TestConnection();

        [DispId(350)]
        int VersionNumber { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(350)] get; }

        [DispId(351)]
        int BuildNumber { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(351)] get; }

        /// <summary>
        /// Version has a setter that takes a BSTR. Its read-only neighbours VersionNumber and
        /// BuildNumber stay hidden from browsers.
        /// </summary>
        [DispId(352)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(352)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(352)] [param:In][param:MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(353)]
        bool QueryAutocut();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(354)]
        void SetAutocut([In] bool Autocut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(355)]
        bool QueryEconomicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(356)]
        void SetEconomicMode([In] bool EconomicMode);

        [DispId(357)]
        int EcrSubVersion { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [DispId(357)] get; }

        /// <summary>
        /// The DispIds jump to 401 here, so the numbering is not contiguous across the interface.
        /// Late-bound callers must use 401–425 for these members, not values following 357.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void EKLZActivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        void EKLZActivationReport();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void EKLZDayReport([In] int DayNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        void EKLZDocByNum([In] int Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        void EKLZControlByNum([In] int DayNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        void EKLZCloseArchive();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(409)]
        void EKLZQueryStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)]
        bool QueryPaperJournal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(411)]
        void SetPaperJournal([In] bool PaperJournal);

        /// <summary>
        /// Unlike the earlier read-only properties, the getters from here through EKLZRest, plus
        /// LastBuyingSum, carry no FNonBrowsable flag and are visible in type-library browsers.
        /// </summary>
        [DispId(412)]
        bool EKLZSupported { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)] get; }

        [DispId(413)]
        bool EKLZActivated { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(413)] get; }

        [DispId(414)]
        TxMercOperType EKLZOper { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(414)] get; }

        [DispId(415)]
        bool EKLZArchiving { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(415)] get; }

        [DispId(416)]
        bool EKLZReporting { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(416)] get; }

        [DispId(417)]
        bool EKLZDayOpened { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(417)] get; }

        [DispId(418)]
        bool EKLZFatalError { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(418)] get; }

        [DispId(419)]
        bool EKLZAttention { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(419)] get; }

        [DispId(420)]
        int LastRepNumber { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] get; }

        /// <summary>
        /// EKLZRest is a read-only int, fetched with a fresh call on every read.
        /// </summary>
        [DispId(421)]
        int EKLZRest { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(422)]
        bool QueryFullJournal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(423)]
        void SetFullJournal([In] bool FullJournal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(424)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// The getter converts a CURRENCY retval back into a decimal, using the same scale of
        /// 10,000 as SaleSum and BuyingSum.
        /// </summary>
        [DispId(425)]
        decimal LastBuyingSum { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        /// <summary>
        /// AddRegNumber is the only member at DispId 501. It takes the same Flags, HOffset, VOffset
        /// triple as the other Add* members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// WriteGraphic and PrintGraphic are the only members in the 600 range. Width and Height
        /// pass as plain ints alongside the Data BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(601)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(602)]
        void PrintGraphic([In] int Width, [In] int Height, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// ParamCode is passed through unchecked. Which codes are valid is known only to the COM
        /// object, which reports an unknown code as a failing HRESULT that surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(701)]
        bool QueryParameterBool([In] int ParamCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(702)]
        int QueryParameterInt([In] int ParamCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(703)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);

        /// <summary>
        /// SetParameterInt is the final vtable slot. New members can only be appended after it,
        /// because inserting one elsewhere would shift the slots that early-bound callers already
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(704)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
    }

}
