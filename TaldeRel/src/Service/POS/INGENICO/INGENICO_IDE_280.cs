/*
 * Prints receipts, paper invoices and e-invoices on a fiscal register through the GMPSmartDLL and
 * Json_GMPSmartDLL calls behind IPOS. Initalization creates and picks the device interface,
 * echoes, pairs and aligns the register's tax rates and departments with
 * frmMainNew.kDVDepartmentModel, filling the tables GetTaxAndDept searches, so it must run before
 * any sale. Each sale starts a transaction whose handle lives in the static
 * ActiveTransactionHandle, queues prepared commands as hex rows through AddIntoCommandBatch, and
 * sends them with SendMultipleCommand, which packs them into TLV blocks via GetBatchCommand. Card
 * and voucher payments skip the queue and call FP3_Payment directly.
 */
using GmpSampleSim;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TaldeRel.Interface;
using TaldeRel.Model;
using TaldeRel.Service.Log;
using TaldeRel.Service.Web;
using TaldeRel.Service.WebSocket;
using System.Diagnostics;
using System.Timers;

namespace TaldeRel.Service.POS.INGENICO
{
    /// <summary>
    /// Holds one register session: the static interface and transaction handles, the tax and
    /// department tables read at start-up, and the queue of prepared commands that each sale builds
    /// and flushes.
    /// </summary>
    public class INGENICO_IDE_280 : IPOS
    {
        /// <summary>
        /// Timeouts in milliseconds handed to the DLL calls. TIMEOUT_DEFAULT is used by most calls,
        /// TIMEOUT_CARD_TRANSACTIONS only by card payments, and TIMEOUT_ECHO by echo, pairing and
        /// the close in the 0x820 recovery of each sale path.
        /// </summary>
        public const int TIMEOUT_DEFAULT = 60000;
        public const int TIMEOUT_CARD_TRANSACTIONS = 120000;
        public const int TIMEOUT_ECHO = 10000;
        public const int TIMEOUT_PRINT_MF = 60000;
        public const int TIMEOUT_DATABASE_EXECUTE = 20000;

        /// <summary>
        /// Passed unchanged to every FP3_Start and AddTrxHandles call; it stays 0 unless a caller
        /// sets this public field before a sale.
        /// </summary>
        public byte isBackground = 0;
        /// <summary>
        /// A ListView used only as an in-memory queue and never shown. Each row holds a running
        /// number, the command name and the hex text of the framed command, and GetBatchCommand
        /// reads the hex from the third column. PrintSales clears it when a sale begins and each
        /// item pass clears it after its send.
        /// </summary>
        private ListView m_listBatchCommand = new ListView();
        /// <summary>
        /// Sent to FP3_Start together with its length; while it is null the length argument is 0.
        /// </summary>
        private byte[] TsmSign = null;
        /// <summary>
        /// Times each FP3_MultipleCommand call in SendMultipleCommand; runningTimeInMs keeps only
        /// the duration of the most recent block.
        /// </summary>
        private readonly Stopwatch stopwatch = new Stopwatch();
        private long runningTimeInMs = 0;
        /// <summary>
        /// Eight tax-rate slots and twelve departments as read from the register by
        /// takeZReportandSetDepartments. A department's u8TaxIndex points into stTaxRates, and
        /// GetTaxAndDept maps a VAT percentage to a department through both arrays.
        /// </summary>
        private ST_TAX_RATE[] stTaxRates = new ST_TAX_RATE[8];
        private ST_DEPARTMENT[] stDepartments = new ST_DEPARTMENT[12];
        /// <summary>
        /// Receives ticket state by ref from VoidAll, GetTicket and FP3_MultipleCommand.
        /// </summary>
        private ST_TICKET m_stTicket = new ST_TICKET();
        private ParserClass parsClass;
        private byte[] m_uniqueId;
        /// <summary>
        /// Ten-second timer whose Elapsed handler echoes the register. A System.Timers.Timer starts
        /// disabled, so it fires only after a caller starts it.
        /// </summary>
        public System.Timers.Timer timerIgenico;
        /// <summary>
        /// Only wires up the timer; the device connection is made later by Initalization.
        /// </summary>
        public INGENICO_IDE_280()
        {
            timerIgenico = new System.Timers.Timer(10000);
            timerIgenico.Elapsed += TimerIgenico_Elapsed;
        }

        /// <summary>
        /// Sends echo requests until the result is something other than 0xF01C, waiting one second
        /// between tries. Any other result, success or failure, ends the loop for this tick.
        /// </summary>
        private void TimerIgenico_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Seeding nRet with 0xF01C makes the loop body run at least once.
            uint nRet = 0xF01C;
            while (nRet == 0xF01C)
            {
                ST_ECHO stEcho = new ST_ECHO();
                nRet = Json_GMPSmartDLL.FP3_Echo(CurrentInterface, ref stEcho, TIMEOUT_ECHO);
                if (nRet == 0)
                {
                    // A successful echo reply is handed to ParserClass.EchoStructParser.
                    ParserClass.EchoStructParser(stEcho);
                }

                // Every result, including 0, goes through HandleErrorCode, so each attempt is
                // written to the debug log.
                string message = HandleErrorCode(nRet, "eko komutu gönderme");
                if (nRet == 0xF01C)
                {
                    // Only the 0xF01C result leads to another try, one second later.
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Turns a DLL result code into a user message and writes a debug log line naming the step
        /// given in where. Six codes (0xF003, 0xF000, 32, 0xF005, 2358, 2069) get fixed Turkish
        /// texts; any other code, 0 included, returns the DLL's own text. Most callers use it only
        /// for logging, and a few put the returned text into the reply they send back.
        /// </summary>
        public string HandleErrorCode(uint errorCode, string where)
        {
            // The log line always carries the DLL text, even for codes that return one of the
            // fixed texts.
            string error = ErrorClass.DisplayErrorMessage(errorCode);
            LogService.WriteDebugLog(string.Format("INGENICO yazarkasa {0} adımında {1} durumundaydı", where, error));
            if (errorCode == 0xF003)
                return "İşlem zaman aşımına uğradı.";
            else if (errorCode == 0xF000)
                return "Bağlantı sağlanamadı. Lütfen ÖKC-Bilgisayar bağlantısının sağlandığından emin olun ve Beldelix Local Servis üzerinden tekrar Yazarkasa bölümünden Ayarları Al işlemini yapın.";
            else if (errorCode == 32)
                return "Cihaz üzerinde kağıt yok";
            else if (errorCode == 0xF005)
                return "Sepet yazdırılırken kağıt bitti";
            else if (errorCode == 2358)
                return "fiş iptal edilirken";
            else if (errorCode == 2069)
                return "ödeme esnasında timeouta düştü";
            else
                return error.Replace("\0", "");

        }

        /// <summary>
        /// Returns a new 24-byte array: a copy of the id stored for the handle, or all zeros when
        /// the dictionary has no entry, so callers cannot change the stored id.
        /// TransactionUniqueIdList is created in Initalization, so calling this earlier throws
        /// NullReferenceException.
        /// </summary>
        private byte[] GetUniqueIdByInterface(UInt32 InterfaceHandle)
        {
            byte[] currentUniqueId = new byte[24];
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle))
                Array.Copy(TransactionUniqueIdList[InterfaceHandle], currentUniqueId, 24);

            return currentUniqueId;
        }

        /// <summary>
        /// Ignores InterfaceHandle and returns the static ActiveTransactionHandle, so there is one
        /// current transaction across every interface and instance.
        /// </summary>
        private UInt64 GetTransactionHandle(UInt32 InterfaceHandle)
        {
            return ActiveTransactionHandle;
        }

        /// <summary>
        /// Only hTrx is used: it replaces the static handle. The sale paths call this straight
        /// after FP3_Start and before checking its result, so a failed start also overwrites the
        /// handle with whatever the output variable holds, which starts at 0.
        /// </summary>
        private void AddTrxHandles(UInt32 hInt, UInt64 hTrx, byte IsBackGround)
        {
            ActiveTransactionHandle = hTrx;
        }

        /// <summary>
        /// Resets the static handle only when hInt is the current interface and hTrx is still the
        /// active handle, so a stale handle cannot wipe a newer transaction.
        /// </summary>
        private void DeleteTrxHandles(UInt32 hInt, UInt64 hTrx)
        {
            if (CurrentInterface == hInt)
            {
                if (ActiveTransactionHandle == hTrx)
                    ActiveTransactionHandle = 0;
            }
        }
        /// <summary>
        /// Zeroes the stored id in place; with no entry it does nothing. Either way the next
        /// GetUniqueIdByInterface returns zeros.
        /// </summary>
        private void ClearTransactionUniqueId(UInt32 InterfaceHandle)
        {
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle))
                Array.Clear(TransactionUniqueIdList[InterfaceHandle], 0, 24);
        }

        /// <summary>
        /// Refreshes the handle list, sets option flags 0x1 | 0x2 | 0x4 on the current transaction,
        /// reads the ticket back and logs each payment's bank error text. The value returned is the
        /// FP3_GetTicket result code.
        /// </summary>
        private uint ReloadTransaction()
        {
            uint nRet;
            ST_TICKET stTicketTemp = new ST_TICKET();
            ulong optionFlag = 0;
            UpdateTrxHandles(CurrentInterface);
            nRet = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref optionFlag, (0x1 | 0x2 | 0x4), 0, TIMEOUT_DEFAULT);
            nRet = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stTicketTemp, TIMEOUT_DEFAULT);
            // numberOfPaymentsInThis bounds the loop, so a ticket with no payments logs nothing.
            for (int i = 0; i < stTicketTemp.numberOfPaymentsInThis; i++)
                LogService.WriteDebugLog(stTicketTemp.stPayment[i].stBankPayment.stPaymentErrMessage.ErrorMsg);
            if (nRet != 0)
                return nRet;

            return 0;
        }

        /// <summary>
        /// Asks the DLL for up to 20 handle-list entries of the current interface. It passes
        /// CurrentInterface rather than hInt, keeps none of the entries, and only logs a failure.
        /// </summary>
        private void UpdateTrxHandles(UInt32 hInt)
        {
            UInt32 nRet = 0;
            UInt16 maxHandleBufferCount = 20;
            UInt16 listHandleCount = 0;
            UInt16 totalHandleCount = 0;
            ST_HANDLE_LIST[] stHandleListBuffer = new ST_HANDLE_LIST[maxHandleBufferCount];
            // maxHandleBufferCount both sizes the buffer and is the count requested;
            // listHandleCount and totalHandleCount come back by ref.
            nRet = Json_GMPSmartDLL.FP3_FunctionGetHandleList(CurrentInterface, ref stHandleListBuffer, (byte)1/*Device Connected*/, 0, maxHandleBufferCount, ref listHandleCount, ref totalHandleCount, TIMEOUT_DEFAULT);
            if (nRet != 0)
                HandleErrorCode(nRet, "handle update");
        }

        // ip null olarak gönderilirse comport olarak baglanip _comport kısmına comportu yazar.
        public void XMLEdit(string comPort, string ip)
        {
            // GMP.XML must sit next to the executable. The folder is found by removing
            // "\TaldeRel.exe" from the assembly path, so with any other executable name the path
            // keeps the file name and loading fails.
            string filePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string newPath = filePath.Replace("\\TaldeRel.exe", "");
            string filePathxml = string.Format("{0}\\{1}", newPath, "GMP.XML");

            XmlDocument xlmDoc = new XmlDocument();
            // Load throws if GMP.XML is missing or not valid XML; nothing here catches it.
            xlmDoc.Load(filePathxml);

            // A non-empty comPort wins; ip is looked at only when comPort is null or empty. With
            // both empty the file is loaded and left unsaved.
            if (!string.IsNullOrEmpty(comPort))
            {
                // SelectSingleNode returns null for a missing node and the next line then throws
                // NullReferenceException, so GMP.XML must already contain the INTERFACE element
                // with its ID attribute, PortName and IsTcpConnection.
                XmlNode nodeInt = xlmDoc.SelectSingleNode("/GMP/INTERFACE");
                nodeInt.Attributes["ID"].Value = comPort;
                XmlNode node = xlmDoc.SelectSingleNode("/GMP/INTERFACE/PortName");
                // The port is written in the Win32 device form, so "COM3" becomes \\.\COM3, the
                // same form CreateInterface uses for PortName.
                node.InnerXml = string.Format(@"\\.\{0}", comPort);
                XmlNode node1 = xlmDoc.SelectSingleNode("/GMP/INTERFACE/IsTcpConnection");
                node1.InnerXml = "FALSE";
                // Each branch saves only after all its nodes are set, so a throw part-way leaves
                // the file on disk unchanged.
                xlmDoc.Save(filePathxml);
            }
            else if (!string.IsNullOrEmpty(ip))
            {
                // The TCP branch sets only IsTcpConnection and IP; the INTERFACE ID attribute and
                // PortName keep their earlier values.
                XmlNode node2 = xlmDoc.SelectSingleNode("/GMP/INTERFACE/IsTcpConnection");
                node2.InnerXml = "TRUE";
                XmlNode node3 = xlmDoc.SelectSingleNode("/GMP/INTERFACE/IP");
                node3.InnerXml = ip;
                xlmDoc.Save(filePathxml);
            }
        }

        /// <summary>
        /// Sends one echo and returns true only for result 0. A non-zero result and any exception
        /// both set the same Turkish connection message; on success errorMessage is left as the
        /// caller passed it.
        /// </summary>
        public bool GetPOSStatus(ref string errorMessage)
        {
            try
            {
                byte[] sendBuffer = new byte[1];
                short sendBufferLen = 0;
                ST_ECHO stEcho = new ST_ECHO();
                uint result = Json_GMPSmartDLL.FP3_Echo(CurrentInterface, ref stEcho, TIMEOUT_ECHO);
                if (result == 0)
                {
                    return true;

                }
                errorMessage = "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.";
                return false;
            }
            catch (Exception)
            {
                errorMessage = "Yazarkasa bağlantısı yapılamadı.Yazarkasa kablosunu kontrol ederek Lokal Servis bağlantısını tekrar yenileyiniz.";
                return false;
            }

        }

        /// <summary>
        /// Builds a serial configuration (115200 baud, 8 data bits, parity and stop-bit fields 0,
        /// three retries) and asks the DLL to create the interface, which writes the new handle
        /// into the static CurrentInterface through ref. The result is only logged and is not
        /// returned to Initalization.
        /// </summary>
        public void CreateInterface(string comPort, string ip)
        {
            ST_INTERFACE_XML_DATA interfaceConfig = new ST_INTERFACE_XML_DATA();
            interfaceConfig.AckTimeOut = 1;
            interfaceConfig.BaudRate = 115200;
            interfaceConfig.ByteSize = 8;
            interfaceConfig.CommTimeOut = 90000;
            interfaceConfig.fParity = 0;
            interfaceConfig.InterCharacterTimeOut = 100;
            interfaceConfig.IP = ip;
            interfaceConfig.IpRetryCount = 3;
            // IsTcpConnection is 0 whatever ip holds, so this configuration is a serial one; IP
            // and Port are filled in but the flag selects serial.
            interfaceConfig.IsTcpConnection = 0;
            interfaceConfig.Parity = 0;
            interfaceConfig.Port = 7500;
            // The same \\.\ prefix that XMLEdit writes into GMP.XML.
            interfaceConfig.PortName = @"\\.\" + comPort;
            interfaceConfig.RetryCounter = 3;
            interfaceConfig.StopBit = 0;

            // comPort doubles as the interface ID argument.
            uint nRet = Json_GMPSmartDLL.FP3_CreateInterface(ref CurrentInterface, comPort, 1, interfaceConfig);
            HandleErrorCode(nRet, "create interface aşamasında");
        }

        /// <summary>
        /// Shared by every instance. CreateInterface sets it, the handle scan in Initalization may
        /// replace it, and every DLL call in this class uses it.
        /// </summary>
        public static uint CurrentInterface = 0;
        /// <summary>
        /// The one transaction handle in use, 0 meaning none. AddTrxHandles replaces it after each
        /// FP3_Start and DeleteTrxHandles resets it.
        /// </summary>
        public static UInt64 ActiveTransactionHandle = 0;
        /// <summary>
        /// Created in Initalization; until then it is null.
        /// </summary>
        private Dictionary<uint, byte[]> TransactionUniqueIdList;
        /// <summary>
        /// Filled by GMP_GetDllVersion and read back as text for the minimum-version check.
        /// </summary>
        public static byte[] m_dllVersion = new byte[24];
        /// <summary>
        /// Set by Initalization and returned, with receiptId, as serial and recId in the replies
        /// that carry sale data.
        /// </summary>
        string serialNo = "";
        int receiptId = 0;

        /// <summary>
        /// Steps run in a fixed order: store the serial, create the interface, create the unique-id
        /// dictionary and parser, zero the id and version buffers, check the DLL version, pick the
        /// interface handle, echo, pair, then align departments. It returns false when the echo
        /// fails, pairing returns non-zero or the department step fails; a failed interface
        /// creation or version check does not stop it.
        /// </summary>
        public bool Initalization(string _serialNo, string _comPort, bool _isLogSave, string ip = "")
        {
            serialNo = _serialNo;

            CreateInterface(_comPort, ip);
            TransactionUniqueIdList = new Dictionary<uint, byte[]>();
            parsClass = new ParserClass();

            m_uniqueId = new Byte[24];
            Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
            Array.Clear(m_dllVersion, 0, m_dllVersion.Length);

            // The version text is compared with the minimum as a string, character by character,
            // which follows numeric order for texts of equal length: "1602030900" passes and
            // "1602030700" shows the box. A failing call or a lower version only shows a message
            // box, and start-up goes on.
            uint nRet = GMPSmartDLL.GMP_GetDllVersion(m_dllVersion);
            if (nRet != 0)
                MessageBox.Show("Uncompatible DLL Version.\nDll Version Expected (minimum): 1602030800\nDll Version Found : " + GMP_Tools.SetEncoding(m_dllVersion), "ERROR", MessageBoxButtons.OK);
            else if (string.Compare(GMP_Tools.SetEncoding(m_dllVersion), "1602030800") < 0)
                MessageBox.Show("Uncompatible DLL Version.\nDll Version Expected (minimum): 1602030800\nDll Version Found : " + GMP_Tools.SetEncoding(m_dllVersion), "ERROR", MessageBoxButtons.OK);

            // Up to 20 interface handles are read; InterfaceID holds up to 64 bytes of each ID.
            UInt32[] InterfaceHandles = new UInt32[20];
            Byte[] InterfaceID = new Byte[64];
            UInt32 nInterfaces = GMPSmartDLL.FP3_GetInterfaceHandleList(InterfaceHandles, (UInt32)InterfaceHandles.Length);
            // CurrentInterface is set to each handle in turn and the loop stops at the first whose
            // PortName contains _comPort. If none matches it stays at the last handle listed, and
            // with no handles it keeps the value from CreateInterface. The match is by substring,
            // so "COM1" also matches \\.\COM12.
            for (UInt32 i = 0; i < nInterfaces; i++)
            {
                GMPSmartDLL.FP3_GetInterfaceID(InterfaceHandles[i], InterfaceID, (UInt32)InterfaceID.Length);
                string szInterfaceID = InterfaceHandles[i].ToString("X8") + "-" + GMP_Tools.SetEncoding(InterfaceID);
                ST_INTERFACE_XML_DATA stInterface = new ST_INTERFACE_XML_DATA();
                CurrentInterface = InterfaceHandles[i];

                uint nRVal = Json_GMPSmartDLL.FP3_GetInterfaceXmlDataByHandle(CurrentInterface, ref stInterface);

                if (stInterface.PortName.Contains(_comPort))
                {
                    break;
                }
            }

            {
                // One echo checks the link before pairing; a failure is logged under "pairing" and
                // ends start-up with false.
                ST_ECHO stEcho = new ST_ECHO();
                nRet = Json_GMPSmartDLL.FP3_Echo(CurrentInterface, ref stEcho, TIMEOUT_ECHO);
                if (nRet == 0)
                    ParserClass.EchoStructParser(stEcho);
                else
                {
                    HandleErrorCode(nRet, "pairing");
                    return false;
                }
            }

            // All external-device fields are fixed literals; only szEcrSerialNumber comes from the
            // caller.
            ST_GMP_PAIR pairInfo = new ST_GMP_PAIR();
            pairInfo.szExternalDeviceBrand = "INGENICO";
            pairInfo.szExternalDeviceModel = "IWE280";
            pairInfo.szExternalDeviceSerialNumber = "12344567";
            pairInfo.szEcrSerialNumber = _serialNo;
            pairInfo.szProcOrderNumber = "000001";
            ST_GMP_PAIR_RESP pairInfoResp = new ST_GMP_PAIR_RESP();

            // Pairing uses TIMEOUT_ECHO. Only result 0 goes on to the department step; any other
            // result returns false without a log line.
            nRet = Json_GMPSmartDLL.FP3_StartPairingInit(CurrentInterface, ref pairInfo, ref pairInfoResp, TIMEOUT_ECHO);
            if (nRet == 0)
            {
                return takeZReportandSetDepartments();
            }

            return false;
        }

        /// <summary>
        /// Reads the register's 8 tax rates and 12 departments and checks them against
        /// frmMainNew.kDVDepartmentModel in two passes. The first demands that the rate of each of
        /// the first 8 departments exists in that list; the second makes department i use the rate
        /// of list entry i for the first min(8, count) entries. Changed departments are written
        /// back with the supervisor password, and code 0x971 triggers FP3_FunctionReports with
        /// report code 2 and one retry. Each mismatch or failed write shows a message box and
        /// returns false.
        /// </summary>
        private bool takeZReportandSetDepartments()
        {
            int tInd = 0;
            int dInd = 0;
            int confInd = 0;
            int confDInd = 0;

            uint nRet = Json_GMPSmartDLL.FP3_GetTaxRates(CurrentInterface, ref dInd, ref confInd, ref stTaxRates, 8);
            // A failed tax-rate read is only logged; the checks below run on whatever stTaxRates
            // holds.
            if (nRet != 0)
            {
                HandleErrorCode(nRet, "vergi oranları alma");
            }

            List<KDVDepartmentModel> oldModel = frmMainNew.kDVDepartmentModel;
            nRet = Json_GMPSmartDLL.FP3_GetDepartments(CurrentInterface, ref tInd, ref confDInd, ref stDepartments, 12);
            // depTotal caps the second pass at 8: a list of 5 entries gives 5, a list of 11 gives
            // 8.
            int depTotal = oldModel.Count > 8 ? 8 : oldModel.Count;
            // The code treats taxRate as hundredths of a percent, so a taxRate of 1800 becomes 18
            // and is compared with KDV values in percent. All 8 departments are checked whatever
            // the list length, so an empty list fails on the first one; a u8TaxIndex of 8 or more
            // throws IndexOutOfRangeException.
            for (int i = 0; i < 8; i++)
            {
                bool hasVal = false;
                double currRate = stTaxRates[stDepartments[i].u8TaxIndex].taxRate / 100;
                for (int j = 0; j < oldModel.Count; j++)
                {

                    // Exact double equality: a rate of 18 matches only a KDV of exactly 18.
                    if (currRate == oldModel[j].KDV)
                    {
                        hasVal = true;
                        break;
                    }
                }
                if (!hasVal)
                {
                    // The first rate missing from the list stops the method before anything has
                    // been written to the register.
                    MessageBox.Show("Yazarkasadaki KDV => " + currRate + " beldelixde bulunamadi lütfen beldelixye ekleyiniz!!!");
                    return false;
                }
            }
            bool needUpdate = false;

            // List order drives the mapping: entry i of frmMainNew.kDVDepartmentModel decides the
            // rate of department i.
            for (int i = 0; i < depTotal; i++)
            {
                // KDV in percent is scaled to taxRate units, so 8 becomes 800.
                double currRate = oldModel[i].KDV * 100;
                if (stTaxRates[stDepartments[i].u8TaxIndex].taxRate != currRate)
                {
                    bool hasVal = false;
                    // The first of the 8 slots holding exactly that rate wins; department i is
                    // pointed at it and needUpdate is set. A department already on the right rate
                    // is left alone.
                    for (int j = 0; j < 8; j++)
                    {
                        if (currRate == stTaxRates[j].taxRate)
                        {
                            hasVal = true;
                            needUpdate = true;
                            stDepartments[i].u8TaxIndex = (byte)j;
                            break;
                        }
                    }
                    // A list rate that no slot holds ends the method with false; index changes
                    // already made in stDepartments stay in memory and are not sent.
                    if (!hasVal)
                    {
                        MessageBox.Show("Beldelixdeki KDV => " + oldModel[i].KDV + " yazarkasada bulunamadi!!!");
                        return false;
                    }
                }
            }

            // The departments are written only when the second pass changed at least one index.
            if (needUpdate)
            {
                // BeldelixService.password serves as the supervisor password for both the write
                // and the report call.
                string password = BeldelixService.password;
                nRet = Json_GMPSmartDLL.FP3_SetDepartments(CurrentInterface, ref stDepartments, 12, password);
                // 0x986 is reported to the user as a wrong authorised password, and the write is
                // not retried.
                if (nRet == 0x986)
                {
                    HandleErrorCode(nRet, "Yetkili şifresi yanlış, lütfen şifrenizi kontrol ediniz.");
                    MessageBox.Show("Yetkili şifresi yanlış, lütfen şifrenizi kontrol ediniz. Beldelix POS>POS TERAZI>AYARLAR kısmından kontrol ediniz.");
                    return false;
                }
                // For 0x971 the report call runs with a 180000 ms timeout and, if it returns 0,
                // the write is tried once more. A failure of either call shows the manual-report
                // message; a successful retry falls through to return true.
                if (nRet == 0x971)
                {
                    ST_FUNCTION_PARAMETERS resetParams = new ST_FUNCTION_PARAMETERS();
                    resetParams.Password.supervisor = password;
                    nRet = Json_GMPSmartDLL.FP3_FunctionReports(CurrentInterface, (byte)2, ref resetParams, 180000);
                    if (nRet == 0)
                        nRet = Json_GMPSmartDLL.FP3_SetDepartments(CurrentInterface, ref stDepartments, 12, password);
                    if (nRet != 0)
                    {
                        HandleErrorCode(nRet, "Otomatik z raporu alınamadı, manuel olarak  z raporu alınız.");
                        MessageBox.Show("Otomatik z raporu alınamadı, manuel olarak  z raporu alınız.");
                        return false;
                    }
                }
                else if (nRet != 0)
                {
                    HandleErrorCode(nRet, "departman ayarlama");
                    MessageBox.Show("Departmanlar yazarkasaya yazılamadı.");
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Maps a whole VAT percentage to a department index: the rate is scaled by 100, the first
        /// tax slot with exactly that taxRate is found, then the first department whose u8TaxIndex
        /// points at that slot. Example: rate 8 becomes 800; if slot 1 holds 800 and department 3
        /// is the first with u8TaxIndex 1, the result is 3. If the department index comes out as
        /// -1, Convert.ToByte throws OverflowException and the catch returns 204.
        /// </summary>
        public byte GetTaxAndDept(int rate)
        {
            byte ClosestIndex;
            try
            {
                rate = rate * 100;
                int taxIndex = Array.IndexOf(stTaxRates, stTaxRates.Where(i => i.taxRate == rate).FirstOrDefault());
                ClosestIndex = Convert.ToByte(Array.IndexOf(stDepartments, stDepartments.Where(c => c.u8TaxIndex == taxIndex).FirstOrDefault()));

            }
            catch (Exception)
            {
                ClosestIndex = 204;
            }
            return ClosestIndex;
        }
        /// <summary>
        /// Voids the whole current ticket, closes the transaction and drops the local handle;
        /// nothing is returned to the caller.
        /// </summary>
        public void VoidSales()
        {
            UInt32 nRet = 0;
            nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);

            // VoidAll received the handle by value, so Close and DeleteTrxHandles get the same
            // handle it used.
            UInt64 ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
            nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulTmpTransactionHandle, TIMEOUT_DEFAULT);
            DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
        }

        #region print methods

        /// <summary>
        /// Prints a paper invoice sale. It starts a transaction, recovers from a 0x820 start
        /// result, queues option flags, invoice data and ticket header, sends the items in passes
        /// of up to ten, queues the discount and cash payments, takes card and voucher payments
        /// directly, and finishes with totals, the lines before MF, MF and close in one batch.
        /// Every outcome is returned as a WebSocketService reply string, and the empty queue it
        /// expects is left by PrintSales.
        /// </summary>
        public object PrintInvoiceSales(BeldelixPOSSalesModel wtPosSalesModel)
        {
            // Each prepare call below gets a fresh 1024-byte buffer and returns the number of
            // bytes it wrote.
            byte[] sendBuffer = new byte[1024];
            int sendBufferLen = 0;
            string message = string.Empty;
            UInt32 nRet = 0;
            // Receives the transaction handle from FP3_Start.
            ulong ulAdrsHandle = 0x00;
            ulong unique = 0;
            // Seven bytes, matching the 0x07 length argument of FP3_Start.
            byte[] cashierId = new byte[] { 0x54, 0x54, 0x54, 0x54, 0x54, 0x54, 0x54 };

            string modul = wtPosSalesModel.otherInfo.modul;
            object feedback = wtPosSalesModel.otherInfo.feedback;
            // The unique id comes from GetUniqueIdByInterface, which gives zeros when none is
            // stored; TsmSign and the cashier id are passed with their lengths.
            nRet = GMPSmartDLL.FP3_Start(
                                //Input
                                CurrentInterface,
                                //Output
                                ref ulAdrsHandle,
                                //Input
                                isBackground,
                                GetUniqueIdByInterface(CurrentInterface),
                                24,
                                TsmSign,
                                TsmSign == null ? 0 : TsmSign.Length,
                                cashierId,
                                0x07,
                                TIMEOUT_DEFAULT
                            );
            // The handle is stored before the result is checked, so the VoidAll below runs on
            // whatever handle FP3_Start gave back with 0x820.
            AddTrxHandles(CurrentInterface, ulAdrsHandle, isBackground);
            // A start result of 0x820 takes a recovery path: void the open receipt, close it,
            // clear the local handle and id, then start again.
            if (nRet == 0x820)
            {
                nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                // 2069 from VoidAll maps to the payment-timeout message in HandleErrorCode.
                // Instead of voiding, this branch finishes the earlier receipt by sending totals,
                // the lines before MF, MF and close as one batch. The new sale is not printed in
                // this branch, so the reply is a warning that asks for the sale again.
                if (nRet == 2069)
                {
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);

                    // When called through PrintSales only the four rows just queued are sent. On
                    // success the reply is a warning, and the local handle and unique id are kept.
                    var isOk = SendMultipleCommand();
                    if (isOk)
                    {
                        return WebSocketService.GetWebSocketReturnedString("warning", "Yarım kalan önceki fiş tamamlandı, bu satış yazdırılmadı. Lütfen satışı tekrar gönderiniz.", modul, feedback, new
                        {
                            serial = serialNo,
                            salId = "",
                            recId = receiptId
                        }, wtPosSalesModel.userId);
                    }
                    else
                    {
                        // If that batch fails the receipt is voided; a failed void is only logged
                        // and the reply is the generic failure warning.
                        nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                        if (nRet != 0)
                            HandleErrorCode(nRet, "fiş iptal edilirken");
                        return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                    }
                }
                else if (nRet != 0)
                {
                    // Any other VoidAll failure is logged, and the close-and-restart still runs.
                    HandleErrorCode(nRet, "fatura iptal edilirken");
                }
                ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
                // Close gets ulAdrsHandle, which here equals the active handle stored after the
                // first start.
                nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulAdrsHandle, TIMEOUT_ECHO);
                DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
                // Zeroing the stored id makes the restart below send a zero unique id.
                ClearTransactionUniqueId(CurrentInterface);
                // The close result is only logged; the restart runs whatever Close returned.
                HandleErrorCode(nRet, "fatura kapatılırken");
                // The second FP3_Start replaces nRet. If it fails, the option-flag row is skipped
                // and the check after the invoice row returns the warning.
                nRet = GMPSmartDLL.FP3_Start(
                                    //Input
                                    CurrentInterface,
                                    //Output
                                    ref ulAdrsHandle,
                                    //Input
                                    isBackground,
                                    GetUniqueIdByInterface(CurrentInterface),
                                    24,
                                    TsmSign,
                                    TsmSign == null ? 0 : TsmSign.Length,
                                    cashierId,
                                0x07, TIMEOUT_DEFAULT);
                AddTrxHandles(CurrentInterface, ulAdrsHandle, isBackground);
            }
            else if (nRet != 0)
            {

                // Any other failed start ends the sale here with the mapped message, before
                // anything is queued.
                message = HandleErrorCode(nRet, "faturalı satış başlatma");
                return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Fatura başlatılamadı. Hata:{0}", message), modul, feedback, null, wtPosSalesModel.userId);
            }

            // Option flags 0x1 | 0x2 | 0x4 are queued only after a successful start and travel as
            // the first row of the first item pass.
            if (nRet == 0)
            {
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_OptionFlags(sendBuffer, sendBuffer.Length, 0x1 | 0x2 | 0x4, 0);
                AddIntoCommandBatch("prepare_OptionFlags", 0xFF8A89, sendBuffer, sendBufferLen);
            }

            int invoceType = wtPosSalesModel.invoiceType;

            // The invoice source is invoiceType cast to byte, so an int above 255 keeps only its
            // low byte.
            var invoice = new ST_INVIOCE_INFO()
            {
                source = (byte)invoceType,
                currency = (ushort)949,
                no = new byte[25]
            };

            // Serial and number are joined and copied as raw bytes into the 25-byte no field; a
            // joined text longer than 25 characters makes Array.Copy throw ArgumentException.
            // Example: "A" and "000123" give seven bytes followed by 18 zero bytes.
            ConvertAscToBcdArray(wtPosSalesModel.invoiceSerialNo + wtPosSalesModel.invoiceNo, ref invoice.no, invoice.no.Length);
            // An ID of exactly 11 characters fills tck_no and any other length fills vk_no; the
            // other field stays null. Either field takes at most 12 characters.
            if (wtPosSalesModel.companyOrPersonID.Length == 11)
            {
                invoice.tck_no = new byte[12];
                ConvertAscToBcdArray(wtPosSalesModel.companyOrPersonID, ref invoice.tck_no, invoice.tck_no.Length);
            }
            else
            {
                invoice.vk_no = new byte[12];
                ConvertAscToBcdArray(wtPosSalesModel.companyOrPersonID, ref invoice.vk_no, invoice.vk_no.Length);
            }
            invoice.date = new byte[3];
            // The date text has two digits each for day, month and the last two digits of the
            // year.
            string datestring = DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString().Substring(2, 2).PadLeft(2, '0');
            // Each digit pair is parsed as hex, so "07" becomes 0x07 and "12" becomes 0x12, one
            // packed decimal byte per pair; Array.Reverse then puts the year byte first and the
            // day byte last.
            ConvertStringToHexArray(datestring, ref invoice.date, 3);
            Array.Reverse(invoice.date);
            sendBuffer = new byte[1024];
            sendBufferLen = Json_GMPSmartDLL.prepare_SetInvoice(sendBuffer, sendBuffer.Length, ref invoice);
            AddIntoCommandBatch("prepare_SetInvoice", 0xFF8A89, sendBuffer, sendBufferLen);
            // nRet still holds the start result, so a failed restart in the 0x820 path returns
            // here; rows queued so far stay in the list until the next PrintSales clears it.
            if (nRet != 0)
            {
                message = HandleErrorCode(nRet, "fatura bilgisi kısmında");
                return WebSocketService.GetWebSocketReturnedString("warning", message, string.Empty, feedback, null, wtPosSalesModel.userId);
            }

            if (nRet == 0)
            {
                // Any payment named "Yemek Çeki" makes the header SALE_WITH_VAS, otherwise SALE.
                // Queued after the invoice row, so the first pass sends option flags, invoice
                // data, header, then items.
                GmpSampleSim.TTicketType nTicketType = (wtPosSalesModel.paymentItems.Where(i => i.paymentType == "Yemek Çeki").Any()) ? GmpSampleSim.TTicketType.SALE_WITH_VAS : GmpSampleSim.TTicketType.SALE;
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_TicketHeader(sendBuffer, sendBuffer.Length, nTicketType);
                AddIntoCommandBatch("prepare_TicketHeader", 0xFF8A89, sendBuffer, sendBufferLen);
            }

            ST_TICKET stTicketTmp = new ST_TICKET();
            double totalAmount = 0;

            List<ST_ITEM> products = new List<ST_ITEM>();
            // Each sale line becomes an ST_ITEM priced from input; the items are queued later in
            // passes.
            foreach (var item in wtPosSalesModel.salesItems)
            {
                ST_ITEM stItem = new ST_ITEM();
                stItem.type = (byte)GmpSampleSim.TItemType.SALE;
                stItem.subType = (byte)GmpSampleSim.TItemSubType.NORMAL;
                // Only the exact unit name "KG" gives a KG item; every other name gives Unit.
                stItem.unitType = (item.productUnitName == "KG") ? Convert.ToByte((byte)GmpSampleSim.TUnitType.KG) : Convert.ToByte((byte)GmpSampleSim.TUnitType.Unit);
                stItem.pluPriceIndex = (byte)GmpSampleSim.TPluPriceIndex.PLU_PRICE_FROM_INPUT;

                // A dot is turned into a comma and the text parsed with comma as the decimal
                // separator, so "1.25" and "1,25" both give 1.25.
                double d = double.Parse(item.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                // The decimal count comes from d.ToString() in the current culture, split at ','.
                // With a comma culture 1.25 prints "1,25", giving countPrecition 2, a multiplier
                // of 100 and count 125; where the culture prints "1.25" no comma is found,
                // precision is 0 and count is 1.
                string[] kirilmis = d.ToString().Split(',');
                int fikAyrac = (kirilmis.Length > 1) ? kirilmis[1].Length : 0;
                stItem.countPrecition = Convert.ToByte(fikAyrac);
                int sta = 1;
                for (int i = 0; i < fikAyrac; i++)
                {
                    sta *= 10;
                }
                stItem.count = Convert.ToUInt32(d * sta);
                // The price is turned into hundredths: "12.50" gives 1250. Convert.ToUInt32 rounds
                // a fractional result to the nearest whole number and throws OverflowException for
                // a negative price.
                stItem.amount = Convert.ToUInt32(double.Parse(item.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                // totalAmount is in hundredths: price 1250 times quantity 2 adds 2500.
                totalAmount += stItem.amount * d;
                string itemSpace = string.Empty;

                if (!string.IsNullOrEmpty(item.productDescription1))
                {
                    // The description is padded with spaces to 22 characters before the product
                    // name: "Red" gets 19 spaces. A longer description gets no padding, and an
                    // empty one leaves just the product name.
                    int length = 22 - item.productDescription1.Length;
                    for (int i = 0; i < length; i++)
                    {
                        itemSpace += " ";
                    }
                }
                stItem.name = (item.productDescription1 + itemSpace + item.productName);
                // Convert.ToInt32 rounds the VAT to a whole percent with halves going to even, so
                // "18" gives 18 and "8.5" gives 8; GetTaxAndDept then turns it into a department
                // index.
                stItem.deptIndex = GetTaxAndDept(Convert.ToInt32(double.Parse(item.vat.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," })));
                stItem.currency = (UInt16)949;
                stItem.barcode = string.Empty;
                products.Add(stItem);
            }
            var prodCount = products.Count;
            // Items go to the device in chunks of 10. Ten or fewer items, none included, take one
            // pass. 20 items take 2 passes, and 25 take 2 + 1 = 3 passes of 10, 10 and 5. The
            // first pass also carries every row queued before the items: option flags, the header
            // and the invoice data.
            var loopCount = prodCount < 10 ? 1 : prodCount / 10;
            if (prodCount > 10)
                loopCount = prodCount % 10 == 0 ? loopCount : loopCount + 1;
            // With no items loopCount is still 1, so the queued option, invoice and header rows
            // are sent in one pass with no item rows.
            for (int i = 0; i < loopCount; i++)
            {
                var selectedProds = products.Skip(i * 10).Take(10);
                foreach (var p in selectedProds)
                {
                    var stItem = p;
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = Json_GMPSmartDLL.prepare_ItemSale(sendBuffer, sendBuffer.Length, ref stItem);
                    AddIntoCommandBatch("prepare_ItemSale", 0xFF8A89, sendBuffer, sendBufferLen);
                }
                // Each pass sends everything queued so far and then clears the list, so later
                // passes carry only their own items. A failed pass returns the generic warning at
                // once.
                var isOk = SendMultipleCommand();
                m_listBatchCommand.Items.Clear();
                if (!isOk)
                {
                    return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                }
            }

            // stTicketTmp1 receives the ticket from each direct FP3_Payment call.
            ST_TICKET stTicketTmp1 = new ST_TICKET();
            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            // Only discountItems[0] is read, so the list must hold at least one entry; its value
            // goes to hundredths, "12.5" giving 1250.
            int total = Convert.ToInt32(double.Parse(wtPosSalesModel.discountItems[0].discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
            if (total != 0)
            {
                // A zero discount queues no row; otherwise prepare_Minus writes into the buffer
                // allocated just above.
                sendBufferLen = GMPSmartDLL.prepare_Minus(sendBuffer, sendBuffer.Length, total, 65535);
                AddIntoCommandBatch("prepare_Minus", 0xFF8A89, sendBuffer, sendBufferLen);
            }

            // Cash rows reach the device only with the final batch, while card and voucher
            // payments are sent as the loop meets them, so the device receives those before the
            // queued discount and cash rows.
            foreach (var item in wtPosSalesModel.paymentItems)
            {
                switch (item.paymentType)
                {
                    case "Nakit":
                        ST_PAYMENT_REQUEST stPaymentRequestCash = new ST_PAYMENT_REQUEST();
                        stPaymentRequestCash.typeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentType.CASH;
                        stPaymentRequestCash.subtypeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentSubType.NONE;
                        stPaymentRequestCash.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestCash.payAmountCurrencyCode = (UInt16)949;
                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = Json_GMPSmartDLL.prepare_Payment(sendBuffer, sendBuffer.Length, ref stPaymentRequestCash);
                        AddIntoCommandBatch("prepare_Payment", 0xFF8A89, sendBuffer, sendBufferLen);
                        if (nRet != 0)
                        {
                            message = HandleErrorCode(nRet, "faturalı satış ödeme(nakit) alınırken");
                            return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Ödeme alınırken işlem başarısız oldu.Hata:{0}", message), "", feedback,null, wtPosSalesModel.userId);
                        }

                        break;
                    case "Kredi":
                        ST_PAYMENT_REQUEST stPaymentRequestCredit = new ST_PAYMENT_REQUEST();
                        stPaymentRequestCredit.typeOfPayment = (UInt32)TTicketPaymentType.CREDIT_CARD;
                        stPaymentRequestCredit.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                        stPaymentRequestCredit.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestCredit.payAmountCurrencyCode = (UInt16)949;
                        // A card payment goes straight to the device on the active handle with the
                        // 120000 ms card timeout.
                        nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestCredit, ref stTicketTmp1, TIMEOUT_CARD_TRANSACTIONS);
                        if (nRet != 0)
                        {
                            // On failure the ticket is read back into m_stTicket and nRet becomes
                            // the FP3_GetTicket result, which is what HandleErrorCode logs. The
                            // reply has type "choose", and no void or close is sent.
                            nRet = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                            message = HandleErrorCode(nRet, "kredi kartı ödemesi alınırken");
                            return WebSocketService.GetWebSocketReturnedString("choose", "baglantiyok", modul, feedback, null, wtPosSalesModel.userId, string.Format("Kredi kartı ödemesi alınırken işlem başarısız oldu.", message));
                        }


                        break;
                    case "Yemek Çeki":
                        ST_PAYMENT_REQUEST stPaymentRequestVas = new ST_PAYMENT_REQUEST();
                        stPaymentRequestVas.typeOfPayment = (UInt32)TTicketPaymentType.VAS;
                        stPaymentRequestVas.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                        stPaymentRequestVas.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestVas.payAmountCurrencyCode = (UInt16)949;

                        // Room for 24 application entries is prepared and nCount says so; the DLL
                        // reports how many exist in nTotalApplication.
                        byte nCount = (byte)24; //application count
                        byte nTotalApplication = 0;
                        ST_PAYMENT_APPLICATION_INFO[] stAppInfo = new ST_PAYMENT_APPLICATION_INFO[24];
                        for (int i = 0; i < stAppInfo.Length; i++)
                        {
                            stAppInfo[i] = new ST_PAYMENT_APPLICATION_INFO();
                        }
                        nRet = Json_GMPSmartDLL.FP3_GetVasApplicationInfo(CurrentInterface, ref nCount, ref nTotalApplication, ref stAppInfo, 8);
                        // A failed lookup is only logged; FP3_Payment still runs with bankBkmId at
                        // its default.
                        if (nRet != 0)
                            HandleErrorCode(nRet, "faturalı satış yemek çeki uygulaması başlatılırken");
                        else
                        {
                            // A successful lookup that finds no application ends the sale with a
                            // warning, leaving the queued rows unsent.
                            if (nTotalApplication == 0)
                            {
                                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa üzerinde ödeme uygulanaması bulunamadı", string.Empty, feedback, null, wtPosSalesModel.userId);
                            }
                            // The invoice paths take the first application's id; PrintSales uses
                            // the payment's own paymentId instead.
                            stPaymentRequestVas.bankBkmId = stAppInfo[0].u16AppId;
                            stPaymentRequestVas.numberOfinstallments = 0;
                        }
                        // Voucher payments use TIMEOUT_DEFAULT, not the card timeout.
                        nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestVas, ref stTicketTmp1, TIMEOUT_DEFAULT);
                        if (nRet != 0)
                        {
                            message = HandleErrorCode(nRet, "faturalı satış ödeme(yemek çeki) alınırken");
                            return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Yemek Çeki ödemesi alınırken işlem başarısız oldu.Hata:{0}", message), string.Empty, feedback,null, wtPosSalesModel.userId);
                        }

                        break;
                    default:
                        break;
                }
            }



            // The closing rows go in this order: totals and payments, the lines before MF, MF,
            // then close. They join the discount and cash rows still in the queue, so all of them
            // leave in the final send.
            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);


            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);

            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);

            // A successful batch returns "success" with serial and recId; the active handle stays
            // set until the next FP3_Start replaces it.
            var isOkFinal = SendMultipleCommand();
            if (isOkFinal)
            {
                return WebSocketService.GetWebSocketReturnedString("success", string.Empty, modul, feedback, new
                {
                    serial = serialNo,
                    salId = "",
                    recId = receiptId
                }, wtPosSalesModel.userId);
            }
            else
            {
                // A failed final batch voids the receipt; a failed void is only logged, and the
                // reply is the generic warning.
                nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                if (nRet != 0)
                    HandleErrorCode(nRet, "fatura iptal edilirken");
                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
            }
        }
        /// <summary>
        /// Follows the PrintInvoiceSales flow with these differences: invoice.flag is set, both
        /// tck_no and vk_no receive the caller's ID, the header is SALE_EINVOICE unless a voucher
        /// is paid, and no early return follows the invoice row. The 0x820 recovery, the item
        /// passes and the payment handling match the paper invoice.
        /// </summary>
        public object PrintEInvoiceSales(BeldelixPOSSalesModel wtPosSalesModel)
        {
            byte[] sendBuffer = new byte[1024];
            int sendBufferLen = 0;
            string message = string.Empty;
            UInt32 nRet = 0;
            ulong ulAdrsHandle = 0x00;
            // unique is 0 and only feeds invoice.flag.
            ulong unique = 0;
            byte[] cashierId = new byte[] { 0x54, 0x54, 0x54, 0x54, 0x54, 0x54, 0x54 };
            string modul = wtPosSalesModel.otherInfo.modul;
            object feedback = wtPosSalesModel.otherInfo.feedback;
            nRet = GMPSmartDLL.FP3_Start(
                                //Input
                                CurrentInterface,
                                //Output
                                ref ulAdrsHandle,
                                //Input
                                isBackground,
                                GetUniqueIdByInterface(CurrentInterface),
                                24,
                                TsmSign,
                                TsmSign == null ? 0 : TsmSign.Length,
                                cashierId,
                                0x07,
                                TIMEOUT_DEFAULT
                            );
            AddTrxHandles(CurrentInterface, ulAdrsHandle, isBackground);
            // The 0x820 recovery mirrors PrintInvoiceSales, including the 2069 branch that
            // completes the earlier receipt and asks for the sale again.
            if (nRet == 0x820)
            {
                nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                if (nRet == 2069)
                {
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
                    AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);

                    var isOk = SendMultipleCommand();
                    if (isOk)
                    {
                        return WebSocketService.GetWebSocketReturnedString("warning", "Yarım kalan önceki fiş tamamlandı, bu satış yazdırılmadı. Lütfen satışı tekrar gönderiniz.", modul, feedback, new
                        {
                            serial = serialNo,
                            salId = "",
                            recId = receiptId
                        }, wtPosSalesModel.userId);
                    }
                    else
                    {
                        nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                        if (nRet != 0)
                            HandleErrorCode(nRet, "fiş iptal edilirken");
                        return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                    }
                }
                else if (nRet != 0)
                {
                    HandleErrorCode(nRet, "fatura iptal edilirken");
                }
                ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
                // Close, drop the handle, clear the id and log, then start again with a zero
                // unique id.
                nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulAdrsHandle, TIMEOUT_ECHO);
                DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
                ClearTransactionUniqueId(CurrentInterface);
                HandleErrorCode(nRet, "fatura kapatılırken");
                nRet = GMPSmartDLL.FP3_Start(
                                    //Input
                                    CurrentInterface,
                                    //Output
                                    ref ulAdrsHandle,
                                    //Input
                                    isBackground,
                                    GetUniqueIdByInterface(CurrentInterface),
                                    24,
                                    TsmSign,
                                    TsmSign == null ? 0 : TsmSign.Length,
                                    cashierId,
                                0x07, TIMEOUT_DEFAULT);
                AddTrxHandles(CurrentInterface, ulAdrsHandle, isBackground);
            }
            else if (nRet != 0)
            {
                message = HandleErrorCode(nRet, "faturalı satış başlatma");
                return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Fatura başlatılamadı. Hata:{0}", message), modul, feedback, null, wtPosSalesModel.userId);
            }

            // Option flags are queued only after a successful start.
            if (nRet == 0)
            {
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_OptionFlags(sendBuffer, sendBuffer.Length, 0x1 | 0x2 | 0x4, 0);
                AddIntoCommandBatch("prepare_OptionFlags", 0xFF8A89, sendBuffer, sendBufferLen);
            }

            int invoceType = wtPosSalesModel.invoiceType;

            var invoice = new ST_INVIOCE_INFO()
            {
                source = (byte)invoceType,
                currency = (ushort)949,
                no = new byte[25],
                flag = (uint)unique

            };

            // The joined serial and number must fit the 25-byte field, as in PrintInvoiceSales.
            ConvertAscToBcdArray(wtPosSalesModel.invoiceSerialNo + wtPosSalesModel.invoiceNo, ref invoice.no, invoice.no.Length);
            // Both ID fields receive the same caller ID, so it must fit in 12 characters whatever
            // its length.
            invoice.tck_no = new byte[12];
            ConvertAscToBcdArray(wtPosSalesModel.companyOrPersonID, ref invoice.tck_no, invoice.tck_no.Length);

            invoice.vk_no = new byte[12];
            ConvertAscToBcdArray(wtPosSalesModel.companyOrPersonID, ref invoice.vk_no, invoice.vk_no.Length);

            invoice.date = new byte[3];
            string datestring = DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString().Substring(2, 2).PadLeft(2, '0');
            ConvertStringToHexArray(datestring, ref invoice.date, 3);
            Array.Reverse(invoice.date);
            // This call reuses the current sendBuffer rather than a fresh one; AddIntoCommandBatch
            // has already stored the bytes as hex, so the Array.Clear after it leaves the queued
            // row intact.
            sendBufferLen = Json_GMPSmartDLL.prepare_SetInvoice(sendBuffer, sendBuffer.Length, ref invoice);
            AddIntoCommandBatch("prepare_SetInvoice", 0xFF8A89, sendBuffer, sendBufferLen);
            Array.Clear(sendBuffer, 0, sendBuffer.Length);

            // The header is queued only when nRet is 0. No return follows a failed restart in this
            // method, so the item passes still run after one.
            if (nRet == 0)
            {
                GmpSampleSim.TTicketType nTicketType = (wtPosSalesModel.paymentItems.Where(i => i.paymentType == "Yemek Çeki").Any()) ? GmpSampleSim.TTicketType.SALE_WITH_VAS : GmpSampleSim.TTicketType.SALE_EINVOICE;
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_TicketHeader(sendBuffer, sendBuffer.Length, nTicketType);
                AddIntoCommandBatch("prepare_TicketHeader", 0xFF8A89, sendBuffer, sendBufferLen);
            }


            double totalAmount = 0;

            List<ST_ITEM> products = new List<ST_ITEM>();
            foreach (var item in wtPosSalesModel.salesItems)
            {
                ST_ITEM stItem = new ST_ITEM();
                stItem.type = (byte)GmpSampleSim.TItemType.SALE;
                stItem.subType = (byte)GmpSampleSim.TItemSubType.NORMAL;
                stItem.unitType = (item.productUnitName == "KG") ? Convert.ToByte((byte)GmpSampleSim.TUnitType.KG) : Convert.ToByte((byte)GmpSampleSim.TUnitType.Unit);
                stItem.pluPriceIndex = (byte)GmpSampleSim.TPluPriceIndex.PLU_PRICE_FROM_INPUT;

                // Quantity precision depends on the current culture's decimal separator, as traced
                // in PrintInvoiceSales.
                double d = double.Parse(item.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                string[] kirilmis = d.ToString().Split(',');
                int fikAyrac = (kirilmis.Length > 1) ? kirilmis[1].Length : 0;
                stItem.countPrecition = Convert.ToByte(fikAyrac);
                int sta = 1;
                for (int i = 0; i < fikAyrac; i++)
                {
                    sta *= 10;
                }
                stItem.count = Convert.ToUInt32(d * sta);
                stItem.amount = Convert.ToUInt32(double.Parse(item.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                totalAmount += stItem.amount * d;
                string itemSpace = string.Empty;

                if (!string.IsNullOrEmpty(item.productDescription1))
                {
                    int length = 22 - item.productDescription1.Length;
                    for (int i = 0; i < length; i++)
                    {
                        itemSpace += " ";
                    }
                }
                stItem.name = (item.productDescription1 + itemSpace + item.productName);
                stItem.deptIndex = GetTaxAndDept(Convert.ToInt32(double.Parse(item.vat.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," })));
                stItem.currency = (UInt16)949;
                stItem.barcode = string.Empty;
                products.Add(stItem);
            }
            var prodCount = products.Count;
            // Passes of up to ten items, as in PrintInvoiceSales; the first pass also carries the
            // flag, invoice and header rows.
            var loopCount = prodCount < 10 ? 1 : prodCount / 10;
            if (prodCount > 10)
                loopCount = prodCount % 10 == 0 ? loopCount : loopCount + 1;
            for (int i = 0; i < loopCount; i++)
            {
                var selectedProds = products.Skip(i * 10).Take(10);
                foreach (var p in selectedProds)
                {
                    var stItem = p;
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = Json_GMPSmartDLL.prepare_ItemSale(sendBuffer, sendBuffer.Length, ref stItem);
                    AddIntoCommandBatch("prepare_ItemSale", 0xFF8A89, sendBuffer, sendBufferLen);
                }
                // Each pass sends and clears the queue; a failed pass returns the generic warning.
                var isOk = SendMultipleCommand();
                m_listBatchCommand.Items.Clear();
                if (!isOk)
                {
                    return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                }
            }


            ST_TICKET stTicketTmp1 = new ST_TICKET();
            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            // discountItems must hold at least one entry; the value is converted to hundredths.
            int total = Convert.ToInt32(double.Parse(wtPosSalesModel.discountItems[0].discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
            if (total != 0)
            {
                sendBufferLen = GMPSmartDLL.prepare_Minus(sendBuffer, sendBuffer.Length, total, 65535);
                AddIntoCommandBatch("prepare_Minus", 0xFF8A89, sendBuffer, sendBufferLen);
            }


            // Cash payments are only queued. Card and meal-voucher payments call FP3_Payment at
            // once.
            foreach (var item in wtPosSalesModel.paymentItems)
            {
                switch (item.paymentType)
                {
                    case "Nakit":
                        ST_PAYMENT_REQUEST stPaymentRequestCash = new ST_PAYMENT_REQUEST();
                        stPaymentRequestCash.typeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentType.CASH;
                        stPaymentRequestCash.subtypeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentSubType.NONE;
                        stPaymentRequestCash.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestCash.payAmountCurrencyCode = (UInt16)949;
                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = Json_GMPSmartDLL.prepare_Payment(sendBuffer, sendBuffer.Length, ref stPaymentRequestCash);
                        AddIntoCommandBatch("prepare_Payment", 0xFF8A89, sendBuffer, sendBufferLen);
                        break;
                    case "Kredi":
                        ST_PAYMENT_REQUEST stPaymentRequestCredit = new ST_PAYMENT_REQUEST();
                        stPaymentRequestCredit.typeOfPayment = (UInt32)TTicketPaymentType.CREDIT_CARD;
                        stPaymentRequestCredit.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                        stPaymentRequestCredit.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestCredit.payAmountCurrencyCode = (UInt16)949;
                        // A card payment is sent at once with the card timeout.
                        nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestCredit, ref stTicketTmp1, TIMEOUT_CARD_TRANSACTIONS);
                        if (nRet != 0)
                        {
                            // On failure the ticket is read back and the reply has type "choose";
                            // nRet now holds the FP3_GetTicket result.
                            nRet = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                            message = HandleErrorCode(nRet, "kredi kartı ödemesi alınırken");
                            return WebSocketService.GetWebSocketReturnedString("choose", "baglantiyok", modul, feedback, null, wtPosSalesModel.userId, string.Format("Kredi kartı ödemesi alınırken işlem başarısız oldu.", message));
                        }
                        break;
                    case "Yemek Çeki":
                        ST_PAYMENT_REQUEST stPaymentRequestVas = new ST_PAYMENT_REQUEST();
                        stPaymentRequestVas.typeOfPayment = (UInt32)TTicketPaymentType.VAS;
                        stPaymentRequestVas.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                        stPaymentRequestVas.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                        stPaymentRequestVas.payAmountCurrencyCode = (UInt16)949;

                        byte nCount = (byte)24; //application count
                        byte nTotalApplication = 0;
                        ST_PAYMENT_APPLICATION_INFO[] stAppInfo = new ST_PAYMENT_APPLICATION_INFO[24];
                        for (int i = 0; i < stAppInfo.Length; i++)
                        {
                            stAppInfo[i] = new ST_PAYMENT_APPLICATION_INFO();
                        }
                        // A failed application lookup is only logged, and the voucher payment is
                        // still attempted with bankBkmId at its default.
                        nRet = Json_GMPSmartDLL.FP3_GetVasApplicationInfo(CurrentInterface, ref nCount, ref nTotalApplication, ref stAppInfo, 8);
                        if (nRet != 0)
                            HandleErrorCode(nRet, "elektronik faturalı satış yemek çeki uygulaması başlatılırken");
                        else
                        {
                            if (nTotalApplication == 0)
                            {
                                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa üzerinde ödeme uygulanaması bulunamadı", string.Empty, feedback, null, wtPosSalesModel.userId);
                            }
                            // The first application's id is used for the voucher.
                            stPaymentRequestVas.bankBkmId = stAppInfo[0].u16AppId;
                            stPaymentRequestVas.numberOfinstallments = 0;
                        }
                        nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestVas, ref stTicketTmp1, TIMEOUT_DEFAULT);
                        if (nRet != 0)
                        {
                            message = HandleErrorCode(nRet, "elektronik faturalı satış ödeme(yemek çeki) alınırken");
                            return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Yemek Çeki ödemesi alınırken işlem başarısız oldu.Hata:{0}", message), string.Empty, feedback, null, wtPosSalesModel.userId);
                        }
                        break;
                    default:
                        break;
                }
            }
            // Totals, the lines before MF, MF and close are queued behind any discount and cash
            // rows and leave in one send.
            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);

            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);

            sendBuffer = new byte[1024];
            sendBufferLen = 0;
            sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
            AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);

            // Success returns "success" with serial and recId; a failed batch voids the receipt
            // and returns the generic warning.
            var isOkFinal = SendMultipleCommand();
            if (isOkFinal)
            {
                return WebSocketService.GetWebSocketReturnedString("success", string.Empty, modul, feedback, new
                {
                    serial = serialNo,
                    salId = "",
                    recId = receiptId
                }, wtPosSalesModel.userId);
            }
            else
            {
                nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                if (nRet != 0)
                    HandleErrorCode(nRet, "fatura iptal edilirken");
                return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
            }
        }

        /// <summary>
        /// Entry point for every sale. It empties the command queue, hands invoices to
        /// PrintInvoiceSales when invoiceType is 0 and to PrintEInvoiceSales for any other type,
        /// and prints a plain receipt itself otherwise. The receipt path adds a spending-limit
        /// check after the items, an optional user note and a voucher application id taken from the
        /// payment.
        /// </summary>
        public object PrintSales(BeldelixPOSSalesModel wtPosSalesModel)
        {
            // Clearing first keeps rows left by an earlier sale, such as those queued before an
            // early return, out of this batch.
            m_listBatchCommand.Items.Clear();

            byte[] sendBuffer = new byte[1024];
            int sendBufferLen = 0;
            string message = string.Empty;
            UInt32 nRet = 0;
            if (wtPosSalesModel.isInvoice)
            {
                if (wtPosSalesModel.invoiceType == 0)
                {
                    return PrintInvoiceSales(wtPosSalesModel);
                }
                else
                {
                    var result = PrintEInvoiceSales(wtPosSalesModel);
                    return result;
                }
            }
            else
            {

                string modul = wtPosSalesModel.otherInfo.modul;
                object feedback = wtPosSalesModel.otherInfo.feedback;

                // Receives the transaction handle from FP3_Start.
                UInt64 ulOperationHandle = 0;

                byte[] cashierId = new byte[] { 0x54, 0x54, 0x54, 0x54, 0x54, 0x54, 0x54 };

                // The first start sends 24 bytes of 0xFF as the unique id and no TsmSign or
                // cashier id; the restart after 0x820 sends the stored id, TsmSign and cashierId
                // like the invoice paths.
                byte[] uniqueId = new Byte[24];
                for (int i = 0; i < uniqueId.Length; i++) uniqueId[i] = 0xFF;

                nRet = GMPSmartDLL.FP3_Start(
                                            //Input
                                            CurrentInterface,
                                            //Output
                                            ref ulOperationHandle,
                                            //Input
                                            isBackground,
                                            uniqueId,
                                            uniqueId.Length,
                                            null,
                                            0,
                                            null,
                                            0,
                                            TIMEOUT_DEFAULT
                                        );
                // Stored before the result is checked, so the 0x820 recovery works on the handle
                // FP3_Start just returned.
                AddTrxHandles(CurrentInterface, ulOperationHandle, isBackground);
                // Same recovery as the invoice paths: void, finish the earlier receipt for 2069,
                // otherwise close and start again.
                if (nRet == 0x820)
                {
                    nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                    if (nRet == 2069)
                    {
                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
                        AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
                        AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);

                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
                        AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);

                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
                        AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);


                        // A successful leftover batch returns a warning and keeps the local handle
                        // and unique id.
                        var isOk = SendMultipleCommand();
                        if (isOk)
                        {
                            return WebSocketService.GetWebSocketReturnedString("warning", "Yarım kalan önceki fiş tamamlandı, bu satış yazdırılmadı. Lütfen satışı tekrar gönderiniz.", modul, feedback, new
                            {
                                serial = serialNo,
                                salId = "",
                                recId = receiptId
                            }, wtPosSalesModel.userId);
                        }
                        else
                        {
                            nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                            if (nRet != 0)
                                HandleErrorCode(nRet, "fiş iptal edilirken");
                            return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                        }

                    }
                    else if (nRet != 0)
                    {
                        // Any other void failure is logged and the close-and-restart still runs.
                        HandleErrorCode(nRet, "fiş iptal edilirken");
                    }
                    ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
                    // Close gets ulOperationHandle, the handle returned by the first start.
                    nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulOperationHandle, TIMEOUT_ECHO);
                    DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
                    ClearTransactionUniqueId(CurrentInterface);
                    HandleErrorCode(nRet, "fiş kapatılırken");
                    // A failure of this restart does not return: the header and option rows are
                    // skipped, but the item passes still run.
                    nRet = GMPSmartDLL.FP3_Start(
                                        //Input
                                        CurrentInterface,
                                        //Output
                                        ref ulOperationHandle,
                                        //Input
                                        isBackground,
                                        GetUniqueIdByInterface(CurrentInterface),
                                        24,
                                        TsmSign,
                                        TsmSign == null ? 0 : TsmSign.Length,
                                        cashierId,
                                        0x07, TIMEOUT_DEFAULT);
                    AddTrxHandles(CurrentInterface, ulOperationHandle, isBackground);
                }
                else if (nRet != 0)
                {
                    // Any other failed start ends the sale here with the mapped message.
                    message = HandleErrorCode(nRet, "fiş başlatılırken");
                    return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Fiş başlatılamadı. Hata:{0}", message), modul, feedback, null, wtPosSalesModel.userId);
                }

                // Here the header is queued before the option flags, the reverse of the invoice
                // paths.
                if (nRet == 0)
                {
                    GmpSampleSim.TTicketType nTicketType = (wtPosSalesModel.paymentItems.Where(i => i.paymentType == "Yemek Çeki").Any()) ? GmpSampleSim.TTicketType.SALE_WITH_VAS : GmpSampleSim.TTicketType.SALE;
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_TicketHeader(sendBuffer, sendBuffer.Length, nTicketType);
                    AddIntoCommandBatch("prepare_TicketHeader", 0xFF8A89, sendBuffer, sendBufferLen);
                }

                if (nRet == 0)
                {
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    sendBufferLen = GMPSmartDLL.prepare_OptionFlags(sendBuffer, sendBuffer.Length, 0x1 | 0x2 | 0x4, 0);
                    AddIntoCommandBatch("prepare_OptionFlags", 0xFF8A89, sendBuffer, sendBufferLen);
                }


                ST_TICKET stTicketTmp = new ST_TICKET();
                double totalAmount = 0;

                List<ST_ITEM> products = new List<ST_ITEM>();
                for (int i = 0; i < wtPosSalesModel.salesItems.Count; i++)
                {
                    var item = wtPosSalesModel.salesItems[i];
                    ST_ITEM stItem = new ST_ITEM();
                    stItem.type = (byte)GmpSampleSim.TItemType.SALE;
                    stItem.subType = (byte)GmpSampleSim.TItemSubType.NORMAL;
                    stItem.unitType = (item.productUnitName == "KG") ? Convert.ToByte((byte)GmpSampleSim.TUnitType.KG) : Convert.ToByte((byte)GmpSampleSim.TUnitType.Unit);
                    stItem.pluPriceIndex = (byte)GmpSampleSim.TPluPriceIndex.PLU_PRICE_FROM_INPUT;


                    // Quantity precision depends on the current culture's decimal separator, as
                    // traced in PrintInvoiceSales.
                    double d = double.Parse(item.quantity.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," });
                    string[] kirilmis = d.ToString().Split(',');
                    int fikAyrac = (kirilmis.Length > 1) ? kirilmis[1].Length : 0;
                    stItem.countPrecition = Convert.ToByte(fikAyrac);
                    int sta = 1;
                    for (int k = 0; k < fikAyrac; k++)
                    {
                        sta *= 10;
                    }
                    stItem.count = Convert.ToUInt32(d * sta);
                    stItem.amount = Convert.ToUInt32(double.Parse(item.price.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                    // totalAmount, in hundredths, feeds the limit checks below.
                    totalAmount += stItem.amount * d;
                    string itemSpace = string.Empty;

                    if (!string.IsNullOrEmpty(item.productDescription1))
                    {
                        int length = 22 - item.productDescription1.Length;
                        for (int j = 0; j < length; j++)
                        {
                            itemSpace += " ";
                        }
                    }
                    stItem.name = (item.productDescription1 + itemSpace + item.productName);
                    stItem.deptIndex = GetTaxAndDept(Convert.ToInt32(double.Parse(item.vat.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," })));
                    stItem.currency = (UInt16)949;
                    stItem.barcode = string.Empty;
                    products.Add(stItem);
                }
                var prodCount = products.Count;
                // Passes of up to ten items; the first also carries the header and option rows.
                var loopCount = prodCount < 10 ? 1 : prodCount / 10;
                if (prodCount > 10)
                    loopCount = prodCount % 10 == 0 ? loopCount : loopCount + 1;
                for (int i = 0; i < loopCount; i++)
                {
                    var selectedProds = products.Skip(i * 10).Take(10);
                    foreach (var p in selectedProds)
                    {
                        var stItem = p;
                        sendBuffer = new byte[1024];
                        sendBufferLen = 0;
                        sendBufferLen = Json_GMPSmartDLL.prepare_ItemSale(sendBuffer, sendBuffer.Length, ref stItem);
                        AddIntoCommandBatch("prepare_ItemSale", 0xFF8A89, sendBuffer, sendBufferLen);
                    }
                    // Each pass sends and clears the queue; a failed pass returns the generic
                    // warning.
                    var isOk = SendMultipleCommand();
                    m_listBatchCommand.Items.Clear();
                    if (!isOk)
                    {
                        return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                    }
                }
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                // The discount in hundredths is computed here for the limit check but queued only
                // after both checks pass.
                int total = Convert.ToInt32(double.Parse(wtPosSalesModel.discountItems[0].discountValue.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                // The limit checks run after the item rows have already been sent, so the device
                // holds the sale lines. Cancelling therefore needs VoidAll and Close on the
                // device, and the local handle and unique id must be cleared too. The first check
                // uses the total after discount, the second the total before it. Both totals are
                // in hundredths, and BeldelixService.limit is in lira, so it is scaled by 100.
                // Example: items 2500 and discount 500 give 2000 for the first check and 2500 for
                // the second.
                if (BeldelixService.limit * 100 < totalAmount - total)
                {
                    nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                    ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
                    nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulTmpTransactionHandle, TIMEOUT_DEFAULT);
                    DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
                    ClearTransactionUniqueId(CurrentInterface);
                    // HandleErrorCode logs the Close result with the cancel text as the step name.
                    HandleErrorCode(nRet, "Limit asildigi icin fiş iptal edildi.");
                    return WebSocketService.GetWebSocketReturnedString("warning", "Limit asildigi icin fiş iptal edildi.", modul, feedback, null, wtPosSalesModel.userId);
                }
                if (totalAmount > BeldelixService.limit * 100)
                {
                    nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                    ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
                    nRet = GMPSmartDLL.FP3_Close(CurrentInterface, ulTmpTransactionHandle, TIMEOUT_DEFAULT);
                    DeleteTrxHandles(CurrentInterface, ulTmpTransactionHandle);
                    ClearTransactionUniqueId(CurrentInterface);
                    HandleErrorCode(nRet, "GIB Limiti asildigi icin fiş iptal edildi.");
                    return WebSocketService.GetWebSocketReturnedString("warning", "GIB Limiti asildigi icin fiş iptal edildi.", modul, feedback, null, wtPosSalesModel.userId);
                }
                // Reached only when neither limit was exceeded; a zero discount queues no row.
                if (total != 0)
                {
                    sendBufferLen = GMPSmartDLL.prepare_Minus(sendBuffer, sendBuffer.Length, total, 65535);
                    AddIntoCommandBatch("prepare_Minus", 0xFF8A89, sendBuffer, sendBufferLen);
                }

                ST_TICKET stTicketTmp1 = new ST_TICKET();
                foreach (var item in wtPosSalesModel.paymentItems)
                {
                    // Each payment starts with a fresh buffer.
                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    switch (item.paymentType)
                    {
                        case "Nakit":
                            ST_PAYMENT_REQUEST stPaymentRequestCash = new ST_PAYMENT_REQUEST();
                            stPaymentRequestCash.typeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentType.CASH;
                            stPaymentRequestCash.subtypeOfPayment = (UInt32)GmpSampleSim.TTicketPaymentSubType.NONE;
                            stPaymentRequestCash.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                            stPaymentRequestCash.payAmountCurrencyCode = (UInt16)949;
                            sendBuffer = new byte[1024];
                            sendBufferLen = 0;
                            sendBufferLen = Json_GMPSmartDLL.prepare_Payment(sendBuffer, sendBuffer.Length, ref stPaymentRequestCash);
                            AddIntoCommandBatch("prepare_Payment", 0xFF8A89, sendBuffer, sendBufferLen);
                            break;
                        case "Kredi":
                            ST_PAYMENT_REQUEST stPaymentRequestCredit = new ST_PAYMENT_REQUEST();
                            stPaymentRequestCredit.typeOfPayment = (UInt32)TTicketPaymentType.CREDIT_CARD;
                            stPaymentRequestCredit.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                            stPaymentRequestCredit.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                            stPaymentRequestCredit.payAmountCurrencyCode = (UInt16)949;
                            // A card payment is sent at once with the card timeout; on failure the
                            // ticket is read back and a "choose" reply returned.
                            nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestCredit, ref stTicketTmp1, TIMEOUT_CARD_TRANSACTIONS);
                            if (nRet != 0)
                            {
                                nRet = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                                message = HandleErrorCode(nRet, "kredi kartı ödemesi alınırken");
                                return WebSocketService.GetWebSocketReturnedString("choose", "baglantiyok", modul, feedback, null, wtPosSalesModel.userId, string.Format("Kredi kartı ödemesi alınırken işlem başarısız oldu.", message));
                            }

                            break;
                        case "Yemek Çeki":
                            ST_PAYMENT_REQUEST stPaymentRequestVas = new ST_PAYMENT_REQUEST();
                            stPaymentRequestVas.typeOfPayment = (UInt32)TTicketPaymentType.VAS;
                            stPaymentRequestVas.subtypeOfPayment = (UInt32)TTicketPaymentSubType.NONE;
                            stPaymentRequestVas.payAmount = Convert.ToUInt32(double.Parse(item.amount.Replace(".", ","), new NumberFormatInfo() { NumberDecimalSeparator = "," }) * 100);
                            stPaymentRequestVas.payAmountCurrencyCode = (UInt16)949;
                            byte nCount = (byte)24; //application count
                            byte nTotalApplication = 0;
                            ST_PAYMENT_APPLICATION_INFO[] stAppInfo = new ST_PAYMENT_APPLICATION_INFO[24];
                            for (int i = 0; i < stAppInfo.Length; i++)
                            {
                                stAppInfo[i] = new ST_PAYMENT_APPLICATION_INFO();
                            }

                            // A failed application lookup is only logged, and the voucher payment
                            // is still attempted.
                            nRet = Json_GMPSmartDLL.FP3_GetVasApplicationInfo(CurrentInterface, ref nCount, ref nTotalApplication, ref stAppInfo, 8);
                            if (nRet != 0)
                                HandleErrorCode(nRet, "yemek çeki uygulaması başlarken");
                            else
                            {
                                if (nTotalApplication == 0)
                                {
                                    return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa üzerinde ödeme uygulanaması bulunamadı", string.Empty, feedback, null, wtPosSalesModel.userId);
                                }

                                // The voucher's bankBkmId is the payment's paymentId passed
                                // through Convert.ToInt32 and cast to UInt16 without a check, so
                                // 65536 becomes 0.
                                stPaymentRequestVas.bankBkmId = (UInt16)Convert.ToInt32(item.paymentId);
                                stPaymentRequestVas.numberOfinstallments = 0;
                            }
                            // Voucher payments use TIMEOUT_DEFAULT.
                            nRet = Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequestVas, ref stTicketTmp1, TIMEOUT_DEFAULT);
                            if (nRet != 0)
                            {
                                message = HandleErrorCode(nRet, "fiş ödemesi(yemek çeki) alınırken");
                                return WebSocketService.GetWebSocketReturnedString("warning", string.Format("Yemek Çeki ödemesi alınırken işlem başarısız oldu.Hata:{0}", message), string.Empty, feedback, null, wtPosSalesModel.userId);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // The first sales note is printed as a user message unless it is empty or contains
                // "Dokunmatik"; salesNotes must hold at least one entry.
                if (!string.IsNullOrEmpty(wtPosSalesModel.salesNotes[0])
                    && !wtPosSalesModel.salesNotes[0].Contains("Dokunmatik")
                    )
                {
                    ulong key = 0;
                    // 1024 entries are allocated and initialised, but msgCount 1 sends only the
                    // first.
                    GmpSampleSim.ST_USER_MESSAGE[] stUserMsg = new GmpSampleSim.ST_USER_MESSAGE[1024];
                    for (int si = 0; si < stUserMsg.Length; si++)
                    {
                        stUserMsg[si] = new GmpSampleSim.ST_USER_MESSAGE();
                    }
                    int msgCount = 1;
                    // The note is joined with "|" and key, then split back: message is the text
                    // before the first '|' and flag the number after it. Example: "Thanks" gives
                    // "Thanks|0", len 8, message "Thanks", flag 0. A note that itself contains '|'
                    // is cut there, and the remainder makes Convert.ToUInt32 throw
                    // FormatException.
                    string testMsg = wtPosSalesModel.salesNotes[0] + "|" + key;
                    stUserMsg[0].len = (ushort)testMsg.Length;
                    stUserMsg[0].message = testMsg.Substring(0, testMsg.IndexOf('|'));
                    stUserMsg[0].flag = Convert.ToUInt32(testMsg.Substring(testMsg.IndexOf('|') + 1));

                    sendBuffer = new byte[1024];
                    sendBufferLen = 0;
                    // The note row is queued ahead of the totals row.
                    sendBufferLen = GmpSampleSim.Json_GMPSmartDLL.prepare_PrintUserMessage(sendBuffer, sendBuffer.Length, ref stUserMsg, (ushort)msgCount);
                    AddIntoCommandBatch("prepare_PrintUserMessage", 0xFF8A89, sendBuffer, sendBufferLen);
                }

                // Totals, the lines before MF, MF and close join the discount, cash and note rows
                // for the final send.
                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(sendBuffer, sendBuffer.Length);
                AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, sendBuffer, sendBufferLen);

                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_PrintBeforeMF(sendBuffer, sendBuffer.Length);
                AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, sendBuffer, sendBufferLen);

                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_PrintMF(sendBuffer, sendBuffer.Length);
                AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, sendBuffer, sendBufferLen);


                sendBuffer = new byte[1024];
                sendBufferLen = 0;
                sendBufferLen = GMPSmartDLL.prepare_Close(sendBuffer, sendBuffer.Length);
                AddIntoCommandBatch("prepare_Close", 0xFF8A89, sendBuffer, sendBufferLen);

                // Success returns "success" with serial and recId; a failed batch voids the
                // receipt and returns the generic warning.
                var isOkFinal = SendMultipleCommand();
                if (isOkFinal)
                {
                    return WebSocketService.GetWebSocketReturnedString("success", string.Empty, modul, feedback, new
                    {
                        serial = serialNo,
                        salId = "",
                        recId = receiptId
                    }, wtPosSalesModel.userId);

                }
                else
                {
                    nRet = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, TIMEOUT_DEFAULT);
                    if (nRet != 0)
                        HandleErrorCode(nRet, "fiş iptal edilirken");
                    return WebSocketService.GetWebSocketReturnedString("warning", "Yazarkasa işlemi başarısız oldu.", modul, feedback, null, wtPosSalesModel.userId);
                }
            }
        }

        /// <summary>
        /// Packs the queued rows with GetBatchCommand into TLV blocks and sends them one at a time
        /// with FP3_MultipleCommand on the active handle. It stops at the first non-zero result and
        /// returns whether the last block sent succeeded; an empty queue sends nothing and returns
        /// true. The queue itself is left for the caller to clear.
        /// </summary>
        public bool SendMultipleCommand()
        {
            UInt32 nRet = 0;
            // inputBufferLength starts at 512 and is passed to the DLL by ref.
            UInt16 inputBufferLength = 512;
            byte[] inputBuffer = new byte[16 * 1024];
            UInt16 recentCommandCount = 0;
            UInt16 totalCommandCount = 0;
            // Room for 1024 return codes per call.
            GmpSampleSim.ST_MULTIPLE_RETURN_CODE[] returnCodeBuffer = new GmpSampleSim.ST_MULTIPLE_RETURN_CODE[1024];

            ulong ulTmpTransactionHandle = GetTransactionHandle(CurrentInterface);
            UInt16 nAbsTmp = 0;
            byte[] sendBuffer = new byte[16 * 1024];
            ulong gmpReceiptHandle = 0;
            // GetBatchCommand returns the number of bytes written, so totalCommandCount is a byte
            // length and nAbsTmp a byte offset into sendBuffer.
            totalCommandCount = (UInt16)GetBatchCommand(sendBuffer);
            UInt32 tmpValue = 0;
            bool isSuccess = true;

            while (nAbsTmp < totalCommandCount && nRet == 0)
            {
                // Each block is a tag, a length and that many value bytes; the read helpers return
                // how many bytes they consumed, which advances the offset.
                nAbsTmp += GMPSmartDLL.gmpReadTLVtag(ref tmpValue, sendBuffer, nAbsTmp);
                nAbsTmp += GMPSmartDLL.gmpReadTLVlen_HL(ref recentCommandCount, sendBuffer, nAbsTmp);
                // The block's value is copied into inputBuffer, which holds up to 16 KB.
                Buffer.BlockCopy(sendBuffer, nAbsTmp, inputBuffer, 0, recentCommandCount);
                nAbsTmp += recentCommandCount;
                stopwatch.Start();
                // The active handle is read again for each block; the value the DLL writes back
                // into gmpReceiptHandle is not kept.
                gmpReceiptHandle = GetTransactionHandle(CurrentInterface);
                // Each block gets a 100000 ms timeout, and m_stTicket receives the ticket state.
                nRet = Json_GMPSmartDLL.FP3_MultipleCommand(
                    CurrentInterface,
                    ref gmpReceiptHandle, ref returnCodeBuffer, ref inputBufferLength, inputBuffer, recentCommandCount, ref m_stTicket, 100000);
                // HandleErrorCode logs the result, and its returned text is logged a second time.
                LogService.WriteDebugLog(HandleErrorCode(nRet, "multiComm"));
                // isSuccess mirrors the latest result and the loop stops on the first failure, so
                // false means the last block sent failed.
                isSuccess = nRet == 0 ? true : false;
                stopwatch.Stop();
                runningTimeInMs = stopwatch.ElapsedMilliseconds;
                stopwatch.Reset();
            }

            return isSuccess;
        }

        #endregion
        #region commands
        /// <summary>
        /// Reads s as pairs of hex digits into bytes in order, so "0A1B" gives 0x0A, 0x1B. An odd
        /// last character is ignored and a non-hex pair throws FormatException. byteArrLen is a
        /// value parameter, so the length set inside never reaches the caller; Out_byteArr must
        /// hold s.Length / 2 bytes.
        /// </summary>
        public static void ConvertStringToHexArray(String s, ref byte[] Out_byteArr, int byteArrLen)
        {
            byte[] Hexresult = new byte[s.Length / 2];

            for (int i = 0; i < Hexresult.Length; i++)
            {
                String hexChar = s.Substring(i * 2, 2);
                Hexresult[i] = Convert.ToByte(hexChar, 16);
            }

            byteArrLen = Hexresult.Length; //Output length
            Array.Copy(Hexresult, 0, Out_byteArr, 0, Hexresult.Length);
        }

        /// <summary>
        /// Copies the characters of str as Encoding.Default bytes into arr with no packing;
        /// str.Length sets the count and arr must be at least that long. arrLen is a value
        /// parameter, so its new value stays inside.
        /// </summary>
        public static void ConvertAscToBcdArray(string str, ref byte[] arr, int arrLen)
        {
            arrLen = str.Length;
            Array.Copy(System.Text.Encoding.Default.GetBytes(str), 0, arr, 0, str.Length);
        }
        /// <summary>
        /// Only logs that the operation is not active for this device and returns null.
        /// </summary>
        public object XReport(JObject jsData)
        {
            LogService.WriteDebugLog("Ingenico için X raporu işlemi aktif değil");
            return null;
        }

        /// <summary>
        /// Only logs that the operation is not active for this device and returns null.
        /// </summary>
        public object ZReport(JObject jsData)
        {
            LogService.WriteDebugLog("Ingenico için Z raporu işlemi aktif değil");
            return null;
        }

        /// <summary>
        /// Does nothing; the interface, handle and timer are kept as they are.
        /// </summary>
        public void Close()
        {
        }
        #endregion
        /// <summary>
        /// Reads hex pairs like ConvertStringToHexArray but stores them in reverse, so "0A1B2C"
        /// gives 0x2C, 0x1B, 0x0A. AddIntoCommandBatch uses it to write type and length in reverse
        /// byte order, and GetBatchCommand uses it to read a row back from the end.
        /// </summary>
        public void StringToByteArray(String s, Byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] Hexresult = new byte[s.Length / 2];

            for (int i = 0; i < Hexresult.Length; i++)
            {
                String hexChar = s.Substring(i * 2, 2);
                Hexresult[Hexresult.Length - 1 - i] = Convert.ToByte(hexChar, 16);
            }

            Out_byteArrLen = Hexresult.Length; //Output length
            Array.Copy(Hexresult, 0, Out_byteArr, 0, Hexresult.Length);
        }

        /// <summary>
        /// Keeps the byte order of the text: "0A1B" gives 0x0A, 0x1B, and Out_byteArrLen returns
        /// the count.
        /// </summary>
        public void StringToByteArray_Rev(String s, Byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] Hexresult = new byte[s.Length / 2];

            for (int i = 0; i < Hexresult.Length; i++)
            {
                String hexChar = s.Substring(i * 2, 2);
                Hexresult[i] = Convert.ToByte(hexChar, 16);
            }

            Out_byteArrLen = Hexresult.Length; //Output length
            Array.Copy(Hexresult, 0, Out_byteArr, 0, Hexresult.Length);
        }

        /// <summary>
        /// Writes the first bufferLen bytes as two uppercase hex digits each, so 0x0A, 0xFF becomes
        /// "0AFF".
        /// </summary>
        private String ByteArrayToString(byte[] buffer, int bufferLen)
        {
            string resultString = "";

            for (int i = 0; i < bufferLen; i++)
            {
                resultString = resultString + buffer[i].ToString("X2");
            }
            return resultString;
        }

        /// <summary>
        /// Frames one prepared command as 4 type bytes, 2 length bytes and the payload, with type
        /// and length in reverse byte order, and appends the frame as a hex row. Example: type
        /// 0xFF8A89 and length 300 give 89 8A FF 00, then 2C 01, then the 300 payload bytes.
        /// </summary>
        private void AddIntoCommandBatch(string commandName, int commandType, byte[] buffer, int bufferLen)
        {
            byte[] sendBuffer = new byte[bufferLen + 6];
            byte[] commandTypeBufferSend = new byte[4];
            int commandTypeBufferSendLen = 0;

            // "X2" gives at least two digits; 0xFF8A89 prints "FF8A89", which becomes three
            // reversed bytes with the fourth left 0.
            StringToByteArray(commandType.ToString("X2"), commandTypeBufferSend, ref commandTypeBufferSendLen);

            Buffer.BlockCopy(commandTypeBufferSend, 0, sendBuffer, 0, 4);

            byte[] commandTypeBufferLen = new byte[2];
            int commandTypeBufferLenLen = 0;
            string lengthString = bufferLen.ToString("X2");
            // An odd digit count gets a leading zero so pairs parse: 300 prints "12C", becomes
            // "012C" and is stored as 2C 01. A length of 26 prints "1A" and is stored as 1A 00.
            if (lengthString.Length % 2 == 1)
                lengthString = "0" + lengthString;
            // The length array holds 2 bytes, so bufferLen must stay within 0xFFFF.
            StringToByteArray(lengthString, commandTypeBufferLen, ref commandTypeBufferLenLen);

            Buffer.BlockCopy(commandTypeBufferLen, 0, sendBuffer, 4, 2);
            Buffer.BlockCopy(buffer, 0, sendBuffer, 6, bufferLen);

            ListViewItem itemListView = new ListViewItem((m_listBatchCommand.Items.Count + 1).ToString());
            itemListView.SubItems.Add(commandName);
            // The row's third column keeps the whole frame as hex; GetBatchCommand reads it from
            // there.
            itemListView.SubItems.Add(ByteArrayToString(sendBuffer, bufferLen + 6));
            m_listBatchCommand.Items.Add(itemListView);
        }

        /// <summary>
        /// Rebuilds the queued rows into TLV blocks in sendBuffer: consecutive rows of the same
        /// type are joined into one value and written with gmpSetTLV_HL, and a change of type
        /// starts a new block. Every row queued in this class uses 0xFF8A89, so the queue becomes
        /// one block. It returns the number of bytes written.
        /// </summary>
        private int GetBatchCommand(byte[] sendBuffer)
        {
            int i = 0;
            int rowCount = m_listBatchCommand.Items.Count;
            UInt32 nAbs = 0;
            int nAbsTmp = 0;
            // batchBuffer gathers the joined payloads of one block, up to 16 KB.
            byte[] batchBuffer = new byte[16 * 1024];
            UInt16 batchBufferLen = 0;

            while (i < rowCount)
            {
                // inputBuffer holds 1024 bytes, so a framed row, six header bytes plus payload,
                // must fit in that size.
                byte[] inputBuffer = new byte[1024];
                int inputBufferLen = 0;
                UInt16 nLen = 0;
                UInt32 unTmp;

                string strData = m_listBatchCommand.Items[i].SubItems[2].Text;
                // Reading the frame reversed puts its first six bytes at the end in natural order,
                // so the last four give the type (00 FF 8A 89 becomes 0x00FF8A89) and the two
                // before them the length (01 2C becomes 300).
                StringToByteArray(strData, inputBuffer, ref inputBufferLen);

                // An empty row text yields length 0 and is skipped.
                if (inputBufferLen == 0)
                {
                }
                else
                {
                    string tmpS = "";
                    for (int j = inputBufferLen - 4; j < inputBufferLen; j++)
                    {
                        tmpS += inputBuffer[j].ToString("X2");
                    }
                    unTmp = UInt32.Parse(tmpS, System.Globalization.NumberStyles.HexNumber);

                    tmpS = "";
                    for (int j = inputBufferLen - 6; j < inputBufferLen - 4; j++)
                    {
                        tmpS += inputBuffer[j].ToString("X2");
                    }
                    nLen = UInt16.Parse(tmpS, System.Globalization.NumberStyles.HexNumber);
                    // nAbs starts at 0 and takes the first row's type.
                    if (nAbs == 0) nAbs = unTmp;
                    // When the type changes, the gathered payload is written as one TLV block
                    // under the previous type and gathering starts again.
                    if (nAbs != unTmp)
                    {
                        nAbsTmp += GMPSmartDLL.gmpSetTLV_HL(sendBuffer, nAbsTmp, nAbs, batchBuffer, batchBufferLen);
                        batchBufferLen = 0;
                        nAbs = unTmp;
                    }

                    // The row is read again in its own order so the payload starts at offset 6,
                    // and nLen bytes of it are appended.
                    StringToByteArray_Rev(strData, inputBuffer, ref inputBufferLen);
                    System.Buffer.BlockCopy(inputBuffer, 6, batchBuffer, batchBufferLen, nLen);
                    batchBufferLen += nLen;
                }

                i++;
            }
            // The last gathered block is written once the loop ends.
            if (batchBufferLen != 0)
            {
                nAbsTmp += GMPSmartDLL.gmpSetTLV_HL(sendBuffer, nAbsTmp, nAbs, batchBuffer, batchBufferLen);
                batchBufferLen = 0;
            }
            return nAbsTmp;
        }
    }
}
