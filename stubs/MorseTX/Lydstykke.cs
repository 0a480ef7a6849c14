// Stand-in for the outside MorseTX library, which keys CW on the sound card. No sound is made
// here: the text is turned into morse, written as one line to standard output, and the stand-in
// is Running for as long as the morse takes at the given speed.
using System;
using System.Collections.Generic;
using System.Text;

namespace MorseTX
{
    public class Lydstykke
    {
        private static readonly Dictionary<char, string> m_morse = new Dictionary<char, string>
        {
            {'A', ".-"}, {'B', "-..."}, {'C', "-.-."}, {'D', "-.."}, {'E', "."}, {'F', "..-."},
            {'G', "--."}, {'H', "...."}, {'I', ".."}, {'J', ".---"}, {'K', "-.-"}, {'L', ".-.."},
            {'M', "--"}, {'N', "-."}, {'O', "---"}, {'P', ".--."}, {'Q', "--.-"}, {'R', ".-."},
            {'S', "..."}, {'T', "-"}, {'U', "..-"}, {'V', "...-"}, {'W', ".--"}, {'X', "-..-"},
            {'Y', "-.--"}, {'Z', "--.."}, {'0', "-----"}, {'1', ".----"}, {'2', "..---"},
            {'3', "...--"}, {'4', "....-"}, {'5', "....."}, {'6', "-...."}, {'7', "--..."},
            {'8', "---.."}, {'9', "----."}, {'/', "-..-."}, {'?', "..--.."}, {'=', "-...-"},
            {'.', ".-.-.-"}, {',', "--..--"}, {'+', ".-.-."}
        };

        private DateTime m_slut = DateTime.MinValue;

        public bool Running
        {
            get { return DateTime.Now < m_slut; }
        }

        /// <summary>
        /// A dot lasts 1200/wpm ms; a dash 3 dots; 1 dot between signs, 3 between letters and 7
        /// between words.
        /// </summary>
        public void CWSendTekst(IntPtr handle, string tekst, int wpm, int tone, int volume, int x)
        {
            StringBuilder morse = new StringBuilder();
            int enheder = 0;
            foreach (string ord in tekst.ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (morse.Length > 0)
                {
                    morse.Append(" / ");
                    enheder += 7;
                }
                bool foersteBogstav = true;
                foreach (char c in ord)
                {
                    string tegn;
                    if (!m_morse.TryGetValue(c, out tegn))
                        continue;
                    if (!foersteBogstav)
                    {
                        morse.Append(' ');
                        enheder += 3;
                    }
                    foersteBogstav = false;
                    morse.Append(tegn);
                    foreach (char s in tegn)
                        enheder += s == '.' ? 2 : 4;
                    enheder--;
                }
            }
            Console.WriteLine("CW " + wpm + " WPM " + tone + " Hz: " + morse);
            m_slut = DateTime.Now.AddMilliseconds(enheder * 1200.0 / Math.Max(wpm, 1));
        }

        public void Stop()
        {
            m_slut = DateTime.MinValue;
        }
    }
}
