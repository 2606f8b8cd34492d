/*
 * Declares a COM dual interface through which managed code calls an external COM object, either by
 * early-bound vtable calls or by late-bound IDispatch calls. Each member carries a fixed DispId
 * that scripting clients resolve names to, so every number here must stay unique and unchanged.
 * Strings cross as BSTR, decimals marked Currency as COM CURRENCY, DateTime values as OLE
 * Automation DATE and bool values as VARIANT_BOOL. The interface holds no logic: every call is
 * forwarded to the COM object, which does the work and reports failures as HRESULTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MercFPrtX
{
    /// <summary>
    /// ComImport makes the runtime build a call proxy from these declarations instead of expecting
    /// a managed implementation. The Guid must match the interface ID the COM object accepts in
    /// QueryInterface, or casting the object to this type throws InvalidCastException. FDual
    /// together with FDispatchable marks the interface as callable both through its vtable and
    /// through IDispatch.
    /// </summary>
    [ComImport, Guid("9397BB3C-769E-47E2-8C0D-028A38B5D48F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMercuryFPrt8 : IMercuryFPrt7
    {
        /// <summary>
        /// For early-bound calls the runtime assigns vtable slots in declaration order, so
        /// reordering, inserting or removing a member here shifts every later slot and sends calls
        /// to the wrong COM method even though the code still compiles.
        /// </summary>
        [DispId(201)]
        void Open();
        [DispId(202)]
        void Close([In] bool ForceAbort);
        [DispId(203)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price is marshaled as COM CURRENCY, a 64-bit integer scaled by 10 000. For example,
        /// 19.99 travels as 199900, and digits past the fourth decimal place are rounded away.
        /// Values beyond about ±922 trillion cannot be represented, and the conversion fails before
        /// the call is made.
        /// </summary>
        [DispId(204)]
        void AddReceiptItem([In][MarshalAs(UnmanagedType.BStr)] string Desc, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In][MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [DispId(205)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are both CURRENCY, and PayInfo and Account are both BSTR.
        /// Swapping either pair still compiles and binds, so only argument position keeps the two
        /// amounts and the two strings apart.
        /// </summary>
        [DispId(206)]
        void CloseReceipt([In][MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In][MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In][MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In][MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [DispId(207)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [DispId(208)]
        void CancelCustomDoc();
        /// <summary>
        /// Every argument after PayType is a plain int, so IDispatch callers passing positional
        /// arguments get no type check against a misordered list.
        /// </summary>
        [DispId(209)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        [DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        [DispId(211)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [DispId(212)]
        void PrintFiscalDocBuffer();
        [DispId(213)]
        void CloseFiscalDoc();
        [DispId(214)]
        void CopyFiscalDoc();
        /// <summary>
        /// Each Add member from here through AddCustom ends with Flags, HOffset and VOffset, in
        /// that order. AddItem through AddTaxSum add RightOffset after them, so a call copied
        /// between the two groups must gain or drop that last argument.
        /// </summary>
        [DispId(215)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(216)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(217)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(218)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(219)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(221)]
        void AddAccount([In][MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(222)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Unlike AddReceiptItem, this takes no description string but does take an ItemType and
        /// the offset arguments. The quantity, tax and code arguments keep the same relative order
        /// in both methods.
        /// </summary>
        [DispId(223)]
        void AddItem([In] TxMercItemType ItemType, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In][MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value here is an int, while AddDocAmountAdj below takes a CURRENCY decimal. A decimal
        /// amount passed here must be converted to int by the caller first, and any fraction is
        /// lost.
        /// </summary>
        [DispId(224)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(225)]
        void AddDocAmountAdj([In][MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(226)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(227)]
        void AddPay([In] TxMercPayType PayType, [In][MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In][MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In][MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(228)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(229)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// DoubleDensity, like every bool in this interface, crosses as VARIANT_BOOL, where true is
        /// -1 and false is 0. A COM implementation sees -1 rather than 1 for true.
        /// </summary>
        [DispId(231)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(232)]
        void AddCustom([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(233)]
        void RepeatOperation();
        [DispId(234)]
        void OpenDay([In] int OperNum, [In][MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// None of the declarations sets PreserveSig, so a failing HRESULT from the COM object is
        /// thrown as a COMException or a mapped .NET exception instead of being returned. The int
        /// result is the method's out/retval value, not a status code.
        /// </summary>
        [DispId(235)]
        int ZReport([In] int Flags);
        [DispId(236)]
        int FiscalRewrite([In][MarshalAs(UnmanagedType.BStr)] string InspPswd, [In][MarshalAs(UnmanagedType.BStr)] string RegNum, [In][MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In][MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [DispId(237)]
        int FiscalReportByNum([In][MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Both DateTime arguments are converted to OLE Automation DATE, a double counting days
        /// from a fixed epoch with the time of day as the fraction. For example, adding twelve
        /// hours adds 0.5.
        /// </summary>
        [DispId(238)]
        int FiscalReportByDate([In][MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(239)]
        int FiscalReportAll([In][MarshalAs(UnmanagedType.BStr)] string InspPswd);
        [DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        [DispId(241)]
        void PrintNonFiscal([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [DispId(242)]
        void ShowDisplay([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [DispId(243)]
        void SetDisplayBaudRate([In] int BaudRate);
        [DispId(244)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [DispId(245)]
        void QueryDevExStatus();
        [DispId(246)]
        void QueryFirmwareInfo();
        [DispId(247)]
        void SetHeader([In][MarshalAs(UnmanagedType.BStr)] string Line1, [In][MarshalAs(UnmanagedType.BStr)] string Line2, [In][MarshalAs(UnmanagedType.BStr)] string Line3, [In][MarshalAs(UnmanagedType.BStr)] string Line4);
        [DispId(248)]
        void SetTax([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [DispId(249)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The decimal result comes back from CURRENCY, so it never carries more than four decimal
        /// places.
        /// </summary>
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(251)]
        void SynchronizeEcrDateTime();
        [DispId(252)]
        void QueryResourceInfo([In] bool PrintInfo);
        [DispId(253)]
        void QueryLastDocInfo();
        [DispId(254)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// FNonBrowsable on a getter only hides the property from type-library browsers; callers
        /// can still read it. With no setter declared, managed code cannot assign any of these
        /// read-only properties.
        /// </summary>
        [DispId(255)]
        TxMercEcrModel EcrModel { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(256)]
        int EcrVersion { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(257)]
        int Generation { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(258)]
        TxMercProtocol Protocol { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(259)]
        int EcrStatus { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(260)]
        int EcrStatusMask { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(261)]
        int DevStatus { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(262)]
        int DevStatusMask { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(263)]
        TxMercDocStatus DocStatus { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(264)]
        TxMercOperType CurrentOper { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        /// <summary>
        /// Properties with both accessors map to IDispatch property get and property put under the
        /// same DispId, so late-bound clients read and assign PortNum by that one number.
        /// </summary>
        [DispId(265)]
        int PortNum { get; set; }
        [DispId(266)]
        int BaudRate { get; set; }
        /// <summary>
        /// The BStr attributes sit on the getter's return and on the setter's parameter separately,
        /// because each accessor is its own COM method with its own marshaling.
        /// </summary>
        [DispId(267)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(268)]
        int InternalTimeout { get; set; }
        [DispId(269)]
        int ExternalTimeout { get; set; }
        /// <summary>
        /// A BSTR return is copied into a managed string, and the marshaler frees the COM-allocated
        /// BSTR after the call.
        /// </summary>
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(271)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [DispId(272)]
        void SetSerialNumber([In][MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The OLE DATE result is converted back to DateTime. Only the resolution that a
        /// double-based DATE holds survives the round trip.
        /// </summary>
        [DispId(275)]
        DateTime QueryEcrDateTime();
        [DispId(276)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [DispId(277)]
        void SetDepartName([In] int DepartNum, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [DispId(279)]
        void SetTitle([In] int TitleNum, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Active is one of the few read-write properties here. A late-bound property put sends
        /// VARIANT_BOOL, so scripting clients that pass 1 instead of -1 rely on the COM side to
        /// treat any nonzero value as true.
        /// </summary>
        [DispId(280)]
        bool Active { get; set; }
        [DispId(281)]
        TxMercConnState ConnState { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        /// <summary>
        /// SaleSum and BuyingSum use the same CURRENCY return marshaling as QueryCounter, so these
        /// amounts never carry more than four decimal places.
        /// </summary>
        [DispId(282)]
        decimal SaleSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(283)]
        decimal BuyingSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(284)]
        string SerialNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(285)]
        string RegNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(286)]
        string TaxPayerNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(287)]
        string HeaderLine1 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(288)]
        string HeaderLine2 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(289)]
        string HeaderLine3 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(290)]
        string HeaderLine4 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(291)]
        DateTime StartDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(292)]
        DateTime EndDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(293)]
        int StartNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(294)]
        int EndNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(295)]
        DateTime ReportDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(296)]
        string ModelName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(297)]
        string Manufacturer { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(298)]
        string FirmwareVersion { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(299)]
        string TaxName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(300)]
        DateTime TaxDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(301)]
        int CounterCount { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(302)]
        int RewritesRemain { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(303)]
        int DaysRemain { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(304)]
        int LastFiscalReport { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(305)]
        int LastDayClosing { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(306)]
        DateTime DayDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(307)]
        TxMercOperType LastDocOper { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(308)]
        int LastDocNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(309)]
        int LastRecNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(310)]
        TxMercOperType LastDocType { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(311)]
        decimal LastDocSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(312)]
        DateTime LastDocDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(313)]
        bool RetryOperation { get; set; }
        [DispId(314)]
        int ErrCode { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(315)]
        int ErrCodeEx { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(316)]
        string ErrMessage { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// CheckEcrStatus and CheckDevStatus are methods with DispIds inside the property range.
        /// DispIds need not follow declaration order, but vtable slots do, so these must stay where
        /// they are.
        /// </summary>
        [DispId(317)]
        int CheckEcrStatus([In] int Flag);
        [DispId(318)]
        int CheckDevStatus([In] int Flag);
        /// <summary>
        /// Hours and minutes from EcrHour through LastDocMin are exposed as separate int getters
        /// with DispIds 319 to 326, next to the DateTime properties declared earlier.
        /// </summary>
        [DispId(319)]
        int EcrHour { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(320)]
        int EcrMin { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(321)]
        int ReportHour { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(322)]
        int ReportMin { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(323)]
        int DayHour { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(324)]
        int DayMin { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(325)]
        int LastDocHour { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(326)]
        int LastDocMin { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(327)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(328)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(329)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(331)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(332)]
        void SetLeading([In] int Leading);
        [DispId(333)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(334)]
        void SetNarrowPaper([In] bool Narrow);
        [DispId(335)]
        int QueryPrinterTimeout();
        [DispId(336)]
        int QueryDisplayTimeout();
        [DispId(337)]
        int QueryPrinterContrast();
        [DispId(338)]
        int QueryLeading();
        [DispId(339)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In][MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340)]
        void DisableGraphicHeader();
        [DispId(341)]
        void AddLicence([In] TxMercLicenceType LicType, [In][MarshalAs(UnmanagedType.BStr)] string Licence);
        [DispId(342)]
        int XReport([In] int Flags);
        [DispId(343)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(344)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [DispId(345)]
        bool QueryHeaderAlignment();
        [DispId(346)]
        int QueryOperNumber();
        [DispId(347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [DispId(348)]
        void SetHeaderAlignment([In] bool Aligned);
        /// <summary>
        /// TestConnection returns nothing. Any failure it detects can reach the caller only as an
        /// exception raised from a failing HRESULT.
        /// </summary>
        [DispId(349)]
        void TestConnection();
        [DispId(350)]
        int VersionNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(351)]
        int BuildNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        /// <summary>
        /// Version is readable and writable with BSTR on both accessors, unlike VersionNumber and
        /// BuildNumber above, which are get-only and FNonBrowsable.
        /// </summary>
        [DispId(352)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(353)]
        bool QueryAutocut();
        [DispId(354)]
        void SetAutocut([In] bool Autocut);
        [DispId(355)]
        bool QueryEconomicMode();
        [DispId(356)]
        void SetEconomicMode([In] bool EconomicMode);
        [DispId(357)]
        int EcrSubVersion { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        /// <summary>
        /// DispIds jump to 401 here, and later groups start at 501, 601, 701, 801 and 901. A new
        /// member needs a number unused anywhere in the interface, not just the next one in its
        /// group.
        /// </summary>
        [DispId(401)]
        void EKLZActivate();
        [DispId(402)]
        void EKLZActivationReport();
        [DispId(403)]
        void EKLZDayReport([In] int DayNumber);
        [DispId(404)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        [DispId(405)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(406)]
        void EKLZDocByNum([In] int Number);
        [DispId(407)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(408)]
        void EKLZCloseArchive();
        [DispId(409)]
        void EKLZQueryStatus();
        [DispId(410)]
        bool QueryPaperJournal();
        [DispId(411)]
        void SetPaperJournal([In] bool PaperJournal);
        /// <summary>
        /// The getters from EKLZSupported through EKLZRest, and LastBuyingSum, carry no
        /// FNonBrowsable flag. Unlike most read-only properties above, they appear in type-library
        /// browsers.
        /// </summary>
        [DispId(412)]
        bool EKLZSupported { get; }
        [DispId(413)]
        bool EKLZActivated { get; }
        [DispId(414)]
        TxMercOperType EKLZOper { get; }
        [DispId(415)]
        bool EKLZArchiving { get; }
        [DispId(416)]
        bool EKLZReporting { get; }
        [DispId(417)]
        bool EKLZDayOpened { get; }
        [DispId(418)]
        bool EKLZFatalError { get; }
        [DispId(419)]
        bool EKLZAttention { get; }
        [DispId(420)]
        int LastRepNumber { get; }
        [DispId(421)]
        int EKLZRest { get; }
        [DispId(422)]
        bool QueryFullJournal();
        [DispId(423)]
        void SetFullJournal([In] bool FullJournal);
        [DispId(424)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// LastBuyingSum uses the same four-decimal CURRENCY return as the other sums, declared on
        /// the getter because the property has no setter.
        /// </summary>
        [DispId(425)]
        decimal LastBuyingSum { [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(501)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Data crosses as a length-prefixed BSTR, so the full string, including any embedded null
        /// characters, reaches the COM object. Width and Height are plain ints passed before it.
        /// </summary>
        [DispId(601)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In][MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(602)]
        void PrintGraphic([In] int Width, [In] int Height, [In][MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// These four generic accessors select a setting by an int ParamCode. Bool and int values
        /// use separate methods, so a code must be read and written through the pair that matches
        /// its type.
        /// </summary>
        [DispId(701)]
        bool QueryParameterBool([In] int ParamCode);
        [DispId(702)]
        int QueryParameterInt([In] int ParamCode);
        [DispId(703)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);
        [DispId(704)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
        [DispId(801)]
        void PrintHeader();
        /// <summary>
        /// OperName and OperPassword are both BSTR and sit next to each other, so swapping them
        /// compiles and binds without complaint.
        /// </summary>
        [DispId(901)]
        void SetOperPassword([In] int OperNum, [In][MarshalAs(UnmanagedType.BStr)] string OperName, [In][MarshalAs(UnmanagedType.BStr)] string OperPassword);
    }
}
