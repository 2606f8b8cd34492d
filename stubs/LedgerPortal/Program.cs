// Stand-in for the e-ledger portal: a SOAP/HTTP server on 127.0.0.1 answering getBatchStatus,
// sendDocumentFile and receiveDocumentFile. It checks each request's signature, keeps every
// package it is sent under its data folder, checks the package's files and signatures, and reports
// a batch's status and hands back its confirmation from what it holds.
// Run: dotnet run --project stubs/LedgerPortal -- <port> [data folder]
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace LedgerPortal
{
    public static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string PortalNs = "urn:EDefterPortal";
        const string DsNs = "http://www.w3.org/2000/09/xmldsig#";

        static string dataFolder;

        public static void Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: LedgerPortal <port> [data folder]");
                Environment.Exit(2);
                return;
            }
            dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "ledger-portal-data");
            Directory.CreateDirectory(dataFolder);

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"e-defter portal stand-in on http://127.0.0.1:{port}/, data in {dataFolder}");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                    try { Reply(context, 500, Fault("soap:Server", ex.Message, "100")); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string text;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(text);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", SoapNs);
            ns.AddNamespace("ds", DsNs);
            XmlElement request = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
            if (request == null)
            {
                Reply(context, 500, Fault("soap:Client", "SOAP gövdesi boş.", "100"));
                return;
            }
            string method = request.LocalName;
            string packageId = Param(request, "paketKimligi");
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {method} {packageId}");

            var headerSignature = doc.SelectSingleNode("/soap:Envelope/soap:Header/ds:Signature", ns) as XmlElement;
            if (headerSignature == null || !CheckSignature(doc, headerSignature))
            {
                Reply(context, 500, Fault("soap:Client", "İstek imzası doğrulanamadı.", "101"));
                return;
            }
            if (string.IsNullOrEmpty(packageId) || packageId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                Reply(context, 500, Fault("soap:Client", "Geçersiz paket kimliği.", "103"));
                return;
            }

            switch (method)
            {
                case "sendDocumentFile":
                    SendDocumentFile(context, request, packageId);
                    break;
                case "getBatchStatus":
                    {
                        string[] status = ReadStatus(packageId);
                        Reply(context, 200, Response(method, Element("durumKodu", status[0]), Element("durumAciklama", status[1]),
                            Element("paketKimligi", packageId)));
                        break;
                    }
                case "receiveDocumentFile":
                    ReceiveDocumentFile(context, packageId);
                    break;
                default:
                    Reply(context, 500, Fault("soap:Client", "Bilinmeyen işlem: " + method, "100"));
                    break;
            }
        }

        static void SendDocumentFile(HttpListenerContext context, XmlElement request, string packageId)
        {
            byte[] data = Convert.FromBase64String(Param(request, "binaryData") ?? "");
            string hash = Convert.ToHexString(SHA256.HashData(data)).ToLowerInvariant();
            if (hash != (Param(request, "hash") ?? "").ToLowerInvariant())
            {
                Reply(context, 500, Fault("soap:Client", "Paketin özeti tutmuyor.", "102"));
                return;
            }
            string zipPath = Path.Combine(dataFolder, packageId + ".zip");
            if (File.Exists(zipPath))
            {
                Reply(context, 500, Fault("soap:Client", packageId + " paketi daha önce gönderilmiş.", "111"));
                return;
            }
            File.WriteAllBytes(zipPath, data);
            string[] status = CheckPackage(zipPath, packageId);
            File.WriteAllLines(Path.Combine(dataFolder, packageId + ".status"), status);
            Console.WriteLine($"  {Param(request, "fileName")}: {status[0]} {status[1]}");
            Reply(context, 200, Response("sendDocumentFile", Element("return", packageId + " paketi alındı.")));
        }

        static void ReceiveDocumentFile(HttpListenerContext context, string packageId)
        {
            string[] status = ReadStatus(packageId);
            if (status[0] != "0")
            {
                Reply(context, 200, Response("receiveDocumentFile", Element("durumKodu", "1"), Element("durumAciklama", status[1]),
                    Element("paketKimligi", packageId)));
                return;
            }
            // The confirmation: the berat of the package as received, in a zip of its own.
            byte[] berat;
            // The berat goes back byte for byte, so this confirmation carries only the sender's
            // own signatures, unlike the real portal, whose confirmed berat also bears the
            // portal's signature.
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(dataFolder, packageId + ".zip")))
            using (var ms = new MemoryStream())
            {
                zip.GetEntry(packageId + ".xml").Open().CopyTo(ms);
                berat = ms.ToArray();
            }
            string confirmationName = "GIB-" + packageId + ".zip";
            byte[] confirmation;
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (Stream entry = zip.CreateEntry("GIB-" + packageId + ".xml").Open())
                    entry.Write(berat, 0, berat.Length);
                confirmation = ms.ToArray();
            }
            File.WriteAllBytes(Path.Combine(dataFolder, confirmationName), confirmation);
            Reply(context, 200, Response("receiveDocumentFile", Element("durumKodu", "0"), Element("durumAciklama", "Berat onaylandı."),
                Element("paketKimligi", packageId), Element("fileName", confirmationName),
                Element("binaryData", Convert.ToBase64String(confirmation))));
        }

        /// <summary>Status of a held package: line 1 the code (0 processed, 1 refused or unknown), line 2 why.</summary>
        static string[] ReadStatus(string packageId)
        {
            string path = Path.Combine(dataFolder, packageId + ".status");
            return File.Exists(path) ? File.ReadAllLines(path) : new[] { "1", packageId + " paketi bulunamadı." };
        }

        /// <summary>The package must be a zip holding the berat (package id + ".xml"), every XML in it signed, every signature valid.</summary>
        static string[] CheckPackage(string zipPath, string packageId)
        {
            try
            {
                using ZipArchive zip = ZipFile.OpenRead(zipPath);
                if (zip.GetEntry(packageId + ".xml") == null)
                    return new[] { "1", $"Pakette {packageId}.xml beratı yok." };
                int count = 0;
                foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
                {
                    var doc = new XmlDocument { PreserveWhitespace = true };
                    using (Stream s = entry.Open())
                        doc.Load(s);
                    XmlNodeList signatures = doc.GetElementsByTagName("Signature", DsNs);
                    if (signatures.Count == 0)
                        return new[] { "1", entry.Name + " imzasız." };
                    foreach (XmlElement signature in signatures.Cast<XmlElement>().ToList())
                        if (!CheckSignature(doc, signature))
                            return new[] { "1", entry.Name + " imzası geçersiz." };
                    count++;
                }
                return new[] { "0", $"Paket başarıyla işlendi ({count} dosya)." };
            }
            catch (InvalidDataException ex)
            {
                return new[] { "1", "Paket açılamadı: " + ex.Message };
            }
            catch (XmlException ex)
            {
                return new[] { "1", "Paketteki XML okunamadı: " + ex.Message };
            }
        }

        /// <summary>Checks one XML signature against the certificate in its KeyInfo.</summary>
        static bool CheckSignature(XmlDocument doc, XmlElement signature)
        {
            try
            {
                var signed = new SignedXml(doc);
                signed.LoadXml(signature);
                return signed.CheckSignature();
            }
            catch (CryptographicException ex)
            {
                Console.WriteLine("  signature: " + ex.Message);
                return false;
            }
        }

        static string Param(XmlElement request, string name)
        {
            return request.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText;
        }

        static string Element(string name, string value)
        {
            return "<" + name + ">" + System.Security.SecurityElement.Escape(value) + "</" + name + ">";
        }

        static string Response(string method, params string[] elements)
        {
            return Envelope($"<tns:{method}Response xmlns:tns=\"{PortalNs}\">{string.Concat(elements)}</tns:{method}Response>");
        }

        static string Fault(string faultCode, string message, string code)
        {
            return Envelope("<soap:Fault>" + Element("faultcode", faultCode) + Element("faultstring", message)
                + "<detail>" + Element("code", code) + "</detail></soap:Fault>");
        }

        static string Envelope(string body)
        {
            return $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\"><soap:Body>{body}</soap:Body></soap:Envelope>";
        }

        static void Reply(HttpListenerContext context, int status, string xml)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
