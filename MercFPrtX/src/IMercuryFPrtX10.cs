/*
 * Declares the managed binding for a COM dual interface, so .NET code can call a COM object
 * through a runtime callable wrapper. No managed code runs here. Each member is a stub that the
 * runtime routes through the interface's vtable, or through IDispatch::Invoke with the listed
 * DispId when a caller binds late. Arguments only travel into the object: strings as BSTR, money
 * as CURRENCY, bool as VARIANT_BOOL and DateTime as OLE DATE. A failing HRESULT comes back as an
 * exception, not as a return code. Any state or required call order belongs to the COM object
 * behind the wrapper.
 */
namespace MercFPrtX {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 4160 is 0x1040, which combines the TypeLibTypeFlags values FDispatchable (0x1000) and FDual
    /// (0x40). The type library therefore marks this interface as callable both through its vtable
    /// and through IDispatch. With no InterfaceTypeAttribute present, ComImport also treats it as
    /// dual.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("10ECF5F7-72AB-4B70-8BB9-4297AC4B8EC3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMercuryFPrtX10 : MercFPrtX.IMercuryFPrtX9 {
        
        /// <summary>
        /// DispId 201 starts a run with no gaps that ends at 254 with SetParameters. Open has no
        /// parameters and no [out, retval], so its only result is the HRESULT. Without PreserveSig,
        /// the stub turns a failing HRESULT into an exception, and a normal return means the object
        /// reported success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open();
        
        /// <summary>
        /// A C# bool in a COM interface method is marshaled by default as a two-byte VARIANT_BOOL.
        /// So ForceAbort = true reaches the object as -1, not 1, and false reaches it as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close([System.Runtime.InteropServices.In()] bool ForceAbort);
        
        /// <summary>
        /// Oper is an enum, and it crosses the boundary as its integer value, which is all the COM
        /// side ever sees. Renumbering members of TxMercOperType therefore changes what every
        /// caller sends.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenReceipt([System.Runtime.InteropServices.In()] MercFPrtX.TxMercOperType Oper);
        
        /// <summary>
        /// Price is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000, so 19.99 goes out
        /// as 199900. Only four decimal places fit, and a value beyond about ±922 trillion cannot
        /// convert, so the marshaller fails before the object is reached. Desc and UnitName go as
        /// BSTR: null sends a null pointer, while "" sends a zero-length BSTR that the object can
        /// tell apart. The rest are one VARIANT_BOOL and seven 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReceiptItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Desc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In()] bool ItemIsTare, [System.Runtime.InteropServices.In()] int Department, [System.Runtime.InteropServices.In()] int Code, [System.Runtime.InteropServices.In()] int Adjustment, [System.Runtime.InteropServices.In()] int Quantity, [System.Runtime.InteropServices.In()] int QuantityPrec, [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, [System.Runtime.InteropServices.In()] int Flags);
        
        /// <summary>
        /// CancelReceipt sends no data. Whether it succeeds shows only as a normal return or an
        /// exception from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelReceipt();
        
        /// <summary>
        /// PayCash and PayCashless are each scaled by 10,000 on their own, so 50 and 0.5 arrive as
        /// 500000 and 5000. PayType and OperInfo go as the integer values of their enums, CopiesNum
        /// as a 32-bit integer, and Account and PayInfo as BSTRs. Any relation between the two
        /// amounts and the receipt is left to the object, since nothing in the declaration ties
        /// them together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseReceipt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, [System.Runtime.InteropServices.In()] MercFPrtX.TxMercPayType PayType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, [System.Runtime.InteropServices.In()] int CopiesNum, [System.Runtime.InteropServices.In()] MercFPrtX.TxMercOperInfo OperInfo);
        
        /// <summary>
        /// UseForm is sent as VARIANT_BOOL. Oper uses the same TxMercOperType enum that OpenReceipt
        /// and OpenFiscalDoc take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCustomDoc([System.Runtime.InteropServices.In()] bool UseForm, [System.Runtime.InteropServices.In()] MercFPrtX.TxMercOperType Oper);
        
        /// <summary>
        /// CancelCustomDoc takes no parameters. Its DispId, 208, sits between OpenCustomDoc (207)
        /// and CloseCustomDoc (209).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelCustomDoc();
        
        /// <summary>
        /// After PayType come seven 32-bit integers passed by value. Because they share one type,
        /// swapping two of them still compiles and reaches the object. Call sites must keep the
        /// order Flags, HCopiesNum, VCopiesNum, VOrigOffset, HCopyOffset, VCopyOffset, FiscalCopy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseCustomDoc([System.Runtime.InteropServices.In()] MercFPrtX.TxMercPayType PayType, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HCopiesNum, [System.Runtime.InteropServices.In()] int VCopiesNum, [System.Runtime.InteropServices.In()] int VOrigOffset, [System.Runtime.InteropServices.In()] int HCopyOffset, [System.Runtime.InteropServices.In()] int VCopyOffset, [System.Runtime.InteropServices.In()] int FiscalCopy);
        
        /// <summary>
        /// OpenFiscalDoc takes a single TxMercOperType value, sent as its integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFiscalDoc([System.Runtime.InteropServices.In()] MercFPrtX.TxMercOperType Oper);
        
        /// <summary>
        /// BufferOnly is sent as VARIANT_BOOL, -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelFiscalDoc([System.Runtime.InteropServices.In()] bool BufferOnly);
        
        /// <summary>
        /// PrintFiscalDocBuffer, CloseFiscalDoc and CopyFiscalDoc all have no parameters and return
        /// void. Their only observable outcome is success or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFiscalDocBuffer();
        
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseFiscalDoc();
        
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyFiscalDoc();
        
        /// <summary>
        /// Flags, HOffset and VOffset form the three-integer tail that AddSerialNumber,
        /// AddDateTime, AddDocNumber, AddReceiptNumber, AddTaxPayerNumber, AddFiscalSign,
        /// AddGraphicHeader, AddEKLZData and AddRegNumber take, with nothing else. AddHeaderLine,
        /// AddOperInfo, AddAccount and AddCustom put one argument in front of the same tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSerialNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// LineNum comes before the shared Flags, HOffset, VOffset tail, so four ints sit in a row.
        /// A LineNum passed in the wrong position is not caught at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddHeaderLine([System.Runtime.InteropServices.In()] int LineNum, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// AddDateTime takes only the three-integer tail and no DateTime. Any date it uses comes
        /// from the object, not from the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDateTime([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// OperInfo uses the same TxMercOperInfo enum as the last argument of CloseReceipt, and it
        /// is sent as its integer value ahead of the three-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddOperInfo([System.Runtime.InteropServices.In()] MercFPrtX.TxMercOperInfo OperInfo, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReceiptNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// Account is a BSTR and may be null or empty; the marshaller passes either one through as
        /// it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddAccount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Account, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTaxPayerNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// This has the same shape as AddReceiptItem, except that the first argument is a
        /// TxMercItemType value instead of Desc, and HOffset, VOffset and RightOffset follow Flags.
        /// Of the fourteen arguments, ten are int, so the compiler cannot flag a positional mix-up
        /// among them. Price is still CURRENCY, so 0.0001 is the smallest step that can be carried.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddItem([System.Runtime.InteropServices.In()] MercFPrtX.TxMercItemType ItemType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In()] bool ItemIsTare, [System.Runtime.InteropServices.In()] int Department, [System.Runtime.InteropServices.In()] int Code, [System.Runtime.InteropServices.In()] int Adjustment, [System.Runtime.InteropServices.In()] int Quantity, [System.Runtime.InteropServices.In()] int QuantityPrec, [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UnitName, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        /// <summary>
        /// Value here is a plain int, while AddDocAmountAdj's Value is CURRENCY. A number passed
        /// here is not scaled: 5 stays 5 on the wire, where AddDocAmountAdj would send 50000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocPercentAdj([System.Runtime.InteropServices.In()] int Value, [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        /// <summary>
        /// Value is scaled by 10,000 as CURRENCY, and the type is signed, so -2.5 goes out as
        /// -25000 with its sign kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocAmountAdj([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, [System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        /// <summary>
        /// Flags, HOffset, VOffset and RightOffset form the four-integer tail that AddTotal and
        /// AddChange take alone. AddItem, AddDocPercentAdj, AddDocAmountAdj, AddPay and AddTaxSum
        /// end with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTotal([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        /// <summary>
        /// AddPay takes the same PayType, PayCash, PayCashless and PayInfo arguments as
        /// CloseReceipt, in the same order, and converts them the same way, followed by the
        /// four-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPay([System.Runtime.InteropServices.In()] MercFPrtX.TxMercPayType PayType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCash, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PayCashless, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PayInfo, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddChange([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        /// <summary>
        /// TaxIndex is a bare int, also taken by AddReceiptItem, AddItem and both document
        /// adjustments. The compiler accepts any value, so only the object can reject one that is
        /// out of range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTaxSum([System.Runtime.InteropServices.In()] int TaxIndex, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset, [System.Runtime.InteropServices.In()] int RightOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFiscalSign([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// Mask1 through Mask5 are five 32-bit values, 160 bits in all, passed unchanged. Their
        /// meaning is set by the object. DoubleDensity follows as VARIANT_BOOL, before the
        /// three-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddBarcode([System.Runtime.InteropServices.In()] int Mask1, [System.Runtime.InteropServices.In()] int Mask2, [System.Runtime.InteropServices.In()] int Mask3, [System.Runtime.InteropServices.In()] int Mask4, [System.Runtime.InteropServices.In()] int Mask5, [System.Runtime.InteropServices.In()] bool DoubleDensity, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// Text is sent as a BSTR of UTF-16 code units. Any conversion to another character set is
        /// done by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// RepeatOperation carries no arguments. Whatever it repeats is chosen by the object's own
        /// state, not by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepeatOperation();
        
        /// <summary>
        /// OpenDay mixes four marshalling kinds: OperNum as int, OperName as BSTR, FullJournal as
        /// VARIANT_BOOL and AProtocol as the integer of TxMercProtocol. TxMercProtocol is the same
        /// enum that SetParameters and SetProtocol take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDay([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperName, [System.Runtime.InteropServices.In()] bool FullJournal, [System.Runtime.InteropServices.In()] MercFPrtX.TxMercProtocol AProtocol);
        
        /// <summary>
        /// The int result is the COM method's [out, retval]; the stub consumes the HRESULT. A
        /// failed call throws before any int is produced, so the value seen always comes from a
        /// call the object reported as successful.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ZReport([System.Runtime.InteropServices.In()] int Flags);
        
        /// <summary>
        /// Four BSTRs in a row share one type, so the order InspPswd, RegNum, TaxPayerNum,
        /// NewInspPswd is enforced only by the caller. The int result is the [out, retval], as with
        /// ZReport.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalRewrite([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxPayerNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewInspPswd);
        
        /// <summary>
        /// AStartNum and AEndNum are independent ints. Any ordering rule between them is left to
        /// the object. PrintFull is VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportByNum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [System.Runtime.InteropServices.In()] bool PrintFull, [System.Runtime.InteropServices.In()] int AStartNum, [System.Runtime.InteropServices.In()] int AEndNum);
        
        /// <summary>
        /// Each DateTime is marshaled as an OLE DATE, a double counting days with the time of day
        /// as a fraction, so 18:00 adds 0.75. DateTimeKind is not carried: a UTC value and a local
        /// value with the same ticks send the same number. default(DateTime) converts to 0.0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportByDate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd, [System.Runtime.InteropServices.In()] bool PrintFull, [System.Runtime.InteropServices.In()] System.DateTime AStartDate, [System.Runtime.InteropServices.In()] System.DateTime AEndDate);
        
        /// <summary>
        /// FiscalReportAll takes only InspPswd and returns its int as the [out, retval], like the
        /// two other FiscalReport methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FiscalReportAll([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InspPswd);
        
        /// <summary>
        /// LineCount is a signed int. Zero and negative values pass through unchanged, and the
        /// object decides what they mean.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FeedAndCut([System.Runtime.InteropServices.In()] int LineCount, [System.Runtime.InteropServices.In()] bool CutAfterFeed);
        
        /// <summary>
        /// Data, OpenDoc and CloseDoc travel together in one call, with the two flags sent as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintNonFiscal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, [System.Runtime.InteropServices.In()] bool OpenDoc, [System.Runtime.InteropServices.In()] bool CloseDoc);
        
        /// <summary>
        /// ShowDisplay has the same shape as PrintNonFiscal: one BSTR followed by two
        /// VARIANT_BOOLs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDisplay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, [System.Runtime.InteropServices.In()] bool OpenMode, [System.Runtime.InteropServices.In()] bool CloseMode);
        
        /// <summary>
        /// BaudRate is a raw int, so no list of valid rates is enforced on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayBaudRate([System.Runtime.InteropServices.In()] int BaudRate);
        
        /// <summary>
        /// Channel, TimeOn, TimeOff and Count are four consecutive ints, so their order is checked
        /// only by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExternalPulse([System.Runtime.InteropServices.In()] int Channel, [System.Runtime.InteropServices.In()] int TimeOn, [System.Runtime.InteropServices.In()] int TimeOff, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// Despite the Query prefix, this method, QueryFirmwareInfo, QueryResourceInfo,
        /// QueryLastDocInfo and EKLZQueryStatus all return void. These calls hand nothing back
        /// besides success or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryDevExStatus();
        
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryFirmwareInfo();
        
        /// <summary>
        /// Each of Line1 through Line4 is a separate BSTR. Null and empty are distinct on the wire
        /// for every line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line3, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line4);
        
        /// <summary>
        /// TaxRate is an int, not CURRENCY, so it is sent exactly as given with no scaling by
        /// 10,000. Index is a bare int that only the object validates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTax([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxName, [System.Runtime.InteropServices.In()] int TaxRate);
        
        /// <summary>
        /// The int result is the [out, retval] for the given Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(249)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryTax([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The return value is converted from CURRENCY, so a native count of 123456 arrives as
        /// 12.3456m, always with at most four decimal places. NoRequest is sent as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal QueryCounter([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool NoRequest);
        
        /// <summary>
        /// SynchronizeEcrDateTime passes no DateTime in either direction. QueryEcrDateTime is the
        /// member that returns one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(251)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SynchronizeEcrDateTime();
        
        /// <summary>
        /// PrintInfo is VARIANT_BOOL. The method returns void, so no information comes back through
        /// this call whichever value is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(252)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryResourceInfo([System.Runtime.InteropServices.In()] bool PrintInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryLastDocInfo();
        
        /// <summary>
        /// Protocol and PrnTimeout are set in one call here. SetProtocol (328) and
        /// SetPrinterTimeout (329) each take one of the same two values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParameters([System.Runtime.InteropServices.In()] MercFPrtX.TxMercProtocol Protocol, [System.Runtime.InteropServices.In()] int PrnTimeout);
        
        /// <summary>
        /// DispIds jump from 254 to 270, so no member in this interface uses 255–269. The returned
        /// BSTR is copied into a managed string and the native one is freed by the marshaller. A
        /// null BSTR arrives as null, not as "".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(270)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryHeaderLine([System.Runtime.InteropServices.In()] int LineNum);
        
        /// <summary>
        /// QuerySerialNumber returns a BSTR and is paired with SetSerialNumber, which sends one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(271)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QuerySerialNumber();
        
        /// <summary>
        /// Value is a BSTR. Passing null sends a null pointer, not an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSerialNumber([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This returns a BSTR, converted like the one from QueryHeaderLine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(273)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        
        [System.Runtime.InteropServices.DispIdAttribute(274)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryRegNumber();
        
        /// <summary>
        /// The returned OLE DATE is converted to a DateTime whose Kind is Unspecified. Callers must
        /// decide whether it is local or UTC.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(275)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime QueryEcrDateTime();
        
        /// <summary>
        /// DepartNum selects the entry. The matching setter is SetDepartName, which takes the same
        /// int first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryDepartName([System.Runtime.InteropServices.In()] int DepartNum);
        
        /// <summary>
        /// DepartNum comes before the BSTR Value, the same argument order SetTitle uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(277)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDepartName([System.Runtime.InteropServices.In()] int DepartNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// TitleNum is a bare int, and its range is checked only by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(278)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryTitle([System.Runtime.InteropServices.In()] int TitleNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(279)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTitle([System.Runtime.InteropServices.In()] int TitleNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// DispIds jump from 279 to 317. CheckEcrStatus and CheckDevStatus each take one int Flag
        /// and return an int [out, retval].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(317)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckEcrStatus([System.Runtime.InteropServices.In()] int Flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(318)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckDevStatus([System.Runtime.InteropServices.In()] int Flag);
        
        /// <summary>
        /// AddGraphicHeader starts the DispId run 327–349 and takes the three-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(327)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddGraphicHeader([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// Protocol is sent as the integer of TxMercProtocol, as in SetParameters and OpenDay.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(328)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetProtocol([System.Runtime.InteropServices.In()] MercFPrtX.TxMercProtocol Protocol);
        
        /// <summary>
        /// The int Timeout is sent as given. QueryPrinterTimeout returns an int of the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(329)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPrinterTimeout([System.Runtime.InteropServices.In()] int Timeout);
        
        [System.Runtime.InteropServices.DispIdAttribute(330)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayTimeout([System.Runtime.InteropServices.In()] int Timeout);
        
        /// <summary>
        /// Contrast is a raw int, and QueryPrinterContrast returns one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(331)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPrinterContrast([System.Runtime.InteropServices.In()] int Contrast);
        
        /// <summary>
        /// Leading is a raw int, and QueryLeading returns one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(332)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLeading([System.Runtime.InteropServices.In()] int Leading);
        
        /// <summary>
        /// Disabled is VARIANT_BOOL, so true is sent as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(333)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCutterDisabled([System.Runtime.InteropServices.In()] bool Disabled);
        
        [System.Runtime.InteropServices.DispIdAttribute(334)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNarrowPaper([System.Runtime.InteropServices.In()] bool Narrow);
        
        /// <summary>
        /// The getters from QueryPrinterTimeout to QueryLeading each return a single int as their
        /// [out, retval]. They take no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(335)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryPrinterTimeout();
        
        [System.Runtime.InteropServices.DispIdAttribute(336)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryDisplayTimeout();
        
        [System.Runtime.InteropServices.DispIdAttribute(337)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryPrinterContrast();
        
        [System.Runtime.InteropServices.DispIdAttribute(338)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryLeading();
        
        /// <summary>
        /// Number, Width and Height are ints, and Data is a BSTR, so its contents travel as UTF-16
        /// code units. WriteGraphic (701) has the same four parameters. How Width, Height and the
        /// length of Data must agree is decided by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(339)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableGraphicHeader([System.Runtime.InteropServices.In()] int Number, [System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(340)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableGraphicHeader();
        
        /// <summary>
        /// LicType goes as the integer of TxMercLicenceType, and Licence as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(341)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLicence([System.Runtime.InteropServices.In()] MercFPrtX.TxMercLicenceType LicType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Licence);
        
        /// <summary>
        /// XReport takes only Flags. XReportByDep and XReportByOper put a DepartNum or an OperNum
        /// before it, and all three return an int [out, retval].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(342)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReport([System.Runtime.InteropServices.In()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(343)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReportByDep([System.Runtime.InteropServices.In()] int DepartNum, [System.Runtime.InteropServices.In()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int XReportByOper([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] int Flags);
        
        /// <summary>
        /// The returned VARIANT_BOOL becomes true for any nonzero value, not only -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryHeaderAlignment();
        
        [System.Runtime.InteropServices.DispIdAttribute(346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryOperNumber();
        
        /// <summary>
        /// OperNum selects the entry, and the returned BSTR may come back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryOperName([System.Runtime.InteropServices.In()] int OperNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeaderAlignment([System.Runtime.InteropServices.In()] bool Aligned);
        
        /// <summary>
        /// TestConnection returns void, so the result of the test is seen only as a normal return
        /// or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TestConnection();
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX reserved by OLE controls. That is why it is
        /// negative and falls outside the numbered runs, between 349 and 353.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// QueryAutocut and SetAutocut, then QueryEconomicMode and SetEconomicMode, form bool
        /// getter/setter pairs at DispIds 353–356, all marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryAutocut();
        
        [System.Runtime.InteropServices.DispIdAttribute(354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAutocut([System.Runtime.InteropServices.In()] bool Autocut);
        
        [System.Runtime.InteropServices.DispIdAttribute(355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryEconomicMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEconomicMode([System.Runtime.InteropServices.In()] bool EconomicMode);
        
        /// <summary>
        /// EKLZActivate starts the DispId run 401–411. The EKLZ members that follow return void, so
        /// their results are not passed back through these calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZActivationReport();
        
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZDayReport([System.Runtime.InteropServices.In()] int DayNumber);
        
        /// <summary>
        /// IsFull is VARIANT_BOOL. AStartNum and AEndNum are plain ints whose relation is checked
        /// only by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZReportByNum([System.Runtime.InteropServices.In()] bool IsFull, [System.Runtime.InteropServices.In()] int AStartNum, [System.Runtime.InteropServices.In()] int AEndNum);
        
        /// <summary>
        /// The dates convert to OLE DATE just as in FiscalReportByDate, so DateTimeKind is dropped
        /// here too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZReportByDate([System.Runtime.InteropServices.In()] bool IsFull, [System.Runtime.InteropServices.In()] System.DateTime AStartDate, [System.Runtime.InteropServices.In()] System.DateTime AEndDate);
        
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZDocByNum([System.Runtime.InteropServices.In()] int Number);
        
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZControlByNum([System.Runtime.InteropServices.In()] int DayNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZCloseArchive();
        
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EKLZQueryStatus();
        
        /// <summary>
        /// QueryPaperJournal and SetPaperJournal form a VARIANT_BOOL getter/setter pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryPaperJournal();
        
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPaperJournal([System.Runtime.InteropServices.In()] bool PaperJournal);
        
        /// <summary>
        /// QueryFullJournal and SetFullJournal use DispIds 501–502. OpenDay also takes a bool named
        /// FullJournal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryFullJournal();
        
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFullJournal([System.Runtime.InteropServices.In()] bool FullJournal);
        
        /// <summary>
        /// AddEKLZData is the last member of the 501 run and takes the three-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEKLZData([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        /// <summary>
        /// AddRegNumber is the only member at 601 and takes the three-integer tail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRegNumber([System.Runtime.InteropServices.In()] int Flags, [System.Runtime.InteropServices.In()] int HOffset, [System.Runtime.InteropServices.In()] int VOffset);
        
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteGraphic([System.Runtime.InteropServices.In()] int Number, [System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// PrintGraphic takes Width, Height and Data like WriteGraphic, but has no leading Number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintGraphic([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// DispIds 801–804 are generic accessors keyed by a bare int ParamCode. The compiler
        /// accepts any code, so only the object can reject an unknown one, and that shows up as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(801)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QueryParameterBool([System.Runtime.InteropServices.In()] int ParamCode);
        
        [System.Runtime.InteropServices.DispIdAttribute(802)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryParameterInt([System.Runtime.InteropServices.In()] int ParamCode);
        
        /// <summary>
        /// SetParameterBool sends ParamValue as VARIANT_BOOL. SetParameterInt sends its value as a
        /// 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(803)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParameterBool([System.Runtime.InteropServices.In()] int ParamCode, [System.Runtime.InteropServices.In()] bool ParamValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(804)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParameterInt([System.Runtime.InteropServices.In()] int ParamCode, [System.Runtime.InteropServices.In()] int ParamValue);
        
        /// <summary>
        /// PrintHeader is the only member at 901 and takes no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(901)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintHeader();
        
        /// <summary>
        /// OperNum is an int followed by two BSTRs, OperName and OperPassword. The two strings
        /// share a type, so swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOperPassword([System.Runtime.InteropServices.In()] int OperNum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OperPassword);
        
        /// <summary>
        /// PrintEKL returns its int as the [out, retval]. Flags is a bare int, like the Flags
        /// passed to the report methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PrintEKL([System.Runtime.InteropServices.In()] int Flags);
        
        /// <summary>
        /// The integer returned by the object is cast to TxMercEKLState without validation. A value
        /// with no named member still arrives, so switch statements need a default case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        MercFPrtX.TxMercEKLState QueryEKLState();
        
        /// <summary>
        /// ReprintDocument is the only member at 1201. It takes no parameters and returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReprintDocument();
    }
}
