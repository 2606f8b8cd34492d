/*
 * Declares how .NET code sees a COM dual interface whose members cover receipts, custom and fiscal
 * documents, reports, a customer display, EKLZ operations, graphics and device settings. Callers
 * get an instance of the native object, cast it to this interface, and the runtime marshals each
 * call across. Strings cross as BSTR, money as OLE currency, dates as OLE DATE values and bools as
 * VARIANT_BOOL. Because no member uses PreserveSig, a failing HRESULT from the object is raised as
 * an exception instead of being returned.
 */
using System;
using System.Runtime.InteropServices;

namespace MercFPrtX
{
	/// <summary>
	/// Members are matched to the native object in two ways. Early-bound calls use vtable slots in
	/// declaration order after the IDispatch methods. Late-bound callers use the DispId values.
	/// Inserting, removing or reordering members shifts the slots and sends calls to the wrong
	/// native method. Changing a DispId breaks late-bound callers. The Guid must equal the
	/// interface ID the object answers to, or the cast to this interface throws
	/// InvalidCastException.
	/// </summary>
	[ComImport, Guid("9549BA81-6015-4DA1-996E-53347CD57ABE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IMercuryFPrt7 : IMercuryFPrt6
	{
		[DispId(201)]
		void Open();

		[DispId(202)]
		void Close([In] bool ForceAbort);

		[DispId(203)]
		void OpenReceipt([In] TxMercOperType Oper);

		/// <summary>
		/// Price crosses as an OLE currency value, a 64-bit integer scaled by 10,000. For example,
		/// 19.99 travels as 199900, and digits past the fourth decimal place do not reach the
		/// object. A decimal outside the currency range makes the call throw before it reaches the
		/// object. ItemIsTare goes as VARIANT_BOOL.
		/// </summary>
		[DispId(204)]
		void AddReceiptItem([In, MarshalAs(UnmanagedType.BStr)] string Desc, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags);

		[DispId(205)]
		void CancelReceipt();

		/// <summary>
		/// PayCash and PayCashless are two separate currency amounts, each with the same four-place
		/// limit. Account and PayInfo go as BSTRs, so a null string arrives as a null BSTR and not
		/// as an empty one.
		/// </summary>
		[DispId(206)]
		void CloseReceipt([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int CopiesNum, [In] TxMercOperInfo OperInfo);

		[DispId(207)]
		void OpenCustomDoc([In] bool UseForm, [In] TxMercOperType Oper);

		[DispId(208)]
		void CancelCustomDoc();

		/// <summary>
		/// Every layout argument here is a plain 32-bit integer passed by value. The interface
		/// applies no range check to any of them.
		/// </summary>
		[DispId(209)]
		void CloseCustomDoc([In] TxMercPayType PayType, [In] int Flags, [In] int HCopiesNum, [In] int VCopiesNum, [In] int VOrigOffset, [In] int HCopyOffset, [In] int VCopyOffset, [In] int FiscalCopy);

		[DispId(210)]
		void OpenFiscalDoc([In] TxMercOperType Oper);

		[DispId(211)]
		void CancelFiscalDoc([In] bool BufferOnly);

		[DispId(212)]
		void PrintFiscalDocBuffer();

		[DispId(213)]
		void CloseFiscalDoc();

		[DispId(214)]
		void CopyFiscalDoc();

		[DispId(215)]
		void AddSerialNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(216)]
		void AddHeaderLine([In] int LineNum, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(217)]
		void AddDateTime([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(218)]
		void AddOperInfo([In] TxMercOperInfo OperInfo, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(219)]
		void AddDocNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(220)]
		void AddReceiptNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(221)]
		void AddAccount([In, MarshalAs(UnmanagedType.BStr)] string Account, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(222)]
		void AddTaxPayerNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// Takes the same price, tare, department, code, quantity and tax arguments as
		/// AddReceiptItem. In place of a description string it takes ItemType, and it adds HOffset,
		/// VOffset and RightOffset placement values.
		/// </summary>
		[DispId(223)]
		void AddItem([In] TxMercItemType ItemType, [In, MarshalAs(UnmanagedType.Currency)] decimal Price, [In] bool ItemIsTare, [In] int Department, [In] int Code, [In] int Adjustment, [In] int Quantity, [In] int QuantityPrec, [In] int TaxIndex, [In, MarshalAs(UnmanagedType.BStr)] string UnitName, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		/// <summary>
		/// Value is an int here, unlike AddDocAmountAdj below where it crosses as currency. A
		/// percentage therefore has no fractional part at this boundary: 12.5 cannot be expressed,
		/// only 12 or 13.
		/// </summary>
		[DispId(224)]
		void AddDocPercentAdj([In] int Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(225)]
		void AddDocAmountAdj([In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(226)]
		void AddTotal([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(227)]
		void AddPay([In] TxMercPayType PayType, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCash, [In, MarshalAs(UnmanagedType.Currency)] decimal PayCashless, [In, MarshalAs(UnmanagedType.BStr)] string PayInfo, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(228)]
		void AddChange([In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(229)]
		void AddTaxSum([In] int TaxIndex, [In] int Flags, [In] int HOffset, [In] int VOffset, [In] int RightOffset);

		[DispId(230)]
		void AddFiscalSign([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// The five masks are independent ints, and DoubleDensity is a VARIANT_BOOL.
		/// </summary>
		[DispId(231)]
		void AddBarcode([In] int Mask1, [In] int Mask2, [In] int Mask3, [In] int Mask4, [In] int Mask5, [In] bool DoubleDensity, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(232)]
		void AddCustom([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(233)]
		void RepeatOperation();

		[DispId(234)]
		void OpenDay([In] int OperNum, [In, MarshalAs(UnmanagedType.BStr)] string OperName, [In] bool FullJournal, [In] TxMercProtocol AProtocol);

		/// <summary>
		/// Because HRESULTs are translated, the int is the native method's return value and not a
		/// status code. A failure arrives as an exception, so callers never receive a failing
		/// result here. The same holds for every int-returning method below.
		/// </summary>
		[DispId(235)]
		int ZReport([In] int Flags);

		[DispId(236)]
		int FiscalRewrite([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In, MarshalAs(UnmanagedType.BStr)] string RegNum, [In, MarshalAs(UnmanagedType.BStr)] string TaxPayerNum, [In, MarshalAs(UnmanagedType.BStr)] string NewInspPswd);

		[DispId(237)]
		int FiscalReportByNum([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] int AStartNum, [In] int AEndNum);

		/// <summary>
		/// Each DateTime crosses as an OLE DATE, a double that holds the date and the time of day.
		/// DateTime.Kind is not carried, so a local or UTC marker is lost at the boundary.
		/// </summary>
		[DispId(238)]
		int FiscalReportByDate([In, MarshalAs(UnmanagedType.BStr)] string InspPswd, [In] bool PrintFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

		[DispId(239)]
		int FiscalReportAll([In, MarshalAs(UnmanagedType.BStr)] string InspPswd);

		[DispId(240)]
		void FeedAndCut([In] int LineCount, [In] bool CutAfterFeed);

		[DispId(241)]
		void PrintNonFiscal([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenDoc, [In] bool CloseDoc);

		[DispId(242)]
		void ShowDisplay([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] bool OpenMode, [In] bool CloseMode);

		[DispId(243)]
		void SetDisplayBaudRate([In] int BaudRate);

		[DispId(244)]
		void ExternalPulse([In] int Channel, [In] int TimeOn, [In] int TimeOff, [In] int Count);

		[DispId(245)]
		void QueryDevExStatus();

		[DispId(246)]
		void QueryFirmwareInfo();

		[DispId(247)]
		void SetHeader([In, MarshalAs(UnmanagedType.BStr)] string Line1, [In, MarshalAs(UnmanagedType.BStr)] string Line2, [In, MarshalAs(UnmanagedType.BStr)] string Line3, [In, MarshalAs(UnmanagedType.BStr)] string Line4);

		[DispId(248)]
		void SetTax([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string TaxName, [In] int TaxRate);

		[DispId(249)]
		int QueryTax([In] int Index);

		/// <summary>
		/// The currency return comes back as a decimal with at most four decimal places. NoRequest
		/// is a VARIANT_BOOL flag passed alongside the counter Index.
		/// </summary>
		[DispId(250)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal QueryCounter([In] int Index, [In] bool NoRequest);

		[DispId(251)]
		void SynchronizeEcrDateTime();

		[DispId(252)]
		void QueryResourceInfo([In] bool PrintInfo);

		[DispId(253)]
		void QueryLastDocInfo();

		[DispId(254)]
		void SetParameters([In] TxMercProtocol Protocol, [In] int PrnTimeout);

		/// <summary>
		/// Read-only properties declare only a getter, so assigning to them does not compile. The
		/// accessor attributes repeat the property's DispId and add TypeLibFuncFlags value 0x400,
		/// FNonBrowsable. That flag hides the getter from type-library browsers without changing
		/// how it is called.
		/// </summary>
		[DispId(255)]
		TxMercEcrModel EcrModel
		{
			[DispId(255), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(256)]
		int EcrVersion
		{
			[DispId(256), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(257)]
		int Generation
		{
			[DispId(257), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(258)]
		TxMercProtocol Protocol
		{
			[DispId(258), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(259)]
		int EcrStatus
		{
			[DispId(259), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(260)]
		int EcrStatusMask
		{
			[DispId(260), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(261)]
		int DevStatus
		{
			[DispId(261), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(262)]
		int DevStatusMask
		{
			[DispId(262), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(263)]
		TxMercDocStatus DocStatus
		{
			[DispId(263), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(264)]
		TxMercOperType CurrentOper
		{
			[DispId(264), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// A read-write property takes one vtable slot per accessor. Its getter and setter both use
		/// the property's DispId, with the setter invoked as a property put. None of the read-write
		/// properties in this interface carries the 0x400 flag.
		/// </summary>
		[DispId(265)]
		int PortNum
		{
			[DispId(265)]
			get;
			[DispId(265)]
			[param: In]
			set;
		}

		[DispId(266)]
		int BaudRate
		{
			[DispId(266)]
			get;
			[DispId(266)]
			[param: In]
			set;
		}

		/// <summary>
		/// Crosses as a BSTR in both directions. The order of the attributes on the setter has no
		/// effect on marshalling.
		/// </summary>
		[DispId(267)]
		string Password
		{
			[DispId(267)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(267)]
			set;
		}

		[DispId(268)]
		int InternalTimeout
		{
			[DispId(268)]
			get;
			[DispId(268)]
			[param: In]
			set;
		}

		[DispId(269)]
		int ExternalTimeout
		{
			[DispId(269)]
			get;
			[DispId(269)]
			[param: In]
			set;
		}

		/// <summary>
		/// Selects a header line by its number. The four header lines are also exposed below as the
		/// separate read-only properties HeaderLine1 to HeaderLine4.
		/// </summary>
		[DispId(270)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryHeaderLine([In] int LineNum);

		[DispId(271)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QuerySerialNumber();

		[DispId(272)]
		void SetSerialNumber([In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(273)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTaxPayerNumber();

		[DispId(274)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryRegNumber();

		[DispId(275)]
		DateTime QueryEcrDateTime();

		[DispId(276)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryDepartName([In] int DepartNum);

		[DispId(277)]
		void SetDepartName([In] int DepartNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(278)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryTitle([In] int TitleNum);

		[DispId(279)]
		void SetTitle([In] int TitleNum, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// The only bool read-write property besides RetryOperation. It marshals as VARIANT_BOOL,
		/// where true is -1 and not 1.
		/// </summary>
		[DispId(280)]
		bool Active
		{
			[DispId(280)]
			get;
			[DispId(280)]
			[param: In]
			set;
		}

		[DispId(281)]
		TxMercConnState ConnState
		{
			[DispId(281), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// The getter's currency return limits the value to four decimal places, as with the other
		/// sum properties.
		/// </summary>
		[DispId(282)]
		decimal SaleSum
		{
			[DispId(282), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(283)]
		decimal BuyingSum
		{
			[DispId(283), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(284)]
		string SerialNumber
		{
			[DispId(284), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(285)]
		string RegNumber
		{
			[DispId(285), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(286)]
		string TaxPayerNumber
		{
			[DispId(286), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(287)]
		string HeaderLine1
		{
			[DispId(287), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(288)]
		string HeaderLine2
		{
			[DispId(288), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(289)]
		string HeaderLine3
		{
			[DispId(289), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(290)]
		string HeaderLine4
		{
			[DispId(290), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(291)]
		DateTime StartDate
		{
			[DispId(291), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(292)]
		DateTime EndDate
		{
			[DispId(292), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(293)]
		int StartNumber
		{
			[DispId(293), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(294)]
		int EndNumber
		{
			[DispId(294), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(295)]
		DateTime ReportDate
		{
			[DispId(295), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(296)]
		string ModelName
		{
			[DispId(296), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(297)]
		string Manufacturer
		{
			[DispId(297), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(298)]
		string FirmwareVersion
		{
			[DispId(298), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(299)]
		string TaxName
		{
			[DispId(299), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(300)]
		DateTime TaxDate
		{
			[DispId(300), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(301)]
		int CounterCount
		{
			[DispId(301), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(302)]
		int RewritesRemain
		{
			[DispId(302), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(303)]
		int DaysRemain
		{
			[DispId(303), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(304)]
		int LastFiscalReport
		{
			[DispId(304), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(305)]
		int LastDayClosing
		{
			[DispId(305), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(306)]
		DateTime DayDate
		{
			[DispId(306), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(307)]
		TxMercOperType LastDocOper
		{
			[DispId(307), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(308)]
		int LastDocNumber
		{
			[DispId(308), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(309)]
		int LastRecNumber
		{
			[DispId(309), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(310)]
		TxMercOperType LastDocType
		{
			[DispId(310), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(311)]
		decimal LastDocSum
		{
			[DispId(311), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(312)]
		DateTime LastDocDate
		{
			[DispId(312), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(313)]
		bool RetryOperation
		{
			[DispId(313)]
			get;
			[DispId(313)]
			[param: In]
			set;
		}

		/// <summary>
		/// Each read of ErrCode, ErrCodeEx or ErrMessage is a separate call into the object. These
		/// values are not carried on the exception a failing call raises.
		/// </summary>
		[DispId(314)]
		int ErrCode
		{
			[DispId(314), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(315)]
		int ErrCodeEx
		{
			[DispId(315), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(316)]
		string ErrMessage
		{
			[DispId(316), TypeLibFunc((short)0x400)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Takes an int Flag and returns an int, alongside the EcrStatus and EcrStatusMask
		/// properties above. The interface itself performs no bit test.
		/// </summary>
		[DispId(317)]
		int CheckEcrStatus([In] int Flag);

		[DispId(318)]
		int CheckDevStatus([In] int Flag);

		/// <summary>
		/// Hours and minutes come as separate int properties, apart from the DateTime properties
		/// above.
		/// </summary>
		[DispId(319)]
		int EcrHour
		{
			[DispId(319), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(320)]
		int EcrMin
		{
			[DispId(320), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(321)]
		int ReportHour
		{
			[DispId(321), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(322)]
		int ReportMin
		{
			[DispId(322), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(323)]
		int DayHour
		{
			[DispId(323), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(324)]
		int DayMin
		{
			[DispId(324), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(325)]
		int LastDocHour
		{
			[DispId(325), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(326)]
		int LastDocMin
		{
			[DispId(326), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(327)]
		void AddGraphicHeader([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(328)]
		void SetProtocol([In] TxMercProtocol Protocol);

		[DispId(329)]
		void SetPrinterTimeout([In] int Timeout);

		[DispId(330)]
		void SetDisplayTimeout([In] int Timeout);

		[DispId(331)]
		void SetPrinterContrast([In] int Contrast);

		[DispId(332)]
		void SetLeading([In] int Leading);

		[DispId(333)]
		void SetCutterDisabled([In] bool Disabled);

		[DispId(334)]
		void SetNarrowPaper([In] bool Narrow);

		[DispId(335)]
		int QueryPrinterTimeout();

		[DispId(336)]
		int QueryDisplayTimeout();

		[DispId(337)]
		int QueryPrinterContrast();

		[DispId(338)]
		int QueryLeading();

		/// <summary>
		/// Width, Height and Data travel separately. A BSTR is length-prefixed, so Data can hold
		/// embedded null characters without being cut short.
		/// </summary>
		[DispId(339)]
		void EnableGraphicHeader([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(340)]
		void DisableGraphicHeader();

		[DispId(341)]
		void AddLicence([In] TxMercLicenceType LicType, [In, MarshalAs(UnmanagedType.BStr)] string Licence);

		[DispId(342)]
		int XReport([In] int Flags);

		[DispId(343)]
		int XReportByDep([In] int DepartNum, [In] int Flags);

		[DispId(344)]
		int XReportByOper([In] int OperNum, [In] int Flags);

		[DispId(345)]
		bool QueryHeaderAlignment();

		[DispId(346)]
		int QueryOperNumber();

		[DispId(347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryOperName([In] int OperNum);

		[DispId(348)]
		void SetHeaderAlignment([In] bool Aligned);

		[DispId(349)]
		void TestConnection();

		/// <summary>
		/// VersionNumber and BuildNumber are read-only ints, while Version below is a read-write
		/// BSTR string.
		/// </summary>
		[DispId(350)]
		int VersionNumber
		{
			[DispId(350), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(351)]
		int BuildNumber
		{
			[DispId(351), TypeLibFunc((short)0x400)]
			get;
		}

		[DispId(352)]
		string Version
		{
			[DispId(352)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(352)]
			set;
		}

		[DispId(353)]
		bool QueryAutocut();

		[DispId(354)]
		void SetAutocut([In] bool Autocut);

		[DispId(355)]
		bool QueryEconomicMode();

		[DispId(356)]
		void SetEconomicMode([In] bool EconomicMode);

		[DispId(357)]
		int EcrSubVersion
		{
			[DispId(357), TypeLibFunc((short)0x400)]
			get;
		}

		/// <summary>
		/// DispIds restart at 401 for this group, and later groups use 501, 601, 701 and 801. The
		/// numbers need not be contiguous, but each must stay unique within the interface.
		/// </summary>
		[DispId(401)]
		void EKLZActivate();

		[DispId(402)]
		void EKLZActivationReport();

		[DispId(403)]
		void EKLZDayReport([In] int DayNumber);

		[DispId(404)]
		void EKLZReportByNum([In] bool IsFull, [In] int AStartNum, [In] int AEndNum);

		[DispId(405)]
		void EKLZReportByDate([In] bool IsFull, [In] DateTime AStartDate, [In] DateTime AEndDate);

		[DispId(406)]
		void EKLZDocByNum([In] int Number);

		[DispId(407)]
		void EKLZControlByNum([In] int DayNumber);

		[DispId(408)]
		void EKLZCloseArchive();

		[DispId(409)]
		void EKLZQueryStatus();

		[DispId(410)]
		bool QueryPaperJournal();

		[DispId(411)]
		void SetPaperJournal([In] bool PaperJournal);

		/// <summary>
		/// Unlike most read-only properties above, the ones from here through LastBuyingSum carry
		/// no 0x400 flag, so type-library browsers list them.
		/// </summary>
		[DispId(412)]
		bool EKLZSupported
		{
			[DispId(412)]
			get;
		}

		[DispId(413)]
		bool EKLZActivated
		{
			[DispId(413)]
			get;
		}

		[DispId(414)]
		TxMercOperType EKLZOper
		{
			[DispId(414)]
			get;
		}

		[DispId(415)]
		bool EKLZArchiving
		{
			[DispId(415)]
			get;
		}

		[DispId(416)]
		bool EKLZReporting
		{
			[DispId(416)]
			get;
		}

		[DispId(417)]
		bool EKLZDayOpened
		{
			[DispId(417)]
			get;
		}

		[DispId(418)]
		bool EKLZFatalError
		{
			[DispId(418)]
			get;
		}

		[DispId(419)]
		bool EKLZAttention
		{
			[DispId(419)]
			get;
		}

		[DispId(420)]
		int LastRepNumber
		{
			[DispId(420)]
			get;
		}

		[DispId(421)]
		int EKLZRest
		{
			[DispId(421)]
			get;
		}

		[DispId(422)]
		bool QueryFullJournal();

		[DispId(423)]
		void SetFullJournal([In] bool FullJournal);

		[DispId(424)]
		void AddEKLZData([In] int Flags, [In] int HOffset, [In] int VOffset);

		[DispId(425)]
		decimal LastBuyingSum
		{
			[DispId(425)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		[DispId(501)]
		void AddRegNumber([In] int Flags, [In] int HOffset, [In] int VOffset);

		/// <summary>
		/// WriteGraphic takes a Number in addition to the image arguments, while PrintGraphic below
		/// takes only Width, Height and Data.
		/// </summary>
		[DispId(601)]
		void WriteGraphic([In] int Number, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);

		[DispId(602)]
		void PrintGraphic([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.BStr)] string Data);

		/// <summary>
		/// Parameters are addressed by an integer ParamCode, with separate Bool and Int query and
		/// set methods. Nothing in this interface ties a code to one type.
		/// </summary>
		[DispId(701)]
		bool QueryParameterBool([In] int ParamCode);

		[DispId(702)]
		int QueryParameterInt([In] int ParamCode);

		[DispId(703)]
		void SetParameterBool([In] int ParamCode, [In] bool ParamValue);

		[DispId(704)]
		void SetParameterInt([In] int ParamCode, [In] int ParamValue);

		/// <summary>
		/// The only member with DispId 801. It takes no arguments and returns nothing, so its
		/// effect is seen only on the device or as an exception.
		/// </summary>
		[DispId(801)]
		void PrintHeader();
	}
}
