/*
 * Declares the managed view of a COM dual interface whose members open, fill, close and cancel
 * receipts and other documents, run reports, and read or change device settings. No member has a
 * managed body. The InternalCall/Runtime attributes make the runtime forward every call to the COM
 * object behind the wrapper, and on the way each decimal is marshaled as CURRENCY, each string as
 * BSTR and each DateTime as an OLE DATE. Members can be called early-bound through the vtable or
 * late-bound through IDispatch with the listed DispIds. Nothing in the interface checks call
 * order, so the component on the other side decides what sequences it accepts.
 */
namespace MercFPrtX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// type. If the object does not answer it, the cast fails with an InvalidCastException. FDual
    /// plus FDispatchable means members are reachable both through vtable slots and through
    /// IDispatch::Invoke. The order of declarations fixes each member's vtable slot, and every
    /// property accessor takes its own slot. Inserting, removing or reordering members therefore
    /// shifts all later slots and sends early-bound calls to the wrong function. DispIds affect
    /// only late-bound calls.
    /// </summary>
    [ComImport, Guid("7F2562A6-46FE-41FD-A75F-85535472969F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrtX3 : IMercuryFPrtX2
    {
        /// <summary>
        /// The DispIds start at 0xc9, which is 201, and rise by one per member through Version at
        /// 0x160, which is 352. No member sets PreserveSig, so a failing HRESULT is thrown as an
        /// exception and never returned. That is also why methods can be declared void or return a
        /// plain value.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open();
        /// <summary>
        /// By default a bool parameter on a COM interface marshals as VARIANT_BOOL, so true reaches
        /// the component as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// Enum arguments marshal as their underlying integer. An enum member added on the managed
        /// side has an effect only if the component gives meaning to that number.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// Price travels as CURRENCY, a 64-bit integer scaled by 10,000. For example, 12.3456 is
        /// sent as 123456, and any fifth fractional digit is lost. Quantity is a plain int with a
        /// separate QuantityPrec argument rather than a decimal. A null Desc or UnitName marshals
        /// as a null BSTR, which is not the same as an empty one.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        /// <summary>
        /// This takes no arguments, and nothing in this interface tracks whether a receipt is open.
        /// Calling it at the wrong time is detected, if at all, by the component and comes back as
        /// an exception.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelReceipt();
        /// <summary>
        /// Cash and cashless amounts are separate CURRENCY values chosen alongside PayType. For
        /// example, PayCash 100.50 is marshaled as 1005000. CopiesNum and OperInfo are passed
        /// through unchanged.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        /// <summary>
        /// UseForm and Oper are the only inputs here. Layout for this document kind is supplied
        /// later through the Add members and closed with CloseCustomDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// COM binds these eight int arguments by position. Swapping two of them still compiles and
        /// marshals without complaint, and only the component can notice the mistake.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// The DispId is written in decimal here; 210 is the same as 0xd2, so the run continues
        /// unbroken at 0xd3. The sequence is the same whichever notation is used.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly is the only argument. This method, PrintFiscalDocBuffer, CloseFiscalDoc and
        /// CopyFiscalDoc form the fiscal-document group opened by OpenFiscalDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        void CancelFiscalDoc([In] bool BufferOnly);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintFiscalDocBuffer();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseFiscalDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd6)]
        void CopyFiscalDoc();
        /// <summary>
        /// This and the following Add members share a trailing Flags, HOffset, VOffset shape, and
        /// the later ones add RightOffset. The meaning of the Flag bits and the offset units is not
        /// defined in this interface.
        /// </summary>
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// OperInfo is the same enum type that CloseReceipt takes, so one value can be passed to
        /// both.
        /// </summary>
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Account is a BSTR here, just as in CloseReceipt. A null Account marshals as a null BSTR,
        /// not as an empty string.
        /// </summary>
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// This carries the same value fields as AddReceiptItem. An ItemType enum replaces the
        /// free-text description, and three position arguments replace the receipt-only layout.
        /// Price is again CURRENCY, limited to four fractional digits.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// The adjustment here is an int, while AddDocAmountAdj below takes a CURRENCY amount.
        /// Passing a money value to this method would drop its fractional part on the managed side
        /// before any marshaling happens.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an amount in CURRENCY form. For example, -5.25 is sent as -52500.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// The payment arguments mirror CloseReceipt: PayType, a cash and a cashless CURRENCY
        /// amount, and PayInfo. Here they are followed by placement values instead of account and
        /// copy counts.
        /// </summary>
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five masks are independent ints, and DoubleDensity is a VARIANT_BOOL. The interface
        /// does not combine or validate the masks.
        /// </summary>
        [DispId(0xe7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// No arguments are passed. The settable RetryOperation property further down is a separate
        /// member with its own DispId.
        /// </summary>
        [DispId(0xe9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepeatOperation();
        /// <summary>
        /// FullJournal can also be read and changed later through QueryFullJournal and
        /// SetFullJournal. AProtocol is the same enum type read from the Protocol property and
        /// passed to SetProtocol.
        /// </summary>
        [DispId(0xea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// Because PreserveSig is absent, this int is the method's [out, retval] value, not the
        /// HRESULT. Errors arrive as exceptions, so the returned number is never a failure code
        /// from COM itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four values are ordinary BSTR strings and are copied into the call as they stand.
        /// The interface applies no masking or checks to InspPswd or NewInspPswd.
        /// </summary>
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        /// <summary>
        /// The range is given by two ints and PrintFull. FiscalReportByDate is the same report
        /// selected by DateTime bounds instead.
        /// </summary>
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Each DateTime becomes an OLE DATE, a double that counts days, with the time of day in
        /// the fractional part. For example, 18:00 on any day adds 0.75. A DateTime that has no OLE
        /// DATE equivalent fails in marshaling before the component is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0xef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// LineCount is a plain int and CutAfterFeed is a VARIANT_BOOL.
        /// </summary>
        [DispId(240), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        /// <summary>
        /// OpenDoc and CloseDoc are independent flags passed alongside the text. The interface
        /// itself does not couple them.
        /// </summary>
        [DispId(0xf1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        /// <summary>
        /// This sets a rate through a method call. The BaudRate property below has its own get and
        /// set accessors, and the interface does not link the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        /// <summary>
        /// All four timing and count values pass as plain ints. Their units are not defined here.
        /// </summary>
        [DispId(0xf4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        /// <summary>
        /// No method in this interface has out parameters. Query methods declared void therefore
        /// hand back nothing directly, and any result has to be read through other members.
        /// </summary>
        [DispId(0xf5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryDevExStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf6)]
        void QueryFirmwareInfo();
        /// <summary>
        /// These four lines pair with the read-only HeaderLine1 to HeaderLine4 properties and with
        /// QueryHeaderLine, which takes a line number.
        /// </summary>
        [DispId(0xf7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        /// <summary>
        /// TaxRate is an int, not a CURRENCY or decimal. QueryTax, which takes the same Index, also
        /// returns an int.
        /// </summary>
        [DispId(0xf8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [DispId(0xf9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryTax([In] int Index);
        /// <summary>
        /// Without the return attribute a decimal would marshal as DECIMAL, so the attribute is
        /// what makes the result come back as CURRENCY. NoRequest is a VARIANT_BOOL passed beside
        /// the counter Index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(250)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        [DispId(0xfb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SynchronizeEcrDateTime();
        /// <summary>
        /// PrintInfo is the only input. Like the other void Query methods, this one returns nothing
        /// directly.
        /// </summary>
        [DispId(0xfc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryResourceInfo([In] bool PrintInfo);
        [DispId(0xfd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryLastDocInfo();
        /// <summary>
        /// This passes Protocol and PrnTimeout in one call. SetProtocol and SetPrinterTimeout
        /// further down take the same values one at a time.
        /// </summary>
        [DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// The DispId appears both on the property and on its accessor with the same value.
        /// FNonBrowsable hides the accessor from property browsers but does not stop code from
        /// calling it.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel
        {
            [DispId(0xff), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// EcrVersion, Generation and the later EcrSubVersion are separate read-only ints. Nothing
        /// here combines them.
        /// </summary>
        [DispId(0x100)]
        int EcrVersion
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100)]
            get;
        }
        [DispId(0x101)]
        int Generation
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x102)]
        TxMercProtocol Protocol
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x102)]
            get;
        }
        /// <summary>
        /// EcrStatus and EcrStatusMask pair with CheckEcrStatus further down, which takes a Flag
        /// and returns an int. DevStatus, DevStatusMask and CheckDevStatus repeat the same pattern
        /// for the other status.
        /// </summary>
        [DispId(0x103)]
        int EcrStatus
        {
            [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(260)]
        int EcrStatusMask
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(260), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x105)]
        int DevStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x105)]
            get;
        }
        [DispId(0x106)]
        int DevStatusMask
        {
            [DispId(0x106), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// DocStatus and CurrentOper are read-only enum properties. The interface offers no setter
        /// for them.
        /// </summary>
        [DispId(0x107)]
        TxMercDocStatus DocStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x107)]
            get;
        }
        [DispId(0x108)]
        TxMercOperType CurrentOper
        {
            [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// A read-write property uses two vtable slots, getter first and then setter. Both share
        /// DispId 0x109, and IDispatch tells them apart by invoke kind, get or put.
        /// </summary>
        [DispId(0x109)]
        int PortNum
        {
            [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// This int is separate from SetDisplayBaudRate. Setting one does nothing to the other
        /// through this interface.
        /// </summary>
        [DispId(0x10a)]
        int BaudRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)]
            [param: In]
            set;
        }
        /// <summary>
        /// Both directions marshal as BSTR, so the stored value can be read back as plain text
        /// through the getter. For the setter, the MarshalAs sits on the param target because the
        /// value is that accessor's argument.
        /// </summary>
        [DispId(0x10b)]
        string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)]
            set;
        }
        /// <summary>
        /// InternalTimeout and ExternalTimeout are plain int read-write properties. Their units are
        /// not stated in the interface.
        /// </summary>
        [DispId(0x10c)]
        int InternalTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c)]
            [param: In]
            set;
        }
        [DispId(0x10d)]
        int ExternalTimeout
        {
            [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10d)]
            [param: In]
            set;
        }
        /// <summary>
        /// The string result is marshaled from a BSTR that the interop layer converts to a managed
        /// string. A null BSTR comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(270), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string QueryHeaderLine([In] int LineNum);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string QuerySerialNumber();
        /// <summary>
        /// SetSerialNumber writes a value through a method, while the SerialNumber property further
        /// down is read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x110)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string QueryTaxPayerNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x112)]
        string QueryRegNumber();
        /// <summary>
        /// The OLE DATE returned by the component is converted to a DateTime. The separate EcrHour
        /// and EcrMin ints below expose parts of a time as plain numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x113)]
        DateTime QueryEcrDateTime();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x114), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string QueryDepartName([In] int DepartNum);
        /// <summary>
        /// DepartNum selects the department and Value supplies the name as a BSTR. QueryDepartName
        /// reads it back by the same number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x116), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string QueryTitle([In] int TitleNum);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// DispId 280 equals 0x118, which keeps the ascending run. Active is a read-write
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(280)]
        bool Active
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(280)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(280)]
            [param: In]
            set;
        }
        [DispId(0x119)]
        TxMercConnState ConnState
        {
            [DispId(0x119), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// The CURRENCY marshaling must sit on the getter's return value, because the
        /// property-level DispId attribute does not affect marshaling. Without it the value would
        /// marshal as DECIMAL.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x11b)]
        decimal BuyingSum
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11b)]
            get;
        }
        /// <summary>
        /// SerialNumber, RegNumber and TaxPayerNumber are read-only strings. Matching
        /// QuerySerialNumber, QueryRegNumber and QueryTaxPayerNumber methods exist above with their
        /// own DispIds.
        /// </summary>
        [DispId(0x11c)]
        string SerialNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11c)]
            get;
        }
        [DispId(0x11d)]
        string RegNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x11d), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x11e)]
        string TaxPayerNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11e), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x11f)]
        string HeaderLine1
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x120)]
        string HeaderLine2
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x121)]
        string HeaderLine3
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x121)]
            get;
        }
        [DispId(0x122)]
        string HeaderLine4
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x122), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// StartDate, EndDate, StartNumber and EndNumber are read-only and share the date-or-number
        /// split used by the fiscal report methods.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x123)]
            get;
        }
        [DispId(0x124)]
        DateTime EndDate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x124), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x125)]
        int StartNumber
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x125), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x126)]
        int EndNumber
        {
            [DispId(0x126), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x127)]
        DateTime ReportDate
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x127), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x128)]
        string ModelName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x128), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x129)]
        string Manufacturer
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x129), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x12a)]
        string FirmwareVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12a)]
            get;
        }
        [DispId(0x12b)]
        string TaxName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x12b)]
            get;
        }
        /// <summary>
        /// DispId 300 is 0x12c, written in decimal.
        /// </summary>
        [DispId(300)]
        DateTime TaxDate
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(300)]
            get;
        }
        [DispId(0x12d)]
        int CounterCount
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// RewritesRemain and DaysRemain are plain ints. The interface sets no bounds on them.
        /// </summary>
        [DispId(0x12e)]
        int RewritesRemain
        {
            [DispId(0x12e), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x12f)]
        int DaysRemain
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x130)]
        int LastFiscalReport
        {
            [DispId(0x130), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x131)]
        int LastDayClosing
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
            get;
        }
        [DispId(0x132)]
        DateTime DayDate
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x132)]
            get;
        }
        /// <summary>
        /// LastDocOper and LastDocType share the same enum type, TxMercOperType. LastDocSum and
        /// LastDocDate add the amount and time.
        /// </summary>
        [DispId(0x133)]
        TxMercOperType LastDocOper
        {
            [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x134)]
        int LastDocNumber
        {
            [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x135)]
        int LastRecNumber
        {
            [DispId(0x135), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(310)]
        TxMercOperType LastDocType
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
            get;
        }
        /// <summary>
        /// As with SaleSum, the getter's return attribute is what makes this value CURRENCY instead
        /// of DECIMAL.
        /// </summary>
        [DispId(0x137)]
        decimal LastDocSum
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x137)]
            get;
        }
        [DispId(0x138)]
        DateTime LastDocDate
        {
            [DispId(0x138), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// This is one of the few settable members. Its value is read and written as a VARIANT_BOOL
        /// under DispId 0x139.
        /// </summary>
        [DispId(0x139)]
        bool RetryOperation
        {
            [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x139)]
            set;
        }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are read-only. Failed calls still raise exceptions,
        /// because PreserveSig is absent throughout.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13a)]
            get;
        }
        [DispId(0x13b)]
        int ErrCodeEx
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13b)]
            get;
        }
        [DispId(0x13c)]
        string ErrMessage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x13c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// Flag and the result are plain ints. Any bit masking against EcrStatusMask is not done in
        /// this interface.
        /// </summary>
        [DispId(0x13d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);
        /// <summary>
        /// The hour and minute values here and below are split ints, separate from the DateTime
        /// properties such as ReportDate, DayDate and LastDocDate.
        /// </summary>
        [DispId(0x13f)]
        int EcrHour
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13f)]
            get;
        }
        [DispId(320)]
        int EcrMin
        {
            [DispId(320), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x141)]
        int ReportHour
        {
            [DispId(0x141), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x142)]
        int ReportMin
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x142), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x143)]
        int DayHour
        {
            [DispId(0x143), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x144)]
        int DayMin
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x145)]
        int LastDocHour
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x146)]
        int LastDocMin
        {
            [DispId(0x146), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        /// <summary>
        /// This joins the placement-style Add members, with Flags, HOffset and VOffset.
        /// EnableGraphicHeader and DisableGraphicHeader further down are separate calls.
        /// </summary>
        [DispId(0x147), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// SetProtocol, SetPrinterTimeout, SetDisplayTimeout, SetPrinterContrast and SetLeading
        /// each take one value. The Query methods that follow return ints for timeout, contrast and
        /// leading.
        /// </summary>
        [DispId(0x148), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(0x149), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDisplayTimeout([In] int Timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14b)]
        void SetPrinterContrast([In] int Contrast);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14c)]
        void SetLeading([In] int Leading);
        /// <summary>
        /// SetCutterDisabled and SetNarrowPaper take one VARIANT_BOOL each. This interface has no
        /// matching Query method for either.
        /// </summary>
        [DispId(0x14d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCutterDisabled([In] bool Disabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14e)]
        void SetNarrowPaper([In] bool Narrow);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryPrinterTimeout();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryDisplayTimeout();
        [DispId(0x151), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Number, Width and Height are ints and Data is a BSTR. Whatever the data contains has to
        /// survive as a string for the call to carry it.
        /// </summary>
        [DispId(0x153), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableGraphicHeader();
        /// <summary>
        /// LicType is an enum and Licence a BSTR. The text is passed as it stands, with no checking
        /// here.
        /// </summary>
        [DispId(0x155), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// XReport, XReportByDep and XReportByOper all take Flags and return an int as their [out,
        /// retval] value. The latter two add a department or operator number first.
        /// </summary>
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReport([In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x157)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(0x158), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        /// <summary>
        /// QueryHeaderAlignment returns a VARIANT_BOOL. SetHeaderAlignment further down writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x159)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15a)]
        int QueryOperNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15b)]
        string QueryOperName([In] int OperNum);
        [DispId(0x15c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHeaderAlignment([In] bool Aligned);
        [DispId(0x15d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TestConnection();
        /// <summary>
        /// DispId 350 is 0x15e. VersionNumber and BuildNumber are read-only, while Version is a
        /// read-write string.
        /// </summary>
        [DispId(350)]
        int VersionNumber
        {
            [DispId(350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x15f)]
        int BuildNumber
        {
            [DispId(0x15f), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x160)]
        string Version
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x160)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// DispIds jump here to 0x3e9, which is 1001, and 0x3ea, which is 1002, for BorderSize and
        /// ShowState, outside the 201 to 352 run. Late-bound callers must use these exact values.
        /// </summary>
        [DispId(0x3e9)]
        int BorderSize
        {
            [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e9)]
            [param: In]
            set;
        }
        [DispId(0x3ea)]
        bool ShowState
        {
            [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ea)]
            set;
        }
        /// <summary>
        /// Negative DispIds are reserved by OLE for standard members; -514 is the stock Enabled
        /// property.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514)]
            [param: In]
            set;
        }
        /// <summary>
        /// -552 is the standard DispId for AboutBox, so containers that look for that stock member
        /// find it here.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        /// <summary>
        /// The run resumes at 0x161, which is 353, right after Version at 0x160. QueryAutocut and
        /// SetAutocut, and QueryEconomicMode and SetEconomicMode, form two get/set method pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x161)]
        bool QueryAutocut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x162)]
        void SetAutocut([In] bool Autocut);
        [DispId(0x163), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryEconomicMode();
        [DispId(0x164), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEconomicMode([In] bool EconomicMode);
        /// <summary>
        /// EcrSubVersion takes 0x165, which is 357, the last of the resumed run.
        /// </summary>
        [DispId(0x165)]
        int EcrSubVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x165)]
            get;
        }
        /// <summary>
        /// The EKLZ group uses its own block of DispIds, from 0x191, which is 401, to 0x1a3, which
        /// is 419. The methods come first and the read-only bool properties follow.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZActivate();
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZActivationReport();
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZDayReport([In] int DayNumber);
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Date bounds travel as OLE DATE, just as in FiscalReportByDate, and IsFull is a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZDocByNum([In] int Number);
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZControlByNum([In] int DayNumber);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZCloseArchive();
        [DispId(0x199), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZQueryStatus();
        /// <summary>
        /// QueryPaperJournal and SetPaperJournal form a get/set pair declared as methods rather
        /// than as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19a)]
        bool QueryPaperJournal();
        [DispId(0x19b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPaperJournal([In] bool PaperJournal);
        /// <summary>
        /// EKLZSupported through EKLZAttention are read-only. Only EKLZOper is an enum rather than
        /// a bool.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19c)]
            get;
        }
        [DispId(0x19d)]
        bool EKLZActivated
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19d)]
            get;
        }
        [DispId(0x19e)]
        TxMercOperType EKLZOper
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x19e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x19f)]
        bool EKLZArchiving
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x19f)]
            get;
        }
        [DispId(0x1a0)]
        bool EKLZReporting
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a0)]
            get;
        }
        [DispId(0x1a1)]
        bool EKLZDayOpened
        {
            [DispId(0x1a1), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x1a2)]
        bool EKLZFatalError
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a2), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        [DispId(0x1a3)]
        bool EKLZAttention
        {
            [DispId(0x1a3), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// A third block starts at 0x1f5, which is 501. FullJournal here is the same setting that
        /// OpenDay also accepts as an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        bool QueryFullJournal();
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFullJournal([In] bool FullJournal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// LastBuyingSum is the last member, at 0x1f8, which is 504. A member appended after it
        /// leaves every existing vtable slot in place, while one inserted earlier does not.
        /// </summary>
        [DispId(0x1f8)]
        decimal LastBuyingSum
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
