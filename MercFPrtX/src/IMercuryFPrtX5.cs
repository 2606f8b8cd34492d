/*
 * Declares the managed view of a dual COM interface for a device that prints receipts and fiscal
 * reports, so .NET code reaches an unmanaged object through a runtime callable wrapper; no member
 * has a managed body. Each member carries a DispId for late-bound IDispatch callers, and the order
 * of declarations sets the vtable slots for early-bound calls, so both must match the registered
 * type library. By name, the members fall into open, add, close and cancel families for documents,
 * report calls, Set/Query pairs, and a large set of read-only status and result properties. The
 * wrapper keeps no state: every getter, setter and call crosses into the COM object.
 */
namespace MercFPrtX
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// ComImport with this Guid makes this an imported interface: casting a wrapped COM object to
	/// it runs QueryInterface for this IID and throws InvalidCastException if the object refuses.
	/// TypeLibType 4160 is FDispatchable (4096) plus FDual (64), so the same members are reachable
	/// through IDispatch by DispId and through the vtable.
	/// </summary>
	[ComImport()]
	[Guid("D3FA84FF-677F-4244-AEFB-E8343EF7C706")]
	[TypeLibType(((short)(4160)))]
	public interface IMercuryFPrtX5 : IMercuryFPrtX4
	{
		/// <summary>
		/// InternalCall means the runtime supplies each body by forwarding to COM. DispIds run
		/// upward from 201 in declaration order through 352, and late-bound callers look members up
		/// by these numbers, so changing one breaks IDispatch clients even if the vtable still
		/// lines up.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open();
		
		/// <summary>
		/// On COM interface methods a bool marshals by default as VARIANT_BOOL, so true crosses as
		/// -1 and false as 0; this holds for every bool parameter and property here.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close([In()] bool ForceAbort);
		
		/// <summary>
		/// The enum crosses as its underlying integer. The same TxMercOperType comes back from
		/// CurrentOper, LastDocOper, LastDocType and EKLZOper.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenReceipt([In()] MercFPrtX.TxMercOperType Oper);
		
		/// <summary>
		/// Price marshals as OLE CURRENCY, a 64-bit integer scaled by 10,000, so only four decimal
		/// places fit (1.23456 cannot be carried exactly) and values beyond about ±922 trillion
		/// raise OverflowException before the call leaves managed code. Quantity is a plain int
		/// beside a separate int QuantityPrec, so no fractional quantity type crosses the boundary.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddReceiptItem([In()] [MarshalAs(UnmanagedType.BStr)] string Desc, [In()] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In()] bool ItemIsTare, [In()] int Department, [In()] int Code, [In()] int Adjustment, [In()] int Quantity, [In()] int QuantityPrec, [In()] int TaxIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In()] int Flags);
		
		/// <summary>
		/// Takes no arguments, so nothing from managed code selects which receipt this acts on.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelReceipt();
		
		/// <summary>
		/// Payment is one PayType plus exactly two Currency amounts, PayCash and PayCashless, with
		/// PayInfo as free text; no call can pass more than those two amounts. CopiesNum is a plain
		/// int with no range stated in the signature.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseReceipt([In()] [MarshalAs(UnmanagedType.BStr)] string Account, [In()] MercFPrtX.TxMercPayType PayType, [In()] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In()] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In()] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In()] int CopiesNum, [In()] MercFPrtX.TxMercOperInfo OperInfo);
		
		/// <summary>
		/// UseForm and Oper are the only inputs; unlike OpenReceipt this adds the bool.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenCustomDoc([In()] bool UseForm, [In()] MercFPrtX.TxMercOperType Oper);
		
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelCustomDoc();
		
		/// <summary>
		/// Eight ints and no enum beyond PayType: copy counts for both directions, offsets for the
		/// original and the copies, and FiscalCopy as an int rather than a bool. The signature
		/// states no unit or range for any of them.
		/// </summary>
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseCustomDoc([In()] MercFPrtX.TxMercPayType PayType, [In()] int Flags, [In()] int HCopiesNum, [In()] int VCopiesNum, [In()] int VOrigOffset, [In()] int HCopyOffset, [In()] int VCopyOffset, [In()] int FiscalCopy);
		
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenFiscalDoc([In()] MercFPrtX.TxMercOperType Oper);
		
		/// <summary>
		/// BufferOnly is the only input; PrintFiscalDocBuffer and CloseFiscalDoc below take none.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelFiscalDoc([In()] bool BufferOnly);
		
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintFiscalDocBuffer();
		
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseFiscalDoc();
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyFiscalDoc();
		
		/// <summary>
		/// Flags, HOffset and VOffset end the parameter list of each Add* call from here through
		/// AddCustom, and of AddGraphicHeader, AddEKLZData and AddRegNumber. They are raw ints; no
		/// enum or unit appears in any signature.
		/// </summary>
		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSerialNumber([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// LineNum selects a header line by number; SetHeader takes four lines and HeaderLine1 to
		/// HeaderLine4 read them, but this signature states no valid range.
		/// </summary>
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddHeaderLine([In()] int LineNum, [In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDateTime([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// OperInfo is the same enum type CloseReceipt takes.
		/// </summary>
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddOperInfo([In()] MercFPrtX.TxMercOperInfo OperInfo, [In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDocNumber([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddReceiptNumber([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Account travels as a BSTR, as in CloseReceipt.
		/// </summary>
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddAccount([In()] [MarshalAs(UnmanagedType.BStr)] string Account, [In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddTaxPayerNumber([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Same price, tare, department, code, adjustment, quantity, tax and unit parameters in the
		/// same order as AddReceiptItem, with TxMercItemType replacing the description string and
		/// HOffset, VOffset and RightOffset added. Price has the same Currency precision and range
		/// limits.
		/// </summary>
		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddItem([In()] MercFPrtX.TxMercItemType ItemType, [In()] [MarshalAs(UnmanagedType.Currency)] decimal Price, [In()] bool ItemIsTare, [In()] int Department, [In()] int Code, [In()] int Adjustment, [In()] int Quantity, [In()] int QuantityPrec, [In()] int TaxIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string UnitName, [In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		/// <summary>
		/// The percent Value is an int, while AddDocAmountAdj takes a Currency decimal; nothing in
		/// the signature says how this int is scaled.
		/// </summary>
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDocPercentAdj([In()] int Value, [In()] int TaxIndex, [In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDocAmountAdj([In()] [MarshalAs(UnmanagedType.Currency)] decimal Value, [In()] int TaxIndex, [In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);

		/// <summary>
		/// AddItem, the two adjustment calls, AddTotal, AddPay, AddChange and AddTaxSum are the
		/// only Add* calls with a RightOffset parameter.
		/// </summary>
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddTotal([In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		/// <summary>
		/// Carries the same payment shape as CloseReceipt (PayType, two Currency amounts, PayInfo)
		/// plus the four layout ints.
		/// </summary>
		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPay([In()] MercFPrtX.TxMercPayType PayType, [In()] [MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In()] [MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In()] [MarshalAs(UnmanagedType.BStr)] string PayInfo, [In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddChange([In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		/// <summary>
		/// TaxIndex is an int, as in AddReceiptItem and SetTax.
		/// </summary>
		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddTaxSum([In()] int TaxIndex, [In()] int Flags, [In()] int HOffset, [In()] int VOffset, [In()] int RightOffset);
		
		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFiscalSign([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Exactly five int masks are passed as separate parameters rather than an array, so each
		/// call carries five 32-bit values plus the DoubleDensity bool.
		/// </summary>
		[DispId(231)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddBarcode([In()] int Mask1, [In()] int Mask2, [In()] int Mask3, [In()] int Mask4, [In()] int Mask5, [In()] bool DoubleDensity, [In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Text is the only content parameter; it crosses as a BSTR.
		/// </summary>
		[DispId(232)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddCustom([In()] [MarshalAs(UnmanagedType.BStr)] string Text, [In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Takes and returns nothing. The settable RetryOperation property is a separate member,
		/// and nothing here links the two.
		/// </summary>
		[DispId(233)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepeatOperation();
		
		/// <summary>
		/// OperNum and OperName are passed together; QueryOperNumber and QueryOperName read
		/// operator data back through separate calls.
		/// </summary>
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenDay([In()] int OperNum, [In()] [MarshalAs(UnmanagedType.BStr)] string OperName, [In()] bool FullJournal, [In()] MercFPrtX.TxMercProtocol AProtocol);
		
		/// <summary>
		/// The int is the COM retval, not an HRESULT: the runtime turns a failing HRESULT into an
		/// exception, so device errors never arrive through this return and the call throws
		/// instead. The same holds for every method returning a value here.
		/// </summary>
		[DispId(235)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ZReport([In()] int Flags);
		
		/// <summary>
		/// All four inputs, including both passwords, are BSTR strings, so the numbers keep their
		/// exact text form across the call.
		/// </summary>
		[DispId(236)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FiscalRewrite([In()] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In()] [MarshalAs(UnmanagedType.BStr)] string RegNum, [In()] [MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In()] [MarshalAs(UnmanagedType.BStr)] string NewInspPswd);
		
		/// <summary>
		/// AStartNum and AEndNum are plain ints; the signature does not order or bound them.
		/// </summary>
		[DispId(237)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FiscalReportByNum([In()] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In()] bool PrintFull, [In()] int AStartNum, [In()] int AEndNum);
		
		/// <summary>
		/// DateTime marshals as an OLE DATE, a double counting days with the time of day as the
		/// fraction, so noon adds 0.5; DateTimeKind is not carried and values before the DATE range
		/// cannot be represented.
		/// </summary>
		[DispId(238)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FiscalReportByDate([In()] [MarshalAs(UnmanagedType.BStr)] string InspPswd, [In()] bool PrintFull, [In()] DateTime AStartDate, [In()] DateTime AEndDate);
		
		[DispId(239)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FiscalReportAll([In()] [MarshalAs(UnmanagedType.BStr)] string InspPswd);
		
		/// <summary>
		/// LineCount is an int with no stated range; CutAfterFeed chooses whether to cut.
		/// </summary>
		[DispId(240)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FeedAndCut([In()] int LineCount, [In()] bool CutAfterFeed);
		
		/// <summary>
		/// Data crosses as one BSTR; OpenDoc and CloseDoc are independent bools set per call.
		/// </summary>
		[DispId(241)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintNonFiscal([In()] [MarshalAs(UnmanagedType.BStr)] string Data, [In()] bool OpenDoc, [In()] bool CloseDoc);
		
		[DispId(242)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowDisplay([In()] [MarshalAs(UnmanagedType.BStr)] string Data, [In()] bool OpenMode, [In()] bool CloseMode);
		
		/// <summary>
		/// This takes the rate as an argument; the BaudRate property is a separate member with its
		/// own DispId.
		/// </summary>
		[DispId(243)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDisplayBaudRate([In()] int BaudRate);
		
		/// <summary>
		/// Channel, TimeOn, TimeOff and Count are raw ints; the signature states no units.
		/// </summary>
		[DispId(244)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExternalPulse([In()] int Channel, [In()] int TimeOn, [In()] int TimeOff, [In()] int Count);
		
		[DispId(245)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryDevExStatus();
		
		/// <summary>
		/// Returns void, so the call itself yields nothing; ModelName, Manufacturer and
		/// FirmwareVersion are separate read-only properties.
		/// </summary>
		[DispId(246)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryFirmwareInfo();
		
		/// <summary>
		/// Exactly four BSTR lines per call; HeaderLine1 to HeaderLine4 and QueryHeaderLine are the
		/// read side.
		/// </summary>
		[DispId(247)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHeader([In()] [MarshalAs(UnmanagedType.BStr)] string Line1, [In()] [MarshalAs(UnmanagedType.BStr)] string Line2, [In()] [MarshalAs(UnmanagedType.BStr)] string Line3, [In()] [MarshalAs(UnmanagedType.BStr)] string Line4);
		
		/// <summary>
		/// TaxRate is an int, and QueryTax returns an int for an Index, so rates cross as integers
		/// only.
		/// </summary>
		[DispId(248)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTax([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string TaxName, [In()] int TaxRate);
		
		[DispId(249)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryTax([In()] int Index);
		
		/// <summary>
		/// Returns Currency, with the same four-decimal precision as the other money values;
		/// NoRequest is an input bool.
		/// </summary>
		[DispId(250)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal QueryCounter([In()] int Index, [In()] bool NoRequest);
		
		[DispId(251)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SynchronizeEcrDateTime();
		
		[DispId(252)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryResourceInfo([In()] bool PrintInfo);
		
		[DispId(253)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLastDocInfo();
		
		/// <summary>
		/// Sets protocol and printer timeout together; SetProtocol and SetPrinterTimeout set each
		/// one alone.
		/// </summary>
		[DispId(254)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetParameters([In()] MercFPrtX.TxMercProtocol Protocol, [In()] int PrnTimeout);
		
		/// <summary>
		/// A C# property on this interface maps to a COM propget with the same DispId. TypeLibFunc
		/// 1024 is FNonBrowsable, which hides the accessor from property browsers; getter-only
		/// properties carry it and settable ones here do not.
		/// </summary>
		[DispId(255)]
		MercFPrtX.TxMercEcrModel EcrModel
		{
			[DispId(255)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(256)]
		int EcrVersion
		{
			[DispId(256)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(257)]
		int Generation
		{
			[DispId(257)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(258)]
		MercFPrtX.TxMercProtocol Protocol
		{
			[DispId(258)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// EcrStatus and EcrStatusMask, like DevStatus and DevStatusMask, come as a value and mask
		/// pair of ints; CheckEcrStatus and CheckDevStatus take an int Flag.
		/// </summary>
		[DispId(259)]
		int EcrStatus
		{
			[DispId(259)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(260)]
		int EcrStatusMask
		{
			[DispId(260)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(261)]
		int DevStatus
		{
			[DispId(261)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(262)]
		int DevStatusMask
		{
			[DispId(262)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(263)]
		MercFPrtX.TxMercDocStatus DocStatus
		{
			[DispId(263)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(264)]
		MercFPrtX.TxMercOperType CurrentOper
		{
			[DispId(264)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// PortNum, BaudRate, Password, InternalTimeout, ExternalTimeout, Active, RetryOperation,
		/// Version, BorderSize, ShowState and Enabled are the only properties with setters; each
		/// setter uses the same DispId as its getter.
		/// </summary>
		[DispId(265)]
		int PortNum
		{
			[DispId(265)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(265)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		[DispId(266)]
		int BaudRate
		{
			[DispId(266)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(266)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Crosses as a BSTR both ways, so each read returns a new managed string.
		/// </summary>
		[DispId(267)]
		string Password
		{
			[DispId(267)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(267)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(268)]
		int InternalTimeout
		{
			[DispId(268)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(268)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		[DispId(269)]
		int ExternalTimeout
		{
			[DispId(269)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(269)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Returns a BSTR; the LineNum range is not stated here.
		/// </summary>
		[DispId(270)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryHeaderLine([In()] int LineNum);
		
		[DispId(271)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QuerySerialNumber();
		
		[DispId(272)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSerialNumber([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(273)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTaxPayerNumber();
		
		[DispId(274)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryRegNumber();
		
		/// <summary>
		/// Returns one DateTime, while EcrHour and EcrMin expose hour and minute as separate ints.
		/// </summary>
		[DispId(275)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime QueryEcrDateTime();
		
		[DispId(276)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryDepartName([In()] int DepartNum);
		
		[DispId(277)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDepartName([In()] int DepartNum, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(278)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTitle([In()] int TitleNum);
		
		[DispId(279)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTitle([In()] int TitleNum, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		/// A settable bool, marshalled as VARIANT_BOOL like the other bools.
		/// </summary>
		[DispId(280)]
		bool Active
		{
			[DispId(280)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(280)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		[DispId(281)]
		MercFPrtX.TxMercConnState ConnState
		{
			[DispId(281)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// SaleSum and BuyingSum are read-only Currency values, so they carry at most four decimal
		/// places.
		/// </summary>
		[DispId(282)]
		decimal SaleSum
		{
			[DispId(282)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		
		[DispId(283)]
		decimal BuyingSum
		{
			[DispId(283)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		
		[DispId(284)]
		string SerialNumber
		{
			[DispId(284)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(285)]
		string RegNumber
		{
			[DispId(285)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(286)]
		string TaxPayerNumber
		{
			[DispId(286)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(287)]
		string HeaderLine1
		{
			[DispId(287)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(288)]
		string HeaderLine2
		{
			[DispId(288)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(289)]
		string HeaderLine3
		{
			[DispId(289)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(290)]
		string HeaderLine4
		{
			[DispId(290)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// StartDate, EndDate, StartNumber and EndNumber share their names with the range
		/// parameters of the fiscal report calls; the code does not show how they relate.
		/// </summary>
		[DispId(291)]
		DateTime StartDate
		{
			[DispId(291)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(292)]
		DateTime EndDate
		{
			[DispId(292)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(293)]
		int StartNumber
		{
			[DispId(293)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(294)]
		int EndNumber
		{
			[DispId(294)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(295)]
		DateTime ReportDate
		{
			[DispId(295)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(296)]
		string ModelName
		{
			[DispId(296)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(297)]
		string Manufacturer
		{
			[DispId(297)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(298)]
		string FirmwareVersion
		{
			[DispId(298)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(299)]
		string TaxName
		{
			[DispId(299)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(300)]
		DateTime TaxDate
		{
			[DispId(300)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// An int count; QueryCounter takes an int Index, but nothing here bounds that index by
		/// this count.
		/// </summary>
		[DispId(301)]
		int CounterCount
		{
			[DispId(301)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(302)]
		int RewritesRemain
		{
			[DispId(302)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(303)]
		int DaysRemain
		{
			[DispId(303)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// LastFiscalReport and LastDayClosing are ints, not DateTime values.
		/// </summary>
		[DispId(304)]
		int LastFiscalReport
		{
			[DispId(304)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(305)]
		int LastDayClosing
		{
			[DispId(305)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(306)]
		DateTime DayDate
		{
			[DispId(306)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(307)]
		MercFPrtX.TxMercOperType LastDocOper
		{
			[DispId(307)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(308)]
		int LastDocNumber
		{
			[DispId(308)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(309)]
		int LastRecNumber
		{
			[DispId(309)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(310)]
		MercFPrtX.TxMercOperType LastDocType
		{
			[DispId(310)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Read-only Currency, like LastBuyingSum.
		/// </summary>
		[DispId(311)]
		decimal LastDocSum
		{
			[DispId(311)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		
		[DispId(312)]
		DateTime LastDocDate
		{
			[DispId(312)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Settable bool; it is a property, not a call, so setting it does not run RepeatOperation
		/// in any code shown.
		/// </summary>
		[DispId(313)]
		bool RetryOperation
		{
			[DispId(313)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(313)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// ErrCode, ErrCodeEx and ErrMessage are plain read-only properties, separate from the
		/// exceptions the runtime raises for failing HRESULTs; reading them is itself a COM call.
		/// </summary>
		[DispId(314)]
		int ErrCode
		{
			[DispId(314)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(315)]
		int ErrCodeEx
		{
			[DispId(315)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(316)]
		string ErrMessage
		{
			[DispId(316)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(317)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CheckEcrStatus([In()] int Flag);
		
		[DispId(318)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CheckDevStatus([In()] int Flag);
		
		/// <summary>
		/// Hour and minute come as separate ints here and for Report, Day and LastDoc, beside
		/// DateTime members such as ReportDate, DayDate and LastDocDate.
		/// </summary>
		[DispId(319)]
		int EcrHour
		{
			[DispId(319)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(320)]
		int EcrMin
		{
			[DispId(320)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(321)]
		int ReportHour
		{
			[DispId(321)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(322)]
		int ReportMin
		{
			[DispId(322)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(323)]
		int DayHour
		{
			[DispId(323)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(324)]
		int DayMin
		{
			[DispId(324)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(325)]
		int LastDocHour
		{
			[DispId(325)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(326)]
		int LastDocMin
		{
			[DispId(326)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Same Flags, HOffset and VOffset tail as the other layout calls, with no graphic number;
		/// EnableGraphicHeader and DisableGraphicHeader are separate calls.
		/// </summary>
		[DispId(327)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddGraphicHeader([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// SetProtocol takes the same enum as OpenDay, SetParameters and the Protocol property.
		/// </summary>
		[DispId(328)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetProtocol([In()] MercFPrtX.TxMercProtocol Protocol);
		
		[DispId(329)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPrinterTimeout([In()] int Timeout);
		
		[DispId(330)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDisplayTimeout([In()] int Timeout);
		
		[DispId(331)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPrinterContrast([In()] int Contrast);
		
		[DispId(332)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLeading([In()] int Leading);
		
		[DispId(333)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCutterDisabled([In()] bool Disabled);
		
		[DispId(334)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNarrowPaper([In()] bool Narrow);
		
		/// <summary>
		/// These Query calls return the int values the matching Set calls take as arguments.
		/// </summary>
		[DispId(335)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryPrinterTimeout();
		
		[DispId(336)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryDisplayTimeout();
		
		[DispId(337)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryPrinterContrast();
		
		[DispId(338)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryLeading();
		
		/// <summary>
		/// Number, Width and Height are ints, and the image content crosses as a BSTR string, not a
		/// byte array.
		/// </summary>
		[DispId(339)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableGraphicHeader([In()] int Number, [In()] int Width, [In()] int Height, [In()] [MarshalAs(UnmanagedType.BStr)] string Data);
		
		[DispId(340)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableGraphicHeader();
		
		[DispId(341)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLicence([In()] MercFPrtX.TxMercLicenceType LicType, [In()] [MarshalAs(UnmanagedType.BStr)] string Licence);
		
		/// <summary>
		/// XReport, XReportByDep and XReportByOper return an int like ZReport, and throw rather
		/// than return on a failing HRESULT.
		/// </summary>
		[DispId(342)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int XReport([In()] int Flags);
		
		[DispId(343)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int XReportByDep([In()] int DepartNum, [In()] int Flags);
		
		[DispId(344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int XReportByOper([In()] int OperNum, [In()] int Flags);
		
		/// <summary>
		/// Returns a bool; SetHeaderAlignment takes one.
		/// </summary>
		[DispId(345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool QueryHeaderAlignment();
		
		[DispId(346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int QueryOperNumber();
		
		[DispId(347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryOperName([In()] int OperNum);
		
		[DispId(348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHeaderAlignment([In()] bool Aligned);
		
		[DispId(349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TestConnection();
		
		/// <summary>
		/// VersionNumber and BuildNumber are read-only ints, while Version is a settable BSTR
		/// string with its own DispId.
		/// </summary>
		[DispId(350)]
		int VersionNumber
		{
			[DispId(350)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(351)]
		int BuildNumber
		{
			[DispId(351)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(352)]
		string Version
		{
			[DispId(352)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(352)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// DispIds 1001 and 1002 and the stock ids -514 and -552 sit between 352 and 353 in
		/// declaration order. Vtable slots follow source order, not DispId order, so these members
		/// must stay where they are.
		/// </summary>
		[DispId(1001)]
		int BorderSize
		{
			[DispId(1001)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1001)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		[DispId(1002)]
		bool ShowState
		{
			[DispId(1002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// -514 is the standard DISPID_ENABLED stock property id, so containers that query the
		/// stock Enabled property reach this member.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX id.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();
		
		/// <summary>
		/// QueryAutocut, QueryEconomicMode, QueryPaperJournal and QueryFullJournal each return a
		/// bool matching their Set partner's argument.
		/// </summary>
		[DispId(353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool QueryAutocut();
		
		[DispId(354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAutocut([In()] bool Autocut);
		
		[DispId(355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool QueryEconomicMode();
		
		[DispId(356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEconomicMode([In()] bool EconomicMode);
		
		/// <summary>
		/// A read-only int apart from EcrVersion.
		/// </summary>
		[DispId(357)]
		int EcrSubVersion
		{
			[DispId(357)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// DispIds 401 to 419 form their own block; the report calls here return void, unlike the
		/// int-returning fiscal and X reports.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZActivate();
		
		[DispId(402)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZActivationReport();
		
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZDayReport([In()] int DayNumber);
		
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZReportByNum([In()] bool IsFull, [In()] int AStartNum, [In()] int AEndNum);
		
		/// <summary>
		/// Start and end dates cross as OLE DATE values, as in FiscalReportByDate.
		/// </summary>
		[DispId(405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZReportByDate([In()] bool IsFull, [In()] DateTime AStartDate, [In()] DateTime AEndDate);
		
		[DispId(406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZDocByNum([In()] int Number);
		
		[DispId(407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZControlByNum([In()] int DayNumber);
		
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZCloseArchive();
		
		[DispId(409)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EKLZQueryStatus();
		
		[DispId(410)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool QueryPaperJournal();
		
		[DispId(411)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPaperJournal([In()] bool PaperJournal);
		
		/// <summary>
		/// EKLZSupported through EKLZAttention are read-only bools, each read through its own COM
		/// call.
		/// </summary>
		[DispId(412)]
		bool EKLZSupported
		{
			[DispId(412)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(413)]
		bool EKLZActivated
		{
			[DispId(413)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(414)]
		MercFPrtX.TxMercOperType EKLZOper
		{
			[DispId(414)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(415)]
		bool EKLZArchiving
		{
			[DispId(415)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(416)]
		bool EKLZReporting
		{
			[DispId(416)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(417)]
		bool EKLZDayOpened
		{
			[DispId(417)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(418)]
		bool EKLZFatalError
		{
			[DispId(418)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(419)]
		bool EKLZAttention
		{
			[DispId(419)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// DispIds 501 to 504 form another block.
		/// </summary>
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool QueryFullJournal();
		
		[DispId(502)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFullJournal([In()] bool FullJournal);
		
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddEKLZData([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		[DispId(504)]
		decimal LastBuyingSum
		{
			[DispId(504)]
			[TypeLibFunc(((short)(1024)))]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		
		/// <summary>
		/// The only member in the 601 range.
		/// </summary>
		[DispId(601)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRegNumber([In()] int Flags, [In()] int HOffset, [In()] int VOffset);
		
		/// <summary>
		/// Number, Width and Height are ints and Data is a BSTR, as in EnableGraphicHeader.
		/// </summary>
		[DispId(701)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteGraphic([In()] int Number, [In()] int Width, [In()] int Height, [In()] [MarshalAs(UnmanagedType.BStr)] string Data);
		
		/// <summary>
		/// Same Width, Height and Data shape as WriteGraphic, but with no Number, so no stored
		/// image is named.
		/// </summary>
		[DispId(702)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintGraphic([In()] int Width, [In()] int Height, [In()] [MarshalAs(UnmanagedType.BStr)] string Data);
	}
}
