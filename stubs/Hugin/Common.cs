// Stand-in for the HUGIN SDK's Hugin.Common part: connection, bridge and device-info types that
// HUGIN_VX675 uses.
using System.Net;

namespace Hugin.Common
{
    public enum IPProtocol
    {
        IPV4 = 0,
        IPV6 = 1
    }

    /// <summary>
    /// The external device (this PC) that pairs with the printer.
    /// </summary>
    public class DeviceInfo
    {
        public IPAddress IP { get; set; }
        public IPProtocol IPProtocol { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public int Port { get; set; }
        public string TerminalNo { get; set; }
        public string Version { get; set; }
        public string SerialNum { get; set; }
    }

    public interface IConnection
    {
        void Open();
        void Close();
        bool IsOpen { get; }
        int BufferSize { get; set; }
        object ToObject();
    }

    /// <summary>
    /// What a printer answer can reach: the printer and its connection.
    /// </summary>
    public interface IBridge
    {
        Hugin.POS.CompactPrinter.FP300.ICompactPrinter Printer { get; }
        IConnection Connection { get; }
    }
}
