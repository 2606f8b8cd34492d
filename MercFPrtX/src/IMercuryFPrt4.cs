/*
 * Declares a COM dual interface that extends IMercuryFPrt3 and has no managed code of its own. The
 * runtime's interop layer sends each member to an unmanaged object, either through vtable slots or
 * through IDispatch using the DispId numbers 201–357, 401–425 and 501. The members are void
 * command methods, methods that return int, bool, string, decimal or DateTime results, read-only
 * properties, and a small set of read/write properties. Strings cross as BSTRs, decimals as OLE
 * CURRENCY and dates as OLE DATE, and a failing HRESULT from any member reaches the caller as a
 * managed exception. Nothing here enforces an order of calls; any such rule lives in the COM
 * object behind the interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MercFPrtX
{
	/// <summary>
	/// ComImport means the runtime never builds a managed implementation: an instance exists only
	/// when a COM object is cast to this type, and that cast does a QueryInterface for the GUID
	/// above, failing with InvalidCastException if the object does not support it. The dual and
	/// dispatchable flags allow both early-bound vtable calls and late-bound IDispatch.Invoke
	/// calls. Early-bound slots follow declaration order, so moving, inserting or removing a member
	/// shifts every later slot, while late-bound callers depend only on the DispId values.
	/// </summary>
	[ComImport, Guid("01D442F5-56A5-4F04-8C61-FB651172C6F0"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IMercuryFPrt4 : IMercuryFPrt3
	{
		/// <summary>
		/// InternalCall marks the body as supplied by the runtime's COM stub. No member sets
		/// PreserveSig, so the stub checks each returned HRESULT, throws for a failure code, and
		/// gives callers of void members no status value to inspect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
		void Open();

		/// <summary>
		/// A bool parameter on a COM interop method is marshaled by default as VARIANT_BOOL, where
		/// true crosses as -1 and false as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void Close([In] bool ForceAbort);

		/// <summary>
		/// The enum argument crosses as its underlying integer, so the numeric values of
		/// TxMercOperType must match what the COM object expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
		void OpenReceipt([In] TxMercOperType Oper);

		/// <summary>
		/// Desc and UnitName cross as BSTRs, and a null string arrives as a null BSTR. Price is
		/// marshaled as OLE CURRENCY, a 64-bit integer scaled by 10,000 that carries four decimal
		/// places, so 12.345 travels as 123450. Quantity and QuantityPrec are separate ints rather
		/// than a decimal. The nine int and bool parameters after Price are positional, so swapping
		/// two of them at a call site still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
		void AddReceiptItem(
			[In, MarshalAs(UnmanagedType.BStr)] string Desc,
			[In, MarshalAs(UnmanagedType.Currency)] decimal Price,
			[In] bool ItemIsTare,
			[In] int Department,
			[In] int Code,
			[In] int Adjustment,
			[In] int Quantity,
			[In] int QuantityPrec,
			[In] int TaxIndex,
			[In, MarshalAs(UnmanagedType.BStr)] string UnitName,
			[In] int Flags);

		/// <summary>
		/// Takes no arguments, so it can only act on state the COM object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
		void CancelReceipt();

		/// <summary>
		/// PayCash and PayCashless are both always sent as CURRENCY values, each limited to the
		/// CURRENCY range of about ±922 trillion. OperInfo uses the same TxMercOperInfo type that
		/// AddOperInfo accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
		void CloseReceipt(
			[In, MarshalAs(UnmanagedType.BStr)] string Account,
			[In] TxMercPayType PayType,
			[In, MarshalAs(UnmanagedType.Currency)] decimal PayCash,
			[In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless,
			[In, MarshalAs(UnmanagedType.BStr)] string PayInfo,
			[In] int CopiesNum,
			[In] TxMercOperInfo OperInfo);

		/// <summary>
		/// Takes the same TxMercOperType as OpenReceipt and OpenFiscalDoc, plus a VARIANT_BOOL
		/// flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
		void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
		void CancelCustomDoc();

		/// <summary>
		/// After PayType come seven adjacent ints. A call that passes copy counts and offsets in
		/// the wrong order compiles without warning, so named arguments are the clearest way to
		/// keep call sites correct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
		void CloseCustomDoc(
			[In] TxMercPayType PayType,
			[In] int Flags,
			[In] int HCopiesNum,
			[In] int VCopiesNum,
			[In] int VOrigOffset,
			[In] int HCopyOffset,
			[In] int VCopyOffset,
			[In] int FiscalCopy);

		/// <summary>
		/// DispIds 210 to 214 form the fiscal-document group: open, cancel, print buffer, close and
		/// copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
		void OpenFiscalDoc([In] TxMercOperType Oper);

		/// <summary>
		/// BufferOnly is the only argument, marshaled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
		void CancelFiscalDoc([In] bool BufferOnly);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
		void PrintFiscalDocBuffer();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
		void CloseFiscalDoc();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
		void CopyFiscalDoc();

		/// <summary>
		/// Flags, HOffset and VOffset form the layout trio shared by the Add* methods from 215 to
		/// 222, and by 230, 327, 424 and 501. Only the leading content argument differs between
		/// those methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
		void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// LineNum comes before the layout trio. Header text is set through SetHeader and read back
		/// through QueryHeaderLine and HeaderLine1 to HeaderLine4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
		void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(217)]
		void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// OperInfo crosses as the underlying integer of TxMercOperInfo, ahead of the usual layout
		/// trio.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
		void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
		void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
		void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// Account is the only text argument among the Add* layout methods apart from AddCustom's
		/// Text, and it is marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
		void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
		void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// Shares the run of parameters from Price through Flags with AddReceiptItem, in the same
		/// order. It replaces Desc with the ItemType enum and appends HOffset, VOffset and
		/// RightOffset, so changes to one signature usually need a matching check of the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
		void AddItem(
			[In] TxMercItemType ItemType,
			[In, MarshalAs(UnmanagedType.Currency)] decimal Price,
			[In] bool ItemIsTare,
			[In] int Department,
			[In] int Code,
			[In] int Adjustment,
			[In] int Quantity,
			[In] int QuantityPrec,
			[In] int TaxIndex,
			[In, MarshalAs(UnmanagedType.BStr)] string UnitName,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset,
			[In] int RightOffset);

		/// <summary>
		/// Value here is an int, while AddDocAmountAdj below takes a decimal marshaled as CURRENCY.
		/// Both then share TaxIndex, Flags and the three offsets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
		void AddDocPercentAdj(
			[In] int Value,
			[In] int TaxIndex,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset,
			[In] int RightOffset);

		/// <summary>
		/// Value is marshaled as CURRENCY, so a decimal with more than four fractional digits
		/// cannot be represented exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
		void AddDocAmountAdj(
			[In, MarshalAs(UnmanagedType.Currency)] decimal Value,
			[In] int TaxIndex,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset,
			[In] int RightOffset);

		/// <summary>
		/// Uses the four-int layout of Flags, HOffset, VOffset and RightOffset, which AddChange
		/// also uses and AddTaxSum follows after its TaxIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(226)]
		void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// The first four parameters have the same types and order as CloseReceipt's PayType,
		/// PayCash, PayCashless and PayInfo, followed by the four-int layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(227)]
		void AddPay(
			[In] TxMercPayType PayType,
			[In, MarshalAs(UnmanagedType.Currency)] decimal PayCash,
			[In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless,
			[In, MarshalAs(UnmanagedType.BStr)] string PayInfo,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset,
			[In] int RightOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(228)]
		void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(229)]
		void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
		void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// Takes five separate int masks and a VARIANT_BOOL before the layout trio; nothing in the
		/// signature ties the masks together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(231)]
		void AddBarcode(
			[In] int Mask1,
			[In] int Mask2,
			[In] int Mask3,
			[In] int Mask4,
			[In] int Mask5,
			[In] bool DoubleDensity,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset);

		/// <summary>
		/// Text is passed as a BSTR, followed by the three-int layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(232)]
		void AddCustom(
			[In, MarshalAs(UnmanagedType.BStr)] string Text,
			[In] int Flags,
			[In] int HOffset,
			[In] int VOffset);

		/// <summary>
		/// Takes no arguments and returns nothing; any outcome is visible only through an exception
		/// or through other members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(233)]
		void RepeatOperation();

		/// <summary>
		/// OperName is marshaled as a BSTR, FullJournal as VARIANT_BOOL, and AProtocol as the
		/// underlying integer of TxMercProtocol.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(234)]
		void OpenDay(
			[In] int OperNum,
			[In, MarshalAs(UnmanagedType.BStr)] string OperName,
			[In] bool FullJournal,
			[In] TxMercProtocol AProtocol);

		/// <summary>
		/// The int here is the COM [out, retval] value, not an HRESULT. A failure throws before any
		/// value is returned, as it does for FiscalRewrite and the report methods below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(235)]
		int ZReport([In] int Flags);

		/// <summary>
		/// All four arguments cross as separate BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(236)]
		int FiscalRewrite(
			[In, MarshalAs(UnmanagedType.BStr)] string InspPswd,
			[In, MarshalAs(UnmanagedType.BStr)] string RegNum,
			[In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum,
			[In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);

		/// <summary>
		/// AStartNum and AEndNum are plain ints. Nothing in the declaration requires the start to
		/// be less than or equal to the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(237)]
		int FiscalReportByNum(
			[In, MarshalAs(UnmanagedType.BStr)] string InspPswd,
			[In] bool PrintFull,
			[In] int AStartNum,
			[In] int AEndNum);

		/// <summary>
		/// DateTime parameters on COM methods are marshaled by default as OLE Automation DATE, a
		/// double, so the time of day travels along with the date.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(238)]
		int FiscalReportByDate(
			[In, MarshalAs(UnmanagedType.BStr)] string InspPswd,
			[In] bool PrintFull,
			[In] DateTime AStartDate,
			[In] DateTime AEndDate);

		/// <summary>
		/// The same BSTR first parameter as the other FiscalReport methods, with no range
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(239)]
		int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
		void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);

		/// <summary>
		/// Data crosses as one BSTR, and the two VARIANT_BOOL flags come after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(241)]
		void PrintNonFiscal(
			[In, MarshalAs(UnmanagedType.BStr)] string Data,
			[In] bool OpenDoc,
			[In] bool CloseDoc);

		/// <summary>
		/// Has the same shape as PrintNonFiscal: a BSTR followed by two VARIANT_BOOL flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
		void ShowDisplay(
			[In, MarshalAs(UnmanagedType.BStr)] string Data,
			[In] bool OpenMode,
			[In] bool CloseMode);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(243)]
		void SetDisplayBaudRate([In] int BaudRate);

		/// <summary>
		/// Takes four ints, with no unit expressed in the type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(244)]
		void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(245)]
		void QueryDevExStatus();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(246)]
		void QueryFirmwareInfo();

		/// <summary>
		/// Takes four separate BSTR lines. The matching read paths are QueryHeaderLine and the
		/// read-only HeaderLine1 to HeaderLine4 properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(247)]
		void SetHeader(
			[In, MarshalAs(UnmanagedType.BStr)] string Line1,
			[In, MarshalAs(UnmanagedType.BStr)] string Line2,
			[In, MarshalAs(UnmanagedType.BStr)] string Line3,
			[In, MarshalAs(UnmanagedType.BStr)] string Line4);

		/// <summary>
		/// TaxRate is an int, and QueryTax returns an int for an Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(248)]
		void SetTax(
			[In] int Index,
			[In, MarshalAs(UnmanagedType.BStr)] string TaxName,
			[In] int TaxRate);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(249)]
		int QueryTax([In] int Index);

		/// <summary>
		/// The return value is marshaled as CURRENCY and converted back to decimal, so at most four
		/// fractional digits come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal QueryCounter([In] int Index, [In] bool NoRequest);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(251)]
		void SynchronizeEcrDateTime();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(252)]
		void QueryResourceInfo([In] bool PrintInfo);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(253)]
		void QueryLastDocInfo();

		/// <summary>
		/// Sets a protocol and a printer timeout in one call, which overlaps with the separate
		/// SetProtocol and SetPrinterTimeout methods at 328 and 329.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(254)]
		void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

		/// <summary>
		/// A read-only property maps to a single COM propget whose DispId matches the property's.
		/// The getters from here to 357 that have no setter also carry the TypeLibFunc flag.
		/// </summary>
		[DispId(255)]
		TxMercEcrModel EcrModel
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(255), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(256)]
		int EcrVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(256), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(257)]
		int Generation
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(257), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(258)]
		TxMercProtocol Protocol
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(258), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(259)]
		int EcrStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(259), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(260)]
		int EcrStatusMask
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(260), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(261)]
		int DevStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(261), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(262)]
		int DevStatusMask
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(262), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(263)]
		TxMercDocStatus DocStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(263), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(264)]
		TxMercOperType CurrentOper
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(264), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// A read/write property maps to a propget and a propput that share one DispId, and the set
		/// accessor receives the value as an [In] argument.
		/// </summary>
		[DispId(265)]
		int PortNum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
			[param: In]
			set;
		}

		[DispId(266)]
		int BaudRate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(266)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(266)]
			[param: In]
			set;
		}

		/// <summary>
		/// The value is a BSTR in both directions: the runtime copies the returned BSTR into a
		/// managed string on get, and passes a BSTR on set.
		/// </summary>
		[DispId(267)]
		string Password
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(267)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(267)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(268)]
		int InternalTimeout
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
			[param: In]
			set;
		}

		[DispId(269)]
		int ExternalTimeout
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryHeaderLine([In] int LineNum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(271)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QuerySerialNumber();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(272)]
		void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(273)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTaxPayerNumber();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(274)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryRegNumber();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(275)]
		DateTime QueryEcrDateTime();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(276)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryDepartName([In] int DepartNum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(277)]
		void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(278)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTitle([In] int TitleNum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(279)]
		void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Read/write VARIANT_BOOL property. Like every member, a failed set surfaces as an
		/// exception.
		/// </summary>
		[DispId(280)]
		bool Active
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(280)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(280)]
			[param: In]
			set;
		}

		[DispId(281)]
		TxMercConnState ConnState
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(281), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// The getter's return is marshaled as CURRENCY, as it is for BuyingSum, LastDocSum and
		/// LastBuyingSum.
		/// </summary>
		[DispId(282)]
		decimal SaleSum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(282), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(283)]
		decimal BuyingSum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(283), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		/// <summary>
		/// Read-only here, while QuerySerialNumber and SetSerialNumber at 271 and 272 give
		/// method-based access.
		/// </summary>
		[DispId(284)]
		string SerialNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(284), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(285)]
		string RegNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(285), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(286)]
		string TaxPayerNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(286), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(287)]
		string HeaderLine1
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(287), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(288)]
		string HeaderLine2
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(288), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(289)]
		string HeaderLine3
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(289), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(290)]
		string HeaderLine4
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(290), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The DATE value from COM becomes a DateTime, as it does for the other DateTime properties
		/// in this interface.
		/// </summary>
		[DispId(291)]
		DateTime StartDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(291), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(292)]
		DateTime EndDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(292), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(293)]
		int StartNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(293), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(294)]
		int EndNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(294), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(295)]
		DateTime ReportDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(295), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(296)]
		string ModelName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(296), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(297)]
		string Manufacturer
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(297), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(298)]
		string FirmwareVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(298), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(299)]
		string TaxName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(299), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(300)]
		DateTime TaxDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(300), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(301)]
		int CounterCount
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(302)]
		int RewritesRemain
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(303)]
		int DaysRemain
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(303), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(304)]
		int LastFiscalReport
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(304), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(305)]
		int LastDayClosing
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(305), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(306)]
		DateTime DayDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(306), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(307)]
		TxMercOperType LastDocOper
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(308)]
		int LastDocNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(308), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(309)]
		int LastRecNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(309), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(310)]
		TxMercOperType LastDocType
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(310), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(311)]
		decimal LastDocSum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(311), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(312)]
		DateTime LastDocDate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(312), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// One of the few boolean properties with a setter.
		/// </summary>
		[DispId(313)]
		bool RetryOperation
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(313)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(313)]
			[param: In]
			set;
		}

		/// <summary>
		/// ErrCode and ErrCodeEx are plain ints and ErrMessage is a BSTR, so callers must read all
		/// three to see the whole set.
		/// </summary>
		[DispId(314)]
		int ErrCode
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(314), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(315)]
		int ErrCodeEx
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(315), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(316)]
		string ErrMessage
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(316), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Takes an int Flag and returns an int. EcrStatus and EcrStatusMask are separate read-only
		/// ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(317)]
		int CheckEcrStatus([In] int Flag);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(318)]
		int CheckDevStatus([In] int Flag);

		/// <summary>
		/// The hour and minute values from here to 326 are separate ints, alongside DateTime
		/// properties such as ReportDate, DayDate and LastDocDate.
		/// </summary>
		[DispId(319)]
		int EcrHour
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(319), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(320)]
		int EcrMin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(320), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(321)]
		int ReportHour
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(321), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(322)]
		int ReportMin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(322), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(323)]
		int DayHour
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(323), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(324)]
		int DayMin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(324), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(325)]
		int LastDocHour
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(325), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(326)]
		int LastDocMin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(326), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// Uses the same Flags, HOffset and VOffset trio as the other Add* layout methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(327)]
		void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(328)]
		void SetProtocol([In] TxMercProtocol Protocol);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(329)]
		void SetPrinterTimeout([In] int Timeout);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(330)]
		void SetDisplayTimeout([In] int Timeout);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(331)]
		void SetPrinterContrast([In] int Contrast);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(332)]
		void SetLeading([In] int Leading);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(333)]
		void SetCutterDisabled([In] bool Disabled);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(334)]
		void SetNarrowPaper([In] bool Narrow);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(335)]
		int QueryPrinterTimeout();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(336)]
		int QueryDisplayTimeout();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(337)]
		int QueryPrinterContrast();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(338)]
		int QueryLeading();

		/// <summary>
		/// Width and Height are ints, and Data crosses as a single BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(339)]
		void EnableGraphicHeader(
			[In] int Number,
			[In] int Width,
			[In] int Height,
			[In, MarshalAs(UnmanagedType.BStr)] string Data);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(340)]
		void DisableGraphicHeader();

		/// <summary>
		/// LicType crosses as the underlying integer of TxMercLicenceType, and Licence as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(341)]
		void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);

		/// <summary>
		/// XReport, XReportByDep and XReportByOper all end with an int Flags and return an int
		/// retval.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(342)]
		int XReport([In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(343)]
		int XReportByDep([In] int DepartNum, [In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(344)]
		int XReportByOper([In] int OperNum, [In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(345)]
		bool QueryHeaderAlignment();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(346)]
		int QueryOperNumber();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryOperName([In] int OperNum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(348)]
		void SetHeaderAlignment([In] bool Aligned);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(349)]
		void TestConnection();

		/// <summary>
		/// Read-only, like BuildNumber. The Version string below is read/write.
		/// </summary>
		[DispId(350)]
		int VersionNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(350), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(351)]
		int BuildNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(351), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// The only string property here that has a setter besides Password.
		/// </summary>
		[DispId(352)]
		string Version
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(352)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(352)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall), DispId(353)]
		bool QueryAutocut();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(354)]
		void SetAutocut([In] bool Autocut);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(355)]
		bool QueryEconomicMode();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(356)]
		void SetEconomicMode([In] bool EconomicMode);

		/// <summary>
		/// EcrSubVersion is DispId 357, the last of the 201 to 357 range. The next member jumps to
		/// 401.
		/// </summary>
		[DispId(357)]
		int EcrSubVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(357), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// DispIds 401 to 425 form a separate block of EKLZ members, most of them commands with no
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(401)]
		void EKLZActivate();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(402)]
		void EKLZActivationReport();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(403)]
		void EKLZDayReport([In] int DayNumber);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(404)]
		void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(405)]
		void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(406)]
		void EKLZDocByNum([In] int Number);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(407)]
		void EKLZControlByNum([In] int DayNumber);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
		void EKLZCloseArchive();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(409)]
		void EKLZQueryStatus();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
		bool QueryPaperJournal();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(411)]
		void SetPaperJournal([In] bool PaperJournal);

		/// <summary>
		/// The read-only getters from here to 425 do not carry the TypeLibFunc flag that the
		/// read-only getters up to 357 have.
		/// </summary>
		[DispId(412)]
		bool EKLZSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(412)]
			get;
		}

		[DispId(413)]
		bool EKLZActivated
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(413)]
			get;
		}

		[DispId(414)]
		TxMercOperType EKLZOper
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(414)]
			get;
		}

		[DispId(415)]
		bool EKLZArchiving
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(415)]
			get;
		}

		[DispId(416)]
		bool EKLZReporting
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(416)]
			get;
		}

		[DispId(417)]
		bool EKLZDayOpened
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(417)]
			get;
		}

		[DispId(418)]
		bool EKLZFatalError
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(418)]
			get;
		}

		[DispId(419)]
		bool EKLZAttention
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(419)]
			get;
		}

		[DispId(420)]
		int LastRepNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(420)]
			get;
		}

		[DispId(421)]
		int EKLZRest
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(421)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall), DispId(422)]
		bool QueryFullJournal();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(423)]
		void SetFullJournal([In] bool FullJournal);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(424)]
		void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// The getter's return is marshaled as CURRENCY, as SaleSum and BuyingSum are.
		/// </summary>
		[DispId(425)]
		decimal LastBuyingSum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(425)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		/// <summary>
		/// The only member with DispId 501. It uses the same layout trio as the other Add* methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(501)]
		void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);
	}
}
