/*
 * Declares the managed view of a COM dual interface, so .NET code can drive an external fiscal
 * printer component through a runtime-callable wrapper. Each member carries a fixed DispId that
 * late-bound IDispatch callers use to reach it by number, while early-bound callers go through
 * vtable slots taken in declaration order. Marshaling attributes fix how each argument crosses the
 * boundary: strings as BSTR, decimal amounts as CURRENCY, and DateTime as OLE Automation DATE. No
 * state or logic lives here; all behaviour belongs to the COM object that implements the
 * interface.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid binds the interface to the COM interface ID, so changing the Guid
    /// makes a cast of the wrapper to this interface fail with InvalidCastException. No
    /// InterfaceType attribute is given, so the runtime treats the interface as dual by default;
    /// TypeLibType only records the FDual and FDispatchable flags as metadata and does not change
    /// the binding.
    /// </summary>
    [ComImport, Guid("15273680-3D9A-4D78-9FEC-B92FFCD88441"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrtX2 : IMercuryFPrtX
    {
        /// <summary>
        /// DispIds for this interface's own members start at 0xc9 and rise by one per member; no
        /// two members may share one, because IDispatch::Invoke resolves calls purely by that
        /// number. No member has PreserveSig, so any failing HRESULT is turned into a .NET
        /// exception instead of being returned.
        /// </summary>
        [DispId(0xc9)]
        void Open();
        /// <summary>
        /// bool parameters such as ForceAbort carry no MarshalAs, so the COM interface default
        /// applies and they cross as VARIANT_BOOL, where true is sent as -1.
        /// </summary>
        [DispId(0xca)]
        void Close([In] bool ForceAbort);
        [DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Both strings cross as BSTR. Price crosses as CURRENCY, a 64-bit integer scaled by
        /// 10,000, so a price of 12.34 is sent as 123400. More than four fractional digits cannot
        /// be carried, and a value outside the CURRENCY range raises OverflowException during
        /// marshaling.
        /// </summary>
        [DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// Cash and cashless amounts are two separate CURRENCY arguments, each converted on its
        /// own, so each must fit the CURRENCY range by itself.
        /// </summary>
        [DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [DispId(0xd0)]
        void CancelCustomDoc();
        [DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        [DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        [DispId(0xd3)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [DispId(0xd4)]
        void PrintFiscalDocBuffer();
        [DispId(0xd5)]
        void CloseFiscalDoc();
        [DispId(0xd6)]
        void CopyFiscalDoc();
        [DispId(0xd7)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xd8)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdb)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Takes the same item arguments as AddReceiptItem, but with TxMercItemType in place of
        /// Desc and with HOffset, VOffset and RightOffset added; all of these are plain 32-bit
        /// integers passed by value.
        /// </summary>
        [DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value here is an int, while AddDocAmountAdj below takes its Value as a CURRENCY decimal,
        /// so the two are not interchangeable at the boundary.
        /// </summary>
        [DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe9)]
        void RepeatOperation();
        [DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the COM retval of the call; a failure is still raised as an exception
        /// rather than encoded in this number.
        /// </summary>
        [DispId(0xeb)]
        int ZReport([In] int Flags);
        [DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Both dates marshal as OLE Automation DATE, a double counting days with the time of day
        /// as a fraction. Any time part of AStartDate or AEndDate travels with the date, and
        /// DateTime.Kind is not carried.
        /// </summary>
        [DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        [DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        [DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        [DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        [DispId(0xf5)]
        void QueryDevExStatus();
        [DispId(0xf6)]
        void QueryFirmwareInfo();
        [DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        [DispId(0xf8)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// The return attribute applies to the method's result: the CURRENCY value coming back is
        /// scaled down by 10,000 into a decimal with at most four fractional digits.
        /// </summary>
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(0xfb)]
        void SynchronizeEcrDateTime();
        [DispId(0xfc)]
        void QueryResourceInfo([In] bool PrintInfo);
        [DispId(0xfd)]
        void QueryLastDocInfo();
        [DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// In this interface every property flagged with TypeLibFunc 0x400 (FNonBrowsable) is
        /// read-only. The accessor repeats the property's DispId, so the getter maps to a property
        /// get on the same identifier.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [DispId(0xff), TypeLibFunc((short)0x400)] get; }
        [DispId(0x100)]
        int EcrVersion { [DispId(0x100), TypeLibFunc((short)0x400)] get; }
        [DispId(0x101)]
        int Generation { [DispId(0x101), TypeLibFunc((short)0x400)] get; }
        [DispId(0x102)]
        TxMercProtocol Protocol { [DispId(0x102), TypeLibFunc((short)0x400)] get; }
        [DispId(0x103)]
        int EcrStatus { [DispId(0x103), TypeLibFunc((short)0x400)] get; }
        [DispId(260)]
        int EcrStatusMask { [DispId(260), TypeLibFunc((short)0x400)] get; }
        [DispId(0x105)]
        int DevStatus { [DispId(0x105), TypeLibFunc((short)0x400)] get; }
        [DispId(0x106)]
        int DevStatusMask { [DispId(0x106), TypeLibFunc((short)0x400)] get; }
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [DispId(0x107), TypeLibFunc((short)0x400)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [DispId(0x108), TypeLibFunc((short)0x400)] get; }
        /// <summary>
        /// Read-write properties expose a getter and a setter under one DispId. The [param: In] on
        /// the setter marks its value as input only, as a COM propput expects.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109)] get; [param: In] [DispId(0x109)] set; }
        [DispId(0x10a)]
        int BaudRate { [DispId(0x10a)] get; [param: In] [DispId(0x10a)] set; }
        /// <summary>
        /// The getter's return attribute and the setter's param attribute each need their own
        /// MarshalAs because they govern separate calls; in both directions the value travels as a
        /// BSTR.
        /// </summary>
        [DispId(0x10b)]
        string Password { [DispId(0x10b)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x10b)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [DispId(0x10c)] get; [param: In] [DispId(0x10c)] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [DispId(0x10d)] get; [param: In] [DispId(0x10d)] set; }
        /// <summary>
        /// A returned BSTR is copied into a new managed string and then freed by the marshaler, so
        /// the caller has nothing to release.
        /// </summary>
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(0x10f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        [DispId(0x110)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [DispId(0x112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The DATE result is converted to a DateTime whose Kind is Unspecified, so callers must
        /// not assume it is local time or UTC.
        /// </summary>
        [DispId(0x113)]
        DateTime QueryEcrDateTime();
        [DispId(0x114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [DispId(0x115)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [DispId(0x117)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(280)]
        bool Active { [DispId(280)] get; [param: In] [DispId(280)] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [DispId(0x119), TypeLibFunc((short)0x400)] get; }
        /// <summary>
        /// CURRENCY-typed getters put MarshalAs on the getter's return, so each result arrives as a
        /// decimal scaled down by 10,000.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [DispId(0x11a), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [DispId(0x11b), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11c)]
        string SerialNumber { [DispId(0x11c), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11d)]
        string RegNumber { [DispId(0x11d), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [DispId(0x11e), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [DispId(0x11f), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [DispId(0x120), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [DispId(0x121), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(290)]
        string HeaderLine4 { [DispId(290), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x123)]
        DateTime StartDate { [DispId(0x123), TypeLibFunc((short)0x400)] get; }
        [DispId(0x124)]
        DateTime EndDate { [DispId(0x124), TypeLibFunc((short)0x400)] get; }
        [DispId(0x125)]
        int StartNumber { [DispId(0x125), TypeLibFunc((short)0x400)] get; }
        [DispId(0x126)]
        int EndNumber { [DispId(0x126), TypeLibFunc((short)0x400)] get; }
        [DispId(0x127)]
        DateTime ReportDate { [DispId(0x127), TypeLibFunc((short)0x400)] get; }
        [DispId(0x128)]
        string ModelName { [DispId(0x128), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x129)]
        string Manufacturer { [DispId(0x129), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [DispId(0x12a), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12b)]
        string TaxName { [DispId(0x12b), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(300)]
        DateTime TaxDate { [DispId(300), TypeLibFunc((short)0x400)] get; }
        [DispId(0x12d)]
        int CounterCount { [DispId(0x12d), TypeLibFunc((short)0x400)] get; }
        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), TypeLibFunc((short)0x400)] get; }
        [DispId(0x12f)]
        int DaysRemain { [DispId(0x12f), TypeLibFunc((short)0x400)] get; }
        [DispId(0x130)]
        int LastFiscalReport { [DispId(0x130), TypeLibFunc((short)0x400)] get; }
        [DispId(0x131)]
        int LastDayClosing { [DispId(0x131), TypeLibFunc((short)0x400)] get; }
        [DispId(0x132)]
        DateTime DayDate { [DispId(0x132), TypeLibFunc((short)0x400)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [DispId(0x133), TypeLibFunc((short)0x400)] get; }
        [DispId(0x134)]
        int LastDocNumber { [DispId(0x134), TypeLibFunc((short)0x400)] get; }
        [DispId(0x135)]
        int LastRecNumber { [DispId(0x135), TypeLibFunc((short)0x400)] get; }
        [DispId(0x136)]
        TxMercOperType LastDocType { [DispId(0x136), TypeLibFunc((short)0x400)] get; }
        [DispId(0x137)]
        decimal LastDocSum { [DispId(0x137), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x138)]
        DateTime LastDocDate { [DispId(0x138), TypeLibFunc((short)0x400)] get; }
        [DispId(0x139)]
        bool RetryOperation { [DispId(0x139)] get; [param: In] [DispId(0x139)] set; }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are read through calls into the COM object, not field
        /// reads, so each read can itself fail with a COM exception like any other member.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [DispId(0x13a), TypeLibFunc((short)0x400)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [DispId(0x13b), TypeLibFunc((short)0x400)] get; }
        [DispId(0x13c)]
        string ErrMessage { [DispId(0x13c), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x13d)]
        int CheckEcrStatus([In] int Flag);
        [DispId(0x13e)]
        int CheckDevStatus([In] int Flag);
        [DispId(0x13f)]
        int EcrHour { [DispId(0x13f), TypeLibFunc((short)0x400)] get; }
        [DispId(320)]
        int EcrMin { [DispId(320), TypeLibFunc((short)0x400)] get; }
        [DispId(0x141)]
        int ReportHour { [DispId(0x141), TypeLibFunc((short)0x400)] get; }
        [DispId(0x142)]
        int ReportMin { [DispId(0x142), TypeLibFunc((short)0x400)] get; }
        [DispId(0x143)]
        int DayHour { [DispId(0x143), TypeLibFunc((short)0x400)] get; }
        [DispId(0x144)]
        int DayMin { [DispId(0x144), TypeLibFunc((short)0x400)] get; }
        [DispId(0x145)]
        int LastDocHour { [DispId(0x145), TypeLibFunc((short)0x400)] get; }
        [DispId(0x146)]
        int LastDocMin { [DispId(0x146), TypeLibFunc((short)0x400)] get; }
        [DispId(0x147)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(0x149)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(0x14b)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(0x14c)]
        void SetLeading([In] int Leading);
        [DispId(0x14d)]
        void SetCutterDisabled([In] bool Disabled);
        [DispId(0x14e)]
        void SetNarrowPaper([In] bool Narrow);
        [DispId(0x14f)]
        int QueryPrinterTimeout();
        [DispId(0x150)]
        int QueryDisplayTimeout();
        [DispId(0x151)]
        int QueryPrinterContrast();
        [DispId(0x152)]
        int QueryLeading();
        [DispId(0x153)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340)]
        void DisableGraphicHeader();
        [DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        [DispId(0x156)]
        int XReport([In] int Flags);
        [DispId(0x157)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [DispId(0x159)]
        bool QueryHeaderAlignment();
        [DispId(0x15a)]
        int QueryOperNumber();
        [DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        [DispId(0x15d)]
        void TestConnection();
        [DispId(350)]
        int VersionNumber { [DispId(350), TypeLibFunc((short)0x400)] get; }
        [DispId(0x15f)]
        int BuildNumber { [DispId(0x15f), TypeLibFunc((short)0x400)] get; }
        [DispId(0x160)]
        string Version { [DispId(0x160)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x160)] set; }
        /// <summary>
        /// BorderSize and ShowState use DispIds 0x3e9 and 0x3ea, outside the 0xc9-based run, so new
        /// members added to that run must not take these values.
        /// </summary>
        [DispId(0x3e9)]
        int BorderSize { [DispId(0x3e9)] get; [param: In] [DispId(0x3e9)] set; }
        [DispId(0x3ea)]
        bool ShowState { [DispId(0x3ea)] get; [param: In] [DispId(0x3ea)] set; }
        /// <summary>
        /// -514 is the standard DISPID_ENABLED, so containers that query the stock Enabled property
        /// by that identifier reach this property.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [DispId(-514)] get; [param: In] [DispId(-514)] set; }
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, the identifier hosts use to ask the object to show
        /// its About dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The 0xc9-based run resumes at 0x161 after the stock members. Vtable slots follow
        /// declaration order, not DispId, so these members must stay after AboutBox even though
        /// their DispIds are lower than BorderSize's.
        /// </summary>
        [DispId(0x161)]
        bool QueryAutocut();
        [DispId(0x162)]
        void SetAutocut([In] bool Autocut);
        [DispId(0x163)]
        bool QueryEconomicMode();
        [DispId(0x164)]
        void SetEconomicMode([In] bool EconomicMode);
        /// <summary>
        /// This is the last vtable slot. New members belong after it, because inserting one earlier
        /// shifts every later slot and breaks early-bound calls against an existing implementation.
        /// </summary>
        [DispId(0x165)]
        int EcrSubVersion { [DispId(0x165), TypeLibFunc((short)0x400)] get; }
    }
}
