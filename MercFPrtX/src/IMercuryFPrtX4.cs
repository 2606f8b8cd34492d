/*
 * Declares the managed view of a dual COM interface for a receipt and fiscal document printing
 * device, so .NET code can call an object implemented outside the runtime through either its
 * vtable or IDispatch. Each member only describes a call signature. The CLR marshals strings as
 * BSTR, decimals as OLE CURRENCY, DateTime as OLE DATE, bool as VARIANT_BOOL and enums as their
 * integer values, then forwards the call to the COM object. The methods cover building documents,
 * printing reports, changing device settings and querying values, while the read-only properties
 * expose status, last-document and error values held by the object.
 */
using System;
using System.Runtime.InteropServices;
namespace MercFPrtX
{
  /// <summary>
  /// ComImport with this Guid marks the interface as defined in COM. Casting a COM object to this
  /// type makes the runtime call QueryInterface for this IID, and the cast throws
  /// InvalidCastException if the object does not expose it. The CLR builds the vtable slots from
  /// the members declared here in declaration order, so inserting or reordering members shifts
  /// every later slot.
  /// </summary>
  [ComImport]
  [Guid("38FC4258-EFAC-49CE-8215-B3ED204C5E7A")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IMercuryFPrtX4 : IMercuryFPrtX3
  {
    /// <summary>
    /// Late-bound callers choose a member by its DispId, not by its name, so each ID must stay
    /// unique within this interface. Changing an ID breaks existing IDispatch callers even though
    /// early-bound calls keep working.
    /// </summary>
    [DispId(201)]
    void Open();
    /// <summary>
    /// ForceAbort crosses as VARIANT_BOOL, the default for bool in COM interface methods, so true
    /// arrives as -1 rather than 1.
    /// </summary>
    [DispId(202)]
    void Close([In] bool ForceAbort);
    /// <summary>
    /// TxMercOperType, like the other Tx enums used below, travels as its underlying integer, so
    /// its member values must match the numbers the COM object expects.
    /// </summary>
    [DispId(203)]
    void OpenReceipt([In] TxMercOperType Oper);
    /// <summary>
    /// Price is marshaled as CURRENCY, a 64-bit integer scaled by 10,000. For example, 12.34
    /// travels as 123400, and only four decimal places survive. Amounts beyond about ±922 trillion
    /// cannot be represented, and the conversion fails with OverflowException before the call is
    /// made.
    /// </summary>
    [DispId(204)]
    void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
    [DispId(205)]
    void CancelReceipt();
    /// <summary>
    /// Cash and cashless amounts are converted separately, each under the same CURRENCY rules as
    /// Price above. Account and PayInfo are copied into new BSTRs for the call, and a null string
    /// arrives as a null BSTR.
    /// </summary>
    [DispId(206)]
    void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
    [DispId(207)]
    void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
    [DispId(208)]
    void CancelCustomDoc();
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
    /// Every Add method from here through AddCustom ends with Flags, HOffset and VOffset as plain
    /// 32-bit ints passed by value, so the interface itself imposes no range on them. Seven of
    /// these methods also take RightOffset.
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
    void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
    [DispId(222)]
    void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
    /// <summary>
    /// This method takes the same item arguments as AddReceiptItem but replaces Desc with an
    /// ItemType enum and adds the three offset arguments.
    /// </summary>
    [DispId(223)]
    void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    /// <summary>
    /// Value is a plain int here, unlike the CURRENCY amount taken by AddDocAmountAdj below, so no
    /// decimal scaling happens while it is marshaled.
    /// </summary>
    [DispId(224)]
    void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(225)]
    void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(226)]
    void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(227)]
    void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(228)]
    void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(229)]
    void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
    [DispId(230)]
    void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
    /// <summary>
    /// The five Mask values are passed as separate ints, and the interop layer does not combine
    /// them.
    /// </summary>
    [DispId(231)]
    void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
    [DispId(232)]
    void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
    [DispId(233)]
    void RepeatOperation();
    [DispId(234)]
    void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
    /// <summary>
    /// An int result comes back as the COM method's retval. A failing HRESULT never appears as a
    /// return value; instead it is thrown as an exception, typically COMException, because
    /// PreserveSig is not set.
    /// </summary>
    [DispId(235)]
    int ZReport([In] int Flags);
    /// <summary>
    /// Each of the four password and number strings is copied into its own BSTR, so the COM object
    /// never sees the managed string memory.
    /// </summary>
    [DispId(236)]
    int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
    [DispId(237)]
    int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
    /// <summary>
    /// Each DateTime becomes an OLE DATE, a double that counts days from a fixed epoch and stores
    /// the time of day as the fraction, so six in the evening adds 0.75 to the day number.
    /// </summary>
    [DispId(238)]
    int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
    [DispId(239)]
    int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
    [DispId(240)]
    void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
    [DispId(241)]
    void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
    [DispId(242)]
    void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
    [DispId(243)]
    void SetDisplayBaudRate([In] int BaudRate);
    [DispId(244)]
    void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
    [DispId(245)]
    void QueryDevExStatus();
    [DispId(246)]
    void QueryFirmwareInfo();
    [DispId(247)]
    void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
    [DispId(248)]
    void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
    [DispId(249)]
    int QueryTax([In] int Index);
    /// <summary>
    /// The result is converted back from CURRENCY, so the decimal returned has at most four decimal
    /// places. NoRequest is passed alongside Index as a separate VARIANT_BOOL.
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
    /// Getters marked FNonBrowsable are hidden from property browsers that read the type library.
    /// These properties declare no setter, so assigning to them from C# does not compile.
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
    /// PortNum through ExternalTimeout are the first read-write properties in this interface. Each
    /// set passes the new value to the COM object, and each get is a fresh call to the object
    /// rather than a read of a managed copy.
    /// </summary>
    [DispId(265)]
    int PortNum { get; [param: In] set; }
    [DispId(266)]
    int BaudRate { get; [param: In] set; }
    /// <summary>
    /// The string goes out as a BSTR in both directions. On get, the marshaler copies the returned
    /// BSTR into a managed string and then frees the BSTR.
    /// </summary>
    [DispId(267)]
    string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(268)]
    int InternalTimeout { get; [param: In] set; }
    [DispId(269)]
    int ExternalTimeout { get; [param: In] set; }
    /// <summary>
    /// This method returns a BSTR that is converted to a managed string; a null BSTR arrives as
    /// null.
    /// </summary>
    [DispId(270)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryHeaderLine([In] int LineNum);
    [DispId(271)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QuerySerialNumber();
    [DispId(272)]
    void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
    [DispId(273)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryTaxPayerNumber();
    [DispId(274)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryRegNumber();
    /// <summary>
    /// The DATE returned by the object is converted back into a DateTime using the same
    /// day-and-fraction encoding described for FiscalReportByDate.
    /// </summary>
    [DispId(275)]
    DateTime QueryEcrDateTime();
    [DispId(276)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryDepartName([In] int DepartNum);
    [DispId(277)]
    void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    [DispId(278)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryTitle([In] int TitleNum);
    [DispId(279)]
    void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    /// <summary>
    /// Active is read-write, unlike the status getters around it, so setting it is itself a call
    /// into the COM object.
    /// </summary>
    [DispId(280)]
    bool Active { get; [param: In] set; }
    [DispId(281)]
    TxMercConnState ConnState { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    /// <summary>
    /// The sum getters carry the CURRENCY attribute on their return value, so the decimals they
    /// yield keep four decimal places at most.
    /// </summary>
    [DispId(282)]
    decimal SaleSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Currency)] get; }
    [DispId(283)]
    decimal BuyingSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Currency)] get; }
    [DispId(284)]
    string SerialNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(285)]
    string RegNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(286)]
    string TaxPayerNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(287)]
    string HeaderLine1 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(288)]
    string HeaderLine2 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(289)]
    string HeaderLine3 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(290)]
    string HeaderLine4 { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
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
    string ModelName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(297)]
    string Manufacturer { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(298)]
    string FirmwareVersion { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(299)]
    string TaxName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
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
    decimal LastDocSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Currency)] get; }
    [DispId(312)]
    DateTime LastDocDate { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    /// <summary>
    /// RetryOperation is a read-write bool sent as VARIANT_BOOL on set and converted back on get.
    /// </summary>
    [DispId(313)]
    bool RetryOperation { get; [param: In] set; }
    /// <summary>
    /// ErrCode, ErrCodeEx and ErrMessage are getters only. Each read is a separate call, so reading
    /// all three makes three round trips to the object.
    /// </summary>
    [DispId(314)]
    int ErrCode { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(315)]
    int ErrCodeEx { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(316)]
    string ErrMessage { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// The int Flag goes in by value and an int comes back as the retval, under the same exception
    /// rule as ZReport.
    /// </summary>
    [DispId(317)]
    int CheckEcrStatus([In] int Flag);
    [DispId(318)]
    int CheckDevStatus([In] int Flag);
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
    /// <summary>
    /// Data is a BSTR, which is length-prefixed UTF-16, so any embedded zero characters the caller
    /// includes are passed through rather than ending the string.
    /// </summary>
    [DispId(339)]
    void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
    [DispId(340)]
    void DisableGraphicHeader();
    [DispId(341)]
    void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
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
    [DispId(349)]
    void TestConnection();
    [DispId(350)]
    int VersionNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(351)]
    int BuildNumber { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    /// <summary>
    /// Version is read-write as a BSTR, while VersionNumber and BuildNumber above are read-only
    /// ints.
    /// </summary>
    [DispId(352)]
    string Version { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// BorderSize and ShowState use IDs 1001 and 1002, outside the numbered run. The two members
    /// after them use negative IDs, which are the standard stock dispatch IDs that control
    /// containers recognise for Enabled and AboutBox.
    /// </summary>
    [DispId(1001)]
    int BorderSize { get; [param: In] set; }
    [DispId(1002)]
    bool ShowState { get; [param: In] set; }
    [DispId(-514)]
    bool Enabled { get; [param: In] set; }
    [DispId(-552)]
    void AboutBox();
    /// <summary>
    /// Numbering resumes at 353 after the stock members. Because vtable position follows
    /// declaration order rather than DispId, these members still occupy the slots after AboutBox.
    /// </summary>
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
    /// The EKLZ block from 401 to 419 follows the same pattern as the rest of the interface: void
    /// methods taking ints, bools or DateTime values, plus read-only getters.
    /// </summary>
    [DispId(401)]
    void EKLZActivate();
    [DispId(402)]
    void EKLZActivationReport();
    [DispId(403)]
    void EKLZDayReport([In] int DayNumber);
    [DispId(404)]
    void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
    /// <summary>
    /// AStartDate and AEndDate are converted to OLE DATE values exactly as in FiscalReportByDate.
    /// </summary>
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
    [DispId(412)]
    bool EKLZSupported { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(413)]
    bool EKLZActivated { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(414)]
    TxMercOperType EKLZOper { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(415)]
    bool EKLZArchiving { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(416)]
    bool EKLZReporting { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(417)]
    bool EKLZDayOpened { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(418)]
    bool EKLZFatalError { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(419)]
    bool EKLZAttention { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
    [DispId(501)]
    bool QueryFullJournal();
    [DispId(502)]
    void SetFullJournal([In] bool FullJournal);
    [DispId(503)]
    void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
    /// <summary>
    /// LastBuyingSum is declared with ID 504, after the 501 to 503 methods, and is read back from
    /// CURRENCY like the other sums.
    /// </summary>
    [DispId(504)]
    decimal LastBuyingSum { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Currency)] get; }
    /// <summary>
    /// AddRegNumber is declared last with ID 601, so it fills the final vtable slot of this
    /// interface. New members belong after it so that existing slots stay where the COM object
    /// expects them.
    /// </summary>
    [DispId(601)]
    void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
  }
}
