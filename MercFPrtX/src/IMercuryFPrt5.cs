/*
 * Declares a COM dual interface that managed code uses to drive an external component exposing
 * receipt and document building, reports, queries, device settings and status properties. No
 * member has a managed body: each call goes through CLR COM interop to the object behind the
 * interface, with strings marshaled as BSTR, money values as CY and bools as VARIANT_BOOL. A
 * typical flow opens a document, adds items and other elements, then closes or cancels it, while
 * get-only properties expose values kept by the component. The declaration order and DispIds have
 * to agree with the component's type library: early-bound calls use slot order and late-bound
 * calls use the DispIds.
 */
namespace MercFPrtX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the CLR bind the interface by that IID on a COM object, and
    /// FDual with FDispatchable marks it reachable both through the vtable and through IDispatch.
    /// With no InterfaceType attribute, the CLR treats the interface as dual and calls through the
    /// vtable. Slots go to the members written in this body in declaration order, after the three
    /// IUnknown and four IDispatch slots, so Open takes slot 7 and Close slot 8. Inserting,
    /// removing or reordering a member shifts every later slot and routes calls to the wrong native
    /// method. A property takes one slot per accessor.
    /// </summary>
    [ComImport, Guid("66636E2A-5015-4156-9D06-FC6F63194254"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMercuryFPrt5 : IMercuryFPrt4
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body as an
        /// interop stub, so no managed code runs. PreserveSig is not set, so the stub checks the
        /// native HRESULT and throws a managed exception when it signals failure. A void method
        /// that returns normally has therefore succeeded as far as COM reports. DispId 0xc9 is 201,
        /// and the ids count up by one from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void Open();
        /// <summary>
        /// By default this bool marshals as VARIANT_BOOL for a COM interface parameter, so true
        /// crosses as -1 and false as 0. The same holds for every bool parameter and bool property
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        void Close([In] bool ForceAbort);
        /// <summary>
        /// TxMercOperType crosses by value as its underlying integer. CurrentOper, LastDocOper,
        /// LastDocType and EKLZOper return the same enum type, as does the Oper parameter of
        /// OpenCustomDoc and OpenFiscalDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        void OpenReceipt([In] TxMercOperType Oper);
        /// <summary>
        /// The eleven parameters marshal in order: Desc and UnitName as BSTR, Price as CY,
        /// ItemIsTare as VARIANT_BOOL, and the other seven as 32-bit ints. CY is a 64-bit integer
        /// scaled by 10,000, so a Price of 12.3456 crosses as 123456 and digits past the fourth
        /// decimal place are rounded away. The seven ints are positional, and the compiler cannot
        /// catch two of them swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc)]
        void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);
        /// <summary>
        /// Takes no arguments. The caller learns the outcome only from a normal return or from the
        /// exception raised for a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcd)]
        void CancelReceipt();
        /// <summary>
        /// Account and PayInfo cross as BSTR, PayType and OperInfo as enum integers, and PayCash
        /// and PayCashless as CY. For example, PayCash 100 and PayCashless 0.5 arrive as 1,000,000
        /// and 5,000. AddPay uses the same four payment parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);
        /// <summary>
        /// UseForm is a VARIANT_BOOL placed before the operation type. OpenReceipt and
        /// OpenFiscalDoc take only the operation type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        void CancelCustomDoc();
        /// <summary>
        /// Takes eight parameters: the PayType enum followed by seven ints. Each int is matched by
        /// position only, so swapping HCopiesNum and VCopiesNum still compiles but sends each value
        /// to the other native argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd1)]
        void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);
        /// <summary>
        /// This DispId is written in decimal: 210 is 0xd2, between 0xd1 and 0xd3. Decimal ids also
        /// appear at 220, 230, 240, 250, 260, 270, 280, 300, 310, 320, 330, 340, 350, 410 and 420.
        /// Each one equals the hex value its neighbours leave open (for example 260 is 0x104), so
        /// none of them collides with an adjacent id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        void OpenFiscalDoc([In] TxMercOperType Oper);
        /// <summary>
        /// BufferOnly marshals as VARIANT_BOOL. This is the only Cancel method here that takes an
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        void CancelFiscalDoc([In] bool BufferOnly);
        /// <summary>
        /// PrintFiscalDocBuffer, CloseFiscalDoc and CopyFiscalDoc take no arguments. Any effect
        /// they have lies with the component and shows up, if at all, through later reads of
        /// properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd4)]
        void PrintFiscalDocBuffer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        void CloseFiscalDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd6)]
        void CopyFiscalDoc();
        /// <summary>
        /// AddSerialNumber begins a run of Add methods that each end with the ints Flags, HOffset
        /// and VOffset. AddItem, the two document adjustments, AddTotal, AddPay, AddChange and
        /// AddTaxSum add a fourth int, RightOffset. Leading arguments, where present, come before
        /// this tail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd7)]
        void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// LineNum is an int placed before the usual tail. QueryHeaderLine takes an int with the
        /// same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd8)]
        void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// OperInfo has the same TxMercOperInfo type as the last parameter of CloseReceipt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xda)]
        void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// The BSTR Account comes first. A managed null string crosses as a null BSTR, not as an
        /// empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Has the same item fields as AddReceiptItem, except that Desc is replaced by the
        /// TxMercItemType ItemType and HOffset, VOffset and RightOffset follow Flags. That makes 14
        /// positional parameters, where any two adjacent ints can be transposed without a compile
        /// error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdf)]
        void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value is an int here, but a CY decimal in AddDocAmountAdj. Passing 5.5m to this method
        /// needs an explicit cast, and that cast truncates to 5 before marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// Value crosses as CY, so an amount of 1.25 arrives as the scaled integer 12,500. TaxIndex
        /// and the positioning ints follow, as in AddDocPercentAdj.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe2)]
        void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// The payment fields match CloseReceipt's PayType, PayCash, PayCashless and PayInfo. Here
        /// they are followed by the four positioning ints instead of copy and operator arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe3)]
        void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe4)]
        void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        /// <summary>
        /// TaxIndex is an int. The same name appears on AddReceiptItem, AddItem and both document
        /// adjustments, and SetTax and QueryTax take an Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe5)]
        void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(230)]
        void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Takes five int masks, then DoubleDensity as VARIANT_BOOL, then the Flags/HOffset/VOffset
        /// tail: nine arguments in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe7)]
        void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Text crosses as BSTR ahead of the usual three positioning ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe8)]
        void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// Takes no arguments and returns nothing. RetryOperation is a separate bool property with
        /// both get and set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe9)]
        void RepeatOperation();
        /// <summary>
        /// AProtocol has the same TxMercProtocol type as the Protocol property and as the
        /// parameters of SetParameters and SetProtocol. FullJournal marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xea)]
        void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);
        /// <summary>
        /// Because PreserveSig is off, the native [out, retval] value becomes this int return, and
        /// the stub consumes the HRESULT. The report and count queries below that return int work
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeb)]
        int ZReport([In] int Flags);
        /// <summary>
        /// All four arguments cross as BSTR, and an int comes back as the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xec)]
        int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
        /// <summary>
        /// The range ends AStartNum and AEndNum are passed as given. No check happens on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xed)]
        int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// By default DateTime parameters marshal as OLE Automation DATE, a double that counts days
        /// and holds the time of day as the fraction, so 6 p.m. adds 0.75. DATE has no time zone,
        /// so DateTimeKind is dropped, and precision below a millisecond is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xee)]
        int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] System.DateTime AStartDate, [In] System.DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xef)]
        int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);
        /// <summary>
        /// LineCount is an int and CutAfterFeed a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(240)]
        void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);
        /// <summary>
        /// Data crosses as BSTR, and OpenDoc and CloseDoc as VARIANT_BOOL. ShowDisplay just below
        /// has the same shape with OpenMode and CloseMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf1)]
        void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf2)]
        void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);
        /// <summary>
        /// This baud rate is an argument to a method. The BaudRate property further down is a
        /// separate read/write member with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf3)]
        void SetDisplayBaudRate([In] int BaudRate);
        /// <summary>
        /// Takes four ints in the order Channel, TimeOn, TimeOff, Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf4)]
        void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);
        /// <summary>
        /// QueryDevExStatus and QueryFirmwareInfo return nothing. A caller that needs what they
        /// obtain has to read it through other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf5)]
        void QueryDevExStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf6)]
        void QueryFirmwareInfo();
        /// <summary>
        /// Takes four separate BSTR lines. HeaderLine1 to HeaderLine4 are get-only strings with
        /// matching names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf7)]
        void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);
        /// <summary>
        /// Index and TaxRate are ints and TaxName is a BSTR. QueryTax takes the same Index and
        /// returns an int, and TaxName and TaxDate appear later as get-only properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf8)]
        void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf9)]
        int QueryTax([In] int Index);
        /// <summary>
        /// [return: MarshalAs(UnmanagedType.Currency)] makes the stub read the retval as CY and
        /// convert it back to decimal. A native 123456 becomes 12.3456m.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(250)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal QueryCounter([In] int Index, [In] bool NoRequest);
        /// <summary>
        /// Takes no arguments. QueryEcrDateTime returns a DateTime, and the EcrHour and EcrMin
        /// properties are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfb)]
        void SynchronizeEcrDateTime();
        /// <summary>
        /// PrintInfo is a VARIANT_BOOL and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfc)]
        void QueryResourceInfo([In] bool PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfd)]
        void QueryLastDocInfo();
        /// <summary>
        /// SetParameters passes a protocol and a timeout in one call. SetProtocol and
        /// SetPrinterTimeout further down pass each value on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfe)]
        void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

        /// <summary>
        /// This get-only property takes a single vtable slot. TypeLibFunc 0x400 is
        /// TypeLibFuncFlags.FNonBrowsable, which hides the accessor from property browsers and does
        /// not change the call. The DispId on the property and the one on its accessor are the same
        /// and should stay equal.
        /// </summary>
        [DispId(0xff)]
        TxMercEcrModel EcrModel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xff), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x100)]
        int EcrVersion { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100)] get; }

        [DispId(0x101)]
        int Generation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x101)] get; }

        [DispId(0x102)]
        TxMercProtocol Protocol { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x102)] get; }

        /// <summary>
        /// EcrStatus and EcrStatusMask, like DevStatus and DevStatusMask below, are read-only ints.
        /// CheckEcrStatus and CheckDevStatus take an int Flag and return an int.
        /// </summary>
        [DispId(0x103)]
        int EcrStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x103)] get; }

        [DispId(260)]
        int EcrStatusMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(260), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x105)]
        int DevStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x105), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x106)]
        int DevStatusMask { [TypeLibFunc((short) 0x400), DispId(0x106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x107)]
        TxMercDocStatus DocStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x107), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x108)]
        TxMercOperType CurrentOper { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x108)] get; }

        /// <summary>
        /// PortNum has both get and set, so it takes two vtable slots in the order the accessors
        /// are written. [param: In] on the setter marks the value as passed in only. BaudRate,
        /// Password, InternalTimeout, ExternalTimeout, Active, RetryOperation and Version follow
        /// the same pattern.
        /// </summary>
        [DispId(0x109)]
        int PortNum { [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x10a)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a)] [param: In] set; }

        /// <summary>
        /// Password is one of the two string properties with a setter, alongside Version. Both
        /// directions marshal as BSTR: the getter's return and the setter's value.
        /// </summary>
        [DispId(0x10b)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x10c)]
        int InternalTimeout { [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c)] [param: In] set; }

        [DispId(0x10d)]
        int ExternalTimeout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10d)] get; [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The returned BSTR is copied into a managed string, and the interop layer frees the
        /// native BSTR. The caller has nothing to release. QuerySerialNumber, QueryTaxPayerNumber,
        /// QueryRegNumber, QueryDepartName, QueryTitle and QueryOperName behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryHeaderLine([In] int LineNum);
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QuerySerialNumber();
        /// <summary>
        /// SetSerialNumber takes the BSTR Value. SerialNumber is a get-only property with its own
        /// DispId, 0x11c.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x110)]
        void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTaxPayerNumber();
        [DispId(0x112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryRegNumber();
        /// <summary>
        /// The DATE result converts back to a DateTime whose Kind is Unspecified, so any time-zone
        /// handling is up to the caller.
        /// </summary>
        [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime QueryEcrDateTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryDepartName([In] int DepartNum);
        /// <summary>
        /// Writing [MarshalAs, In] in this order instead of [In, MarshalAs] makes no difference to
        /// marshaling. SetTitle has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x115)]
        void SetDepartName([In] int DepartNum, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTitle([In] int TitleNum);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTitle([In] int TitleNum, [MarshalAs(UnmanagedType.BStr), In] string Value);

        /// <summary>
        /// Active is a read/write VARIANT_BOOL property, and ConnState is a read-only
        /// TxMercConnState.
        /// </summary>
        [DispId(280)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(280)] get; [DispId(280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x119)]
        TxMercConnState ConnState { [TypeLibFunc((short) 0x400), DispId(0x119), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The MarshalAs(Currency) on the getter's return makes SaleSum arrive as CY and convert to
        /// decimal. BuyingSum, LastDocSum and LastBuyingSum work the same way.
        /// </summary>
        [DispId(0x11a)]
        decimal SaleSum { [DispId(0x11a), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(0x11b)]
        decimal BuyingSum { [TypeLibFunc((short) 0x400), DispId(0x11b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(0x11c)]
        string SerialNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11c)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x11d)]
        string RegNumber { [DispId(0x11d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x11e)]
        string TaxPayerNumber { [DispId(0x11e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x11f)]
        string HeaderLine1 { [TypeLibFunc((short) 0x400), DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x120)]
        string HeaderLine2 { [TypeLibFunc((short) 0x400), DispId(0x120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x121)]
        string HeaderLine3 { [TypeLibFunc((short) 0x400), DispId(0x121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x122)]
        string HeaderLine4 { [DispId(0x122), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// StartDate and EndDate are DATE values converted to DateTime, and StartNumber and
        /// EndNumber are ints. FiscalReportByDate and FiscalReportByNum take parameters named
        /// AStartDate, AEndDate, AStartNum and AEndNum.
        /// </summary>
        [DispId(0x123)]
        System.DateTime StartDate { [TypeLibFunc((short) 0x400), DispId(0x123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x124)]
        System.DateTime EndDate { [TypeLibFunc((short) 0x400), DispId(0x124), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x125)]
        int StartNumber { [DispId(0x125), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x126)]
        int EndNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x126), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x127)]
        System.DateTime ReportDate { [DispId(0x127), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x128)]
        string ModelName { [DispId(0x128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x129)]
        string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x129)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x12a)]
        string FirmwareVersion { [TypeLibFunc((short) 0x400), DispId(0x12a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x12b)]
        string TaxName { [DispId(0x12b), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(300)]
        System.DateTime TaxDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(300), TypeLibFunc((short) 0x400)] get; }

        /// <summary>
        /// CounterCount is a read-only int. QueryCounter takes an int Index.
        /// </summary>
        [DispId(0x12d)]
        int CounterCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x12e)]
        int RewritesRemain { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)] get; }

        [DispId(0x12f)]
        int DaysRemain { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x130)]
        int LastFiscalReport { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x130)] get; }

        [DispId(0x131)]
        int LastDayClosing { [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }

        /// <summary>
        /// DayDate is a DateTime. DayHour and DayMin further down are separate int properties, as
        /// are ReportHour/ReportMin beside ReportDate and LastDocHour/LastDocMin beside
        /// LastDocDate.
        /// </summary>
        [DispId(0x132)]
        System.DateTime DayDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x132), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x133)]
        TxMercOperType LastDocOper { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x133), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x134)]
        int LastDocNumber { [DispId(0x134), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x135)]
        int LastRecNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x135)] get; }

        [DispId(310)]
        TxMercOperType LastDocType { [TypeLibFunc((short) 0x400), DispId(310), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x137)]
        decimal LastDocSum { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        [DispId(0x138)]
        System.DateTime LastDocDate { [TypeLibFunc((short) 0x400), DispId(0x138), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x139)]
        bool RetryOperation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x139)] get; [DispId(0x139), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// ErrCode, ErrCodeEx and ErrMessage are get-only and read independently of any exception a
        /// method throws for a failing HRESULT.
        /// </summary>
        [DispId(0x13a)]
        int ErrCode { [TypeLibFunc((short) 0x400), DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x13b)]
        int ErrCodeEx { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13b), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x13c)]
        string ErrMessage { [TypeLibFunc((short) 0x400), DispId(0x13c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// CheckEcrStatus and CheckDevStatus each take one int Flag and return an int through the
        /// retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13d)]
        int CheckEcrStatus([In] int Flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13e)]
        int CheckDevStatus([In] int Flag);

        [DispId(0x13f)]
        int EcrHour { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400), DispId(0x13f)] get; }

        [DispId(320)]
        int EcrMin { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(320)] get; }

        [DispId(0x141)]
        int ReportHour { [TypeLibFunc((short) 0x400), DispId(0x141), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x142)]
        int ReportMin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x142), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x143)]
        int DayHour { [DispId(0x143), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x144)]
        int DayMin { [DispId(0x144), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x145)]
        int LastDocHour { [DispId(0x145), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x146)]
        int LastDocMin { [TypeLibFunc((short) 0x400), DispId(0x146), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// AddGraphicHeader uses the same Flags/HOffset/VOffset tail as the earlier Add methods,
        /// even though it is declared here, well after them.
        /// </summary>
        [DispId(0x147), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x148)]
        void SetProtocol([In] TxMercProtocol Protocol);
        /// <summary>
        /// SetPrinterTimeout and SetDisplayTimeout each take one int. QueryPrinterTimeout and
        /// QueryDisplayTimeout return ints, and QueryPrinterContrast and QueryLeading pair with
        /// SetPrinterContrast and SetLeading.
        /// </summary>
        [DispId(0x149), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrinterTimeout([In] int Timeout);
        [DispId(330), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDisplayTimeout([In] int Timeout);
        [DispId(0x14b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrinterContrast([In] int Contrast);
        [DispId(0x14c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLeading([In] int Leading);
        [DispId(0x14d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCutterDisabled([In] bool Disabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14e)]
        void SetNarrowPaper([In] bool Narrow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14f)]
        int QueryPrinterTimeout();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryDisplayTimeout();
        [DispId(0x151), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryPrinterContrast();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x152)]
        int QueryLeading();
        /// <summary>
        /// Takes Number, Width and Height ints and a BSTR Data. WriteGraphic has the same four
        /// parameters, while PrintGraphic drops Number. DisableGraphicHeader takes no arguments.
        /// </summary>
        [DispId(0x153), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(340), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableGraphicHeader();
        /// <summary>
        /// LicType is the TxMercLicenceType enum and Licence a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x155)]
        void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);
        /// <summary>
        /// XReport takes only Flags. XReportByDep and XReportByOper put an int department or
        /// operator number before Flags, and all three return an int through the retval.
        /// </summary>
        [DispId(0x156), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReport([In] int Flags);
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReportByDep([In] int DepartNum, [In] int Flags);
        [DispId(0x158), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int XReportByOper([In] int OperNum, [In] int Flags);
        [DispId(0x159), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryHeaderAlignment();
        [DispId(0x15a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int QueryOperNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryOperName([In] int OperNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15c)]
        void SetHeaderAlignment([In] bool Aligned);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15d)]
        void TestConnection();

        /// <summary>
        /// VersionNumber and BuildNumber are get-only ints. Version is a read/write string, so it
        /// takes two slots.
        /// </summary>
        [DispId(350)]
        int VersionNumber { [DispId(350), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x15f)]
        int BuildNumber { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15f)] get; }

        [DispId(0x160)]
        string Version { [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// QueryAutocut/SetAutocut and QueryEconomicMode/SetEconomicMode are query/set pairs. Each
        /// pair exchanges a VARIANT_BOOL.
        /// </summary>
        [DispId(0x161), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryAutocut();
        [DispId(0x162), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAutocut([In] bool Autocut);
        [DispId(0x163), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QueryEconomicMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x164)]
        void SetEconomicMode([In] bool EconomicMode);

        /// <summary>
        /// After EcrSubVersion at 0x165, the ids jump to 0x191. They jump again from 0x1a9 to 0x1f5
        /// and from 0x1f5 to 0x259. DispIds only need to be unique and to match the type library,
        /// so the gaps do not affect calls, but an id for a new member cannot be worked out by
        /// counting.
        /// </summary>
        [DispId(0x165)]
        int EcrSubVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x165), TypeLibFunc((short) 0x400)] get; }

        /// <summary>
        /// The EKLZ members run through DispIds 0x191 to 0x1a9 and mix argument-less methods,
        /// reports that take numbers or dates, and get-only bool properties.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZActivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x192)]
        void EKLZActivationReport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x193)]
        void EKLZDayReport([In] int DayNumber);
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);
        /// <summary>
        /// IsFull is a VARIANT_BOOL, and the two dates cross as OLE Automation DATE doubles, with
        /// the same loss of DateTimeKind and sub-millisecond precision as in FiscalReportByDate.
        /// </summary>
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZReportByDate([In] bool IsFull, [In] System.DateTime AStartDate, [In] System.DateTime AEndDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x196)]
        void EKLZDocByNum([In] int Number);
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EKLZControlByNum([In] int DayNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x198)]
        void EKLZCloseArchive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x199)]
        void EKLZQueryStatus();
        /// <summary>
        /// QueryPaperJournal/SetPaperJournal and QueryFullJournal/SetFullJournal exchange
        /// VARIANT_BOOL values. OpenDay also takes a FullJournal flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(410)]
        bool QueryPaperJournal();
        [DispId(0x19b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPaperJournal([In] bool PaperJournal);

        /// <summary>
        /// Unlike the earlier status getters, these EKLZ bool accessors carry no TypeLibFunc flag.
        /// That affects only how tools list them, not the call.
        /// </summary>
        [DispId(0x19c)]
        bool EKLZSupported { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19c)] get; }

        [DispId(0x19d)]
        bool EKLZActivated { [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x19e)]
        TxMercOperType EKLZOper { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19e)] get; }

        [DispId(0x19f)]
        bool EKLZArchiving { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19f)] get; }

        [DispId(0x1a0)]
        bool EKLZReporting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a0)] get; }

        [DispId(0x1a1)]
        bool EKLZDayOpened { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a1)] get; }

        [DispId(0x1a2)]
        bool EKLZFatalError { [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x1a3)]
        bool EKLZAttention { [DispId(0x1a3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// 420 is 0x1a4, which fills the gap between EKLZAttention at 0x1a3 and EKLZRest at 0x1a5.
        /// </summary>
        [DispId(420)]
        int LastRepNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(420)] get; }

        [DispId(0x1a5)]
        int EKLZRest { [DispId(0x1a5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a6)]
        bool QueryFullJournal();
        [DispId(0x1a7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFullJournal([In] bool FullJournal);
        /// <summary>
        /// AddEKLZData ends with the usual three positioning ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a8)]
        void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);

        /// <summary>
        /// Read as CY and converted to decimal, like the other money getters.
        /// </summary>
        [DispId(0x1a9)]
        decimal LastBuyingSum { [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Currency)] get; }

        /// <summary>
        /// AddRegNumber has the same tail as AddSerialNumber but sits at DispId 0x1f5, far from the
        /// other Add methods.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
        /// <summary>
        /// WriteGraphic and PrintGraphic are the last two members and so take the last two vtable
        /// slots. Any new member added here must go after PrintGraphic to keep the slots of
        /// existing members unchanged.
        /// </summary>
        [DispId(0x259), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
        [DispId(0x25a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);
    }
}
