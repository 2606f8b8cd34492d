// Stand-in for the e-signature library (tr.gov.tubitak.uekae.esya.api) and its smart card: card
// terminals and one software card whose RSA key and self-signed certificate are made on first use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.common.util;

namespace tr.gov.tubitak.uekae.esya.api.smartcard.pkcs11
{
    /// <summary>
    /// Terminal names come from CardSettings.TerminalCount and not from any attached reader, so the
    /// software card counts as present in every listed terminal, and SmartCard checks presence only
    /// by matching the name; the library instead asks the system for its card terminals.
    /// </summary>
    public static class SmartOp
    {
        /// <summary>Names of the card terminals with a card in them (CardSettings.TerminalCount).</summary>
        public static string[] getCardTerminals()
        {
            var list = new string[Math.Max(0, CardSettings.TerminalCount)];
            for (int i = 0; i < list.Length; i++)
                list[i] = "Yazılım Kart Okuyucu " + i;
            return list;
        }
    }

    public class SmartCardException : Exception
    {
        public const string PIN_INCORRECT = "CKR_PIN_INCORRECT";
        public const string TOKEN_NOT_PRESENT = "CKR_TOKEN_NOT_PRESENT";
        public const string USER_NOT_LOGGED_IN = "CKR_USER_NOT_LOGGED_IN";
        public const string KEY_NOT_FOUND = "CKR_KEY_HANDLE_INVALID";

        public string ErrorCode { get; private set; }

        public SmartCardException(string errorCode, string message) : base(message) { ErrorCode = errorCode; }
    }

    /// <summary>A session on the card in one terminal.</summary>
    public class SmartCard
    {
        private readonly string terminal;
        private bool loggedIn;

        public SmartCard(string terminal)
        {
            if (Array.IndexOf(SmartOp.getCardTerminals(), terminal) < 0)
                throw new SmartCardException(SmartCardException.TOKEN_NOT_PRESENT, "Kart okuyucuda kart yok: " + terminal);
            this.terminal = terminal;
        }

        public string getTerminal() { return terminal; }

        /// <summary>DER encodings of the card's signing certificates.</summary>
        public List<byte[]> getSignatureCertificates()
        {
            CheckPresent();
            return new List<byte[]> { SoftwareToken.Certificate };
        }

        public void login(string pin)
        {
            CheckPresent();
            if (pin != CardSettings.Pin)
            {
                loggedIn = false;
                throw new SmartCardException(SmartCardException.PIN_INCORRECT, "PIN hatalı.");
            }
            loggedIn = true;
        }

        public void logout() { loggedIn = false; }

        public BaseSigner getSigner(X509Certificate2 cert, string algorithm)
        {
            CheckPresent();
            if (!loggedIn)
                throw new SmartCardException(SmartCardException.USER_NOT_LOGGED_IN, "Karta PIN ile giriş yapılmadı.");
            if (!StructuralEquals(cert.RawData, SoftwareToken.Certificate))
                throw new SmartCardException(SmartCardException.KEY_NOT_FOUND, "Sertifikanın anahtarı kartta yok.");
            return new RSASigner(SoftwareToken.Key, algorithm);
        }

        private void CheckPresent()
        {
            if (Array.IndexOf(SmartOp.getCardTerminals(), terminal) < 0)
                throw new SmartCardException(SmartCardException.TOKEN_NOT_PRESENT, "Kart okuyucuda kart yok: " + terminal);
        }

        private static bool StructuralEquals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }
    }

    /// <summary>The software card's key and certificate: read from CardSettings.CardFile, or made and kept there.</summary>
    internal static class SoftwareToken
    {
        private static readonly object sync = new object();
        private static RSA key;
        private static byte[] certificate;
        private static string loadedFrom;

        internal static RSA Key { get { Load(); return key; } }
        internal static byte[] Certificate { get { Load(); return certificate; } }

        private static void Load()
        {
            lock (sync)
            {
                string file = CardSettings.CardFile ?? string.Empty;
                if (key != null && loadedFrom == file)
                    return;
                // The signing key is made here in software and, when CardSettings.CardFile is not
                // empty, written with its private part as RSAKeyValue XML to that file; with the
                // library, the signing key is held by the card itself.
                var rsa = new RSACryptoServiceProvider(2048);
                if (file.Length > 0 && File.Exists(file))
                {
                    // Line 1: the key as RSAKeyValue XML; line 2: the certificate, base64 DER.
                    string[] lines = File.ReadAllLines(file);
                    rsa.FromXmlString(lines[0]);
                    certificate = Convert.FromBase64String(lines[1]);
                }
                else
                {
                    certificate = SelfSigned(rsa, CardSettings.SubjectName);
                    if (file.Length > 0)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                        File.WriteAllLines(file, new[] { rsa.ToXmlString(true), Convert.ToBase64String(certificate) });
                    }
                }
                key = rsa;
                loadedFrom = file;
            }
        }

        // X.509 v1 certificate, sha256WithRSAEncryption, issuer = subject = CN=name, valid 10 years.
        private static byte[] SelfSigned(RSA rsa, string name)
        {
            RSAParameters p = rsa.ExportParameters(false);
            byte[] sigAlg = Seq(Hex("06092A864886F70D01010B"), Hex("0500"));
            byte[] rsaAlg = Seq(Hex("06092A864886F70D010101"), Hex("0500"));
            byte[] dn = Seq(Tlv(0x31, Seq(Hex("0603550403"), Tlv(0x0C, Encoding.UTF8.GetBytes(name)))));
            DateTime now = DateTime.UtcNow;
            byte[] validity = Seq(Time(now.AddDays(-1)), Time(now.AddYears(10)));
            byte[] spki = Seq(rsaAlg, BitString(Seq(Integer(p.Modulus), Integer(p.Exponent))));
            byte[] serial = new byte[8];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(serial);
            byte[] tbs = Seq(Integer(serial), sigAlg, dn, validity, dn, spki);
            byte[] signature = rsa.SignData(tbs, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return Seq(tbs, sigAlg, BitString(signature));
        }

        private static byte[] Time(DateTime t) { return Tlv(0x17, Encoding.ASCII.GetBytes(t.ToString("yyMMddHHmmss") + "Z")); }

        private static byte[] BitString(byte[] bits)
        {
            var content = new byte[bits.Length + 1];
            Buffer.BlockCopy(bits, 0, content, 1, bits.Length);
            return Tlv(0x03, content);
        }

        private static byte[] Integer(byte[] unsignedBigEndian)
        {
            int start = 0;
            while (start < unsignedBigEndian.Length - 1 && unsignedBigEndian[start] == 0) start++;
            bool pad = (unsignedBigEndian[start] & 0x80) != 0;
            var content = new byte[unsignedBigEndian.Length - start + (pad ? 1 : 0)];
            Buffer.BlockCopy(unsignedBigEndian, start, content, pad ? 1 : 0, unsignedBigEndian.Length - start);
            return Tlv(0x02, content);
        }

        private static byte[] Seq(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (var part in parts) ms.Write(part, 0, part.Length);
            return Tlv(0x30, ms.ToArray());
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var ms = new MemoryStream();
            ms.WriteByte(tag);
            int len = content.Length;
            if (len < 0x80) ms.WriteByte((byte)len);
            else if (len < 0x100) { ms.WriteByte(0x81); ms.WriteByte((byte)len); }
            else { ms.WriteByte(0x82); ms.WriteByte((byte)(len >> 8)); ms.WriteByte((byte)len); }
            ms.Write(content, 0, content.Length);
            return ms.ToArray();
        }

        private static byte[] Hex(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
