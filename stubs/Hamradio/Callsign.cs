// Stand-in for the outside Hamradio library: callsign parsing and the CQ WPX prefix rule.
using System.Text.RegularExpressions;
using Hamradio.Interfaces;

namespace Hamradio
{
    public class CallsignFactory : ICallsignFactory
    {
        /// <summary>Never returns null; an unusable text gives a callsign that is not valid.</summary>
        public ICallsign GetCallsign(string call)
        {
            return new Callsign(call);
        }
    }

    /// <summary>
    /// A call is an optional "PFX/", a base call (a prefix ending in a digit, then 1-4 letters) and
    /// optional additions /P, /M, /QRP or /digit.
    /// </summary>
    public class Callsign : ICallsign
    {
        private static readonly Regex m_basisCall = new Regex("^(?<pfx>[A-Z0-9]?[A-Z][A-Z0-9]?[0-9])[A-Z]{1,4}$");
        private static readonly Regex m_prefix = new Regex("^[A-Z0-9]{1,4}$");
        private static readonly Regex m_tillaeg = new Regex("^(P|M|QRP|[0-9])$");

        public Callsign(string call)
        {
            Call = (call ?? string.Empty).Trim().ToUpper();
            StrippedCall = string.Empty;
            WpxPfx = string.Empty;
            Fejltekst = Valider();
            ErValid = Fejltekst.Length == 0;
        }

        public string Call { get; private set; }
        public string StrippedCall { get; private set; }
        public bool ErValid { get; private set; }
        public bool ErQrp { get; private set; }
        public string WpxPfx { get; private set; }
        public string Fejltekst { get; private set; }

        public override string ToString()
        {
            return Call;
        }

        private string Valider()
        {
            if (Call.Length == 0)
                return "Call skal udfyldes.";
            string[] dele = Call.Split('/');
            int basis = dele.Length > 1 && !m_basisCall.IsMatch(dele[0]) ? 1 : 0;
            Match m = m_basisCall.Match(dele[basis]);
            if (!m.Success)
                return "Call " + Call + " skal have et prefix med et ciffer efterfulgt af 1-4 bogstaver.";
            StrippedCall = dele[basis];
            WpxPfx = m.Groups["pfx"].Value;
            if (basis == 1)
            {
                if (!m_prefix.IsMatch(dele[0]))
                    return "Prefix " + dele[0] + " foran / er ikke gyldigt.";
                WpxPfx = char.IsDigit(dele[0][dele[0].Length - 1]) ? dele[0] : dele[0] + "0";
            }
            for (int i = basis + 1; i < dele.Length; i++)
            {
                if (!m_tillaeg.IsMatch(dele[i]))
                    return "Tillæg /" + dele[i] + " er ikke gyldigt; brug /P, /M, /QRP eller /ciffer.";
                if (dele[i] == "QRP")
                    ErQrp = true;
                else if (char.IsDigit(dele[i][0]))
                    WpxPfx = WpxPfx.Substring(0, WpxPfx.Length - 1) + dele[i];
            }
            return string.Empty;
        }
    }
}
