/*
 * Declares, for the .NET runtime, the managed shape of a COM dual interface so that managed code
 * can call an unmanaged component through a runtime-callable wrapper. It extends IMercuryFPrt by
 * redeclaring with new a long block of members, in a fixed order with dispatch IDs 201 to 352, and
 * then appends four members declared without new. No member has a managed body: the runtime turns
 * each call into a call on the COM object, converting strings, booleans, money and dates to their
 * Automation forms on the way. Because no member uses PreserveSig, callers see a failing HRESULT
 * as a thrown exception, not as a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MercFPrtX
{
	/// <summary>
	/// ComImport with this Guid makes the runtime ask the COM object for this IID (QueryInterface)
	/// when it is cast to the interface. TypeLibType 4160 combines FDual and FDispatchable, so the
	/// object can be reached both through vtable order and through IDispatch by DispId. The runtime
	/// does not place a ComImport interface's base members into its own vtable, which is why the
	/// inherited block is repeated here. Reordering, inserting or removing any member shifts every
	/// later slot, and calls then reach the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("6976823E-B5E5-4748-BD90-6516D22B694E")]
	[TypeLibType(4160)]
	public interface IMercuryFPrtX : IMercuryFPrt
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime means there is no IL body and the runtime
		/// supplies the COM call. As the first member of a dual interface, Open takes the vtable
		/// slot right after IUnknown's three and IDispatch's four, so it is slot index 7.
		/// Late-bound callers instead reach it through DispId 201.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Open();

		/// <summary>
		/// VariantBool sends a 16-bit VARIANT_BOOL, with true as -1 and false as 0. The [In]
		/// attribute means the value only flows to the component and is never copied back.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Close([In] [MarshalAs(UnmanagedType.VariantBool)] bool ForceAbort);

		/// <summary>
		/// The enum argument is marshaled as its underlying integer, so the numeric values of
		/// TxMercOperType must agree with the component's own numbering.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void OpenReceipt([In] TxMercOperType Oper);

		/// <summary>
		/// Price is sent as a CY, a 64-bit integer counting ten-thousandths, so 19.99 travels as
		/// 199900. A price with more than four decimal places is rounded to four, so 1.23456
		/// arrives as 1.2346. A value outside the CY range cannot be converted, and the call fails
		/// before reaching the component. The eleven arguments are positional and several share the
		/// int type, so a swapped pair still compiles.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddReceiptItem([In] [MarshalAs(UnmanagedType.BStr)] string Desc, [In] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In] [MarshalAs(UnmanagedType.VariantBool)] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CancelReceipt();

		/// <summary>
		/// PayCash and PayCashless are both converted to CY independently, with the same
		/// four-decimal limit as receipt prices. Account and PayInfo travel as BSTRs, and OperInfo
		/// travels as its enum's underlying integer.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CloseReceipt([In] [MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);

		/// <summary>
		/// UseForm is a VARIANT_BOOL and is sent ahead of the operation type. The argument order
		/// must match the native signature because late-bound callers bind by position as well.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void OpenCustomDoc([In] [MarshalAs(UnmanagedType.VariantBool)] bool UseForm, [In] TxMercOperType Oper);

		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CancelCustomDoc();

		/// <summary>
		/// Every parameter after PayType is a plain int: Flags, two copy counts, three offsets and
		/// FiscalCopy. Argument order is the only thing that keeps HCopiesNum, VCopiesNum and the
		/// offsets apart, since the compiler cannot catch swapped values here.
		/// </summary>
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void OpenFiscalDoc([In] TxMercOperType Oper);

		/// <summary>
		/// BufferOnly is the only argument and is sent as a VARIANT_BOOL. The method name is the
		/// only hint of how it relates to PrintFiscalDocBuffer below, and the declaration itself
		/// imposes no call order.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CancelFiscalDoc([In] [MarshalAs(UnmanagedType.VariantBool)] bool BufferOnly);

		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void PrintFiscalDocBuffer();

		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CloseFiscalDoc();

		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void CopyFiscalDoc();

		/// <summary>
		/// This method opens a run of layout calls that end with the same (Flags, HOffset, VOffset)
		/// trio, and several later ones add RightOffset. Keeping that trailing order consistent
		/// lets callers reuse one positioning helper, but the component sees only raw integers.
		/// </summary>
		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// OperInfo reuses the enum type taken by CloseReceipt, so one value can be passed to both.
		/// </summary>
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// Account is a BSTR placed ahead of the layout trio. This differs from AddCustom, where
		/// the text also comes first but the parameter has a different name.
		/// </summary>
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddAccount([In] [MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// This is the longest signature, with fourteen positional parameters, ten of them int.
		/// Price is converted to CY with four-decimal rounding, and ItemIsTare is a VARIANT_BOOL.
		/// Because Department through TaxIndex are six consecutive ints, a shift of one argument
		/// changes meaning without any compile error.
		/// </summary>
		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddItem([In] TxMercItemType ItemType, [In] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In] [MarshalAs(UnmanagedType.VariantBool)] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// Value here is an int, whereas AddDocAmountAdj below takes its Value as a CY decimal.
		/// Passing a fractional percent through this method is therefore impossible at the type
		/// level.
		/// </summary>
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// Value is marshaled as CY, so amounts keep at most four decimal places.
		/// </summary>
		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddDocAmountAdj([In] [MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// The payment arguments use the same types and order as in CloseReceipt (PayType, PayCash,
		/// PayCashless, PayInfo), followed by the four layout integers.
		/// </summary>
		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddPay([In] TxMercPayType PayType, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// TaxIndex comes first, then the four layout integers, the same tail as AddTotal and
		/// AddChange.
		/// </summary>
		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// The five masks are independent ints sent as given, and DoubleDensity is a VARIANT_BOOL.
		/// The declaration says nothing about their bit layout.
		/// </summary>
		[DispId(231)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] [MarshalAs(UnmanagedType.VariantBool)] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(232)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddCustom([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(233)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RepeatOperation();

		/// <summary>
		/// OperName is a BSTR and FullJournal a VARIANT_BOOL. AProtocol is sent as the underlying
		/// integer of TxMercProtocol, the same enum that SetParameters and SetProtocol take.
		/// </summary>
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void OpenDay([In] int OperNum, [In] [MarshalAs(UnmanagedType.BStr)] string OperName, [In] [MarshalAs(UnmanagedType.VariantBool)] bool FullJournal, [In] TxMercProtocol AProtocol);

		/// <summary>
		/// Because PreserveSig is absent, the native method returns an HRESULT and the int seen
		/// here is its [out, retval] value. A failing HRESULT surfaces as an exception, so no int
		/// is returned in that case.
		/// </summary>
		[DispId(235)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int ZReport([In] int Flags);

		/// <summary>
		/// All four strings are positional BSTRs, and the two password arguments sit at the ends of
		/// the list. Swapping them still compiles because every parameter is a string.
		/// </summary>
		[DispId(236)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int FiscalRewrite([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] [MarshalAs(UnmanagedType.BStr)] string RegNum, [In] [MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In] [MarshalAs(UnmanagedType.BStr)] string NewInspPswd);

		[DispId(237)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int FiscalReportByNum([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] [MarshalAs(UnmanagedType.VariantBool)] bool PrintFull, [In] int AStartNum, [In] int AEndNum);

		/// <summary>
		/// DateTime parameters without MarshalAs are sent as an OLE Automation DATE, a double
		/// counting whole days with the time of day as the fraction, so 18:00 adds .75.
		/// Sub-millisecond parts of the DateTime do not survive the conversion.
		/// </summary>
		[DispId(238)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int FiscalReportByDate([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] [MarshalAs(UnmanagedType.VariantBool)] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

		[DispId(239)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int FiscalReportAll([In] [MarshalAs(UnmanagedType.BStr)] string InspPswd);

		[DispId(240)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void FeedAndCut([In] int LineCount, [In] [MarshalAs(UnmanagedType.VariantBool)] bool CutAfterFeed);

		/// <summary>
		/// OpenDoc and CloseDoc are separate VARIANT_BOOL flags, so one call may open, close, both,
		/// or neither.
		/// </summary>
		[DispId(241)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void PrintNonFiscal([In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] [MarshalAs(UnmanagedType.VariantBool)] bool OpenDoc, [In] [MarshalAs(UnmanagedType.VariantBool)] bool CloseDoc);

		/// <summary>
		/// The argument shape mirrors PrintNonFiscal: a BSTR payload followed by two VARIANT_BOOL
		/// mode flags.
		/// </summary>
		[DispId(242)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void ShowDisplay([In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] [MarshalAs(UnmanagedType.VariantBool)] bool OpenMode, [In] [MarshalAs(UnmanagedType.VariantBool)] bool CloseMode);

		[DispId(243)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetDisplayBaudRate([In] int BaudRate);

		[DispId(244)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);

		[DispId(245)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void QueryDevExStatus();

		[DispId(246)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void QueryFirmwareInfo();

		[DispId(247)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetHeader([In] [MarshalAs(UnmanagedType.BStr)] string Line1, [In] [MarshalAs(UnmanagedType.BStr)] string Line2, [In] [MarshalAs(UnmanagedType.BStr)] string Line3, [In] [MarshalAs(UnmanagedType.BStr)] string Line4);

		/// <summary>
		/// TaxRate is an int, so any fractional scaling is up to the component, while Index selects
		/// the slot. QueryTax below takes the same Index.
		/// </summary>
		[DispId(248)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetTax([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);

		[DispId(249)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryTax([In] int Index);

		/// <summary>
		/// Without the return MarshalAs, decimal would be marshaled as a 16-byte DECIMAL. The CY
		/// form declared here keeps the return type matching the component's slot. NoRequest is a
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(250)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		new decimal QueryCounter([In] int Index, [In] [MarshalAs(UnmanagedType.VariantBool)] bool NoRequest);

		[DispId(251)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SynchronizeEcrDateTime();

		[DispId(252)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void QueryResourceInfo([In] [MarshalAs(UnmanagedType.VariantBool)] bool PrintInfo);

		[DispId(253)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void QueryLastDocInfo();

		/// <summary>
		/// Protocol uses the same enum as OpenDay and the Protocol property, and PrnTimeout is a
		/// plain int with no unit stated.
		/// </summary>
		[DispId(254)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

		/// <summary>
		/// The DispId is repeated on the property and on its getter so that both the type library
		/// view and the accessor method carry 255. TypeLibFunc 1024 is FNonBrowsable, which only
		/// hides the property from browsers and does not block calls. With no setter, managed code
		/// cannot assign it.
		/// </summary>
		[DispId(255)]
		new TxMercEcrModel EcrModel
		{
			[DispId(255)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(256)]
		new int EcrVersion
		{
			[DispId(256)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(257)]
		new int Generation
		{
			[DispId(257)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(258)]
		new TxMercProtocol Protocol
		{
			[DispId(258)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(259)]
		new int EcrStatus
		{
			[DispId(259)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(260)]
		new int EcrStatusMask
		{
			[DispId(260)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(261)]
		new int DevStatus
		{
			[DispId(261)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(262)]
		new int DevStatusMask
		{
			[DispId(262)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(263)]
		new TxMercDocStatus DocStatus
		{
			[DispId(263)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(264)]
		new TxMercOperType CurrentOper
		{
			[DispId(264)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// A read/write property fills two consecutive vtable slots, getter then setter, in the
		/// order the accessors are written. Swapping get and set here would exchange the two native
		/// calls.
		/// </summary>
		[DispId(265)]
		new int PortNum
		{
			[DispId(265)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(265)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(266)]
		new int BaudRate
		{
			[DispId(266)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(266)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Password is marshaled as a BSTR in both directions. The setter is marked [In], so the
		/// string is never written back into the caller's variable.
		/// </summary>
		[DispId(267)]
		new string Password
		{
			[DispId(267)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(267)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(268)]
		new int InternalTimeout
		{
			[DispId(268)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(268)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(269)]
		new int ExternalTimeout
		{
			[DispId(269)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(269)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The return is an [out, retval] BSTR that the runtime frees after copying it into a
		/// managed string.
		/// </summary>
		[DispId(270)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryHeaderLine([In] int LineNum);

		[DispId(271)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QuerySerialNumber();

		[DispId(272)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetSerialNumber([In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(273)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryTaxPayerNumber();

		[DispId(274)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryRegNumber();

		/// <summary>
		/// The native DATE return is converted back to a DateTime with the inverse of the
		/// day-and-fraction mapping used for the report date parameters.
		/// </summary>
		[DispId(275)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new DateTime QueryEcrDateTime();

		[DispId(276)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryDepartName([In] int DepartNum);

		[DispId(277)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetDepartName([In] int DepartNum, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(278)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryTitle([In] int TitleNum);

		[DispId(279)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetTitle([In] int TitleNum, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// A bool without MarshalAs in a COM interface defaults to VARIANT_BOOL, so Active uses the
		/// same 16-bit form as the explicitly marked parameters. Being read/write, it takes two
		/// slots.
		/// </summary>
		[DispId(280)]
		new bool Active
		{
			[DispId(280)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(280)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(281)]
		new TxMercConnState ConnState
		{
			[DispId(281)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// This read-only decimal carries MarshalAs(Currency) on its getter's return. Dropping it
		/// would switch to DECIMAL marshaling and mismatch the native slot.
		/// </summary>
		[DispId(282)]
		new decimal SaleSum
		{
			[DispId(282)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(283)]
		new decimal BuyingSum
		{
			[DispId(283)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(284)]
		new string SerialNumber
		{
			[DispId(284)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(285)]
		new string RegNumber
		{
			[DispId(285)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(286)]
		new string TaxPayerNumber
		{
			[DispId(286)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(287)]
		new string HeaderLine1
		{
			[DispId(287)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(288)]
		new string HeaderLine2
		{
			[DispId(288)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(289)]
		new string HeaderLine3
		{
			[DispId(289)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(290)]
		new string HeaderLine4
		{
			[DispId(290)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// StartDate and EndDate, like the other DateTime properties here, arrive as Automation
		/// DATE values and are converted to DateTime on return.
		/// </summary>
		[DispId(291)]
		new DateTime StartDate
		{
			[DispId(291)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(292)]
		new DateTime EndDate
		{
			[DispId(292)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(293)]
		new int StartNumber
		{
			[DispId(293)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(294)]
		new int EndNumber
		{
			[DispId(294)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(295)]
		new DateTime ReportDate
		{
			[DispId(295)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(296)]
		new string ModelName
		{
			[DispId(296)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(297)]
		new string Manufacturer
		{
			[DispId(297)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(298)]
		new string FirmwareVersion
		{
			[DispId(298)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(299)]
		new string TaxName
		{
			[DispId(299)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(300)]
		new DateTime TaxDate
		{
			[DispId(300)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(301)]
		new int CounterCount
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(302)]
		new int RewritesRemain
		{
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(303)]
		new int DaysRemain
		{
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(304)]
		new int LastFiscalReport
		{
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(305)]
		new int LastDayClosing
		{
			[DispId(305)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(306)]
		new DateTime DayDate
		{
			[DispId(306)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(307)]
		new TxMercOperType LastDocOper
		{
			[DispId(307)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(308)]
		new int LastDocNumber
		{
			[DispId(308)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(309)]
		new int LastRecNumber
		{
			[DispId(309)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(310)]
		new TxMercOperType LastDocType
		{
			[DispId(310)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// Like SaleSum and BuyingSum, this value is a CY, so it never carries more than four
		/// decimal places.
		/// </summary>
		[DispId(311)]
		new decimal LastDocSum
		{
			[DispId(311)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(312)]
		new DateTime LastDocDate
		{
			[DispId(312)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// RetryOperation is one of only eight read/write properties in the redeclared block. The
		/// others are PortNum, BaudRate, Password, InternalTimeout, ExternalTimeout, Active and
		/// Version.
		/// </summary>
		[DispId(313)]
		new bool RetryOperation
		{
			[DispId(313)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(313)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// ErrCode, ErrCodeEx and ErrMessage are read-only and non-browsable. Reading them is
		/// itself a COM call, so a failure here would also surface as an exception.
		/// </summary>
		[DispId(314)]
		new int ErrCode
		{
			[DispId(314)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(315)]
		new int ErrCodeEx
		{
			[DispId(315)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(316)]
		new string ErrMessage
		{
			[DispId(316)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Flag goes in as an int and the int result is the retval of the call. CheckDevStatus
		/// below has the identical shape.
		/// </summary>
		[DispId(317)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int CheckEcrStatus([In] int Flag);

		[DispId(318)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int CheckDevStatus([In] int Flag);

		/// <summary>
		/// The eight hour and minute properties from EcrHour to LastDocMin come as separate ints
		/// instead of DateTime values, so no DATE conversion is involved.
		/// </summary>
		[DispId(319)]
		new int EcrHour
		{
			[DispId(319)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(320)]
		new int EcrMin
		{
			[DispId(320)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(321)]
		new int ReportHour
		{
			[DispId(321)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(322)]
		new int ReportMin
		{
			[DispId(322)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(323)]
		new int DayHour
		{
			[DispId(323)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(324)]
		new int DayMin
		{
			[DispId(324)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(325)]
		new int LastDocHour
		{
			[DispId(325)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(326)]
		new int LastDocMin
		{
			[DispId(326)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// This method sits between the hour and minute properties and the settings methods. Its
		/// place in the list matters only for vtable order, not for any grouping of features.
		/// </summary>
		[DispId(327)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(328)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetProtocol([In] TxMercProtocol Protocol);

		[DispId(329)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetPrinterTimeout([In] int Timeout);

		[DispId(330)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetDisplayTimeout([In] int Timeout);

		[DispId(331)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetPrinterContrast([In] int Contrast);

		[DispId(332)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetLeading([In] int Leading);

		[DispId(333)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetCutterDisabled([In] [MarshalAs(UnmanagedType.VariantBool)] bool Disabled);

		[DispId(334)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetNarrowPaper([In] [MarshalAs(UnmanagedType.VariantBool)] bool Narrow);

		[DispId(335)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryPrinterTimeout();

		[DispId(336)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryDisplayTimeout();

		[DispId(337)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryPrinterContrast();

		[DispId(338)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryLeading();

		/// <summary>
		/// Data is a BSTR and Width and Height are ints. The declaration imposes no check that the
		/// length of Data matches the dimensions, so any such rule belongs to the component.
		/// </summary>
		[DispId(339)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In] [MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(340)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void DisableGraphicHeader();

		/// <summary>
		/// LicType is sent as the underlying integer of TxMercLicenceType and Licence as a BSTR.
		/// </summary>
		[DispId(341)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void AddLicence([In] TxMercLicenceType LicType, [In] [MarshalAs(UnmanagedType.BStr)] string Licence);

		[DispId(342)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int XReport([In] int Flags);

		[DispId(343)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int XReportByDep([In] int DepartNum, [In] int Flags);

		[DispId(344)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int XReportByOper([In] int OperNum, [In] int Flags);

		/// <summary>
		/// The return is a bool without MarshalAs and so defaults to VARIANT_BOOL. This matches
		/// SetHeaderAlignment, which marks its parameter VariantBool explicitly, so a round trip
		/// keeps the value.
		/// </summary>
		[DispId(345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool QueryHeaderAlignment();

		[DispId(346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int QueryOperNumber();

		[DispId(347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QueryOperName([In] int OperNum);

		[DispId(348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetHeaderAlignment([In] [MarshalAs(UnmanagedType.VariantBool)] bool Aligned);

		[DispId(349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void TestConnection();

		/// <summary>
		/// VersionNumber and BuildNumber are read-only ints, while Version, which follows them, is
		/// a read/write BSTR.
		/// </summary>
		[DispId(350)]
		new int VersionNumber
		{
			[DispId(350)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(351)]
		new int BuildNumber
		{
			[DispId(351)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		/// <summary>
		/// Version is the last member of the redeclared block, at DispId 352. Counting 152 members
		/// with DispIds 201 to 352, plus a second slot for each of the eight read/write properties,
		/// the block fills 160 slots, indexes 7 through 166.
		/// </summary>
		[DispId(352)]
		new string Version
		{
			[DispId(352)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(352)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// BorderSize is declared without new, so it adds to the interface instead of hiding an
		/// inherited member. Its getter takes vtable index 167 and its setter 168. Its DispId 1001
		/// jumps past the 201 to 352 range.
		/// </summary>
		[DispId(1001)]
		int BorderSize
		{
			[DispId(1001)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1001)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// ShowState, at DispId 1002, is read/write and takes two slots after BorderSize's, and its
		/// bool defaults to VARIANT_BOOL.
		/// </summary>
		[DispId(1002)]
		bool ShowState
		{
			[DispId(1002)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1002)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispId -514 is the standard Automation DISPID_ENABLED stock property, so containers that
		/// look up the stock ID find this member.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispId -552 is the standard DISPID_ABOUTBOX. As the last declared member, AboutBox holds
		/// the final vtable slot, so any member added after it leaves all earlier slots unchanged.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();
	}
}
