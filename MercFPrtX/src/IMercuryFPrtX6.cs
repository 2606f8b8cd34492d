/*
 * Declares the managed view of a dual COM interface on a device-control object that handles
 * receipts, fiscal and custom documents, reports, display output and device status, so C# code can
 * call it through a runtime callable wrapper. Each call goes through the interop marshaller, which
 * turns decimal into CURRENCY, string into BSTR, DateTime into DATE and enums into their integer
 * values, and then into the object's vtable slot. No member sets PreserveSig, so a failing HRESULT
 * from the object comes back as an exception. Status, last-document details and error details live
 * in the COM object and are read back through the read-only properties; this interface keeps no
 * state of its own.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means there is no managed implementation: an instance comes from casting a COM
    /// object's wrapper to this type, and the Guid is the interface ID used for that cast.
    /// TypeLibType 4160 is 0x1040, which is FDispatchable (0x1000) plus FDual (0x40). Early-bound
    /// calls therefore use vtable slots, while late-bound callers use the DispIds.
    /// </summary>
    [ComImport, Guid("44595440-34C5-4FCA-A3BE-154BD980C7BA"), TypeLibType((short) 4160)]
    public interface IMercuryFPrtX6 : IMercuryFPrtX5
    {
        /// <summary>
        /// Vtable slot positions come from the order of declarations in this interface, not from
        /// DispIds, so moving, inserting or deleting a member shifts every later slot and breaks
        /// early-bound calls. DispId 0xc9 is 201, the first of the sequential IDs that late binding
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void Open();
        /// <summary>
        /// A bool argument is marshalled as VARIANT_BOOL here, since that is the default for COM
        /// interface members, so true reaches the object as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void Close([In] bool ForceAbort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price crosses as CURRENCY, a 64-bit integer scaled by 10,000, so 19.99 arrives as 199900
        /// and more than four decimal places cannot be carried. The many int arguments are
        /// positional and share one type, so swapping two of them still compiles and passes wrong
        /// values without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are two separate CURRENCY amounts, each with the four-place
        /// scale described for AddReceiptItem. TxMercPayType and TxMercOperInfo cross as their
        /// underlying integer values, so enum members must match the numbers the COM object
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// All eight arguments except PayType are plain ints given by position, so the compiler
        /// cannot catch a mix-up among the copy counts and the three offsets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// The decimal literal 210 is 0xd2 and carries on the hex sequence after 0xd1; the mix of
        /// decimal and hex forms in the DispIds changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly is a VARIANT_BOOL like every other bool in this interface; the effect of each
        /// value is decided inside the COM object.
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
        /// Starts a run of Add* members whose last arguments are Flags, HOffset and VOffset in that
        /// order. Some of them, from AddItem on, also take RightOffset, so the argument count must
        /// be checked per member.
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Takes the same Price through Flags run as AddReceiptItem, but a TxMercItemType comes
        /// first where AddReceiptItem has the Desc string. It also adds HOffset, VOffset and
        /// RightOffset at the end, so the two calls cannot share a single argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an int here, while AddDocAmountAdj takes a CURRENCY Value, so a fractional
        /// adjustment can only go through the amount form. For example, 2.5 cannot be passed to
        /// this method without being converted to an int first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// PayType, PayCash, PayCashless and PayInfo appear in the same order as in CloseReceipt,
        /// followed by the layout arguments Flags, HOffset, VOffset and RightOffset.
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
        /// The five masks are separate int arguments, not an array, so a caller with fewer masks
        /// still has to supply all five values.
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
        /// The int result is the COM method's retval; when the object reports a failure, the call
        /// throws instead of returning a code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// The four strings go as BSTRs in the order shown; a null .NET string becomes a null BSTR
        /// rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// The DateTime bounds are passed as OLE Automation DATE values, which are doubles counting
        /// days, with the time of day held in the fraction. For example, noon adds 0.5 to the day's
        /// whole-number value.
        /// </summary>
        [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0xef), MethodImpl(MethodImplOptions.InternalCall)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// DispId 240 is 0xf0, next after 0xef.
        /// </summary>
        [DispId(240), MethodImpl(MethodImplOptions.InternalCall)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        /// <summary>
        /// This method returns nothing and takes no out arguments, so any information it gathers
        /// can only reach the caller through the object's properties. The same holds for
        /// QueryFirmwareInfo, QueryResourceInfo and QueryLastDocInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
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
        /// The return value is marshalled back from CURRENCY, so the decimal has at most four
        /// decimal places.
        /// </summary>
        [DispId(250), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfb)]
        void SynchronizeEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc)]
        void QueryResourceInfo([In] bool PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        void QueryLastDocInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

        /// <summary>
        /// Defines a getter-only property, so callers can only read it. TypeLibFunc 0x400 is
        /// FNonBrowsable, which hides the property from property browsers but does not affect calls
        /// made from code.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xff), TypeLibFunc(0x400)] get; }

        [DispId(0x100)]
        int EcrVersion { [TypeLibFunc(0x400), DispId(0x100), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x101)]
        int Generation { [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x102)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(0x102)] get; }

        [DispId(0x103)]
        int EcrStatus { [DispId(0x103), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// EcrStatusMask and EcrStatus are separate read-only ints. CheckEcrStatus takes an int
        /// Flag and returns an int, and nothing in this interface ties these three together.
        /// </summary>
        [DispId(260)]
        int EcrStatusMask { [TypeLibFunc(0x400), DispId(260), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x105)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x105), TypeLibFunc(0x400)] get; }

        [DispId(0x106)]
        int DevStatusMask { [DispId(0x106), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x107)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107), TypeLibFunc(0x400)] get; }

        [DispId(0x108)]
        TxMercOperType CurrentOper { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x108), TypeLibFunc(0x400)] get; }

        /// <summary>
        /// The getter and setter share DispId 0x109; IDispatch tells them apart by invoke kind (get
        /// or put). Each accessor still takes its own vtable slot, with the get slot declared
        /// before the set slot.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)] [param: In] set; }

        [DispId(0x10a)]
        int BaudRate { [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The password is sent to the object as a BSTR when set and comes back as a BSTR when
        /// read.
        /// </summary>
        [DispId(0x10b)]
        string Password { [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x10c)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)] [param: In] set; }

        [DispId(0x10d)]
        int ExternalTimeout { [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)] [param: In] set; }

        /// <summary>
        /// DispId 270 is 0x10e, so the numbering runs on from the ExternalTimeout property at
        /// 0x10d.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10f)]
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
        /// The DATE that comes back is turned into a DateTime, so any precision finer than a DATE
        /// double can hold is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x113)]
        DateTime QueryEcrDateTime();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x114)]
        string QueryDepartName([In] int DepartNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// DispId 280 is 0x118. Active is one of the few read-write properties, while most state
        /// properties here have only a getter.
        /// </summary>
        [DispId(280)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(280)] [param: In] set; }

        [DispId(0x119)]
        TxMercConnState ConnState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x119), TypeLibFunc(0x400)] get; }

        /// <summary>
        /// SaleSum and BuyingSum are read back from CURRENCY, with the same four-place scale as the
        /// Price arguments.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [TypeLibFunc(0x400), DispId(0x11a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(0x11b)]
        decimal BuyingSum { [return: MarshalAs(UnmanagedType.Currency)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11b), TypeLibFunc(0x400)] get; }

        [DispId(0x11c)]
        string SerialNumber { [DispId(0x11c), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x11d)]
        string RegNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11d), TypeLibFunc(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x11e)]
        string TaxPayerNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x11e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        /// <summary>
        /// HeaderLine1 to HeaderLine4 are read-only and separate from the four-argument SetHeader
        /// and from QueryHeaderLine(int). Whether they return the same text depends on the COM
        /// object.
        /// </summary>
        [DispId(0x11f)]
        string HeaderLine1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11f), TypeLibFunc(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x120)]
        string HeaderLine2 { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x120)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x121)]
        string HeaderLine3 { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x121)] get; }

        [DispId(290)]
        string HeaderLine4 { [DispId(290), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// StartDate, EndDate, StartNumber and EndNumber are read-only. Their values come only from
        /// the object and are converted from DATE or returned as int.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x123), TypeLibFunc(0x400)] get; }

        [DispId(0x124)]
        DateTime EndDate { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x124)] get; }

        [DispId(0x125)]
        int StartNumber { [TypeLibFunc(0x400), DispId(0x125), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x126)]
        int EndNumber { [TypeLibFunc(0x400), DispId(0x126), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x127)]
        DateTime ReportDate { [DispId(0x127), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x128)]
        string ModelName { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(0x400), DispId(0x128), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x129)]
        string Manufacturer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x129), TypeLibFunc(0x400)] get; }

        [DispId(0x12a)]
        string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(0x12a)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x12b)]
        string TaxName { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(0x400), DispId(0x12b), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(300)]
        DateTime TaxDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(300), TypeLibFunc(0x400)] get; }

        [DispId(0x12d)]
        int CounterCount { [TypeLibFunc(0x400), DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x12f)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f), TypeLibFunc(0x400)] get; }

        [DispId(0x130)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(0x130)] get; }

        [DispId(0x131)]
        int LastDayClosing { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] get; }

        [DispId(0x132)]
        DateTime DayDate { [TypeLibFunc(0x400), DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x133)]
        TxMercOperType LastDocOper { [TypeLibFunc(0x400), DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x134)]
        int LastDocNumber { [TypeLibFunc(0x400), DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x135)]
        int LastRecNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135), TypeLibFunc(0x400)] get; }

        [DispId(0x136)]
        TxMercOperType LastDocType { [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x137)]
        decimal LastDocSum { [DispId(0x137), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(0x138)]
        DateTime LastDocDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138), TypeLibFunc(0x400)] get; }

        /// <summary>
        /// RetryOperation is a read-write bool, held by the COM object rather than by the wrapper.
        /// </summary>
        [DispId(0x139)]
        bool RetryOperation { [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage have no setters, so callers can only read whatever the
        /// object has stored.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x13b)]
        int ErrCodeEx { [TypeLibFunc(0x400), DispId(0x13b), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x13c)]
        string ErrMessage { [TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x13c)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// CheckEcrStatus and CheckDevStatus each take a single int Flag and return an int. What
        /// Flag means is defined by the COM object.
        /// </summary>
        [DispId(0x13d), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);

        /// <summary>
        /// The hour and minute values here are separate int properties alongside the DateTime
        /// properties, so reading both parts means two property calls.
        /// </summary>
        [DispId(0x13f)]
        int EcrHour { [TypeLibFunc(0x400), DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(320)]
        int EcrMin { [DispId(320), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x141)]
        int ReportHour { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(0x141)] get; }

        [DispId(0x142)]
        int ReportMin { [DispId(0x142), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x143)]
        int DayHour { [DispId(0x143), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x144)]
        int DayMin { [DispId(0x144), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x145)]
        int LastDocHour { [TypeLibFunc(0x400), DispId(0x145), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x146)]
        int LastDocMin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x146), TypeLibFunc(0x400)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x147)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x149)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(0x14b), MethodImpl(MethodImplOptions.InternalCall)]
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
        [DispId(0x151), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryPrinterContrast();
        [DispId(0x152), MethodImpl(MethodImplOptions.InternalCall)]
        int QueryLeading();
        /// <summary>
        /// Image data is passed as a BSTR string together with an int Number, Width and Height.
        /// WriteGraphic uses the same four arguments, and PrintGraphic drops Number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x153)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(340)]
        void DisableGraphicHeader();
        [DispId(0x155), MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x159)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15a)]
        int QueryOperNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [DispId(0x15c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetHeaderAlignment([In] bool Aligned);
        [DispId(0x15d), MethodImpl(MethodImplOptions.InternalCall)]
        void TestConnection();

        /// <summary>
        /// DispId 350 is 0x15e. VersionNumber and BuildNumber are read-only ints, while Version is
        /// a read-write string.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400), DispId(350)] get; }

        [DispId(0x15f)]
        int BuildNumber { [DispId(0x15f), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x160)]
        string Version { [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispIds jump here to 0x3e9 (1001) and 0x3ea (1002) for BorderSize and ShowState. DispIds
        /// do not need to be contiguous, and vtable order still follows the declarations.
        /// </summary>
        [DispId(0x3e9)]
        int BorderSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] get; [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x3ea)]
        bool ShowState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] get; [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DispId -514 is the standard DISPID_ENABLED used for the stock Enabled property of
        /// ActiveX controls.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, which containers use to open a control's
        /// About dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Numbering resumes at 0x161 (353), directly after Version at 0x160, even though the
        /// controls with 1001, 1002 and negative IDs are declared in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x161)]
        bool QueryAutocut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x162)]
        void SetAutocut([In] bool Autocut);
        [DispId(0x163), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryEconomicMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x164)]
        void SetEconomicMode([In] bool EconomicMode);

        [DispId(0x165)]
        int EcrSubVersion { [DispId(0x165), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        /// <summary>
        /// The EKLZ members begin a new DispId block at 0x191 (401).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        void EKLZActivate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        void EKLZActivationReport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void EKLZDayReport([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// The two DateTime bounds are passed as DATE doubles, as in FiscalReportByDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        void EKLZDocByNum([In] int Number);
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZCloseArchive();
        [DispId(0x199), MethodImpl(MethodImplOptions.InternalCall)]
        void EKLZQueryStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        bool QueryPaperJournal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)]
        void SetPaperJournal([In] bool PaperJournal);

        /// <summary>
        /// EKLZSupported and the EKLZ status flags that follow are read-only bools converted from
        /// VARIANT_BOOL, so any nonzero value reads as true.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported { [DispId(0x19c), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x19d)]
        bool EKLZActivated { [TypeLibFunc(0x400), DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x19e)]
        TxMercOperType EKLZOper { [DispId(0x19e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x19f)]
        bool EKLZArchiving { [DispId(0x19f), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x1a0)]
        bool EKLZReporting { [DispId(0x1a0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x1a1)]
        bool EKLZDayOpened { [TypeLibFunc(0x400), DispId(0x1a1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x1a2)]
        bool EKLZFatalError { [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }

        [DispId(0x1a3)]
        bool EKLZAttention { [DispId(0x1a3), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Another DispId block starts at 0x1f5 (501), and AddRegNumber later starts one at 0x259
        /// (601).
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryFullJournal();
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFullJournal([In] bool FullJournal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// LastBuyingSum is a read-only CURRENCY value, separate from BuyingSum at 0x11b.
        /// </summary>
        [DispId(0x1f8)]
        decimal LastBuyingSum { [TypeLibFunc(0x400), DispId(0x1f8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x259)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// WriteGraphic has DispId 0x2bd (701) and PrintGraphic has 0x2be (702).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2bd)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        /// <summary>
        /// The generic parameter accessors start at 0x321 (801) and are keyed by an int ParamCode
        /// that this interface does not define. Bool and int values go through separate query and
        /// set pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x321)]
        bool QueryParameterBool([In] int ParamCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(802)]
        int QueryParameterInt([In] int ParamCode);
        [DispId(0x323), MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterBool([In] int ParamCode, [In] bool ParamValue);
        /// <summary>
        /// This is the last declaration, so it occupies the final vtable slot. Any new member must
        /// be added after it so that earlier slots keep their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x324)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
    }
}
