// Stand-in for the e-signature library (tr.gov.tubitak.uekae.esya.api): signer and algorithm
// names. Algorithm names are the XML-signature method URIs.
using System;
using System.Security.Cryptography;

namespace tr.gov.tubitak.uekae.esya.api.common.crypto
{
    public static class Algorithms
    {
        public const string SIGNATURE_RSA_SHA256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
        public const string SIGNATURE_ECDSA_SHA384 = "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha384";
        public const string DIGEST_SHA256 = "http://www.w3.org/2001/04/xmlenc#sha256";
    }

    /// <summary>Signs data with the card's private key.</summary>
    public interface BaseSigner
    {
        /// <summary>Hashes and signs data; returns the signature value.</summary>
        byte[] sign(byte[] data);
        string getAlgorithmName();
    }

    internal class RSASigner : BaseSigner
    {
        private readonly RSA key;
        private readonly string algorithm;

        internal RSASigner(RSA key, string algorithm)
        {
            if (algorithm != Algorithms.SIGNATURE_RSA_SHA256)
                throw new CryptographicException("Kart bu imza algoritmasını desteklemiyor: " + algorithm);
            this.key = key;
            this.algorithm = algorithm;
        }

        public byte[] sign(byte[] data)
        {
            return key.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }

        public string getAlgorithmName() { return algorithm; }
    }
}
