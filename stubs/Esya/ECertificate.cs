// Stand-in for the e-signature library (tr.gov.tubitak.uekae.esya.api): certificate wrapper.
using System.Security.Cryptography.X509Certificates;

namespace tr.gov.tubitak.uekae.esya.api.asn.x509
{
    public class ECertificate
    {
        private readonly byte[] encoded;

        public ECertificate(byte[] encoded) { this.encoded = encoded; }

        public byte[] getEncoded() { return (byte[])encoded.Clone(); }

        public X509Certificate2 asX509Certificate2() { return new X509Certificate2(encoded); }

        /// <summary>True when the certificate carries the qualified-certificate statements extension.</summary>
        public bool isQualifiedCertificate()
        {
            foreach (X509Extension ext in asX509Certificate2().Extensions)
                if (ext.Oid.Value == "1.3.6.1.5.5.7.1.3")
                    return true;
            return false;
        }
    }
}
