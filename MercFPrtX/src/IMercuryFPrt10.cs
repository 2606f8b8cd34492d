/*
 * Declares a managed view of a dual COM interface so .NET code can call an external COM object
 * without a managed implementation. The runtime marshals each call into a vtable call on that
 * object. On the way in it converts arguments: string to BSTR, decimal to CURRENCY, bool to
 * VARIANT_BOOL, DateTime to OLE DATE, and enums to their integral values. On the way back it
 * converts results the same way. A failing HRESULT reaches the caller as an exception rather than
 * as a return value. Nothing on the managed side holds state or checks call order, so both rest
 * entirely with the COM object.
 */
namespace MercFPrtX
{
    /// <summary>
    /// ComImport tells the runtime that an existing COM object implements this interface, and the
    /// Guid below is the IID asked for through QueryInterface. Casting a wrapper to this type
    /// throws InvalidCastException when the object does not answer that IID. With no InterfaceType
    /// attribute the interface is dual, so slots 0 to 6 belong to IUnknown and IDispatch and the
    /// declared members follow from slot 7. Inherited IMercuryFPrt9 members add no slots here.
    /// Declaration order alone therefore fixes the layout: moving, inserting or deleting a member
    /// shifts every later slot onto the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C389388E-BCC0-4580-8673-47193431C2C3")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IMercuryFPrt10 : IMercuryFPrt9
    {
        /// <summary>
        /// As the first declared member, Open sits in vtable slot 7. Calls through this interface
        /// go by slot, while DispId 201 serves only callers that bind late through IDispatch. No
        /// member carries PreserveSig, so the native HRESULT is hidden. A failure code becomes an
        /// exception: COMException, or a specific type when the runtime maps the code. A void
        /// member returns normally only on success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Open();
        /// <summary>
        /// bool parameters on a COM interface default to VARIANT_BOOL, so ForceAbort crosses as a
        /// 16-bit value, -1 for true and 0 for false, not as a 4-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Close([System.Runtime.InteropServices.In()] bool ForceAbort);
        /// <summary>
        /// The TxMercOperType argument is sent as its underlying integral value. A value that names
        /// no member is still sent unchanged, because C# enum casts are unchecked and the marshaler
        /// does not validate them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void OpenReceipt([System.Runtime.InteropServices.In()] TxMercOperType Oper);
        /// <summary>
        /// Price is marshaled as OLE CURRENCY, a 64-bit count of ten-thousandths, so digits past
        /// the fourth decimal are rounded away. For example 12.34567 is sent as 123457 and reads
        /// back as 12.3457. Values beyond about ±922 trillion fail conversion with an exception
        /// before the native call runs. Desc and UnitName become BSTRs, and a null string goes as a
        /// null BSTR pointer. The nine ints and bool are positional, so swapping Department, Code
        /// or Quantity still compiles, which makes named arguments worth using.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void AddReceiptItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Desc,
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, 
            [System.Runtime.InteropServices.In()] bool ItemIsTare, [System.Runtime.InteropServices.In()] int Department, 
            [System.Runtime.InteropServices.In()] int Code, [System.Runtime.InteropServices.In()] int Adjustment, 
            [System.Runtime.InteropServices.In()] int Quantity, [System.Runtime.InteropServices.In()] int QuantityPrec, 
            [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, [System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// CancelReceipt is the fifth declared member (zero-based index 4), so its slot is 7 + 4 =
        /// 11. The same arithmetic gives every member's slot, which is why declaration order must
        /// match the native interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        void CancelReceipt();
        /// <summary>
        /// PayCash and PayCashless are separate CURRENCY values, each rounded to four decimals on
        /// its own. A split payment with finer precision can therefore reach the object with parts
        /// that no longer add up to the caller's total. Account and PayInfo are BSTRs, CopiesNum is
        /// a raw int, and PayType crosses as its integral value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        void CloseReceipt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, 
            [System.Runtime.InteropServices.In()] TxMercPayType PayType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, 
            [System.Runtime.InteropServices.In()] int CopiesNum, [System.Runtime.InteropServices.In()] TxMercOperInfo OperInfo);
        /// <summary>
        /// UseForm is a VARIANT_BOOL placed before the TxMercOperType. OpenReceipt and
        /// OpenFiscalDoc take only the operation type, so argument order differs between the three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(207)]
        void OpenCustomDoc([System.Runtime.InteropServices.In()] bool UseForm, [System.Runtime.InteropServices.In()] TxMercOperType Oper);
        /// <summary>
        /// With no arguments, only the slot and the returned HRESULT matter to the interop layer,
        /// and a failure still surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(208)]
        void CancelCustomDoc();
        /// <summary>
        /// Seven of the eight arguments are consecutive ints, Flags through FiscalCopy, so the
        /// compiler cannot catch transposed values. FiscalCopy is an int rather than a bool, so it
        /// is sent as given with no true/false normalization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(209)]
        void CloseCustomDoc([System.Runtime.InteropServices.In()] TxMercPayType PayType, [System.Runtime.InteropServices.In()] int Flags, 
            [System.Runtime.InteropServices.In()] int HCopiesNum, [System.Runtime.InteropServices.In()] int VCopiesNum, 
            [System.Runtime.InteropServices.In()] int VOrigOffset, [System.Runtime.InteropServices.In()] int HCopyOffset, 
            [System.Runtime.InteropServices.In()] int VCopyOffset, [System.Runtime.InteropServices.In()] int FiscalCopy);
        /// <summary>
        /// Its single TxMercOperType argument matches OpenReceipt exactly, so a call bound to the
        /// wrong one of the two compiles and marshals the same way; only the slot differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(210)]
        void OpenFiscalDoc([System.Runtime.InteropServices.In()] TxMercOperType Oper);
        /// <summary>
        /// The interop layer does not interpret BufferOnly; it arrives at the object as
        /// VARIANT_BOOL -1 or 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(211)]
        void CancelFiscalDoc([System.Runtime.InteropServices.In()] bool BufferOnly);
        /// <summary>
        /// As with every void member here, success is signalled only by the absence of an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(212)]
        void PrintFiscalDocBuffer();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(213)]
        void CloseFiscalDoc();
        /// <summary>
        /// No arguments are marshaled; the call reduces to one slot invocation and an HRESULT
        /// check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(214)]
        void CopyFiscalDoc();
        /// <summary>
        /// Flags, HOffset and VOffset form a trailing triple shared by many Add* members below.
        /// They are plain ints passed unchanged, negative values included, so any range checking
        /// happens in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(215)]
        void AddSerialNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// LineNum comes ahead of the shared triple, and with four ints of one type, positional
        /// mix-ups compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(216)]
        void AddHeaderLine([System.Runtime.InteropServices.In()] int LineNum, [System.Runtime.InteropServices.In()] int Flags, 
            [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Although named for date and time, this member takes no DateTime, so none of the OLE DATE
        /// conversion used by the report members applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(217)]
        void AddDateTime([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Takes the same TxMercOperInfo type that CloseReceipt accepts last, here placed first
        /// before the placement triple.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(218)]
        void AddOperInfo([System.Runtime.InteropServices.In()] TxMercOperInfo OperInfo, [System.Runtime.InteropServices.In()] int Flags, 
            [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(219)]
        void AddDocNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(220)]
        void AddReceiptNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Account becomes a BSTR that the marshaler allocates for the call and frees afterwards.
        /// Under COM in-parameter rules, the object must copy it to keep it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(221)]
        void AddAccount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Same three-int signature as AddSerialNumber, AddDateTime and AddDocNumber, so a call
        /// bound to the wrong member compiles and marshals identically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(222)]
        void AddTaxPayerNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Shares the Price through UnitName run with AddReceiptItem in the same order. It has no
        /// Desc string, prepends a TxMercItemType, and appends HOffset, VOffset and RightOffset
        /// after Flags. Code converted between the two calls must shift every positional argument.
        /// At fourteen arguments, named arguments keep them aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(223)]
        void AddItem([System.Runtime.InteropServices.In()] TxMercItemType ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price,
             [System.Runtime.InteropServices.In()] bool ItemIsTare, 
            [System.Runtime.InteropServices.In()] int Department, [System.Runtime.InteropServices.In()] int Code, 
            [System.Runtime.InteropServices.In()] int Adjustment, [System.Runtime.InteropServices.In()] int Quantity, 
            [System.Runtime.InteropServices.In()] int QuantityPrec, [System.Runtime.InteropServices.In()] int TaxIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Value here is a plain int, unlike AddDocAmountAdj below whose Value is CURRENCY. The
        /// marshaler applies no scaling to it, so any fixed-point reading is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(224)]
        void AddDocPercentAdj([System.Runtime.InteropServices.In()] int Value, [System.Runtime.InteropServices.In()] int TaxIndex, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Value is CURRENCY, so 5.5 is sent as 55000 ten-thousandths. RightOffset joins the usual
        /// triple, making four trailing placement ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(225)]
        void AddDocAmountAdj([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, 
            [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Ends with the four-int tail Flags, HOffset, VOffset, RightOffset, also found on AddItem,
        /// the two Adj members, AddPay, AddChange and AddTaxSum. Most other Add* members stop at
        /// VOffset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(226)]
        void AddTotal([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Mirrors the payment arguments of CloseReceipt (PayType, PayCash, PayCashless, PayInfo),
        /// followed by the four-int placement tail. Each amount is rounded to four decimals
        /// separately, as there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(227)]
        void AddPay([System.Runtime.InteropServices.In()] TxMercPayType PayType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Takes no amount; only the four placement ints are marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(228)]
        void AddChange([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// TaxIndex leads the placement tail and is sent unchanged, with no range check on this
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(229)]
        void AddTaxSum([System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] int Flags, 
            [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, 
            [System.Runtime.InteropServices.In()] int RightOffset);
        /// <summary>
        /// Identical in shape to the other three-int Add* members; only the slot selects the native
        /// behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(230)]
        void AddFiscalSign([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// The five Mask ints and the placement triple make eight same-typed ints around one
        /// VARIANT_BOOL, so the bool's position is the only thing the compiler checks. The masks
        /// are sent exactly as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(231)]
        void AddBarcode([System.Runtime.InteropServices.In()] int Mask1, [System.Runtime.InteropServices.In()] int Mask2, 
            [System.Runtime.InteropServices.In()] int Mask3, [System.Runtime.InteropServices.In()] int Mask4, 
            [System.Runtime.InteropServices.In()] int Mask5, [System.Runtime.InteropServices.In()] bool DoubleDensity, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Text becomes a BSTR holding the same UTF-16 code units as the .NET string, with a length
        /// prefix. No code-page conversion happens here, and any narrowing to another character set
        /// happens on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(232)]
        void AddCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, 
            [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Parameterless; whether a repeat is possible is reported only through the HRESULT, and so
        /// through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(233)]
        void RepeatOperation();
        /// <summary>
        /// OperName is a BSTR and FullJournal a VARIANT_BOOL. AProtocol has the TxMercProtocol type
        /// also taken by SetParameters and SetProtocol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(234)]
        void OpenDay([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperName, 
            [System.Runtime.InteropServices.In()] bool FullJournal, [System.Runtime.InteropServices.In()] TxMercProtocol AProtocol);
        /// <summary>
        /// The int result is the native [out, retval] value, not the HRESULT. The runtime returns
        /// it only after a success code and throws otherwise, so an error number never appears
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(235)]
        int ZReport([System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// Four BSTR arguments in a row, so swapping InspPswd, RegNum, TaxPayerNum or NewInspPswd
        /// compiles; named arguments keep them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(236)]
        int FiscalRewrite([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegNum, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxPayerNum, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewInspPswd);
        /// <summary>
        /// AStartNum and AEndNum are sent as given, and nothing on this side checks that the start
        /// does not exceed the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(237)]
        int FiscalReportByNum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, 
            [System.Runtime.InteropServices.In()] bool PrintFull, [System.Runtime.InteropServices.In()] int AStartNum, [System.Runtime.InteropServices.In()] int AEndNum);
        /// <summary>
        /// DateTime parameters marshal as OLE Automation DATE, a double counting days with time of
        /// day as the fraction, so 06:00 adds 0.25. The time portion of both bounds is sent, not
        /// dropped. DateTime.Kind is not carried, so UTC and local values with the same clock
        /// reading arrive identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(238)]
        int FiscalReportByDate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, 
            [System.Runtime.InteropServices.In()] bool PrintFull, [System.Runtime.InteropServices.In()] System.DateTime AStartDate, 
            [System.Runtime.InteropServices.In()] System.DateTime AEndDate);
        /// <summary>
        /// A single BSTR argument; an empty string arrives as a zero-length BSTR and null as a null
        /// pointer, which the object may treat differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(239)]
        int FiscalReportAll([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// LineCount is a raw int, so zero or negative counts pass through. CutAfterFeed is a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(240)]
        void FeedAndCut([System.Runtime.InteropServices.In()] int LineCount, [System.Runtime.InteropServices.In()] bool CutAfterFeed);
        /// <summary>
        /// Data is one BSTR, and line breaks or other control characters inside it pass through
        /// untouched as UTF-16. OpenDoc and CloseDoc are separate VARIANT_BOOLs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(241)]
        void PrintNonFiscal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, 
            [System.Runtime.InteropServices.In()] bool OpenDoc, [System.Runtime.InteropServices.In()] bool CloseDoc);
        /// <summary>
        /// Same shape as PrintNonFiscal, one BSTR then two VARIANT_BOOLs, so a call bound to the
        /// wrong member compiles silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(242)]
        void ShowDisplay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, 
            [System.Runtime.InteropServices.In()] bool OpenMode, [System.Runtime.InteropServices.In()] bool CloseMode);
        /// <summary>
        /// BaudRate is sent as a raw int; no list of permitted rates is checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(243)]
        void SetDisplayBaudRate([System.Runtime.InteropServices.In()] int BaudRate);
        /// <summary>
        /// Four same-typed ints; Channel, TimeOn, TimeOff and Count are easy to transpose, and none
        /// is validated before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(244)]
        void ExternalPulse([System.Runtime.InteropServices.In()] int Channel, [System.Runtime.InteropServices.In()] int TimeOn, 
            [System.Runtime.InteropServices.In()] int TimeOff, [System.Runtime.InteropServices.In()] int Count);
        /// <summary>
        /// The signature returns nothing to the caller, so the only outcome visible here is success
        /// or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(245)]
        void QueryDevExStatus();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(246)]
        void QueryFirmwareInfo();
        /// <summary>
        /// Four BSTR lines in fixed positions. Each may be null independently, and null crosses as
        /// a null BSTR, whereas "" crosses as a non-null empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(247)]
        void SetHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line1, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line2, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line3, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line4);
        /// <summary>
        /// TaxRate is a plain int rather than CURRENCY, so unlike the monetary parameters it gets
        /// no ten-thousandths scaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(248)]
        void SetTax([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxName, 
            [System.Runtime.InteropServices.In()] int TaxRate);
        /// <summary>
        /// Returns an int through [out, retval]. SetTax and QueryTax share no managed state, so the
        /// value read back is whatever the COM object reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(249)]
        int QueryTax([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// The decimal result comes back as CURRENCY with at most four fractional digits: a native
        /// 1234500 becomes 123.45. NoRequest is a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(250)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal QueryCounter([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool NoRequest);
        /// <summary>
        /// No arguments cross, so nothing on the managed side supplies a time; any clock value used
        /// is chosen by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(251)]
        void SynchronizeEcrDateTime();
        /// <summary>
        /// PrintInfo is the only argument, and the method itself returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(252)]
        void QueryResourceInfo([System.Runtime.InteropServices.In()] bool PrintInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(253)]
        void QueryLastDocInfo();
        /// <summary>
        /// Combines a TxMercProtocol and an int timeout in one call. SetProtocol and
        /// SetPrinterTimeout further down take the same two values separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(254)]
        void SetParameters([System.Runtime.InteropServices.In()] TxMercProtocol Protocol, [System.Runtime.InteropServices.In()] int PrnTimeout);
        /// <summary>
        /// BSTR results are copied into a managed string, and the marshaler frees the native BSTR.
        /// A null BSTR comes back as null rather than "", so callers should handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(270)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryHeaderLine([System.Runtime.InteropServices.In()] int LineNum);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(271)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QuerySerialNumber();
        /// <summary>
        /// Value becomes a BSTR for the duration of the call, and a null string is sent as a null
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(272)]
        void SetSerialNumber([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(273)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(274)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The OLE DATE result is converted as DateTime.FromOADate would, giving a DateTime of
        /// unspecified Kind. A returned 0.0 becomes midnight on the DATE epoch rather than an
        /// error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(275)]
        System.DateTime QueryEcrDateTime();
        /// <summary>
        /// DepartNum is sent unchanged. Reading and writing a name are separate calls, so other
        /// callers of the same object can interleave between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(276)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryDepartName([System.Runtime.InteropServices.In()] int DepartNum);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(277)]
        void SetDepartName([System.Runtime.InteropServices.In()] int DepartNum, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Same pattern as QueryDepartName: an int key in, a BSTR out, with null possible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(278)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryTitle([System.Runtime.InteropServices.In()] int TitleNum);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(279)]
        void SetTitle([System.Runtime.InteropServices.In()] int TitleNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// DispIds jump from 279 to 317 here. DispIds need not be contiguous and only late-bound
        /// callers use them, while the vtable slot follows straight on from SetTitle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(317)]
        int CheckEcrStatus([System.Runtime.InteropServices.In()] int Flag);
        /// <summary>
        /// Same int-in, int-out shape as CheckEcrStatus, so the two are interchangeable to the
        /// compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(318)]
        int CheckDevStatus([System.Runtime.InteropServices.In()] int Flag);
        /// <summary>
        /// Another three-int placement member, declared far from the other Add* members; its slot
        /// depends on this position, not on its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(327)]
        void AddGraphicHeader([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(328)]
        void SetProtocol([System.Runtime.InteropServices.In()] TxMercProtocol Protocol);
        /// <summary>
        /// Timeout is a raw int in whatever unit the object expects, and no conversion from
        /// TimeSpan happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(329)]
        void SetPrinterTimeout([System.Runtime.InteropServices.In()] int Timeout);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(330)]
        void SetDisplayTimeout([System.Runtime.InteropServices.In()] int Timeout);
        /// <summary>
        /// Contrast is passed unchanged, with no clamping on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(331)]
        void SetPrinterContrast([System.Runtime.InteropServices.In()] int Contrast);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(332)]
        void SetLeading([System.Runtime.InteropServices.In()] int Leading);
        /// <summary>
        /// Disabled crosses as VARIANT_BOOL -1 or 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(333)]
        void SetCutterDisabled([System.Runtime.InteropServices.In()] bool Disabled);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(334)]
        void SetNarrowPaper([System.Runtime.InteropServices.In()] bool Narrow);
        /// <summary>
        /// Getter matching SetPrinterTimeout, with the int returned through [out, retval].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(335)]
        int QueryPrinterTimeout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(336)]
        int QueryDisplayTimeout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(337)]
        int QueryPrinterContrast();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(338)]
        int QueryLeading();
        /// <summary>
        /// Width and Height are plain ints, and Data is a BSTR. Because a BSTR stores its length
        /// instead of relying on a terminator, embedded zero characters in Data survive the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(339)]
        void EnableGraphicHeader([System.Runtime.InteropServices.In()] int Number, [System.Runtime.InteropServices.In()] int Width, 
            [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(340)]
        void DisableGraphicHeader();
        /// <summary>
        /// LicType crosses as its integral value and Licence as a BSTR, the only two arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(341)]
        void AddLicence([System.Runtime.InteropServices.In()] TxMercLicenceType LicType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// The int result is the [out, retval] value, returned only on success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(342)]
        int XReport([System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// Unlike XReport, the department number comes before Flags, and both are same-typed ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(343)]
        int XReportByDep([System.Runtime.InteropServices.In()] int DepartNum, [System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// Same two-int shape as XReportByDep, so binding to the wrong one compiles; only the slot
        /// differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(344)]
        int XReportByOper([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// The bool result arrives as VARIANT_BOOL and is converted back, with any nonzero native
        /// value reading as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(345)]
        bool QueryHeaderAlignment();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(346)]
        int QueryOperNumber();
        /// <summary>
        /// Returns a BSTR for the given int key. A null result stays null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryOperName([System.Runtime.InteropServices.In()] int OperNum);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(348)]
        void SetHeaderAlignment([System.Runtime.InteropServices.In()] bool Aligned);
        /// <summary>
        /// A void, argument-less call, so a failure shows only as an exception from HRESULT
        /// translation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(349)]
        void TestConnection();
        /// <summary>
        /// DispIds skip 350 to 352 after TestConnection; as elsewhere, the gap leaves vtable order
        /// untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(353)]
        bool QueryAutocut();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(354)]
        void SetAutocut([System.Runtime.InteropServices.In()] bool Autocut);
        /// <summary>
        /// Getter and setter pair with SetEconomicMode below, both going through VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(355)]
        bool QueryEconomicMode();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(356)]
        void SetEconomicMode([System.Runtime.InteropServices.In()] bool EconomicMode);
        /// <summary>
        /// Declared with no arguments and no result, so only the HRESULT reports its outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        void EKLZActivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(402)]
        void EKLZActivationReport();
        /// <summary>
        /// DayNumber is a raw int passed without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        void EKLZDayReport([System.Runtime.InteropServices.In()] int DayNumber);
        /// <summary>
        /// IsFull leads as a VARIANT_BOOL, and the two range bounds follow unvalidated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        void EKLZReportByNum([System.Runtime.InteropServices.In()] bool IsFull, [System.Runtime.InteropServices.In()] int AStartNum, 
            [System.Runtime.InteropServices.In()] int AEndNum);
        /// <summary>
        /// As in FiscalReportByDate, both bounds carry their time of day. A DateTime taken from
        /// .Date sends a whole-number DATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        void EKLZReportByDate([System.Runtime.InteropServices.In()] bool IsFull, [System.Runtime.InteropServices.In()] System.DateTime AStartDate, 
            [System.Runtime.InteropServices.In()] System.DateTime AEndDate);
        /// <summary>
        /// Number is sent as given; the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        void EKLZDocByNum([System.Runtime.InteropServices.In()] int Number);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        void EKLZControlByNum([System.Runtime.InteropServices.In()] int DayNumber);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        void EKLZCloseArchive();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(409)]
        void EKLZQueryStatus();
        /// <summary>
        /// Paired with SetPaperJournal; each is a separate round trip to the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(410)]
        bool QueryPaperJournal();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(411)]
        void SetPaperJournal([System.Runtime.InteropServices.In()] bool PaperJournal);
        /// <summary>
        /// Paired with SetFullJournal, which is also reachable through the FullJournal argument of
        /// OpenDay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(422)]
        bool QueryFullJournal();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(423)]
        void SetFullJournal([System.Runtime.InteropServices.In()] bool FullJournal);
        /// <summary>
        /// Three-int placement member declared apart from the other Add* members; only its slot
        /// distinguishes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(424)]
        void AddEKLZData([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Same three-int signature as AddTaxPayerNumber, so a call bound to the wrong member
        /// compiles unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        void AddRegNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, 
            [System.Runtime.InteropServices.In()] int VOffset);
        /// <summary>
        /// Same parameter list as EnableGraphicHeader (Number, Width, Height, Data) under a
        /// different slot and DispId, so a call bound to the wrong one compiles and marshals
        /// identically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(601)]
        void WriteGraphic([System.Runtime.InteropServices.In()] int Number, [System.Runtime.InteropServices.In()] int Width, 
            [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        /// <summary>
        /// Takes Width, Height and Data without a Number, and Data goes as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(602)]
        void PrintGraphic([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        /// <summary>
        /// Typed getters and setters keyed by the same int ParamCode. The interop layer does not
        /// know which codes are bool and which are int, so choosing the matching member falls to
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(701)]
        bool QueryParameterBool([System.Runtime.InteropServices.In()] int ParamCode);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(702)]
        int QueryParameterInt([System.Runtime.InteropServices.In()] int ParamCode);
        /// <summary>
        /// ParamValue crosses as VARIANT_BOOL here and as a raw int in SetParameterInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(703)]
        void SetParameterBool([System.Runtime.InteropServices.In()] int ParamCode, [System.Runtime.InteropServices.In()] bool ParamValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(704)]
        void SetParameterInt([System.Runtime.InteropServices.In()] int ParamCode, [System.Runtime.InteropServices.In()] int ParamValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(801)]
        void PrintHeader();
        /// <summary>
        /// OperName and OperPassword are consecutive BSTRs, so their order is not compiler-checked.
        /// OperNum leads as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(901)]
        void SetOperPassword([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperName, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperPassword);
        /// <summary>
        /// The int result is the [out, retval] value, returned only on success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1001)]
        int PrintEKL([System.Runtime.InteropServices.In()] int Flags);
        /// <summary>
        /// The native result is converted to TxMercEKLState without checking it against the
        /// declared members, so an unknown value arrives as an unnamed enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1002)]
        TxMercEKLState QueryEKLState();
        /// <summary>
        /// As the last declared member, its slot follows every other member. A new member inserted
        /// above would shift this slot and all later ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1101)]
        void ReprintDocument();
    }
}
