/*
 * Builds signed SOAP requests for the e-ledger portal, posts them and reads the replies as
 * XDocument. CallJavaSoapSign puts the package id and an optional zip file into a request under
 * soap:Body, then signs the body with the card through SmartCardManager and SignService.SignXml
 * and returns the XML text. SendSoapMessage or GetSoapMessage posts that text through Post. Post
 * turns every outcome into an XDocument plus the isExcep flag: a real reply, a SOAP fault from the
 * portal, or a fault it builds itself when no XML answer arrives.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.Sign
{
    /// <summary>
    /// SOAP client of the e-ledger portal. Each request is signed with the card (signature in the
    /// header over the body). The portal address is appSettings "EdefterPortalUrl" in App.config.
    /// Reply elements (return, durumKodu, durumAciklama, paketKimligi, fileName, binaryData, and a
    /// fault's faultstring and detail/code) are unqualified.
    /// </summary>
    public class SignSOAP
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string PortalNs = "urn:EDefterPortal";
        private const string DefaultUrl = "http://127.0.0.1:8093/";

        private readonly string pin;
        private readonly string url;

        public SignSOAP(string pin)
        {
            this.pin = pin;
            // A missing key yields null through ?., so a missing or empty setting falls back to
            // the local default address.
            url = ProgramConfig.Read().AppSettings.Settings["EdefterPortalUrl"]?.Value;
            if (string.IsNullOrEmpty(url))
                url = DefaultUrl;
        }

        /// <summary>
        /// Builds the signed request of method. name is the package (batch) id, with or without
        /// ".zip"; for sendDocumentFile, fileName is the zip in folder that goes with it (sent with
        /// its SHA-256). The name comes from the Java helper that once built these requests.
        /// </summary>
        public string CallJavaSoapSign(string method, string name, string fileName, string folder)
        {
            // Whitespace is kept so that the text sent matches the canonical bytes the digest and
            // signature are computed over.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            XmlElement envelope = doc.CreateElement("soap", "Envelope", SoapNs);
            doc.AppendChild(envelope);
            XmlElement header = doc.CreateElement("soap", "Header", SoapNs);
            XmlElement body = doc.CreateElement("soap", "Body", SoapNs);
            // SignXml finds the signed element by XPath on @Id, so "#Body" at the signing step
            // depends on this attribute.
            body.SetAttribute("Id", "Body");
            envelope.AppendChild(header);
            envelope.AppendChild(body);

            XmlElement request = doc.CreateElement("tns", method, PortalNs);
            body.AppendChild(request);
            // For example, "P1.zip" or "P1.ZIP" gives "P1", and "P1" stays "P1".
            string packageId = name.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) ? name.Substring(0, name.Length - 4) : name;
            AddParam(request, "paketKimligi", packageId);
            if (!string.IsNullOrEmpty(fileName))
            {
                // folder is joined by plain concatenation, so it must end with a path separator.
                byte[] data = File.ReadAllBytes(folder + fileName);
                string hash;
                using (SHA256 sha = SHA256.Create())
                    hash = BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
                AddParam(request, "fileName", fileName);
                AddParam(request, "hash", hash);
                AddParam(request, "binaryData", Convert.ToBase64String(data));
            }

            // getInstance throws when no card terminal is found, and
            // getSignatureCertificate(false, false) takes the card's first signing certificate or
            // throws.
            SmartCardManager manager = SmartCardManager.getInstance();
            ECertificate cert = manager.getSignatureCertificate(false, false);
            // A refused PIN returns null instead of throwing. A success also leaves the signer on
            // the manager, where SignService.Sign later looks for it.
            BaseSigner signer = manager.getSigner(pin, cert, Algorithms.SIGNATURE_RSA_SHA256, null, false);
            if (signer == null)
                throw new InvalidOperationException("Akıllı kart ile portal isteği imzalanamadı (" + method + ").");
            // The signature goes into soap:Header and covers only the Body element, under the Id
            // "Signature-" plus the method name.
            SignService.SignXml(doc, header, "#Body", signer, cert, "Signature-" + method);
            return doc.OuterXml;
        }

        /// <summary>Posts the request; a SOAP fault (or no answer) sets isExcep.</summary>
        public XDocument SendSoapMessage(string soapMessage, string method, ref bool isExcep)
        {
            return Post(soapMessage, method, ref isExcep);
        }

        /// <summary>Posts the request and hands back the file the reply carries in binaryData.</summary>
        public XDocument GetSoapMessage(string soapMessage, ref bool isExcep, ref byte[] data)
        {
            XDocument request = XDocument.Parse(soapMessage);
            // The method is the local name of the request element that CallJavaSoapSign placed
            // first in soap:Body.
            string method = request.Root.Element(XName.Get("Body", SoapNs)).Elements().First().Name.LocalName;
            XDocument response = Post(soapMessage, method, ref isExcep);
            XElement binary = response.Descendants("binaryData").FirstOrDefault();
            // On a fault, or when there is no binaryData, data keeps the value the caller passed
            // in.
            if (!isExcep && binary != null)
                data = Convert.FromBase64String(binary.Value);
            return response;
        }

        private XDocument Post(string soapMessage, string method, ref bool isExcep)
        {
            // The flag is reset first so that a true value from an earlier call does not carry
            // over.
            isExcep = false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                // SOAPAction is sent quoted, for example "\"getX\"" for method getX.
                request.Headers.Add("SOAPAction", "\"" + method + "\"");
                byte[] body = Encoding.UTF8.GetBytes(soapMessage);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    return ReadReply(response, ref isExcep);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // HTTP error statuses that carry a body, such as a portal fault, are read like a
                // normal reply, so ReadReply sets isExcep from the Fault element.
                using (HttpWebResponse response = (HttpWebResponse)ex.Response)
                {
                    try
                    {
                        return ReadReply(response, ref isExcep);
                    }
                    catch (XmlException)
                    {
                        // An error body that is not XML becomes a fault of our own with the
                        // WebException message.
                        isExcep = true;
                        return Fault(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches unreachable hosts, WebExceptions with no response, and a success
                // reply that is not XML.
                LogService.WriteDebugLog(string.Format("E-Defter portalına ulaşılamadı ({0}): {1}", method, ex.Message));
                isExcep = true;
                return Fault(ex.Message);
            }
        }

        private static XDocument ReadReply(HttpWebResponse response, ref bool isExcep)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                XDocument doc = XDocument.Parse(reader.ReadToEnd());
                // Any soap:Fault anywhere in the reply counts as a failure.
                isExcep = doc.Descendants(XName.Get("Fault", SoapNs)).Any();
                return doc;
            }
        }

        /// <summary>A fault of our own when the portal gives no SOAP answer (code -1, not a success code).</summary>
        private static XDocument Fault(string message)
        {
            XNamespace soap = SoapNs;
            return new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", message),
                    new XElement("detail", new XElement("code", "-1"))))));
        }

        private static void AddParam(XmlElement request, string name, string value)
        {
            // The element has no namespace, so it is serialized as an unprefixed child of the tns
            // request element.
            XmlElement element = request.OwnerDocument.CreateElement(name);
            element.InnerText = value;
            request.AppendChild(element);
        }
    }
}
