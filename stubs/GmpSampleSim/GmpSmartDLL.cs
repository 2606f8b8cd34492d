// Stand-in for the GMP3 sample's interop to the fiscal device DLL (GmpSampleSim: GMPSmartDLL,
// Json_GMPSmartDLL, GMP_Tools, ErrorClass, ParserClass) used by INGENICO_IDE_280. The calls run
// against GmpDevice, the stand-in device. prepare_* calls write one command into the caller's
// buffer as [code][length high][length low][body] and return its length (0 when it does not
// fit); FP3_MultipleCommand runs a block of such commands on the open ticket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GmpSampleSim
{
    /// <summary>
    /// Simulates a fiscal device's ticket interface over static state held in GmpDevice, and every
    /// FP3_ call locks GmpDevice.Sync before reading or changing that state. FP3_Start opens one
    /// ticket at a time with an increasing handle, and a second start while it is open gets
    /// ERR_TRANSACTION_OPEN plus the open ticket's handle. The prepare_* calls serialize one
    /// command each through GmpCommand.Write. FP3_MultipleCommand walks such a buffer, runs each
    /// command through GmpCommand.Run, logs it on the receipt and stops at the first nonzero code.
    /// Run enforces the printing order: totals need full payment, then BeforeMF, MF and Close,
    /// which clears the open ticket.
    /// </summary>
    public static class ErrorClass
    {
        public const uint ERR_TRANSACTION_OPEN = 0x820;
        public const uint ERR_NO_TRANSACTION = 0x821;
        public const uint ERR_SEQUENCE = 0x822;
        public const uint ERR_DEPARTMENT = 0x823;
        public const uint ERR_AMOUNT = 0x824;
        public const uint ERR_PAYMENT_NOT_COMPLETE = 0x825;
        public const uint ERR_UNKNOWN_COMMAND = 0x826;
        public const uint ERR_Z_REQUIRED = 0x971;
        public const uint ERR_WRONG_PASSWORD = 0x986;
        public const uint ERR_NO_CONNECTION = 0xF000;

        public static string DisplayErrorMessage(uint errorCode)
        {
            switch (errorCode)
            {
                case 0: return "İşlem başarılı";
                case ERR_TRANSACTION_OPEN: return "Açık bir işlem var";
                case ERR_NO_TRANSACTION: return "Açık işlem bulunamadı";
                case ERR_SEQUENCE: return "İşlem sırası hatalı";
                case ERR_DEPARTMENT: return "Departman tanımsız";
                case ERR_AMOUNT: return "Tutar hatalı";
                case ERR_PAYMENT_NOT_COMPLETE: return "Ödeme tamamlanmadı";
                case ERR_UNKNOWN_COMMAND: return "Tanımsız komut";
                case ERR_Z_REQUIRED: return "Z raporu gerekli";
                case ERR_WRONG_PASSWORD: return "Yetkili şifresi hatalı";
                case ERR_NO_CONNECTION: return "Bağlantı yok";
                default: return string.Format("Hata kodu: 0x{0:X4}", errorCode);
            }
        }
    }

    public static class GMP_Tools
    {
        /// <summary>Text of a NUL-padded byte field.</summary>
        public static string SetEncoding(byte[] bytes)
        {
            int length = Array.IndexOf(bytes, (byte)0);
            return Encoding.Default.GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }
    }

    public class ParserClass
    {
        /// <summary>One line describing the device's echo answer.</summary>
        public static string EchoStructParser(ST_ECHO stEcho)
        {
            return string.Format("ECR:{0} durum:{1} kasiyer:{2}", stEcho.ecrSerialNumber, stEcho.status, stEcho.activeCashier);
        }
    }

    /// <summary>Command codes of the stand-in's command buffers.</summary>
    internal static class GmpCommand
    {
        public const byte TicketHeader = 1, OptionFlags = 2, SetInvoice = 3, ItemSale = 4, Minus = 5, Payment = 6,
            UserMessage = 7, TotalsAndPayments = 8, BeforeMF = 9, MF = 10, Close = 11;

        public static int Write(byte[] buffer, int bufferLen, byte code, Action<BinaryWriter> body)
        {
            MemoryStream stream = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
            {
                if (body != null) body(writer);
            }
            byte[] data = stream.ToArray();
            int length = data.Length + 3;
            if (length > bufferLen || length > buffer.Length) return 0;
            buffer[0] = code;
            buffer[1] = (byte)(data.Length >> 8);
            buffer[2] = (byte)data.Length;
            Array.Copy(data, 0, buffer, 3, data.Length);
            return length;
        }

        public static void WriteBytes(BinaryWriter writer, byte[] bytes)
        {
            writer.Write((ushort)(bytes == null ? 0 : bytes.Length));
            if (bytes != null) writer.Write(bytes);
        }

        public static byte[] ReadBytes(BinaryReader reader)
        {
            return reader.ReadBytes(reader.ReadUInt16());
        }

        public static string Name(byte code)
        {
            switch (code)
            {
                case TicketHeader: return "TicketHeader";
                case OptionFlags: return "OptionFlags";
                case SetInvoice: return "SetInvoice";
                case ItemSale: return "ItemSale";
                case Minus: return "Minus";
                case Payment: return "Payment";
                case UserMessage: return "PrintUserMessage";
                case TotalsAndPayments: return "PrintTotalsAndPayments";
                case BeforeMF: return "PrintBeforeMF";
                case MF: return "PrintMF";
                case Close: return "Close";
                default: return "?";
            }
        }

        /// <summary>Runs one command on the open ticket; 0 or an ErrorClass code.</summary>
        public static uint Run(GmpReceipt receipt, byte code, BinaryReader reader)
        {
            switch (code)
            {
                case TicketHeader:
                    if (receipt.items.Count > 0) return ErrorClass.ERR_SEQUENCE;
                    receipt.ticketType = (TTicketType)reader.ReadUInt32();
                    return 0;
                case OptionFlags:
                    ulong set = reader.ReadUInt64();
                    ulong clear = reader.ReadUInt64();
                    receipt.optionFlags = (receipt.optionFlags | set) & ~clear;
                    return 0;
                case SetInvoice:
                    if (receipt.items.Count > 0) return ErrorClass.ERR_SEQUENCE;
                    ST_INVIOCE_INFO invoice = new ST_INVIOCE_INFO();
                    invoice.source = reader.ReadByte();
                    invoice.currency = reader.ReadUInt16();
                    invoice.flag = reader.ReadUInt32();
                    invoice.no = ReadBytes(reader);
                    invoice.tck_no = ReadBytes(reader);
                    invoice.vk_no = ReadBytes(reader);
                    invoice.date = ReadBytes(reader);
                    receipt.invoice = invoice;
                    receipt.hasInvoice = true;
                    return 0;
                case ItemSale:
                    ST_ITEM item = new ST_ITEM();
                    item.type = reader.ReadByte();
                    item.subType = reader.ReadByte();
                    item.deptIndex = reader.ReadByte();
                    item.unitType = reader.ReadByte();
                    item.pluPriceIndex = reader.ReadByte();
                    item.countPrecition = reader.ReadByte();
                    item.count = reader.ReadUInt32();
                    item.amount = reader.ReadUInt32();
                    item.currency = reader.ReadUInt16();
                    item.name = reader.ReadString();
                    item.barcode = reader.ReadString();
                    if (receipt.totalsPrinted || receipt.payments.Count > 0) return ErrorClass.ERR_SEQUENCE;
                    if (item.deptIndex >= GmpDevice.Departments.Length) return ErrorClass.ERR_DEPARTMENT;
                    if (item.count == 0 || item.amount == 0) return ErrorClass.ERR_AMOUNT;
                    receipt.items.Add(item);
                    return 0;
                case Minus:
                    int amount = reader.ReadInt32();
                    reader.ReadUInt16();
                    if (receipt.items.Count == 0 || receipt.payments.Count > 0) return ErrorClass.ERR_SEQUENCE;
                    if (amount <= 0 || amount > receipt.Total) return ErrorClass.ERR_AMOUNT;
                    receipt.discounts.Add(amount);
                    return 0;
                case Payment:
                    ST_PAYMENT_REQUEST request = new ST_PAYMENT_REQUEST();
                    request.typeOfPayment = reader.ReadUInt32();
                    request.subtypeOfPayment = reader.ReadUInt32();
                    request.payAmount = reader.ReadUInt32();
                    request.payAmountCurrencyCode = reader.ReadUInt16();
                    request.bankBkmId = reader.ReadUInt16();
                    request.numberOfinstallments = reader.ReadUInt16();
                    return GmpDevice.Pay(receipt, request);
                case UserMessage:
                    ushort count = reader.ReadUInt16();
                    for (int i = 0; i < count; i++)
                    {
                        reader.ReadUInt32();
                        receipt.userMessages.Add(reader.ReadString());
                    }
                    return 0;
                case TotalsAndPayments:
                    if (receipt.items.Count == 0 || receipt.Paid < receipt.Total) return ErrorClass.ERR_PAYMENT_NOT_COMPLETE;
                    receipt.totalsPrinted = true;
                    return 0;
                case BeforeMF:
                    if (!receipt.totalsPrinted) return ErrorClass.ERR_SEQUENCE;
                    receipt.beforeMFPrinted = true;
                    return 0;
                case MF:
                    if (!receipt.beforeMFPrinted) return ErrorClass.ERR_SEQUENCE;
                    receipt.mfPrinted = true;
                    return 0;
                case Close:
                    if (!receipt.mfPrinted) return ErrorClass.ERR_SEQUENCE;
                    receipt.closed = true;
                    GmpDevice.OpenReceipt = null;
                    return 0;
                default:
                    return ErrorClass.ERR_UNKNOWN_COMMAND;
            }
        }
    }

    public static class GMPSmartDLL
    {
        public static uint GMP_GetDllVersion(byte[] version)
        {
            byte[] text = Encoding.ASCII.GetBytes("1807031000");
            Array.Clear(version, 0, version.Length);
            Array.Copy(text, version, Math.Min(text.Length, version.Length));
            return 0;
        }

        public static uint FP3_GetInterfaceHandleList(uint[] handles, uint maxCount)
        {
            lock (GmpDevice.Sync)
            {
                uint[] list = GmpDevice.Interfaces.Keys.Take((int)Math.Min(maxCount, (uint)handles.Length)).ToArray();
                Array.Copy(list, handles, list.Length);
                return (uint)list.Length;
            }
        }

        public static uint FP3_GetInterfaceID(uint interfaceHandle, byte[] id, uint idLength)
        {
            lock (GmpDevice.Sync)
            {
                string text;
                if (!GmpDevice.InterfaceIds.TryGetValue(interfaceHandle, out text)) return ErrorClass.ERR_NO_CONNECTION;
                byte[] bytes = Encoding.Default.GetBytes(text);
                Array.Clear(id, 0, id.Length);
                Array.Copy(bytes, id, Math.Min(bytes.Length, (int)Math.Min(idLength, (uint)id.Length) - 1));
                return 0;
            }
        }

        /// <summary>Starts a ticket. With a ticket still open it answers 0x820 and hands back that ticket's handle.</summary>
        public static uint FP3_Start(uint interfaceHandle, ref ulong transactionHandle, byte isBackground, byte[] uniqueId, int uniqueIdLength,
            byte[] tsmSign, int tsmSignLength, byte[] cashierId, int cashierIdLength, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready || !GmpDevice.Interfaces.ContainsKey(interfaceHandle)) return ErrorClass.ERR_NO_CONNECTION;
                if (GmpDevice.OpenReceipt != null)
                {
                    transactionHandle = GmpDevice.OpenReceipt.handle;
                    return ErrorClass.ERR_TRANSACTION_OPEN;
                }
                GmpDevice.OpenReceipt = new GmpReceipt() { handle = ++GmpDevice.LastHandle };
                GmpDevice.Receipts.Add(GmpDevice.OpenReceipt);
                transactionHandle = GmpDevice.OpenReceipt.handle;
                return 0;
            }
        }

        /// <summary>Ends the ticket's transaction; a ticket not printed to its end stays unprinted.</summary>
        public static uint FP3_Close(uint interfaceHandle, ulong transactionHandle, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                if (GmpDevice.Find(transactionHandle) == null) return ErrorClass.ERR_NO_TRANSACTION;
                GmpDevice.OpenReceipt = null;
                return 0;
            }
        }

        public static uint FP3_OptionFlags(uint interfaceHandle, ulong transactionHandle, ref ulong flags, ulong setFlags, ulong clearFlags, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                GmpReceipt receipt = GmpDevice.Find(transactionHandle);
                if (receipt == null) return ErrorClass.ERR_NO_TRANSACTION;
                receipt.optionFlags = (receipt.optionFlags | setFlags) & ~clearFlags;
                flags = receipt.optionFlags;
                return 0;
            }
        }

        public static int prepare_TicketHeader(byte[] buffer, int bufferLen, TTicketType ticketType)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.TicketHeader, w => w.Write((uint)ticketType));
        }

        public static int prepare_OptionFlags(byte[] buffer, int bufferLen, ulong setFlags, ulong clearFlags)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.OptionFlags, w => { w.Write(setFlags); w.Write(clearFlags); });
        }

        /// <summary>A discount of amount hundredths on the subtotal.</summary>
        public static int prepare_Minus(byte[] buffer, int bufferLen, int amount, ushort index)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.Minus, w => { w.Write(amount); w.Write(index); });
        }

        public static int prepare_PrintTotalsAndPayments(byte[] buffer, int bufferLen)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.TotalsAndPayments, null);
        }

        public static int prepare_PrintBeforeMF(byte[] buffer, int bufferLen)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.BeforeMF, null);
        }

        public static int prepare_PrintMF(byte[] buffer, int bufferLen)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.MF, null);
        }

        public static int prepare_Close(byte[] buffer, int bufferLen)
        {
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.Close, null);
        }

        /// <summary>Reads a 4-byte big-endian tag at offset; returns the bytes read.</summary>
        public static ushort gmpReadTLVtag(ref uint tag, byte[] buffer, ushort offset)
        {
            tag = (uint)(buffer[offset] << 24 | buffer[offset + 1] << 16 | buffer[offset + 2] << 8 | buffer[offset + 3]);
            return 4;
        }

        /// <summary>Reads a 2-byte length, high byte first, at offset; returns the bytes read.</summary>
        public static ushort gmpReadTLVlen_HL(ref ushort length, byte[] buffer, ushort offset)
        {
            length = (ushort)(buffer[offset] << 8 | buffer[offset + 1]);
            return 2;
        }

        /// <summary>Writes tag (4 bytes), length (2 bytes, high first) and data at offset; returns the bytes written.</summary>
        public static int gmpSetTLV_HL(byte[] buffer, int offset, uint tag, byte[] data, ushort dataLength)
        {
            buffer[offset] = (byte)(tag >> 24);
            buffer[offset + 1] = (byte)(tag >> 16);
            buffer[offset + 2] = (byte)(tag >> 8);
            buffer[offset + 3] = (byte)tag;
            buffer[offset + 4] = (byte)(dataLength >> 8);
            buffer[offset + 5] = (byte)dataLength;
            Array.Copy(data, 0, buffer, offset + 6, dataLength);
            return dataLength + 6;
        }
    }

    public static class Json_GMPSmartDLL
    {
        public static uint FP3_CreateInterface(ref uint interfaceHandle, string interfaceId, byte isDefault, ST_INTERFACE_XML_DATA config)
        {
            lock (GmpDevice.Sync)
            {
                uint existing = GmpDevice.InterfaceIds.Where(i => i.Value == interfaceId).Select(i => i.Key).FirstOrDefault();
                if (existing == 0)
                {
                    existing = (uint)GmpDevice.Interfaces.Count + 1;
                    GmpDevice.InterfaceIds[existing] = interfaceId;
                }
                GmpDevice.Interfaces[existing] = config;
                interfaceHandle = existing;
                return 0;
            }
        }

        public static uint FP3_GetInterfaceXmlDataByHandle(uint interfaceHandle, ref ST_INTERFACE_XML_DATA config)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Interfaces.ContainsKey(interfaceHandle)) return ErrorClass.ERR_NO_CONNECTION;
                config = GmpDevice.Interfaces[interfaceHandle];
                return 0;
            }
        }

        public static uint FP3_Echo(uint interfaceHandle, ref ST_ECHO echo, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready || !GmpDevice.Interfaces.ContainsKey(interfaceHandle)) return ErrorClass.ERR_NO_CONNECTION;
                echo = new ST_ECHO() { status = GmpDevice.OpenReceipt == null ? 0u : 1u, ecrSerialNumber = GmpDevice.PairedEcrSerialNumber };
                return 0;
            }
        }

        public static uint FP3_StartPairingInit(uint interfaceHandle, ref ST_GMP_PAIR pair, ref ST_GMP_PAIR_RESP pairResponse, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready || !GmpDevice.Interfaces.ContainsKey(interfaceHandle)) return ErrorClass.ERR_NO_CONNECTION;
                GmpDevice.PairInfo = pair;
                GmpDevice.PairedEcrSerialNumber = pair.szEcrSerialNumber;
                pairResponse = new ST_GMP_PAIR_RESP() { szEcrBrand = "GMP3", szEcrModel = "STAND-IN", szEcrSerialNumber = pair.szEcrSerialNumber };
                return 0;
            }
        }

        public static uint FP3_FunctionGetHandleList(uint interfaceHandle, ref ST_HANDLE_LIST[] handles, byte filter, ushort startIndex,
            ushort maxCount, ref ushort listCount, ref ushort totalCount, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                List<ulong> open = GmpDevice.OpenReceipt == null ? new List<ulong>() : new List<ulong>() { GmpDevice.OpenReceipt.handle };
                totalCount = (ushort)open.Count;
                listCount = 0;
                foreach (ulong handle in open.Skip(startIndex).Take(Math.Min((int)maxCount, handles.Length)))
                    handles[listCount++].Handle = handle;
                return 0;
            }
        }

        public static uint FP3_GetTaxRates(uint interfaceHandle, ref int numberOfTotalRecords, ref int numberOfRecordsReceived, ref ST_TAX_RATE[] taxRates, int maxCount)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                int count = Math.Min(Math.Min(maxCount, taxRates.Length), GmpDevice.TaxRates.Length);
                for (int i = 0; i < count; i++)
                    taxRates[i].taxRate = GmpDevice.TaxRates[i];
                numberOfTotalRecords = GmpDevice.TaxRates.Length;
                numberOfRecordsReceived = count;
                return 0;
            }
        }

        public static uint FP3_GetDepartments(uint interfaceHandle, ref int numberOfTotalRecords, ref int numberOfRecordsReceived, ref ST_DEPARTMENT[] departments, int maxCount)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                int count = Math.Min(Math.Min(maxCount, departments.Length), GmpDevice.Departments.Length);
                Array.Copy(GmpDevice.Departments, departments, count);
                numberOfTotalRecords = GmpDevice.Departments.Length;
                numberOfRecordsReceived = count;
                return 0;
            }
        }

        /// <summary>Needs the supervisor password, and a Z report when tickets were printed since the last one.</summary>
        public static uint FP3_SetDepartments(uint interfaceHandle, ref ST_DEPARTMENT[] departments, int count, string password)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                if (GmpDevice.SupervisorPassword != null && GmpDevice.SupervisorPassword != password) return ErrorClass.ERR_WRONG_PASSWORD;
                if (GmpDevice.Day().Count > 0) return ErrorClass.ERR_Z_REQUIRED;
                int n = Math.Min(Math.Min(count, departments.Length), GmpDevice.Departments.Length);
                for (int i = 0; i < n; i++)
                {
                    if (departments[i].u8TaxIndex >= GmpDevice.TaxRates.Length) return ErrorClass.ERR_DEPARTMENT;
                }
                Array.Copy(departments, GmpDevice.Departments, n);
                GmpDevice.DepartmentWrites.Add((ST_DEPARTMENT[])GmpDevice.Departments.Clone());
                return 0;
            }
        }

        /// <summary>Function 2 prints a Z report, 3 an X report (Defs.cs FunctionFlags).</summary>
        public static uint FP3_FunctionReports(uint interfaceHandle, byte function, ref ST_FUNCTION_PARAMETERS parameters, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                if (function != 2 && function != 3) return ErrorClass.ERR_UNKNOWN_COMMAND;
                if (GmpDevice.OpenReceipt != null) return ErrorClass.ERR_TRANSACTION_OPEN;
                if (GmpDevice.SupervisorPassword != null && GmpDevice.SupervisorPassword != parameters.Password.supervisor) return ErrorClass.ERR_WRONG_PASSWORD;
                List<GmpReceipt> day = GmpDevice.Day();
                GmpDevice.Reports.Add(new GmpReport() { type = function == 2 ? "Z" : "X", receiptCount = day.Count, total = day.Sum(r => r.Total) });
                return 0;
            }
        }

        public static uint FP3_GetTicket(uint interfaceHandle, ulong transactionHandle, ref ST_TICKET ticket, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                GmpReceipt receipt = GmpDevice.Find(transactionHandle);
                if (receipt == null) return ErrorClass.ERR_NO_TRANSACTION;
                GmpDevice.FillTicket(receipt, ref ticket);
                return 0;
            }
        }

        /// <summary>Voids every line and payment of the open ticket; FP3_Close then ends it.</summary>
        public static uint FP3_VoidAll(uint interfaceHandle, ulong transactionHandle, ref ST_TICKET ticket, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                GmpReceipt receipt = GmpDevice.Find(transactionHandle);
                if (receipt == null) return ErrorClass.ERR_NO_TRANSACTION;
                receipt.voided = true;
                receipt.commands.Add("VoidAll");
                GmpDevice.FillTicket(receipt, ref ticket);
                return 0;
            }
        }

        /// <summary>Takes a card or voucher payment on the open ticket at once.</summary>
        public static uint FP3_Payment(uint interfaceHandle, ulong transactionHandle, ref ST_PAYMENT_REQUEST request, ref ST_TICKET ticket, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                GmpReceipt receipt = GmpDevice.Find(transactionHandle);
                if (receipt == null) return ErrorClass.ERR_NO_TRANSACTION;
                uint result = GmpDevice.Pay(receipt, request);
                receipt.commands.Add("Payment");
                GmpDevice.FillTicket(receipt, ref ticket);
                return result;
            }
        }

        public static uint FP3_GetVasApplicationInfo(uint interfaceHandle, ref byte count, ref byte totalApplications, ref ST_PAYMENT_APPLICATION_INFO[] applications, int type)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                applications[0] = new ST_PAYMENT_APPLICATION_INFO() { u16AppId = GmpDevice.VasApplicationId, name = "YEMEK KARTI" };
                count = 1;
                totalApplications = 1;
                return 0;
            }
        }

        /// <summary>
        /// Runs a block of commands built by the prepare_* calls on the open ticket, stopping at the
        /// first that fails; returns 0 or that command's error.
        /// </summary>
        public static uint FP3_MultipleCommand(uint interfaceHandle, ref ulong transactionHandle, ref ST_MULTIPLE_RETURN_CODE[] returnCodes,
            ref ushort returnCodeCount, byte[] buffer, ushort bufferLength, ref ST_TICKET ticket, int timeout)
        {
            lock (GmpDevice.Sync)
            {
                if (!GmpDevice.Ready) return ErrorClass.ERR_NO_CONNECTION;
                GmpReceipt receipt = GmpDevice.Find(transactionHandle);
                if (receipt == null) return ErrorClass.ERR_NO_TRANSACTION;
                int offset = 0;
                int index = 0;
                uint result = 0;
                while (offset + 3 <= bufferLength && result == 0)
                {
                    byte code = buffer[offset];
                    int length = buffer[offset + 1] << 8 | buffer[offset + 2];
                    using (BinaryReader reader = new BinaryReader(new MemoryStream(buffer, offset + 3, length), Encoding.UTF8))
                        result = GmpCommand.Run(receipt, code, reader);
                    receipt.commands.Add(GmpCommand.Name(code) + (result == 0 ? "" : string.Format(" (0x{0:X4})", result)));
                    if (index < returnCodes.Length)
                        returnCodes[index] = new ST_MULTIPLE_RETURN_CODE() { command = code, retcode = result };
                    index++;
                    offset += 3 + length;
                }
                returnCodeCount = (ushort)index;
                GmpDevice.FillTicket(receipt, ref ticket);
                return result;
            }
        }

        public static int prepare_ItemSale(byte[] buffer, int bufferLen, ref ST_ITEM item)
        {
            ST_ITEM i = item;
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.ItemSale, w =>
            {
                w.Write(i.type); w.Write(i.subType); w.Write(i.deptIndex); w.Write(i.unitType); w.Write(i.pluPriceIndex); w.Write(i.countPrecition);
                w.Write(i.count); w.Write(i.amount); w.Write(i.currency); w.Write(i.name ?? string.Empty); w.Write(i.barcode ?? string.Empty);
            });
        }

        public static int prepare_Payment(byte[] buffer, int bufferLen, ref ST_PAYMENT_REQUEST request)
        {
            ST_PAYMENT_REQUEST r = request;
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.Payment, w =>
            {
                w.Write(r.typeOfPayment); w.Write(r.subtypeOfPayment); w.Write(r.payAmount); w.Write(r.payAmountCurrencyCode);
                w.Write(r.bankBkmId); w.Write(r.numberOfinstallments);
            });
        }

        public static int prepare_SetInvoice(byte[] buffer, int bufferLen, ref ST_INVIOCE_INFO invoice)
        {
            ST_INVIOCE_INFO v = invoice;
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.SetInvoice, w =>
            {
                w.Write(v.source); w.Write(v.currency); w.Write(v.flag);
                GmpCommand.WriteBytes(w, v.no); GmpCommand.WriteBytes(w, v.tck_no); GmpCommand.WriteBytes(w, v.vk_no); GmpCommand.WriteBytes(w, v.date);
            });
        }

        public static int prepare_PrintUserMessage(byte[] buffer, int bufferLen, ref ST_USER_MESSAGE[] messages, ushort count)
        {
            ST_USER_MESSAGE[] m = messages;
            return GmpCommand.Write(buffer, bufferLen, GmpCommand.UserMessage, w =>
            {
                w.Write(count);
                for (int i = 0; i < count; i++) { w.Write(m[i].flag); w.Write(m[i].message ?? string.Empty); }
            });
        }
    }
}
