// Stand-in for the outside ContestCw library: speed, tone, volume and the F1-F8 texts, kept as
// "name=value" lines in a small file in the user's application-data folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace ContestCw
{
    internal class CwIndstillinger
    {
        // {CALL} is the call field, {NR} the serial, {RST} the sent report and {MYCALL} the own call.
        private static readonly string[] m_standardTekster =
        {
            "CQ TEST {MYCALL} {MYCALL} TEST", "{CALL} {RST} {NR}", "TU {MYCALL}", "{MYCALL}",
            "{CALL}", "{RST} {NR}", "?", "AGN"
        };

        public int WPM = 25;
        public int Tone = 700;
        public int Volume = 50;
        public string[] Tekster = (string[])m_standardTekster.Clone();

        private static string Filnavn
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ContestCw", "cw.txt");
            }
        }

        public static CwIndstillinger Hent()
        {
            CwIndstillinger indst = new CwIndstillinger();
            if (!File.Exists(Filnavn))
                return indst;
            Dictionary<string, string> v = new Dictionary<string, string>();
            foreach (string linie in File.ReadAllLines(Filnavn))
            {
                int i = linie.IndexOf('=');
                if (i > 0)
                    v[linie.Substring(0, i)] = linie.Substring(i + 1);
            }
            string s;
            int tal;
            if (v.TryGetValue("WPM", out s) && int.TryParse(s, out tal)) indst.WPM = tal;
            if (v.TryGetValue("Tone", out s) && int.TryParse(s, out tal)) indst.Tone = tal;
            if (v.TryGetValue("Volume", out s) && int.TryParse(s, out tal)) indst.Volume = tal;
            for (int f = 0; f < 8; f++)
                if (v.TryGetValue("F" + (f + 1), out s)) indst.Tekster[f] = s;
            return indst;
        }

        public void Gem()
        {
            List<string> linier = new List<string> { "WPM=" + WPM, "Tone=" + Tone, "Volume=" + Volume };
            for (int f = 0; f < 8; f++)
                linier.Add("F" + (f + 1) + "=" + Tekster[f]);
            Directory.CreateDirectory(Path.GetDirectoryName(Filnavn));
            File.WriteAllLines(Filnavn, linier);
        }
    }
}
