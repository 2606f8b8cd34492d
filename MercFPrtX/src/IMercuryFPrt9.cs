/*
 * Declares the managed side of a dual COM interface whose implementation lives in an external COM
 * object reached through the runtime's COM wrapper. Its members cover building receipts and other
 * documents through open, add, close and cancel calls, running reports, device and display
 * settings, and reading device state through properties. Each call crosses the interop boundary:
 * strings travel as BSTR, money values as OLE CURRENCY, flags as VARIANT_BOOL, dates as OLE DATE
 * and enums as their underlying integers. The interface holds no state and enforces no call order,
 * so any state or sequencing rules belong to the COM object.
 */
namespace MercFPrtX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the GUID the IID that the runtime passes to QueryInterface
    /// when a COM object is cast to this type, and the cast throws InvalidCastException if the
    /// object does not support it. FDual with FDispatchable means callers can bind early through
    /// the vtable or late through IDispatch. The runtime builds this interface's vtable only from
    /// the members declared in this body, in declaration order, after the seven IUnknown and
    /// IDispatch slots. Inserting, removing or reordering any member therefore shifts every later
    /// slot and sends early-bound calls to the wrong native function.
    /// </summary>
    [ComImport, Guid("B9F07D55-3587-4FFE-BFA8-0F1BFE05554F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrt9 : IMercuryFPrt8
    {
        /// <summary>
        /// Open takes the first slot after the seven inherited IUnknown and IDispatch slots. Its
        /// DispId 0xc9 (201) starts a run that rises by exactly one per member through 0x165 (357),
        /// which is 157 members. Late-bound callers use these IDs, so they must match the COM type
        /// library.
        /// </summary>
        [DispId(0xc9)]
        void Open();
        /// <summary>
        /// None of these members uses PreserveSig, so a failing HRESULT from the COM object is
        /// raised as a .NET exception rather than returned. VariantBool sends true as -1 and false
        /// as 0.
        /// </summary>
        [DispId(0xca)]
        void Close([MarshalAs(UnmanagedType.VariantBool), In] bool ForceAbort);
        /// <summary>
        /// TxMercOperType crosses as its underlying integer. The same enum is used by
        /// OpenCustomDoc, OpenFiscalDoc, CurrentOper, LastDocOper, LastDocType and EKLZOper, so
        /// changing its values affects all of them at once.
        /// </summary>
        [DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// This method has eleven parameters, and their order must match the native signature
        /// exactly. Price is marshalled as CURRENCY, a 64-bit integer scaled by 10,000, so 12.345
        /// travels as 123450. Digits past the fourth decimal place are not carried, and values
        /// outside about ±922,337,203,685,477.58 fail to convert before the call is made.
        /// </summary>
        [DispId(0xcc)]
        void AddReceiptItem([MarshalAs(UnmanagedType.BStr), In] string Desc, [MarshalAs(UnmanagedType.Currency), In] decimal Price, [MarshalAs(UnmanagedType.VariantBool), In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [MarshalAs(UnmanagedType.BStr), In] string UnitName, [In] int Flags);
        [DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// CloseReceipt takes two separate CURRENCY amounts, PayCash and PayCashless, and the same
        /// trio of PayType, PayCash and PayCashless recurs in AddPay. TxMercOperInfo is also the
        /// type of AddOperInfo's first parameter.
        /// </summary>
        [DispId(0xce)]
        void CloseReceipt([MarshalAs(UnmanagedType.BStr), In] string Account, [In] TxMercPayType PayType, [MarshalAs(UnmanagedType.Currency), In] decimal PayCash, [MarshalAs(UnmanagedType.Currency), In] decimal PayCashless, [MarshalAs(UnmanagedType.BStr), In] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        /// <summary>
        /// UseForm is marshalled as a VARIANT_BOOL ahead of the operation enum, so swapping these
        /// two parameters would still compile under late binding but pass the wrong values.
        /// </summary>
        [DispId(0xcf)]
        void OpenCustomDoc([MarshalAs(UnmanagedType.VariantBool), In] bool UseForm, [In] TxMercOperType Oper);
        [DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// Apart from PayType, all seven trailing parameters are plain ints passed by value, so the
        /// compiler cannot catch a mix-up between the copy counts and the offsets. Keep their order
        /// tied to the type library.
        /// </summary>
        [DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// The DispId is written here in decimal: 210 is 0xd2, which continues the run. Decimal and
        /// hex IDs are mixed throughout (220 is 0xdc, 230 is 0xe6, 240 is 0xf0 and so on), so
        /// compare values numerically when editing.
        /// </summary>
        [DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly is the only parameter of this method, sent as VARIANT_BOOL -1 or 0.
        /// </summary>
        [DispId(0xd3)]
        void CancelFiscalDoc([MarshalAs(UnmanagedType.VariantBool), In] bool BufferOnly);
        /// <summary>
        /// These three parameterless methods each return void, so the only result a caller can
        /// observe is success, or the exception raised for a failing HRESULT.
        /// </summary>
        [DispId(0xd4)]
        void PrintFiscalDocBuffer();
        [DispId(0xd5)]
        void CloseFiscalDoc();
        [DispId(0xd6)]
        void CopyFiscalDoc();
        /// <summary>
        /// Starts a long group of Add* methods that end with Flags, HOffset and VOffset. The
        /// members that carry amounts, AddItem through AddTaxSum, add a fourth value, RightOffset.
        /// </summary>
        [DispId(0xd7)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xd8)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// TxMercOperInfo is the same enum that CloseReceipt takes, sent as its underlying integer.
        /// </summary>
        [DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xdb)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// 220 is 0xdc, which keeps the DispId sequence unbroken after 0xdb.
        /// </summary>
        [DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Account is sent as a BSTR. A null string reaches the COM object as a null BSTR and an
        /// empty string as a zero-length one, and the two may not be treated alike.
        /// </summary>
        [DispId(0xdd)]
        void AddAccount([MarshalAs(UnmanagedType.BStr), In] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// AddItem is the widest member, with fourteen parameters. Compared with AddReceiptItem it
        /// has no description string, and it adds a TxMercItemType value first and three trailing
        /// offsets. Price follows the same CURRENCY scaling and range as above.
        /// </summary>
        [DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [MarshalAs(UnmanagedType.Currency), In] decimal Price, [MarshalAs(UnmanagedType.VariantBool), In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [MarshalAs(UnmanagedType.BStr), In] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an int here, whereas AddDocAmountAdj below takes a CURRENCY decimal. The two
        /// adjustment methods are not interchangeable at the marshalling level.
        /// </summary>
        [DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe1)]
        void AddDocAmountAdj([MarshalAs(UnmanagedType.Currency), In] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// The payment parameters mirror CloseReceipt's, followed by the Flags and offset group
        /// used by the amount-bearing Add* methods.
        /// </summary>
        [DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [MarshalAs(UnmanagedType.Currency), In] decimal PayCash, [MarshalAs(UnmanagedType.Currency), In] decimal PayCashless, [MarshalAs(UnmanagedType.BStr), In] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// 230 is 0xe6.
        /// </summary>
        [DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The five masks are passed as separate ints rather than as an array, and DoubleDensity is
        /// a VARIANT_BOOL placed between them and the layout values.
        /// </summary>
        [DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [MarshalAs(UnmanagedType.VariantBool), In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe8)]
        void AddCustom([MarshalAs(UnmanagedType.BStr), In] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0xe9)]
        void RepeatOperation();
        /// <summary>
        /// TxMercProtocol is shared with SetParameters, SetProtocol and the Protocol property.
        /// FullJournal is sent as VARIANT_BOOL.
        /// </summary>
        [DispId(0xea)]
        void OpenDay([In] int OperNum, [MarshalAs(UnmanagedType.BStr), In] string OperName, [MarshalAs(UnmanagedType.VariantBool), In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the method's COM retval. The interface fixes only its type and does
        /// not define what the number means. XReport, the fiscal report methods and PrintEKL are
        /// shaped the same way.
        /// </summary>
        [DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// Four BSTR inputs, all passed by position. Because they are all strings, swapping two of
        /// them still compiles.
        /// </summary>
        [DispId(0xec)]
        int FiscalRewrite([MarshalAs(UnmanagedType.BStr), In] string InspPswd, [MarshalAs(UnmanagedType.BStr), In] string RegNum, [MarshalAs(UnmanagedType.BStr), In] string TaxPayerNum, [MarshalAs(UnmanagedType.BStr), In] string NewInspPswd);
        [DispId(0xed)]
        int FiscalReportByNum([MarshalAs(UnmanagedType.BStr), In] string InspPswd, [MarshalAs(UnmanagedType.VariantBool), In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// Each DateTime is marshalled as an OLE DATE, a double holding days plus a fraction for
        /// the time of day. DateTime.Kind is not carried, so local and UTC values with the same
        /// ticks arrive identical.
        /// </summary>
        [DispId(0xee)]
        int FiscalReportByDate([MarshalAs(UnmanagedType.BStr), In] string InspPswd, [MarshalAs(UnmanagedType.VariantBool), In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [DispId(0xef)]
        int FiscalReportAll([MarshalAs(UnmanagedType.BStr), In] string InspPswd);
        /// <summary>
        /// 240 is 0xf0.
        /// </summary>
        [DispId(240)]
        void FeedAndCut([In] int LineCount, [MarshalAs(UnmanagedType.VariantBool), In] bool CutAfterFeed);
        /// <summary>
        /// Data is a single BSTR. The two VARIANT_BOOL flags come after it in the order OpenDoc,
        /// CloseDoc.
        /// </summary>
        [DispId(0xf1)]
        void PrintNonFiscal([MarshalAs(UnmanagedType.BStr), In] string Data, [MarshalAs(UnmanagedType.VariantBool), In] bool OpenDoc, [MarshalAs(UnmanagedType.VariantBool), In] bool CloseDoc);
        [DispId(0xf2)]
        void ShowDisplay([MarshalAs(UnmanagedType.BStr), In] string Data, [MarshalAs(UnmanagedType.VariantBool), In] bool OpenMode, [MarshalAs(UnmanagedType.VariantBool), In] bool CloseMode);
        /// <summary>
        /// This method is distinct from the BaudRate property at DispId 0x10a. Setting one has no
        /// link to the other through this interface.
        /// </summary>
        [DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        /// <summary>
        /// All four values are ints passed by value, with no range check on the managed side.
        /// </summary>
        [DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        /// <summary>
        /// Returns void and has no out parameters, so nothing comes back from this call itself. The
        /// same holds for QueryFirmwareInfo, QueryResourceInfo and QueryLastDocInfo.
        /// </summary>
        [DispId(0xf5)]
        void QueryDevExStatus();
        [DispId(0xf6)]
        void QueryFirmwareInfo();
        /// <summary>
        /// The four header strings are set in one call. Reading them back goes through HeaderLine1
        /// to HeaderLine4 or QueryHeaderLine.
        /// </summary>
        [DispId(0xf7)]
        void SetHeader([MarshalAs(UnmanagedType.BStr), In] string Line1, [MarshalAs(UnmanagedType.BStr), In] string Line2, [MarshalAs(UnmanagedType.BStr), In] string Line3, [MarshalAs(UnmanagedType.BStr), In] string Line4);
        [DispId(0xf8)]
        void SetTax([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string TaxName, [In] int TaxRate);
        [DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// 250 is 0xfa. The return value is a CURRENCY converted back to decimal, so it has at most
        /// four decimal places.
        /// </summary>
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [MarshalAs(UnmanagedType.VariantBool), In] bool NoRequest);
        [DispId(0xfb)]
        void SynchronizeEcrDateTime();
        [DispId(0xfc)]
        void QueryResourceInfo([MarshalAs(UnmanagedType.VariantBool), In] bool PrintInfo);
        [DispId(0xfd)]
        void QueryLastDocInfo();
        [DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);
        /// <summary>
        /// First property in the interface. TypeLibFunc 0x400 is FNonBrowsable, which hides the
        /// property from property browsers but still lets code call it. The read-only status
        /// properties in this block carry it, while the read/write ones such as PortNum and
        /// Password do not.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xff), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x100)]
        int EcrVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x101)]
        int Generation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x102)]
        TxMercProtocol Protocol { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x102), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x103)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x103), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x104)]
        int EcrStatusMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x104), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x105)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x105), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x106)]
        int DevStatusMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x107)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x107), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x108)]
        TxMercOperType CurrentOper { [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// Both accessors share DispId 0x109. IDispatch tells them apart by DISPATCH_PROPERTYGET
        /// versus DISPATCH_PROPERTYPUT, and in the vtable the getter slot precedes the setter slot,
        /// following declaration order.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x109)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x109)] set; }
        [DispId(0x10a)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)] set; }
        /// <summary>
        /// The getter returns and the setter takes a BSTR, so each direction needs its own
        /// MarshalAs: return: on the getter and param: on the setter.
        /// </summary>
        [DispId(0x10b)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x10c)]
        int InternalTimeout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c)] set; }
        [DispId(0x10d)]
        int ExternalTimeout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10d)] set; }
        /// <summary>
        /// 270 is 0x10e. Unlike the four HeaderLine properties, this method takes the line index as
        /// an int argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(0x10f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        /// <summary>
        /// Set methods like this one are distinct vtable members, not property setters, so
        /// SerialNumber at 0x11c stays read-only even though this method exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x110)]
        void SetSerialNumber([MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [DispId(0x112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The returned OLE DATE is converted to a DateTime whose Kind is Unspecified.
        /// </summary>
        [DispId(0x113)]
        DateTime QueryEcrDateTime();
        [DispId(0x114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [DispId(0x117)]
        void SetTitle([In] int TitleNum, [MarshalAs(UnmanagedType.BStr), In] string Value);
        /// <summary>
        /// 280 is 0x118. A bool in a COM interop signature without MarshalAs is marshalled as
        /// VARIANT_BOOL by default, so this property matches the explicitly attributed bool
        /// parameters.
        /// </summary>
        [DispId(280)]
        bool Active { [DispId(280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(280)] set; }
        [DispId(0x119)]
        TxMercConnState ConnState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x119), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// SaleSum and BuyingSum return CURRENCY converted to decimal, and both carry the
        /// non-browsable flag.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11a), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11b)]
        decimal BuyingSum { [DispId(0x11b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x11c)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11c), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11d)]
        string RegNumber { [DispId(0x11d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11e)]
        string TaxPayerNumber { [DispId(0x11e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x11f)]
        string HeaderLine1 { [DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x120)]
        string HeaderLine2 { [DispId(0x120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x121)]
        string HeaderLine3 { [DispId(0x121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(290)]
        string HeaderLine4 { [DispId(290), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// StartDate, EndDate, StartNumber and EndNumber are read-only and non-browsable. This
        /// interface defines no setter for them.
        /// </summary>
        [DispId(0x123)]
        DateTime StartDate { [DispId(0x123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x124)]
        DateTime EndDate { [DispId(0x124), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x125)]
        int StartNumber { [DispId(0x125), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x126)]
        int EndNumber { [DispId(0x126), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// Several DateTime properties (ReportDate, DayDate, LastDocDate) are declared alongside
        /// separate int hour and minute properties further down. All of them are read independently
        /// through their own DispIds.
        /// </summary>
        [DispId(0x127)]
        DateTime ReportDate { [DispId(0x127), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x128)]
        string ModelName { [DispId(0x128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x129)]
        string Manufacturer { [DispId(0x129), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12a)]
        string FirmwareVersion { [DispId(0x12a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12b)]
        string TaxName { [DispId(0x12b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12c)]
        DateTime TaxDate { [DispId(0x12c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x12d)]
        int CounterCount { [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// RewritesRemain, DaysRemain, LastFiscalReport and LastDayClosing are plain ints whose
        /// meaning is not defined by this interface.
        /// </summary>
        [DispId(0x12e)]
        int RewritesRemain { [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x12f)]
        int DaysRemain { [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x130)]
        int LastFiscalReport { [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x131)]
        int LastDayClosing { [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x132)]
        DateTime DayDate { [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x133)]
        TxMercOperType LastDocOper { [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x134)]
        int LastDocNumber { [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x135)]
        int LastRecNumber { [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(310)]
        TxMercOperType LastDocType { [DispId(310), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x137)]
        decimal LastDocSum { [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        [DispId(0x138)]
        DateTime LastDocDate { [DispId(0x138), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// RetryOperation is one of the few bool properties with a setter, and its two accessors
        /// share DispId 0x139.
        /// </summary>
        [DispId(0x139)]
        bool RetryOperation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x139)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x139)] set; }
        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are read-only and independent of the exception raised
        /// for a failing HRESULT. Reading them is a separate COM call.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x13b)]
        int ErrCodeEx { [DispId(0x13b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x13c)]
        string ErrMessage { [DispId(0x13c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// CheckEcrStatus and CheckDevStatus take an int and return an int, sitting just after the
        /// EcrStatus/EcrStatusMask and DevStatus/DevStatusMask property pairs. This interface does
        /// not define how the Flag argument relates to those masks.
        /// </summary>
        [DispId(0x13d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CheckEcrStatus([In] int Flag);
        [DispId(0x13e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CheckDevStatus([In] int Flag);
        [DispId(0x13f)]
        int EcrHour { [DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// 320 is 0x140.
        /// </summary>
        [DispId(320)]
        int EcrMin { [DispId(320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x141)]
        int ReportHour { [DispId(0x141), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x142)]
        int ReportMin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x142), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x143)]
        int DayHour { [DispId(0x143), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x144)]
        int DayMin { [DispId(0x144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x145)]
        int LastDocHour { [DispId(0x145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x146)]
        int LastDocMin { [DispId(0x146), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// Graphic members come in two shapes. This one and AddGraphicHeader's neighbours in the
        /// Add* group take Flags and offsets, while EnableGraphicHeader, WriteGraphic and
        /// PrintGraphic take integer dimensions plus a BSTR of data.
        /// </summary>
        [DispId(0x147), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [DispId(0x148), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProtocol([In] TxMercProtocol Protocol);
        [DispId(0x149), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrinterTimeout([In] int Timeout);
        /// <summary>
        /// 330 is 0x14a.
        /// </summary>
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDisplayTimeout([In] int Timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14b)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(0x14c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLeading([In] int Leading);
        /// <summary>
        /// SetCutterDisabled and SetNarrowPaper send their flag as VARIANT_BOOL. The matching Query
        /// methods below return ints, not bools.
        /// </summary>
        [DispId(0x14d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCutterDisabled([MarshalAs(UnmanagedType.VariantBool), In] bool Disabled);
        [DispId(0x14e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNarrowPaper([MarshalAs(UnmanagedType.VariantBool), In] bool Narrow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14f)]
        int QueryPrinterTimeout();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x150)]
        int QueryDisplayTimeout();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x151)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Width and Height are passed separately from Data, so nothing on the managed side checks
        /// that the string length agrees with them.
        /// </summary>
        [DispId(0x153), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [MarshalAs(UnmanagedType.BStr), In] string Data);
        /// <summary>
        /// 340 is 0x154.
        /// </summary>
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableGraphicHeader();
        /// <summary>
        /// TxMercLicenceType crosses as its underlying integer, and the licence text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [MarshalAs(UnmanagedType.BStr), In] string Licence);
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReport([In] int Flags);
        /// <summary>
        /// XReportByDep and XReportByOper add a leading int selector to XReport's Flags argument,
        /// and all three return an int retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x157)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x158)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        /// <summary>
        /// The return type is a bool without MarshalAs, marshalled as VARIANT_BOOL by default,
        /// while SetHeaderAlignment below marks its bool explicitly. Both ends use the same
        /// representation.
        /// </summary>
        [DispId(0x159), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryHeaderAlignment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15a)]
        int QueryOperNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [DispId(0x15c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHeaderAlignment([MarshalAs(UnmanagedType.VariantBool), In] bool Aligned);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15d)]
        void TestConnection();
        /// <summary>
        /// 350 is 0x15e. VersionNumber and BuildNumber are read-only ints, whereas Version below is
        /// a read/write string under a single DispId.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [DispId(350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x15f)]
        int BuildNumber { [DispId(0x15f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        [DispId(0x160)]
        string Version { [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// QueryAutocut/SetAutocut and QueryEconomicMode/SetEconomicMode are separate method pairs,
        /// not properties, so each direction has its own DispId and vtable slot.
        /// </summary>
        [DispId(0x161), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryAutocut();
        [DispId(0x162), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAutocut([MarshalAs(UnmanagedType.VariantBool), In] bool Autocut);
        [DispId(0x163), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryEconomicMode();
        [DispId(0x164), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEconomicMode([MarshalAs(UnmanagedType.VariantBool), In] bool EconomicMode);
        /// <summary>
        /// Last member of the contiguous 0xc9–0x165 run. The next DispId jumps to 0x191, leaving 43
        /// IDs unused, but the vtable has no gap and the next slot follows directly.
        /// </summary>
        [DispId(0x165)]
        int EcrSubVersion { [DispId(0x165), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }
        /// <summary>
        /// Starts a second contiguous DispId run, 0x191 through 0x1a9, grouping the EKLZ members
        /// with QueryPaperJournal, QueryFullJournal and LastBuyingSum.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZActivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x192)]
        void EKLZActivationReport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x193)]
        void EKLZDayReport([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x194)]
        void EKLZReportByNum([MarshalAs(UnmanagedType.VariantBool), In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// The same OLE DATE conversion applies here as in FiscalReportByDate: the time of day is
        /// kept as a fraction and Kind is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x195)]
        void EKLZReportByDate([MarshalAs(UnmanagedType.VariantBool), In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x196)]
        void EKLZDocByNum([In] int Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x197)]
        void EKLZControlByNum([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x198)]
        void EKLZCloseArchive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x199)]
        void EKLZQueryStatus();
        /// <summary>
        /// 410 is 0x19a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(410)]
        bool QueryPaperJournal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19b)]
        void SetPaperJournal([MarshalAs(UnmanagedType.VariantBool), In] bool PaperJournal);
        /// <summary>
        /// These EKLZ status properties are read-only bools with neither MarshalAs nor the
        /// non-browsable flag, so they appear in property browsers, unlike the earlier status
        /// block.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported { [DispId(0x19c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x19d)]
        bool EKLZActivated { [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x19e)]
        TxMercOperType EKLZOper { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19e)] get; }
        [DispId(0x19f)]
        bool EKLZArchiving { [DispId(0x19f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x1a0)]
        bool EKLZReporting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a0)] get; }
        [DispId(0x1a1)]
        bool EKLZDayOpened { [DispId(0x1a1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x1a2)]
        bool EKLZFatalError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a2)] get; }
        [DispId(0x1a3)]
        bool EKLZAttention { [DispId(0x1a3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x1a4)]
        int LastRepNumber { [DispId(0x1a4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// EKLZRest is a plain int, and this interface says nothing about its unit or range.
        /// </summary>
        [DispId(0x1a5)]
        int EKLZRest { [DispId(0x1a5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x1a6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryFullJournal();
        [DispId(0x1a7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFullJournal([MarshalAs(UnmanagedType.VariantBool), In] bool FullJournal);
        [DispId(0x1a8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Returns CURRENCY converted to decimal, like SaleSum and BuyingSum, but without the
        /// non-browsable flag.
        /// </summary>
        [DispId(0x1a9)]
        decimal LastBuyingSum { [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Currency)] get; }
        /// <summary>
        /// Stands alone at DispId 0x1f5. Later members sit in small clusters at 0x259, 0x2bd,
        /// 0x321, 0x385 and 0x3e9.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// WriteGraphic takes a slot number plus dimensions and data, and PrintGraphic drops the
        /// slot number. Both send Data as one BSTR.
        /// </summary>
        [DispId(0x259), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [MarshalAs(UnmanagedType.BStr), In] string Data);
        [DispId(0x25a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintGraphic([In] int Width, [In] int Height, [MarshalAs(UnmanagedType.BStr), In] string Data);
        /// <summary>
        /// Generic access keyed by an int ParamCode. The codes are not defined in this interface,
        /// so an unknown code only fails at run time, through the exception raised for a failing
        /// HRESULT.
        /// </summary>
        [DispId(0x2bd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryParameterBool([In] int ParamCode);
        [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryParameterInt([In] int ParamCode);
        /// <summary>
        /// The bool setter marks its value as VARIANT_BOOL, matching QueryParameterBool's default
        /// bool marshalling.
        /// </summary>
        [DispId(0x2bf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParameterBool([In] int ParamCode, [MarshalAs(UnmanagedType.VariantBool), In] bool ParamValue);
        [DispId(0x2c0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParameterInt([In] int ParamCode, [In] int ParamValue);
        [DispId(0x321), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintHeader();
        /// <summary>
        /// Three inputs: an int operator number and two BSTRs, passed in that order.
        /// </summary>
        [DispId(0x385), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOperPassword([In] int OperNum, [MarshalAs(UnmanagedType.BStr), In] string OperName, [MarshalAs(UnmanagedType.BStr), In] string OperPassword);
        [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PrintEKL([In] int Flags);
        /// <summary>
        /// Last member and the final vtable slot, so new members can only be added after it without
        /// shifting existing slots. It returns TxMercEKLState as its underlying integer.
        /// </summary>
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        TxMercEKLState QueryEKLState();
    }
}
