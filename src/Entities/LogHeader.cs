/*
 * Seven-line header of a log file, copied between the application settings and a text file. Write
 * emits each field behind a six-character label, and Read reads exactly seven lines in the same
 * order and cuts off those six characters, so the two must stay in step. Valider then checks the
 * fields in turn and resolves the contest type into an IContest. It stops at the first failure
 * with a message in fejltekst.
 */
using System;
using System.IO;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;
using Hamradio.Interfaces;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    public class LogHeader : ILogHeader
    {
        public string Revision { get; set; }
        public string Call     { get; set; }
        public string Contest  { get; set; }
        public string Qrp      { get; set; }
        public string Klub     { get; set; }
        public string Multiplier { get; set; }
        public string Klasse   { get; set; }

        public LogHeader()
        {}

        /// <summary>
        /// Overføre settings til logheader.
        /// </summary>
        public bool SettingsToLogHeader()
        {
            // Revision is always set to "3", the only revision Valider accepts.
            Revision = "3";
            Call     = Settings.Default.Call;
            Contest  = Settings.Default.Contest;
            // Flags are stored as the text "1" or "0", the form Write puts in the file and Valider
            // expects.
            Qrp      = Settings.Default.QRP ? "1" : "0";
            Klub     = Settings.Default.Klub ? "1" : "0";
            Multiplier = Settings.Default.Multiplier;
            Klasse   = Settings.Default.Klasse;

            return true;
        }

        /// <summary>
        /// Overføre logheader til settings.
        /// </summary>
        public bool LogHeaderToSettings()
        {
            Settings.Default.Call    = Call;
            Settings.Default.Contest = Contest;
            // Only exactly "1" turns a flag on; any other text, including null, gives false. Both
            // transfer methods always return true.
            Settings.Default.QRP     = Qrp == "1";
            Settings.Default.Klub    = Klub == "1";
            Settings.Default.Multiplier = Multiplier;
            Settings.Default.Klasse  = Klasse;

            return true;
        }

        /// <summary>
        /// Gem alle header-oplysninger til outfile.
        /// </summary>
        public void Write(StreamWriter outfile)
        {
            // Each label is six characters including its trailing space ("QRP : " is padded),
            // which Read relies on when it skips six characters. The revision line is a literal 3,
            // whatever Revision holds.
            outfile.WriteLine("REV.: " + "3");
            outfile.WriteLine("CALL: " + Call);
            outfile.WriteLine("TEST: " + Contest);
            outfile.WriteLine("QRP : " + Qrp);
            outfile.WriteLine("KLUB: " + Klub);
            outfile.WriteLine("MULT: " + Multiplier);
            outfile.WriteLine("KLAS: " + Klasse);
        }

        /// <summary>
        /// Læs alle header-oplysninger fra filen log.
        /// </summary>
        public bool Read(StreamReader sr, ref string fejltekst)
        {
            try
            {
                // A missing line gives null from ReadLine, and a line shorter than six characters
                // makes Substring throw. Both cases land in the catch, with the fields read so far
                // left set.
                string tekst = sr.ReadLine();
                Revision  = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                Call      = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                Contest   = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                Qrp       = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                Klub      = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                Multiplier = tekst.Substring(6).Trim();
                tekst     = sr.ReadLine();
                // Klasse is upper-cased, so "a" in the file passes the A–D check in Valider.
                Klasse    = tekst.Substring(6).Trim().ToUpper();
            }
            catch (Exception ex)
            {
                fejltekst = "Kan ikke læse log header:" + ex.Message;
                return false;
            }
            return true;
        }

        public bool Valider(ICallsignFactory callsignFactory, ref IContest contest, ref string fejltekst)
        {
            if (Revision != "3")
            {
                fejltekst = "Log revision (1.linie) skal være 3 for denne version af programmet. " +
                  "Indlæsning afbrydes.";
                return false;
            }

            // Whether the call is valid is decided by the ICallsign that the supplied factory
            // returns.
            ICallsign cs = callsignFactory.GetCallsign(Call);
            if (!cs.ErValid)
            {
                fejltekst = "Indlæst call (2. linie) er ikke validt! " +
                  "Indlæsning afbrydes.";
                return false;
            }

            ContestFactory contestFactory = new ContestFactory();
            ContestType contestType;
            // Case is ignored, so "juletestcw" selects JuletestCW, while null or an unknown name
            // fails here. The contest ref is assigned from the factory before its type is checked,
            // so it is replaced even when validation then fails.
            bool valid = Enum.TryParse(Contest, true, out contestType);
            if (valid)
            {
                contest = contestFactory.GetContest(contestType);
                if (contest.Type == ContestType.Ukendt)
                {
                    fejltekst = "Indlæst contesttype (3.linie) er ikke validt! " +
                      "Indlæsning afbrydes.";
                    return false;
                }
            }
            else
            {
                fejltekst = "ContestType er forkert.";
                return false;
            }

            // The value must be "0" or "1".
            string qrps  = "01";
            // The length check is needed because Contains tests substrings: "01" itself, or an
            // empty string, would otherwise pass.
            if (Qrp == null || Qrp.Length != 1 || !qrps.Contains(Qrp))
            {
                fejltekst = "Qrp skal være 0 eller 1.";
                return false;
            }

            string sklub = "01";
            if (Klub == null || Klub.Length != 1 || !sklub.Contains(Klub))
            {
                fejltekst = "Klub skal være 0 eller 1.";
                return false;
            }

            // The same single-character pattern is used for one digit 0–9 and, below, for one
            // letter A–D.
            string multiplier = "0123456789";
            if (Multiplier == null || Multiplier.Length != 1 || !multiplier.Contains(Multiplier))
            {
                fejltekst = "Multiplier skal være første ciffer i postnr. 0 for Bornholm";
                return false;
            }

            string klasse = "ABCD";
            if (Klasse == null || Klasse.Length != 1 || !klasse.Contains(Klasse))
            {
                fejltekst = "Klasse skal være A, B, C eller D.";
                return false;
            }

            return true;
        }
    }
}
