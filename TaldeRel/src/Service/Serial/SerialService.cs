using System.IO.Ports;

namespace TaldeRel.Service.Serial
{
    /// <summary>
    /// Writes raw bytes to a device on a serial port, such as the cash drawer.
    /// </summary>
    public class SerialService
    {
        private readonly string portName;

        public SerialService(string portName)
        {
            this.portName = portName;
        }

        /// <summary>
        /// Opens the port, writes the bytes and closes it again. A port that cannot be opened
        /// throws to the caller.
        /// </summary>
        public bool SendDataSerial(byte[] data)
        {
            using (var port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One))
            {
                port.Open();
                port.Write(data, 0, data.Length);
            }
            return true;
        }
    }
}
