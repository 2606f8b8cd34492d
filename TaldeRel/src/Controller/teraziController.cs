/*
 * Reads a weight from a serial-port scale and returns it as a JSON string. For CAS_ED15, Execute
 * opens its own port, sends a request up to three times and parses the reply line. Every other
 * brand goes through SerialPortListen, which writes a request each second until
 * SerialPortDataReceiver parses a reply into _WEIGHT and clears _serialControl. Meanwhile Execute
 * spins until _WEIGHT is set or Dispose clears mainControl. These three fields are shared between
 * the calls, and "-2" marks no reading while "-1" marks a negative one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Timers;
using TaldeRel.Interface;
using TaldeRel.Service.Log;

namespace TaldeRel.Controller
{

    public class teraziController : IProcess
    {
        private bool mainControl = true;
        SerialPort _serialPort;
        string _WEIGHT = string.Empty;
        System.Timers.Timer timerScales = new System.Timers.Timer(10000);
        SerialPort _casSerialPort = new SerialPort();

        bool _serialControl = true;

        public object Execute(object obj)
        {

            // The request must contain data.feedback; if that token is missing, SelectToken
            // returns null and ToString throws NullReferenceException.
            JObject jsonReport = JObject.Parse(obj.ToString());
            string feedback = jsonReport.Root["data"].SelectToken("feedback").ToString();

            string userId = (string)jsonReport["data"]["feedback"].SelectToken("returnUserId");
            // An empty or absent returnUserId falls back to the personnel id held on
            // frmMainNew.branchModel.
            userId = string.IsNullOrEmpty(userId) ? frmMainNew.branchModel.PersonelId : userId;
            // feedback is JSON text spliced unquoted into the reply, so line breaks are removed to
            // keep the reply on one line.
            feedback = feedback.Replace(Environment.NewLine, string.Empty);
            string _COMPORT = frmMainNew.otherSettingsModel.ScalesSerial;
            string _BRAND = string.IsNullOrEmpty(frmMainNew.otherSettingsModel.ScalesBrand) ? "DENSI_PC30" : frmMainNew.otherSettingsModel.ScalesBrand;
            switch (_BRAND)
            {
                case "CAS_ED15":
                    byte[] CASData = new byte[] { 0x44, 0x30, 0x30, 0x4B, 0x57, 0x0D, 0x0A };

                    _casSerialPort.PortName = _COMPORT;
                    _casSerialPort.BaudRate = 9600;
                    _casSerialPort.Parity = Parity.None;
                    _casSerialPort.DataBits = 8;
                    _casSerialPort.StopBits = StopBits.One;
                    _casSerialPort.DtrEnable = true;
                    _casSerialPort.NewLine = "\r\n";
                    // ReadLine waits for the "\r\n" NewLine set above and throws TimeoutException
                    // after 1000 ms.
                    _casSerialPort.ReadTimeout = 1000;

                    if (!_casSerialPort.IsOpen)
                        _casSerialPort.Open();

                    string line = "";

                    // At most three attempts are made. Each one drops stale input, writes the
                    // request and waits for a non-blank line; a timeout or a blank line is
                    // followed by a 50 ms pause. If all three fail, line keeps its last value,
                    // which may be empty.
                    for (int i = 0; i < 3; i++)
                    {
                        _casSerialPort.DiscardInBuffer();
                        _casSerialPort.Write(CASData, 0, CASData.Length);

                        try
                        {
                            line = _casSerialPort.ReadLine();
                            if (!string.IsNullOrWhiteSpace(line))
                            {
                                break;
                            }
                        }
                        catch (TimeoutException)
                        {
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    // Keeps the text after the last 'S', then strips spaces, every 'k' and 'g',
                    // the marker sequences and CR/LF. Example: a line ending "S 1.250kg" becomes
                    // "1.250".
                    string tmpWeigth = line.Split('S').Last().Replace(" ", "").Replace("kg", "").Replace("k", "").Replace("g", "").Replace("T.NT.0?.", "").Replace("T,NT,0?,", "").Replace("\r", "").Replace("\n", "");
                    string[] parts = tmpWeigth.Split(new[] { "?.", "?," }, StringSplitOptions.None);
                    _WEIGHT = parts.Length > 0 ? parts.Last() : tmpWeigth;
                    if (string.IsNullOrEmpty(_WEIGHT))
                        _WEIGHT = "-2";
                    _casSerialPort.Close();

                    break;

                case "DENSI_PC30":
                default:

                    SerialPortListen(_COMPORT);

                    while ((string.IsNullOrEmpty(_WEIGHT) && mainControl))
                    {
                        //Burada gidip _WEİGHT elemaanını kontrol etmeli ve gelirse dönüşü sağlamalı
                    }

                    if (string.IsNullOrEmpty(_WEIGHT))
                        _WEIGHT = "-2";

                    // Normalises the weight through a double by parsing with ',' as the decimal
                    // separator. "-1" and "-2" come out unchanged, and text that is not a number
                    // throws FormatException.
                    _WEIGHT = (double.Parse(_WEIGHT.Replace(".", ","), new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "," }) * 1).ToString();
                    break;
            }

            // With empty feedback the caller gets {"response":weight}. Otherwise a push request to
            // userId carries the feedback back, with the weight under data.agirlik. In both cases
            // commas become dots, so the value is written with a decimal point.
            if (string.IsNullOrEmpty(feedback))
                return "{\"response\":\"" + _WEIGHT.Replace(",", ".") + "\"}";
            return "{\"request\":{ \"pushType\":\"person\", \"userId\":\"" + userId + "\", \"app\":[\"localBeldelix\",\"beldelix\"],\"data\":{\"type\":\"terazi\", \"feedback\":" + feedback + ",\"data\":{\"agirlik\":\"" + _WEIGHT.Replace(",", ".") + "\"}}}}";
        }

        private void TimerScales_Elapsed(object sender, ElapsedEventArgs e)
        {
            _WEIGHT = "0";
            timerScales.Dispose();
        }

        public void SerialPortListen(string _comPort)
        {
            // A port left open from an earlier call is closed and disposed so that the same name
            // can be opened again.
            if (_serialPort != null)
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                    _serialPort.Dispose();
                }
            }
            if (!string.IsNullOrEmpty(_comPort))
                _serialPort = new SerialPort(_comPort, 9600, Parity.None, 8, StopBits.One);
            else
            {
                LogService.WriteDebugLog("Tanımlı bir TERAZİ portu bulunamadı");
                _WEIGHT = "-2";
                return;
            }
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceiver);
            try
            {
                _serialPort.Open();
                // Sends the request once a second until the data handler, a write timeout or
                // Dispose clears _serialControl; this call does not return before then.
                while (_serialControl)
                {
                    try
                    {
                        _serialPort.Write(";001R\r\n");
                        System.Threading.Thread.Sleep(1000);
                        Console.WriteLine("burda canımz");
                        // Mono's SerialPort never raises DataReceived, so under Mono the waiting
                        // answer is read here; Windows goes on through the event.
                        if (Type.GetType("Mono.Runtime") != null && _serialPort.BytesToRead > 0)
                            SerialPortDataReceiver(_serialPort, null);
                    }
                    catch (TimeoutException)
                    {
                        _serialControl = false;
                    }
                }
            }
            catch (Exception err)
            {
                _serialControl = false;
                LogService.WriteDebugLog("Terazi(" + _comPort + ") portu bulunamadı." + Environment.NewLine + "Hata mesajı:" + err.Message);
            }

        }

        /// <summary>
        /// Handles a scale reply whether the port raises it or the Mono path calls it with null
        /// event args. It reads from _serialPort and never uses sender or e.
        /// </summary>
        public void SerialPortDataReceiver(object sender, SerialDataReceivedEventArgs e)
        {
           
            // Cleared first so the polling loop stops after its current one-second sleep instead
            // of sending another request.
            _serialControl = false;
            System.Threading.Thread.Sleep(100);
            
            StringBuilder _response = new StringBuilder();
            if (!_serialPort.IsOpen)
            {
                System.Threading.Thread.Sleep(300);
                _serialPort.Open();
            }
            // Drains the input buffer. Each CR LF completes a line that is parsed into _WEIGHT, so
            // when several complete lines arrive the last one wins. A CR that is not followed by
            // LF is kept as data.
            while (_serialPort.BytesToRead != 0)
            {
                char tmpQueue = (char)_serialPort.ReadChar();
                _response.Append(tmpQueue);
                if (tmpQueue == '\r')
                {
                    char tmpQueue2 = (char)_serialPort.ReadChar();
                    if (tmpQueue2 == '\n')
                    {
                        _response.Append('\n');
                        //Densi cihazının gönderilen format
                        //ST,GS,+00.00kg<CR><LF>
                        _WEIGHT = teraziController.densiParse(_response.ToString()).ToString();
                        _response.Length = 0;
                    }
                    else
                    {
                        _response.Append(tmpQueue2);
                    }
                }
            }

        }
        #region Densi
        /// <summary>
        /// Tries reply formats in a fixed order. An exact 50-character line without "ST" or "US"
        /// goes to densiYeniParse; failing that, the text between "WT:" and the next 'g' is used.
        /// Next, a line containing "S,G" goes to densiYeniParse2, and then a line over 20
        /// characters with "ST" or "US" uses its third comma field. Everything else gives "-2".
        /// </summary>
        public static string densiParse(string data)
        {
            int digitCount = data.Replace("[^,]", "").Length;
            if (data.Length == 50 && !data.Contains("ST") && !data.Contains("US"))
            {
                return densiYeniParse(data);
            }
            else
            {
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(data, "WT:(.*?)g",
             System.Text.RegularExpressions.RegexOptions.Singleline);
                string weight = null;

                if (match.Success)
                    weight = match.Groups[1].Value;
                else
                    weight = "";

                if (!string.IsNullOrEmpty(weight))
                    return weight;
                else if (data.Contains("S,G"))
                    return densiYeniParse2(data);
                else
                {
                    // Example: "ST,GS,+00001.250 kg\r\n" has 21 characters, and its third field,
                    // after losing '+' and "kg" and being trimmed, gives "00001.250".
                    if (data.Length > 20 && (data.Contains("ST") || data.Contains("US")))
                    {
                        string[] splitWeight = data.Split(',');
                        if (splitWeight.Length < 3)
                            return "-2";

                        // A leading '-' means a negative weight. Otherwise '+', the unit and the
                        // line end are removed.
                        if (splitWeight[2][0] == '-')
                        {
                            return "-1";
                        }
                        else
                        {
                            weight = splitWeight[2].Replace("+", "").Replace("kg", "").Trim();
                            if (weight == "0")
                            {
                                return "0";
                            }
                        }

                    }
                    else
                    {
                        return "-2";
                    }
                    return weight;
                }
            }
        }
        /// <summary>
        /// Takes the fifth comma field. A leading '-' gives "-1"; otherwise the seven characters
        /// after the first are returned, so "+0012.50" gives "0012.50". Fewer than five fields, or
        /// a field shorter than eight characters, makes the indexing throw.
        /// </summary>
        public static string densiYeniParse(string data)
        {
            string[] splitWeight = data.Split(',');
            string weightCheck = splitWeight[4];
            if (weightCheck[0] == '-')
            {
                return "-1";
            }
            else
                return weightCheck.Substring(1, 7);
        }

        /// <summary>
        /// Works like densiYeniParse but returns "-2" for fewer than five fields. It strips '+' and
        /// "kg" instead of cutting a fixed width, so any trailing characters such as a line end
        /// stay in the result.
        /// </summary>
        public static string densiYeniParse2(string data)
        {
            string weight = null;
            string[] splitWeight = data.Split(',');
            if (splitWeight.Length < 5)
                return "-2";

            if (splitWeight[4][0] == '-')
            {
                return "-1";
            }
            else
            {
                weight = splitWeight[4].Replace("+", "").Replace("kg", "");
                return weight;
            }
        }
        #endregion
        /// <summary>
        /// Clearing both flags ends SerialPortListen's polling and Execute's wait, and the polling
        /// port is then closed and disposed.
        /// </summary>
        public void Dispose()
        {
            _serialControl = false;
            mainControl = false;
            if (_serialPort != null)
            {

                _serialPort.Close();
                _serialPort.Dispose();
            }
            GC.SuppressFinalize(this);
        }
        public class SerialDataEventArgs : EventArgs
        { //Made for storing serial data
            public Byte[] Data;
            public SerialDataEventArgs(Byte[] dataInByteArray)
            {
                this.Data = dataInByteArray;
            }
        }
    }
}
