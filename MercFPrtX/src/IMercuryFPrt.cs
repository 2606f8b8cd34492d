/*
 * Declares the managed view of a dual COM interface, so .NET code can call into a COM object
 * through the runtime's interop layer. No member has a managed body. Each call crosses to the
 * wrapped COM object, and the attributes decide how values are converted on the way: strings
 * travel as BSTR, money as CURRENCY, bool as VARIANT_BOOL, DateTime as an OLE DATE and enums as
 * their integers. Methods take arguments and trigger work, while the many read-only properties
 * expose values the COM object holds, so any sequencing between them lives in that object. The
 * GUID, every DispId and the declaration order must all match the COM type library, because
 * late-bound callers resolve members by DispId and early-bound callers by vtable slot.
 */
namespace MercFPrtX
{

#pragma warning disable 1591

    /// <summary>
    /// ComImport means the runtime never instantiates this type. A reference is obtained by casting
    /// a runtime-callable wrapper, and that cast succeeds only if the COM object answers
    /// QueryInterface for the GUID below. With no InterfaceType attribute, a ComImport interface is
    /// treated as dual. The TypeLibType value 4160 is the flag sum 4096 + 64 (FDispatchable plus
    /// FDual), which agrees. Because the interface is dual, reordering, inserting or removing
    /// members shifts every later vtable slot even when the DispIds stay the same.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("525FE0EA-4EA5-45DD-AB9E-EB75ADAF2557")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface IMercuryFPrt
    {
        /// <summary>
        /// InternalCall on a ComImport member routes the call through the wrapper to the COM
        /// object. No member here sets PreserveSig, so a failing HRESULT from any call is turned
        /// into a managed exception (a COMException or a mapped type) instead of being returned.
        /// Open takes no arguments. The writable properties declared further down (PortNum,
        /// BaudRate, Password, the two timeouts, Active) are the only way this interface offers to
        /// hand such values over before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open();

        /// <summary>
        /// A bool on a COM interface with no MarshalAs is sent as VARIANT_BOOL: true becomes -1 and
        /// false becomes 0. The same holds for every bool parameter below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close([global::System.Runtime.InteropServices.InAttribute()] bool ForceAbort);

        /// <summary>
        /// The enum travels by value as its underlying integer. A cast integer that matches no
        /// named member is not rejected on the managed side and reaches the COM object unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenReceipt([global::System.Runtime.InteropServices.InAttribute()] TxMercOperType Oper);

        /// <summary>
        /// Price is marshalled as COM CURRENCY, a 64-bit integer scaled by 10,000. For example,
        /// 19.99m becomes 199900 and 0.5m becomes 5000. Only four decimal places fit, and the range
        /// ends near ±922,337,203,685,477.5807, so larger magnitudes cannot be represented.
        /// Quantity and QuantityPrec are separate plain ints, and this signature applies no scaling
        /// between them. Desc and UnitName go as BSTRs, and a null string is sent as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReceiptItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Desc, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [global::System.Runtime.InteropServices.InAttribute()] bool ItemIsTare, [global::System.Runtime.InteropServices.InAttribute()] int Department, [global::System.Runtime.InteropServices.InAttribute()] int Code, [global::System.Runtime.InteropServices.InAttribute()] int Adjustment, [global::System.Runtime.InteropServices.InAttribute()] int Quantity, [global::System.Runtime.InteropServices.InAttribute()] int QuantityPrec, [global::System.Runtime.InteropServices.InAttribute()] int TaxIndex, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, [global::System.Runtime.InteropServices.InAttribute()] int Flags);

        /// <summary>
        /// Takes nothing and returns nothing. Any failure reported by the COM object arrives as an
        /// exception through the HRESULT mapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelReceipt();

        /// <summary>
        /// Arguments are positional for both vtable and IDispatch calls, so the order Account,
        /// PayType, PayCash, PayCashless, PayInfo, CopiesNum, OperInfo must match the COM signature
        /// exactly. PayCash and PayCashless are two independent CURRENCY values (each scaled by
        /// 10,000, e.g. 100m → 1000000), and nothing here sums or compares them. CopiesNum is an
        /// unchecked int, so zero or negative values pass through as-is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseReceipt([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, [global::System.Runtime.InteropServices.InAttribute()] TxMercPayType PayType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, [global::System.Runtime.InteropServices.InAttribute()] int CopiesNum, [global::System.Runtime.InteropServices.InAttribute()] TxMercOperInfo OperInfo);

        /// <summary>
        /// UseForm is a VARIANT_BOOL and Oper an enum integer. The order is the flag first, then
        /// the operation type, the reverse of how CloseCustomDoc leads with its enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCustomDoc([global::System.Runtime.InteropServices.InAttribute()] bool UseForm, [global::System.Runtime.InteropServices.InAttribute()] TxMercOperType Oper);

        /// <summary>
        /// Takes no arguments. It is separate from CancelReceipt and CancelFiscalDoc, each of which
        /// has its own DispId and vtable slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelCustomDoc();

        /// <summary>
        /// The eight parameters after PayType are plain 32-bit ints passed by value: copy counts,
        /// offsets and a FiscalCopy value that is an int here rather than a bool. The managed side
        /// checks no range or sign, so a negative offset or zero copy count reaches the COM object
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseCustomDoc([global::System.Runtime.InteropServices.InAttribute()] TxMercPayType PayType, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HCopiesNum, [global::System.Runtime.InteropServices.InAttribute()] int VCopiesNum, [global::System.Runtime.InteropServices.InAttribute()] int VOrigOffset, [global::System.Runtime.InteropServices.InAttribute()] int HCopyOffset, [global::System.Runtime.InteropServices.InAttribute()] int VCopyOffset, [global::System.Runtime.InteropServices.InAttribute()] int FiscalCopy);

        /// <summary>
        /// Takes only the operation type. Its signature matches OpenReceipt but lives under a
        /// separate DispId (210 vs 203).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFiscalDoc([global::System.Runtime.InteropServices.InAttribute()] TxMercOperType Oper);

        /// <summary>
        /// BufferOnly is a VARIANT_BOOL, so true is sent as -1. Unlike CancelReceipt and
        /// CancelCustomDoc, this cancel member takes an argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelFiscalDoc([global::System.Runtime.InteropServices.InAttribute()] bool BufferOnly);

        /// <summary>
        /// Has no parameters or return value. Whatever it acts on is state held in the COM object,
        /// since nothing is passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFiscalDocBuffer();

        /// <summary>
        /// Has no parameters. It differs from CloseReceipt and CloseCustomDoc, which carry payment
        /// and copy arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseFiscalDoc();

        /// <summary>
        /// Has no arguments. Any document it copies is identified only by state kept in the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyFiscalDoc();

        /// <summary>
        /// This member begins a run of Add* members that share a trailing Flags, HOffset, VOffset
        /// triple, all plain ints passed by value. No range or sign checks happen on the managed
        /// side, so zero, negative or very large values are forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSerialNumber([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// LineNum leads the usual Flags/HOffset/VOffset triple. It is an int with no managed
        /// bound, so an out-of-range line number surfaces only as whatever HRESULT the COM object
        /// returns, which then becomes an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddHeaderLine([global::System.Runtime.InteropServices.InAttribute()] int LineNum, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Carries no date or time value, only the Flags and offset triple. Any date and time it
        /// uses therefore come from the COM object's side, not from the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDateTime([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Unlike CloseReceipt, which takes OperInfo as its last argument, this member takes
        /// OperInfo first, followed by the layout triple.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddOperInfo([global::System.Runtime.InteropServices.InAttribute()] TxMercOperInfo OperInfo, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Has the same shape as AddSerialNumber, AddDateTime and AddReceiptNumber: three ints and
        /// no content argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(219)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocNumber([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Has the same three-int shape as AddDocNumber but a separate DispId (220). Swapping the
        /// two calls would not be caught by the compiler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReceiptNumber([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Account is a BSTR, and a null string is sent as a null BSTR. The layout ints follow in
        /// the usual Flags, HOffset, VOffset order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddAccount([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Takes only layout ints. The number printed is not passed in, so it comes from the COM
        /// object's own data (compare the TaxPayerNumber property and QueryTaxPayerNumber).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(222)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTaxPayerNumber([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Mirrors AddReceiptItem parameter for parameter from Price through Flags, but replaces
        /// the leading Desc string with an ItemType enum and adds HOffset, VOffset and RightOffset
        /// at the end. Price is CURRENCY again: 2.5m is sent as 25000. At fourteen positional
        /// arguments, several of them adjacent ints, a swapped Department/Code or
        /// Quantity/QuantityPrec compiles silently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddItem([global::System.Runtime.InteropServices.InAttribute()] TxMercItemType ItemType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [global::System.Runtime.InteropServices.InAttribute()] bool ItemIsTare, [global::System.Runtime.InteropServices.InAttribute()] int Department, [global::System.Runtime.InteropServices.InAttribute()] int Code, [global::System.Runtime.InteropServices.InAttribute()] int Adjustment, [global::System.Runtime.InteropServices.InAttribute()] int Quantity, [global::System.Runtime.InteropServices.InAttribute()] int QuantityPrec, [global::System.Runtime.InteropServices.InAttribute()] int TaxIndex, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Value is a plain int here, while AddDocAmountAdj takes a CURRENCY decimal. A percentage
        /// passes unscaled, so the managed side cannot send a fractional percent such as 2.5. The
        /// call includes TaxIndex and a fourth offset, RightOffset.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocPercentAdj([global::System.Runtime.InteropServices.InAttribute()] int Value, [global::System.Runtime.InteropServices.InAttribute()] int TaxIndex, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Value is CURRENCY, so amounts carry up to four decimals: 3.75m becomes 37500. Otherwise
        /// the parameter list matches AddDocPercentAdj, and the two differ only in the type of
        /// Value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocAmountAdj([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, [global::System.Runtime.InteropServices.InAttribute()] int TaxIndex, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Carries only Flags and three offsets, including RightOffset. Any total it prints is not
        /// passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTotal([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Shares the PayType, PayCash, PayCashless and PayInfo sequence with CloseReceipt,
        /// followed by the four-int layout group. The two CURRENCY amounts are separate values, and
        /// nothing here checks their sum or sign.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(227)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPay([global::System.Runtime.InteropServices.InAttribute()] TxMercPayType PayType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Takes no amount, only layout ints. Any change figure is therefore computed on the COM
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(228)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddChange([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// TaxIndex is the only non-layout argument, an int with no managed range check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(229)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTaxSum([global::System.Runtime.InteropServices.InAttribute()] int TaxIndex, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset, [global::System.Runtime.InteropServices.InAttribute()] int RightOffset);

        /// <summary>
        /// Has the three-int layout shape with no RightOffset, matching the header-style Add*
        /// members rather than the amount-style ones.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(230)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFiscalSign([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Mask1 through Mask5 are five independent ints, and DoubleDensity is a VARIANT_BOOL. The
        /// managed side assigns no meaning to the masks, so they pass unchanged and in positional
        /// order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(231)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddBarcode([global::System.Runtime.InteropServices.InAttribute()] int Mask1, [global::System.Runtime.InteropServices.InAttribute()] int Mask2, [global::System.Runtime.InteropServices.InAttribute()] int Mask3, [global::System.Runtime.InteropServices.InAttribute()] int Mask4, [global::System.Runtime.InteropServices.InAttribute()] int Mask5, [global::System.Runtime.InteropServices.InAttribute()] bool DoubleDensity, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Text is a BSTR carrying UTF-16 code units as-is, and null becomes a null BSTR. No length
        /// limit is applied on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(232)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCustom([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// Takes no arguments, so what it repeats depends entirely on state in the COM object. It
        /// is a separate member from the RetryOperation property (DispId 313).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(233)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepeatOperation();

        /// <summary>
        /// OperNum and OperName are passed side by side, and nothing here checks that they agree
        /// with QueryOperName. FullJournal goes as VARIANT_BOOL. AProtocol is one of only three
        /// members that accept a TxMercProtocol, the others being SetParameters and SetProtocol.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(234)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDay([global::System.Runtime.InteropServices.InAttribute()] int OperNum, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OperName, [global::System.Runtime.InteropServices.InAttribute()] bool FullJournal, [global::System.Runtime.InteropServices.InAttribute()] TxMercProtocol AProtocol);

        /// <summary>
        /// The int return is not an HRESULT. Without PreserveSig, the managed return value maps to
        /// an [out, retval] parameter, and the real HRESULT is consumed by the runtime and thrown
        /// if it signals failure. The same applies to every member below that returns a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(235)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ZReport([global::System.Runtime.InteropServices.InAttribute()] int Flags);

        /// <summary>
        /// All four arguments are BSTRs passed in order: InspPswd, RegNum, TaxPayerNum,
        /// NewInspPswd. Two are password strings with identical types, so swapping them compiles
        /// without warning.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(236)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalRewrite([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegNum, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxPayerNum, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NewInspPswd);

        /// <summary>
        /// AStartNum and AEndNum are unchecked ints. A start greater than the end, or negative
        /// bounds, are forwarded as given. PrintFull is a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(237)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportByNum([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [global::System.Runtime.InteropServices.InAttribute()] bool PrintFull, [global::System.Runtime.InteropServices.InAttribute()] int AStartNum, [global::System.Runtime.InteropServices.InAttribute()] int AEndNum);

        /// <summary>
        /// DateTime parameters travel as OLE DATE, a double counting days with the fraction as time
        /// of day (0.25 is 06:00). DateTime.Kind is not carried, so a UTC and a local value with
        /// the same clock reading arrive identical.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportByDate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [global::System.Runtime.InteropServices.InAttribute()] bool PrintFull, [global::System.Runtime.InteropServices.InAttribute()] System.DateTime AStartDate, [global::System.Runtime.InteropServices.InAttribute()] System.DateTime AEndDate);

        /// <summary>
        /// Takes only the password BSTR and returns an int through the retval mapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(239)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportAll([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd);

        /// <summary>
        /// LineCount is an int with no managed bound. CutAfterFeed is a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(240)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FeedAndCut([global::System.Runtime.InteropServices.InAttribute()] int LineCount, [global::System.Runtime.InteropServices.InAttribute()] bool CutAfterFeed);

        /// <summary>
        /// OpenDoc and CloseDoc are independent VARIANT_BOOLs, so all four combinations reach the
        /// COM object. Which of them it accepts is not decided here. Data is a BSTR, and a null
        /// string becomes a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(241)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintNonFiscal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, [global::System.Runtime.InteropServices.InAttribute()] bool OpenDoc, [global::System.Runtime.InteropServices.InAttribute()] bool CloseDoc);

        /// <summary>
        /// Has the same three-argument shape as PrintNonFiscal (string plus two bools) under its
        /// own DispId, 242.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(242)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDisplay([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, [global::System.Runtime.InteropServices.InAttribute()] bool OpenMode, [global::System.Runtime.InteropServices.InAttribute()] bool CloseMode);

        /// <summary>
        /// Takes the rate as a plain int. It is a separate member from the read/write BaudRate
        /// property (DispId 266), and nothing here links the two values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(243)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayBaudRate([global::System.Runtime.InteropServices.InAttribute()] int BaudRate);

        /// <summary>
        /// Channel, TimeOn, TimeOff and Count are all plain ints. The interface declares no units
        /// for the two times and applies no range check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(244)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExternalPulse([global::System.Runtime.InteropServices.InAttribute()] int Channel, [global::System.Runtime.InteropServices.InAttribute()] int TimeOn, [global::System.Runtime.InteropServices.InAttribute()] int TimeOff, [global::System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Returns nothing through its signature. The status-style properties (DevStatus,
        /// DevStatusMask and so on) are separate calls, each crossing to the COM object on its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(245)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryDevExStatus();

        /// <summary>
        /// Returns nothing directly. Firmware-related values are exposed separately through
        /// ModelName, Manufacturer and FirmwareVersion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(246)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryFirmwareInfo();

        /// <summary>
        /// Sends four BSTRs in fixed order. The read side is split between QueryHeaderLine(int) and
        /// the HeaderLine1–HeaderLine4 properties, which carry their own DispIds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(247)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeader([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Line1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Line2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Line3, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Line4);

        /// <summary>
        /// TaxRate is an int, not a CURRENCY or decimal, so any fractional rate has to be encoded
        /// by the caller. QueryTax reads back an int for the same Index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(248)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTax([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxName, [global::System.Runtime.InteropServices.InAttribute()] int TaxRate);

        /// <summary>
        /// Index is unchecked on the managed side, and the int result arrives through the retval
        /// mapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(249)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryTax([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// The return is marshalled from CURRENCY, so values come back with at most four decimal
        /// places; a raw 123456 becomes 12.3456m. NoRequest is a VARIANT_BOOL, and Index has no
        /// managed bound.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
        [global::System.Runtime.InteropServices.DispIdAttribute(250)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        decimal QueryCounter([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] bool NoRequest);

        /// <summary>
        /// Takes no time value from the caller, so nothing on the managed side decides which clock
        /// is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(251)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SynchronizeEcrDateTime();

        /// <summary>
        /// PrintInfo is the only argument, a VARIANT_BOOL. The method returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(252)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryResourceInfo([global::System.Runtime.InteropServices.InAttribute()] bool PrintInfo);

        /// <summary>
        /// Returns nothing itself. The LastDoc* properties (DispIds 307–312, 325–326) are the
        /// members that expose last-document values, each fetched by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(253)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryLastDocInfo();

        /// <summary>
        /// Takes a protocol and a printer timeout together. The same two kinds of value are also
        /// accepted separately by SetProtocol and SetPrinterTimeout, and the read-only Protocol
        /// property and QueryPrinterTimeout read them back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(254)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParameters([global::System.Runtime.InteropServices.InAttribute()] TxMercProtocol Protocol, [global::System.Runtime.InteropServices.InAttribute()] int PrnTimeout);

        /// <summary>
        /// The DispId on the property and the one on its getter must stay equal. Read-only
        /// properties like this one occupy a single vtable slot, in declaration order among the
        /// methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(255)]
        TxMercEcrModel EcrModel
        {
            // TypeLibFunc value 1024 is FNonBrowsable, which hides the getter from type-library
            // browsers without preventing calls. It appears only on the read-only accessors; the
            // getters of read/write properties such as PortNum leave it off.
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(255)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, with no setter on either the managed or the COM side of this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(256)]
        int EcrVersion
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(256)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int fetched by one cross-boundary call per read. Nothing caches it on the
        /// managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(257)]
        int Generation
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(257)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only. The only members here that change a TxMercProtocol are OpenDay, SetParameters
        /// and SetProtocol.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(258)]
        TxMercProtocol Protocol
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(258)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A plain int. The managed side gives its bits no meaning, and CheckEcrStatus(int) is a
        /// separate call rather than a view of this value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(259)]
        int EcrStatus
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(259)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read separately from EcrStatus. Two consecutive reads are two COM calls, so nothing
        /// guarantees they describe the same moment.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(260)]
        int EcrStatusMask
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(260)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A plain int read by its own call. CheckDevStatus(int) is the related method-style query.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(261)]
        int DevStatus
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(261)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Fetched independently of DevStatus, with the same two-call caveat as the EcrStatus pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(262)]
        int DevStatusMask
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(262)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as the enum's underlying integer. A value the enum does not name still casts
        /// without error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(263)]
        TxMercDocStatus DocStatus
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(263)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Shares the TxMercOperType enum with LastDocOper and LastDocType, but each is a separate
        /// read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(264)]
        TxMercOperType CurrentOper
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(264)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read/write, so the getter and setter take two consecutive vtable slots (get first, then
        /// set). Swapping the accessors would misroute early-bound calls. Neither accessor has the
        /// FNonBrowsable flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(265)]
        int PortNum
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(265)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter receives the value by value as an [in] int. No range or validity check
            // happens on the managed side.
            [global::System.Runtime.InteropServices.DispIdAttribute(265)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A read/write int separate from SetDisplayBaudRate. Each assignment is forwarded
        /// immediately as a COM call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(266)]
        int BaudRate
        {
            // Getter slot for BaudRate, placed before the setter slot.
            [global::System.Runtime.InteropServices.DispIdAttribute(266)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter forwards any int unchanged, including zero or negative values.
            [global::System.Runtime.InteropServices.DispIdAttribute(266)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read/write string marshalled as BSTR in both directions. Assigning null sends a null
        /// BSTR, and a null BSTR coming back reads as null rather than as an empty string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(267)]
        string Password
        {
            // The returned BSTR is copied into a managed string, and the marshaller then frees the
            // native copy.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(267)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter carries both In and BStr, so the managed string is passed as a BSTR for
            // the duration of the call only.
            [global::System.Runtime.InteropServices.DispIdAttribute(267)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A read/write int with no declared unit. It is distinct from ExternalTimeout and from the
        /// printer and display timeouts set by methods further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(268)]
        int InternalTimeout
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(268)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Forwards the assigned int unchanged to the COM object.
            [global::System.Runtime.InteropServices.DispIdAttribute(268)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A read/write int, independent of InternalTimeout. The two have no managed link.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(269)]
        int ExternalTimeout
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(269)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Forwards the assigned int unchanged.
            [global::System.Runtime.InteropServices.DispIdAttribute(269)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// LineNum is unchecked. The returned BSTR becomes a managed string, so a null BSTR
        /// surfaces as null. This method and the HeaderLine1–4 properties are separate routes, each
        /// costing its own call.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(270)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryHeaderLine([global::System.Runtime.InteropServices.InAttribute()] int LineNum);

        /// <summary>
        /// One of three serial-number members, alongside SetSerialNumber and the read-only
        /// SerialNumber property (DispId 284). Each is its own call, and nothing here keeps them in
        /// step.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(271)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QuerySerialNumber();

        /// <summary>
        /// Value is a BSTR, and null becomes a null BSTR. The method returns nothing, so its
        /// outcome shows only through the exception path or later reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(272)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSerialNumber([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Method form of the read-only TaxPayerNumber property. They are separate calls and can be
        /// read at different moments.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(273)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryTaxPayerNumber();

        /// <summary>
        /// Method form of the read-only RegNumber property, with the same two-call caveat.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(274)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryRegNumber();

        /// <summary>
        /// Returns an OLE DATE converted to DateTime. The result has no time zone meaning (Kind is
        /// Unspecified), and EcrHour and EcrMin are separate int reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(275)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime QueryEcrDateTime();

        /// <summary>
        /// DepartNum is unchecked, and the BSTR result becomes a managed string or null.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(276)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryDepartName([global::System.Runtime.InteropServices.InAttribute()] int DepartNum);

        /// <summary>
        /// DepartNum precedes the BSTR value. SetTitle has the identical (int, string) shape, so
        /// mixing up the two calls compiles without error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(277)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDepartName([global::System.Runtime.InteropServices.InAttribute()] int DepartNum, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// TitleNum is an int index with no managed bound. The BSTR result is copied and freed by
        /// the marshaller.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(278)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryTitle([global::System.Runtime.InteropServices.InAttribute()] int TitleNum);

        /// <summary>
        /// The same parameter shape as SetDepartName, under DispId 279.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(279)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTitle([global::System.Runtime.InteropServices.InAttribute()] int TitleNum, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Read/write VARIANT_BOOL. On the way back, any non-zero value reads as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(280)]
        bool Active
        {
            // Getter slot, placed before the setter in the vtable.
            [global::System.Runtime.InteropServices.DispIdAttribute(280)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Forwards the assigned bool as -1 or 0.
            [global::System.Runtime.InteropServices.DispIdAttribute(280)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only enum, returned as its underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(281)]
        TxMercConnState ConnState
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(281)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// CURRENCY is converted to decimal on return, so the value carries at most four decimal
        /// places (a raw 50000 reads as 5m).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(282)]
        decimal SaleSum
        {
            // The CURRENCY return is declared on the getter itself, because the property-level
            // declaration cannot carry it.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(282)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Another CURRENCY-backed read-only amount, fetched separately from SaleSum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(283)]
        decimal BuyingSum
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(283)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR, separate from QuerySerialNumber. Reading both costs two calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(284)]
        string SerialNumber
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(284)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR counterpart of QueryRegNumber.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(285)]
        string RegNumber
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(285)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR counterpart of QueryTaxPayerNumber.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(286)]
        string TaxPayerNumber
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(286)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// HeaderLine1 through HeaderLine4 are four separate read-only properties (DispIds 287–290)
        /// rather than an indexed one. SetHeader writes all four in one call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(287)]
        string HeaderLine1
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(287)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Second of the four header line properties, each read by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(288)]
        string HeaderLine2
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(288)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Third header line property, with a distinct DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(289)]
        string HeaderLine3
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(289)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Fourth header line property, completing the set written together by SetHeader.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(290)]
        string HeaderLine4
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(290)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshalled from OLE DATE, so the returned DateTime has Kind Unspecified and no time
        /// zone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(291)]
        System.DateTime StartDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(291)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read separately from StartDate, so the pair can come from two different moments in the
        /// COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(292)]
        System.DateTime EndDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(292)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only int. StartNumber and EndNumber are independent reads, just as the bounds of
        /// FiscalReportByNum are independent arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(293)]
        int StartNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(293)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int with no managed relation enforced to StartNumber.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(294)]
        int EndNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(294)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// OLE DATE converted to DateTime. ReportHour and ReportMin are separate int reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(295)]
        System.DateTime ReportDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(295)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR, copied into a managed string per read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(296)]
        string ModelName
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(296)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR, independent of ModelName.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(297)]
        string Manufacturer
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(297)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR. QueryFirmwareInfo is the related void method, a separate call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(298)]
        string FirmwareVersion
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(298)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A single read-only string with no index. SetTax and QueryTax, by contrast, take an
        /// Index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(299)]
        string TaxName
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(299)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only OLE DATE with no index, converted to DateTime with Kind Unspecified.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(300)]
        System.DateTime TaxDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(300)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only int. QueryCounter takes its Index without any managed check against this
        /// count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        int CounterCount
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(301)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, fetched per read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        int RewritesRemain
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(302)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, separate from RewritesRemain.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        int DaysRemain
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(303)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, one COM call per read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        int LastFiscalReport
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(304)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, independent of LastFiscalReport.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        int LastDayClosing
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(305)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// OLE DATE converted to DateTime. DayHour and DayMin are separate int reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        System.DateTime DayDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(306)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Shares TxMercOperType with LastDocType and CurrentOper, but each has its own DispId and
        /// slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(307)]
        TxMercOperType LastDocOper
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(307)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int, separate from LastRecNumber.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(308)]
        int LastDocNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(308)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int fetched by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(309)]
        int LastRecNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(309)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same enum type as LastDocOper but a distinct member (DispId 310 vs 307).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(310)]
        TxMercOperType LastDocType
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(310)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// CURRENCY-backed decimal, so it carries at most four decimal places.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(311)]
        decimal LastDocSum
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(311)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// OLE DATE converted to DateTime. LastDocHour and LastDocMin are separate int reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(312)]
        System.DateTime LastDocDate
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(312)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read/write VARIANT_BOOL, separate from the RepeatOperation method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(313)]
        bool RetryOperation
        {
            // Getter slot, placed before the setter in the vtable.
            [global::System.Runtime.InteropServices.DispIdAttribute(313)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute sits before MethodImpl here, which has no effect. Slot order is
            // still get then set.
            [global::System.Runtime.InteropServices.DispIdAttribute(313)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A read-only int. Because failing HRESULTs are raised as exceptions, ErrCode is a second
        /// channel, read by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(314)]
        int ErrCode
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(314)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read separately from ErrCode, so two reads can reflect different moments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(315)]
        int ErrCodeEx
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(315)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// BSTR copied into a managed string. A null BSTR reads as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(316)]
        string ErrMessage
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(316)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes an int Flag and returns an int through the retval mapping. The managed side gives
        /// neither value any bit meaning.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(317)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckEcrStatus([global::System.Runtime.InteropServices.InAttribute()] int Flag);

        /// <summary>
        /// Has the same shape as CheckEcrStatus under DispId 318.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(318)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckDevStatus([global::System.Runtime.InteropServices.InAttribute()] int Flag);

        /// <summary>
        /// EcrHour and EcrMin are separate int reads, and QueryEcrDateTime is a third call.
        /// Combining them can mix values from different moments because nothing reads them
        /// atomically.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(319)]
        int EcrHour
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(319)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Minute part read independently of EcrHour.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(320)]
        int EcrMin
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(320)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ReportHour and ReportMin are separate int reads alongside the ReportDate property, with
        /// the same non-atomic caveat.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(321)]
        int ReportHour
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(321)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Minute counterpart of ReportHour, fetched by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(322)]
        int ReportMin
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(322)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DayHour and DayMin are separate int reads alongside DayDate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(323)]
        int DayHour
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(323)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Minute counterpart of DayHour.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(324)]
        int DayMin
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(324)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// LastDocHour and LastDocMin are separate int reads alongside LastDocDate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(325)]
        int LastDocHour
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(325)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Minute counterpart of LastDocHour.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(326)]
        int LastDocMin
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(326)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Uses the three-int layout shape and carries no image data. EnableGraphicHeader is the
        /// only member that supplies such data.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(327)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddGraphicHeader([global::System.Runtime.InteropServices.InAttribute()] int Flags, [global::System.Runtime.InteropServices.InAttribute()] int HOffset, [global::System.Runtime.InteropServices.InAttribute()] int VOffset);

        /// <summary>
        /// One of the three members that accept a TxMercProtocol. The Protocol property has no
        /// setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(328)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetProtocol([global::System.Runtime.InteropServices.InAttribute()] TxMercProtocol Protocol);

        /// <summary>
        /// Takes an int timeout with no declared unit. QueryPrinterTimeout reads an int back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(329)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPrinterTimeout([global::System.Runtime.InteropServices.InAttribute()] int Timeout);

        /// <summary>
        /// The display-side counterpart, with QueryDisplayTimeout as its reader.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(330)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayTimeout([global::System.Runtime.InteropServices.InAttribute()] int Timeout);

        /// <summary>
        /// Contrast is an unchecked int, and QueryPrinterContrast reads it back as an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(331)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPrinterContrast([global::System.Runtime.InteropServices.InAttribute()] int Contrast);

        /// <summary>
        /// Leading is an unchecked int, read back by QueryLeading.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(332)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLeading([global::System.Runtime.InteropServices.InAttribute()] int Leading);

        /// <summary>
        /// Disabled is a VARIANT_BOOL. There is no query counterpart in this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(333)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCutterDisabled([global::System.Runtime.InteropServices.InAttribute()] bool Disabled);

        /// <summary>
        /// Narrow is a VARIANT_BOOL, and the interface declares no matching query.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(334)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNarrowPaper([global::System.Runtime.InteropServices.InAttribute()] bool Narrow);

        /// <summary>
        /// Returns an int through the retval mapping, the read side of SetPrinterTimeout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(335)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryPrinterTimeout();

        /// <summary>
        /// Read side of SetDisplayTimeout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(336)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();

        /// <summary>
        /// Read side of SetPrinterContrast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(337)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryPrinterContrast();

        /// <summary>
        /// Read side of SetLeading.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(338)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryLeading();

        /// <summary>
        /// Width and Height are unchecked ints, and nothing here checks them against the length of
        /// Data. Data travels as a UTF-16 BSTR with no conversion to bytes, so how its characters
        /// are interpreted is left to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(339)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableGraphicHeader([global::System.Runtime.InteropServices.InAttribute()] int Number, [global::System.Runtime.InteropServices.InAttribute()] int Width, [global::System.Runtime.InteropServices.InAttribute()] int Height, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

        /// <summary>
        /// Takes no arguments and is the counterpart of EnableGraphicHeader by DispId order only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(340)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();

        /// <summary>
        /// LicType travels as an enum integer and Licence as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(341)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLicence([global::System.Runtime.InteropServices.InAttribute()] TxMercLicenceType LicType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Licence);

        /// <summary>
        /// Returns an int through the retval mapping. Flags is unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(342)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReport([global::System.Runtime.InteropServices.InAttribute()] int Flags);

        /// <summary>
        /// DepartNum precedes Flags. XReportByOper has the same two-int shape, so swapped calls
        /// compile silently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(343)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReportByDep([global::System.Runtime.InteropServices.InAttribute()] int DepartNum, [global::System.Runtime.InteropServices.InAttribute()] int Flags);

        /// <summary>
        /// OperNum precedes Flags, the same shape as XReportByDep under DispId 344.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(344)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReportByOper([global::System.Runtime.InteropServices.InAttribute()] int OperNum, [global::System.Runtime.InteropServices.InAttribute()] int Flags);

        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, so any non-zero value from the COM side reads
        /// as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(345)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryHeaderAlignment();

        /// <summary>
        /// Returns an int through the retval mapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(346)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryOperNumber();

        /// <summary>
        /// OperNum is unchecked, and the BSTR result becomes a managed string or null.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(347)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string QueryOperName([global::System.Runtime.InteropServices.InAttribute()] int OperNum);

        /// <summary>
        /// Aligned is a VARIANT_BOOL, and QueryHeaderAlignment reads it back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(348)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeaderAlignment([global::System.Runtime.InteropServices.InAttribute()] bool Aligned);

        /// <summary>
        /// Returns nothing. Its outcome shows only through the exception raised from a failing
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(349)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TestConnection();

        /// <summary>
        /// Read-only int, separate from BuildNumber and the Version string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(350)]
        int VersionNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(350)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int fetched by its own call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(351)]
        int BuildNumber
        {
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1024)]
            [global::System.Runtime.InteropServices.DispIdAttribute(351)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Unlike VersionNumber and BuildNumber, this is read/write, so it takes two vtable slots
        /// (get then set). It is the final member, so new members appended after it do not shift
        /// any existing slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(352)]
        string Version
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(352)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the string as an [in] BSTR, and null becomes a null BSTR.
            [global::System.Runtime.InteropServices.DispIdAttribute(352)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

#pragma warning restore 1591
}
