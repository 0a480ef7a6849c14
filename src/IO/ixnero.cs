/*
 * Writes the log as a fixed-width plain-text report. It has a header with contest, class, call,
 * month, name, three address lines and the multiplier setting, one line per QSO, and then totals
 * and a sign-off. ExportLog calls DanHeader, DanLog and DanFooter in that order on one writer. The
 * three methods share a StringBuilder that each clears before building a line. The column titles
 * in the header line up with the padding widths used in DanLog.
 */
using System;
using System.Linq;
using System.Text;
using OZ_Contest.Interfaces;
using System.IO;
using OZ_Contest.Entities;

namespace OZ_Contest.IO
{
    public class ixnero
    {
        private ILog m_Log = null;
        private StringBuilder sb = new StringBuilder(); 
        public ixnero(ILog log)
        {
            m_Log = log;
        }

        public void ExportLog(string filnavn)
        {
            using (StreamWriter sw = File.CreateText(filnavn))
            {
                DanHeader(sw);
                DanLog(sw);
                DanFooter(sw);
                sw.Flush();
                sw.Close();
            }
        }

        public void DanHeader(StreamWriter sw)
        {
            string tab = "    ";
            sb.Length = 0;
            sb.Append(tab);
            sb.Append("LOG: ");
            sb.Append(m_Log.Contest.Name);
            sb.Append(" ");
            sb.Append(m_Log.Contest.Mode);
            sb.Append(" ");
            sb.Append(m_Log.Contest.Class80m.ToString());
            sb.Append(" ");
            sb.Append(Properties.Settings.Default.Call);
            sb.Append(" ");
            // "MMM yyyy" gives the log date's abbreviated month name in the current culture
            // followed by a four-digit year.
            sb.Append(m_Log.Dato.ToString("MMM yyyy"));
            sw.WriteLine(sb.ToString());
            sw.WriteLine();
            sb.Length = 0;
            sb.Append(tab);
            sb.Append(Properties.Settings.Default.Navn);
            sw.WriteLine(sb.ToString());
            // Four extra "\r\n" are appended so the split yields at least three entries even
            // when the address has fewer lines; Environment.NewLine has no "\r" outside Windows, so
            // its empty entries would be removed. An empty address then prints "\r" lines in place
            // of text.
            string[] lines = (Properties.Settings.Default.Adresse + "\r\n\r\n\r\n\r\n").Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Exactly three address lines are always written, and any lines after the third are
            // left out.
            for (int i = 0; i < 3; i++)
            {
                sb.Length = 0;
                sb.Append(tab);
                sb.Append(lines[i]);
                sw.WriteLine(sb.ToString());
            }
            sb.Length = 0;
            
            sb.Append(tab);
            // The Multiplier setting is a string and is printed as it stands.
            sb.Append("Multiplier: "+Properties.Settings.Default.Multiplier);
            sw.WriteLine(sb.ToString());
            
            sw.WriteLine();
            sw.WriteLine("  Tid        Call        S.rap.       M.rap.        Score    Multiplier");
            //                01234567       012345678901        012   1-345        012345  6  89
            sw.WriteLine();

            
        }
        public void DanLog(StreamWriter sw)
        {
            string sent = string.Empty;
            string rcvd = string.Empty;
            foreach (Entities.QSO qso in m_Log.GetAllQSOs())
            {
                sb.Length = 0;
                sb.Append(" ");
                // The widths are time 11, call 13, each exchange 13, points right-aligned in 4 and
                // multiplier flag right-aligned in 11, matching the heading columns.
                sb.Append(qso.Tidspunkt.ToString("HH.mm").PadRight(11));
                sb.Append(qso.Callsign.Call.PadRight(13));
                // "0#" gives at least two digits: 7 becomes "07" and 123 stays "123". Unlike the
                // printed log, "-" and the mult are always appended, so Rst "599", number 7 and
                // mult "A" give "59907-A".
                sent = qso.SentRST.Rst + qso.SentNr.ToString("0#") + "-" + qso.SentMult;
                sb.Append(sent.PadRight(13));
                rcvd = qso.RcvdRST.Rst + qso.RcvdNr.ToString("0#") + "-" + qso.RcvdMult;
                sb.Append(rcvd.PadRight(13));
                sb.Append(qso.Point.ToString().PadLeft(4));
                if (qso.ErMultiplier) sb.Append("1".PadLeft(11));
                else sb.Append(" ".PadLeft(11));
                sw.WriteLine(sb.ToString());
            }
        }
        public void DanFooter(StreamWriter sw)
        {
            //01234567890123456789012345678901234567890
            string tab = "".PadRight(38);
            sw.WriteLine();
            sb.Length = 0;
            sb.Append(tab);
            sb.Append("Ialt ");
            sb.Append(m_Log.TotalPoint.ToString().PadLeft(12));
            sb.Append(m_Log.TotalMultiplier.ToString().PadLeft(11));
            sw.WriteLine(sb.ToString());
            sw.WriteLine();
            // The total is points times multipliers. For example, 150 points and 8 multipliers
            // give 1200.
            int total = m_Log.TotalPoint * m_Log.TotalMultiplier;
            sb.Length = 0;
            sb.Append(tab);
            sb.Append("Total");
            sb.Append(total.ToString().PadLeft(12));
            sw.WriteLine(sb.ToString());
            sw.WriteLine();

            //01234567890123456789012345678901234567890
            sb.Length = 0;
            // The sign-off is indented by 22 spaces.
            sb.Append("".PadRight(22));
            sb.Append("Vy 73 de " + Properties.Settings.Default.Call + ", " + Properties.Settings.Default.Navn);
            sw.WriteLine(sb.ToString());
        }
    }
}
