using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Ionic.Zip;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.Sign
{
    /// <summary>
    /// Signs e-ledger books and berats with the card (XML signature inside the document) and packs
    /// each signed file into the zip that the back office and the ledger portal take.
    /// </summary>
    public class SignService
    {
        private const string DsNs = "http://www.w3.org/2000/09/xmldsig#";
        private const string ExcC14N = "http://www.w3.org/2001/10/xml-exc-c14n#";
        private const string Enveloped = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
        private const string Sha256 = "http://www.w3.org/2001/04/xmlenc#sha256";

        /// <summary>
        /// Signs the book in xml with the signer that SmartCardManager.getSigner opened: the
        /// signature goes in as the last child of the root, and xml becomes the signed document.
        /// On failure errStr says why and xml stays as it was.
        /// </summary>
        public bool Sign(ref string xml, string ebookType, string fileName, ref string errStr, bool isWebSocket)
        {
            try
            {
                SmartCardManager manager = SmartCardManager.getInstance();
                if (manager.Signer == null || manager.SignatureCertificate == null)
                {
                    errStr = "Akıllı karta pin ile giriş yapılmadığı için " + fileName + " imzalanamadı.";
                    LogService.WriteDebugLog(errStr);
                    return false;
                }
                XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(xml);
                SignXml(doc, doc.DocumentElement, "", manager.Signer, manager.SignatureCertificate, "Signature-" + ebookType);
                xml = doc.OuterXml;
                LogService.WriteDebugLog(fileName + " imzalandı.");
                return true;
            }
            catch (Exception ex)
            {
                errStr = string.Format("{0} imzalanırken hata oluştu: {1}", fileName, ex.Message);
                LogService.WriteDebugLog(errStr);
                return false;
            }
        }

        /// <summary>
        /// Writes the signed xml as fileName with ".xml" for ".tmp" into the zip fileName with
        /// ".zip", in the folder {vatNo}\\{term}\{month}\ under the working folder (the folder that
        /// SignControl unpacks and repacks), and returns the zip's path.
        /// </summary>
        public string CreateZip(string ebookType, string xml, string fileName, string term, string month, string vatNo)
        {
            string folder = Directory.CreateDirectory(vatNo + @"\\" + term + @"\" + month + @"\").FullName;
            // Under Mono with MONO_IOMAP, FullName maps the backslashes but the folder made above
            // keeps them in its name; this makes the mapped one. On Windows it is the same folder.
            Directory.CreateDirectory(folder);
            string zipPath = folder + fileName.Replace(".tmp", ".zip");
            if (File.Exists(zipPath))
                File.Delete(zipPath);
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry(fileName.Replace(".tmp", ".xml"), Encoding.UTF8.GetBytes(xml));
                zip.Save(zipPath);
            }
            LogService.WriteDebugLog(string.Format("{0} imzalı paketi oluşturuldu: {1}", ebookType, zipPath));
            return zipPath;
        }

        public byte[] GetByteFromFile(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// Adds an XML signature (exclusive C14N, SHA-256, the signer's method, the certificate in
        /// KeyInfo) under parent. referenceUri "" signs the whole document (enveloped); "#id"
        /// signs the element whose Id attribute is id.
        /// </summary>
        internal static void SignXml(XmlDocument doc, XmlElement parent, string referenceUri, BaseSigner signer, ECertificate cert, string signatureId)
        {
            byte[] digest;
            using (SHA256 sha = SHA256.Create())
            {
                if (referenceUri == "")
                    digest = sha.ComputeHash(Canonical(doc));
                else
                {
                    XmlNode target = doc.SelectSingleNode("//*[@Id='" + referenceUri.Substring(1) + "']");
                    digest = sha.ComputeHash(Canonical(target.OuterXml));
                }
            }

            XmlElement signature = doc.CreateElement("ds", "Signature", DsNs);
            signature.SetAttribute("Id", signatureId);
            XmlElement signedInfo = Add(signature, "SignedInfo");
            Add(signedInfo, "CanonicalizationMethod").SetAttribute("Algorithm", ExcC14N);
            Add(signedInfo, "SignatureMethod").SetAttribute("Algorithm", signer.getAlgorithmName());
            XmlElement reference = Add(signedInfo, "Reference");
            reference.SetAttribute("URI", referenceUri);
            XmlElement transforms = Add(reference, "Transforms");
            if (referenceUri == "")
                Add(transforms, "Transform").SetAttribute("Algorithm", Enveloped);
            Add(transforms, "Transform").SetAttribute("Algorithm", ExcC14N);
            Add(reference, "DigestMethod").SetAttribute("Algorithm", Sha256);
            Add(reference, "DigestValue").InnerText = Convert.ToBase64String(digest);
            XmlElement signatureValue = Add(signature, "SignatureValue");
            XmlElement x509Data = Add(Add(signature, "KeyInfo"), "X509Data");
            Add(x509Data, "X509Certificate").InnerText = Convert.ToBase64String(cert.getEncoded());
            parent.AppendChild(signature);

            signatureValue.InnerText = Convert.ToBase64String(signer.sign(Canonical(signedInfo.OuterXml)));
        }

        private static XmlElement Add(XmlElement parent, string name)
        {
            XmlElement element = parent.OwnerDocument.CreateElement("ds", name, DsNs);
            parent.AppendChild(element);
            return element;
        }

        private static byte[] Canonical(string outerXml)
        {
            XmlDocument part = new XmlDocument { PreserveWhitespace = true };
            part.LoadXml(outerXml);
            return Canonical(part);
        }

        private static byte[] Canonical(XmlDocument doc)
        {
            XmlDsigExcC14NTransform transform = new XmlDsigExcC14NTransform();
            transform.LoadInput(doc);
            using (Stream output = (Stream)transform.GetOutput(typeof(Stream)))
            using (MemoryStream ms = new MemoryStream())
            {
                output.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
