/*
 * Writes the log as a Cabrillo 3.0 text file: header lines built from settings and the log's
 * contest, one fixed-width QSO line per contact, then END-OF-LOG. ExportLog calls the header
 * writers in a fixed order, each appending lines to the same StreamWriter. OffTime, SoapBox and
 * QsoHeader write nothing. The power category is chosen from the Klasse setting, and the QRP flag
 * overrides it.
 */
using System;
using OZ_Contest.Interfaces;
using System.IO;
using System.Windows.Forms;

namespace OZ_Contest.IO
{
    public class Cabrillo
    {
        private ILog m_Log = null;
        public Cabrillo(ILog log)
        {
            m_Log = log;
        }

        internal void ExportLog(string filnavn)
        {
            // File.CreateText creates or overwrites filnavn, and the using block disposes the
            // writer even if a write throws.
            using (StreamWriter sw = File.CreateText(filnavn))
            {
                StartOfLog(sw);
                Callsign(sw);
                Category(sw);
                ClaimedScore(sw);
                Contest(sw);
                CreatedBy(sw);
                Name(sw);
                Address(sw);
                OffTime(sw);
                SoapBox(sw);
                foreach (Entities.QSO qso in m_Log.GetAllQSOs())
                {
                    QsoData(sw, qso);

                }
         
                EndOfLog(sw);
                sw.Flush();
                sw.Close();
            }
        }
        /// <summary>
        /// Legal values: 3.0
        /// </summary>
        /// <param name="sw"></param>
        private void StartOfLog(StreamWriter sw)
        {
            sw.WriteLine("START-OF-LOG: 3.0");
        }
        private void EndOfLog(StreamWriter sw)
        {
            sw.WriteLine("END-OF-LOG:");
        }
        private void Callsign(StreamWriter sw)
        {
            sw.WriteLine("CALLSIGN: " + Properties.Settings.Default.Call);
        }
        private void Category(StreamWriter sw)
        {
            // As in the ADIF export, the first character of the band enum's name is dropped, and
            // the rest is upper-cased.
            sw.WriteLine("CATEGORY-BAND: " + m_Log.Contest.Band.ToString().ToUpper().Substring(1));
            sw.WriteLine("CATEGORY-MODE: " + m_Log.Contest.Mode.ToString().ToUpper());
            // "LOW" is returned only when Klasse is none of "A" to "D" and QRP is off.
            string power = SetPowerText("LOW");
            sw.WriteLine("CATEGORY-POWER: " + power);
        }
      
        /// <summary>
        /// The checks run in order and later ones overwrite earlier ones. Klasse holds one value,
        /// so at most one of the first four matches, and a true QRP flag wins over all of them. For
        /// example, Klasse "A" with QRP true gives "QRP".
        /// </summary>
        private string SetPowerText(string power)
        {
            if (Properties.Settings.Default.Klasse == "A")
            {
                power = "HIGH";
            }
            if (Properties.Settings.Default.Klasse == "B")
            {
                power = "LOW";
            }
            if (Properties.Settings.Default.Klasse == "C")
            {
                power = "QRP";
            }
            if (Properties.Settings.Default.Klasse == "D")
            {
                power = "SWL";
            }
            if (Properties.Settings.Default.QRP)
            {
                power = "QRP";
            }
            return power;
        }

        private void ClaimedScore(StreamWriter sw)
        {
            sw.WriteLine("CLAIMED-SCORE: " + m_Log.TotalSum.ToString());
        }
        private void Contest(StreamWriter sw)
        {
            sw.WriteLine("CONTEST: " + m_Log.Contest.Name);
        }
        private void CreatedBy(StreamWriter sw)
        {
            sw.WriteLine("CREATED-BY: " + Application.ProductName + " " + Application.ProductVersion);
        }
        private void Name(StreamWriter sw)
        {
            sw.WriteLine("NAME: " + Properties.Settings.Default.Navn);
        }
        private void Address(StreamWriter sw)
        {
            string[] splitValue = new String[] { "\n" };
            // RemoveEmptyEntries drops blank lines, but a "\r" before each "\n" stays at the end
            // of the written ADDRESS line.
            string[] lines = Properties.Settings.Default.Adresse.Split(splitValue, StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                if (line != string.Empty)
                {
                    sw.Write("ADDRESS: ");
                    sw.WriteLine(line);
                }
            }
        }
        private void OffTime(StreamWriter sw)
        {
        }
        private void SoapBox(StreamWriter sw)
        {
        }
        private void QsoHeader(StreamWriter sw)
        {
        }
        private void QsoData(StreamWriter sw, Entities.QSO qso)
        {
         
          
            sw.Write("QSO: ");
            // The custom format "#####" prints no decimals and no leading zeros, so 3525 kHz gives
            // "3525", padded to " 3525". A value of 0 formats as empty text and becomes five
            // spaces.
            sw.Write(qso.kHz.ToString("#####").PadLeft(5));
            sw.Write(" ");
            // Every mode other than CW is written as PH.
            sw.Write(qso.Mode == global::Hamradio.Enums.ModeType.CW ? "CW" : "PH");
            sw.Write(" ");
            sw.Write(qso.Tidspunkt.ToString("yyyy-MM-dd HHmm"));
            sw.Write(" ");
            // Padding to 13 characters keeps later columns aligned. PadRight never truncates, so a
            // longer call shifts the rest of the line right.
            sw.Write(Properties.Settings.Default.Call.PadRight(13));
            sw.Write(" ");
            sw.Write(qso.SentRST.ToString().PadLeft(3));
            sw.Write(" ");
            // In contests with mult fields the exchange is number/mult. For example, SentNr 12
            // with SentMult "K" gives "12/K", padded to five characters.
            string nr = qso.SentNr.ToString() + (m_Log.Contest.HarMultFelter ? "/" + qso.SentMult : string.Empty);
            sw.Write(nr.PadRight(5));
            sw.Write("  ");
            sw.Write(qso.Callsign.ToString().PadRight(13));
            sw.Write(" ");
            sw.Write(qso.RcvdRST.ToString().PadLeft(3));
            sw.Write(" ");
            string rcvd = qso.RcvdNr.ToString() + (m_Log.Contest.HarMultFelter ? "/" + qso.RcvdMult : string.Empty);
            sw.Write(rcvd.PadRight(5));
            // Each QSO line ends with a constant 0 field.
            sw.Write(" 0");
            sw.WriteLine();
        }
    }
}
