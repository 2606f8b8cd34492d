// Stand-in for the back-office SOAP server that the program calls through its generated proxy
// (net.beldelix.service): serves http://127.0.0.1:{port}/webservis/server/importservice/rpc/service.php,
// RPC/encoded SOAP in namespace urn:BeldelixService, and answers the operations the program calls
// from the MariaDB database named in its connection string (see Operations.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MySqlConnector;

namespace BackOffice
{
    static class Program
    {
        const string ServicePath = "/webservis/server/importservice/rpc/service.php";

        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Enc = "http://schemas.xmlsoap.org/soap/encoding/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
        static readonly XNamespace Tns = "urn:BeldelixService";

        // Usage: BackOffice [port]; or the environment: BACKOFFICE_PORT (default 8081) and
        // BACKOFFICE_DB, the MySqlConnector connection string of the customer's database.
        static void Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("BACKOFFICE_PORT") ?? "8081";
            var connectionString = Environment.GetEnvironmentVariable("BACKOFFICE_DB")
                ?? "Server=127.0.0.1;Port=3306;Database=winlocal_100100;User ID=winlocal;Password=winlocal";
            var operations = new Operations(connectionString);

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"listening on http://127.0.0.1:{port}{ServicePath}");

            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Handle(context, operations));
            }
        }

        static void Handle(HttpListenerContext context, Operations operations)
        {
            var response = context.Response;
            string operation = "?";
            try
            {
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != ServicePath)
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }

                int status = 200;
                try
                {
                    XElement call;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        call = XDocument.Load(reader).Root.Element(Env + "Body")?.Elements().FirstOrDefault()
                            ?? throw new SoapFaultException("Not a SOAP request");
                    operation = call.Name.LocalName;

                    var parameters = call.Elements().ToDictionary(p => p.Name.LocalName, p => ParameterValue(p, call.Parent));
                    Write(response, 200, Answer(operation, operations.Call(operation, parameters)));
                }
                catch (Exception ex) when (ex is MySqlException || ex is SoapFaultException || ex is FormatException || ex is XmlException)
                {
                    status = 500;
                    Write(response, 500, Fault(ex.Message));
                }
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {operation} {status}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {operation} 500 {ex}");
                try { Write(response, 500, Fault(ex.Message)); } catch (Exception) { }
            }
        }

        // A parameter's text, following an encoded multi-reference (href="#id") when there is one.
        static string ParameterValue(XElement parameter, XElement body)
        {
            var href = (string)parameter.Attribute("href");
            if (href != null && href.StartsWith("#"))
                parameter = body.Descendants().First(e => (string)e.Attribute("id") == href.Substring(1));
            if ((string)parameter.Attribute(Xsi + "nil") == "true" || (string)parameter.Attribute(Xsi + "nil") == "1")
                return null;
            return parameter.Value;
        }

        static XDocument Answer(string operation, string result)
        {
            return Envelope(new XElement(Tns + (operation + "Response"),
                new XElement("return", new XAttribute(Xsi + "type", "xsd:string"), result ?? string.Empty)));
        }

        static XDocument Fault(string message)
        {
            return Envelope(new XElement(Env + "Fault",
                new XElement("faultcode", "SOAP-ENV:Server"),
                new XElement("faultstring", message),
                new XElement("detail")));
        }

        static XDocument Envelope(XElement content)
        {
            return new XDocument(new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Env),
                new XAttribute(XNamespace.Xmlns + "SOAP-ENC", Enc),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
                new XAttribute(XNamespace.Xmlns + "ns1", Tns),
                new XAttribute(Env + "encodingStyle", Enc.NamespaceName),
                new XElement(Env + "Body", content)));
        }

        static void Write(HttpListenerResponse response, int status, XDocument document)
        {
            var buffer = new MemoryStream();
            using (var writer = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                document.Save(writer);
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
            response.Close();
        }
    }

    /// <summary>An error that goes back to the caller as a SOAP fault.</summary>
    class SoapFaultException : Exception
    {
        public SoapFaultException(string message) : base(message) { }
    }
}
