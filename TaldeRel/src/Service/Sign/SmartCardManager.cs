using System;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.smartcard.pkcs11;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.Sign
{
    /// <summary>
    /// One manager per card: it opens the card in the first terminal, finds its signing certificate
    /// and logs in with the PIN. The signer it hands out stays with it for SignService.
    /// </summary>
    public class SmartCardManager
    {
        private static readonly object lockObj = new object();
        private static SmartCardManager instance;

        private readonly SmartCard smartCard;
        internal ECertificate SignatureCertificate { get; private set; }
        internal BaseSigner Signer { get; private set; }

        private SmartCardManager(string terminal)
        {
            smartCard = new SmartCard(terminal);
        }

        /// <summary>
        /// The manager of the card in the first terminal. A new one is made when the card's
        /// terminal is gone, so a card taken out and put back needs the PIN again.
        /// </summary>
        public static SmartCardManager getInstance()
        {
            lock (lockObj)
            {
                string[] terminals = SmartOp.getCardTerminals();
                if (terminals.Length == 0)
                    throw new InvalidOperationException("Akıllı kart bulunamadı.");
                if (instance == null || Array.IndexOf(terminals, instance.smartCard.getTerminal()) < 0)
                    instance = new SmartCardManager(terminals[0]);
                return instance;
            }
        }

        /// <summary>
        /// The card's first signing certificate. checkIsQualified keeps only qualified
        /// certificates, checkBeingNonQualified only the others; false/false takes the first.
        /// </summary>
        public ECertificate getSignatureCertificate(bool checkIsQualified, bool checkBeingNonQualified)
        {
            foreach (byte[] encoded in smartCard.getSignatureCertificates())
            {
                ECertificate cert = new ECertificate(encoded);
                if (checkIsQualified && !cert.isQualifiedCertificate())
                    continue;
                if (checkBeingNonQualified && cert.isQualifiedCertificate())
                    continue;
                SignatureCertificate = cert;
                return cert;
            }
            throw new InvalidOperationException("Akıllı kartta imza sertifikası bulunamadı.");
        }

        /// <summary>
        /// Logs in with the PIN and returns the signer of the certificate's key. Returns null when
        /// the card refuses the PIN or cannot sign (the caller reports it); the cause is logged.
        /// algorithmParams is unused: RSA PKCS#1 takes none.
        /// </summary>
        public BaseSigner getSigner(string pin, ECertificate signatureCert, string algorithm, object algorithmParams, bool isWebSocket)
        {
            try
            {
                smartCard.login(pin);
                Signer = smartCard.getSigner(signatureCert.asX509Certificate2(), algorithm);
                SignatureCertificate = signatureCert;
                return Signer;
            }
            catch (SmartCardException ex)
            {
                Signer = null;
                LogService.WriteDebugLog(string.Format("Akıllı kart imzalayıcı açılamadı ({0}{1}): {2}",
                    ex.ErrorCode, isWebSocket ? ", web" : "", ex.Message));
                return null;
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                Signer = null;
                LogService.WriteDebugLog("Akıllı kart imzalayıcı açılamadı: " + ex.Message);
                return null;
            }
        }
    }
}
