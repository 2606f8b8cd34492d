// Stand-in for the e-signature library (tr.gov.tubitak.uekae.esya.api): the run's settings of the
// software card that replaces the smart card and its reader.
using System;
using System.IO;

namespace tr.gov.tubitak.uekae.esya.api.common.util
{
    public static class CardSettings
    {
        /// <summary>Number of card terminals SmartOp reports (env ESYA_TERMINALS, default 1).</summary>
        public static int TerminalCount = ReadInt("ESYA_TERMINALS", 1);

        /// <summary>The card's PIN (env ESYA_PIN, default 1234).</summary>
        public static string Pin = Environment.GetEnvironmentVariable("ESYA_PIN") ?? "1234";

        /// <summary>
        /// File holding the card's key and certificate, made on first use (env ESYA_CARD_FILE).
        /// Empty keeps them in memory only.
        /// </summary>
        public static string CardFile = Environment.GetEnvironmentVariable("ESYA_CARD_FILE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EsyaStandIn", "kart.xml");

        /// <summary>Common name of the card's self-signed certificate.</summary>
        public static string SubjectName = Environment.GetEnvironmentVariable("ESYA_SUBJECT") ?? "Test Mali Mühür";

        static int ReadInt(string name, int def)
        {
            int value;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out value) ? value : def;
        }
    }
}
