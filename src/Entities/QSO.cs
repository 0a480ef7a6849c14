/*
 * Represents one contact and converts it to and from the semicolon-separated line that the log
 * file holds. ToLogString writes fourteen fields in a fixed order, followed by a trailing
 * semicolon: time, band, mode, call, sent report, number and multiplier, received report, number
 * and multiplier, period, points, an M flag and a D flag. The string constructor reads them back
 * by position, and BeregnPoint scores the contact from its fields and the contest of the given
 * log.
 */
using System;
using System.Linq;
using System.Text;
using Hamradio;
using Hamradio.Interfaces;
using Hamradio.Enums;
using OZ_Contest.Interfaces;

namespace OZ_Contest.Entities
{
    public class QSO : QsoBase, IQSO, IDisposable
    {
        int m_sentNr = 0;
        string m_sentMult = string.Empty; // Kun relevant i Skandinavisk Aktivitetstest.
        int m_rcvdNr = 0;
        string m_rcvdMult = string.Empty; // Kun relevant i Skandinavisk Aktivitetstest.
        int m_point = 0;
        bool m_erMultiplier = false;
        bool m_erDublet = false;
        int m_periode = 0;
        string m_wpxPfx = string.Empty;
        #region Constructors

        public QSO()
        {
        }

        public QSO(
             DateTime tidspunkt,
             ICallsign callsign,
             BandType band,
             ModeType mode,
             IRST sentRST,
             int sentNr,
             string sentMult,
             IRST rcvdRST,
             int rcvdNr,
             string modtMult,
             int periode,
             int point,
             bool erMultiplier,
             bool erDublet) : base(callsign, mode, band, tidspunkt, sentRST,rcvdRST)
        {
            m_sentNr = sentNr;
            m_sentMult = sentMult;
            m_rcvdNr = rcvdNr;
            m_rcvdMult = modtMult;
            m_periode = periode;
            m_point = point;
            m_erMultiplier = erMultiplier;
            m_erDublet = erDublet;
        }


        /// <summary>
        /// Drops the callsign and both reports that the base class holds.
        /// </summary>
        public void Dispose()
        {
            Callsign = null;
            SentRST = null;
            RcvdRST = null;
        }
        #endregion
        #region Properties
        public int SentNr { get { return m_sentNr; } set { m_sentNr = value; } }
        public string SentMult { get { return m_sentMult; } set { m_sentMult = value; } }
        public int RcvdNr { get { return m_rcvdNr; } set { m_rcvdNr = value; } }
        public string RcvdMult { get { return m_rcvdMult; } set { m_rcvdMult = value; } }
        public int Point { get { return m_point; } set { m_point = value; } }
        public bool ErMultiplier { get { return m_erMultiplier; } set { m_erMultiplier = value; } }
        public bool ErDublet { get { return m_erDublet; } set { m_erDublet = value; } }
        public int Periode { get { return m_periode; } set { m_periode = value; } }
        public string WpxPfx { get { return m_wpxPfx; } set { m_wpxPfx = value; } }
        #endregion
        /// <summary>
        /// A shorter display line without band, mode, period, points or flags; numbers are
        /// zero-padded to three digits, so 7 shows as 007 and 1234 stays 1234.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;
            s.Append(Tidspunkt.ToString("g"));
            s.Append(";");
            s.Append(Callsign.Call.PadRight(20));
            s.Append(";");
            s.Append(SentRST.Rst.PadRight(3));
            s.Append(";");
            s.Append(m_sentNr.ToString("000"));
            s.Append(";");
            s.Append(m_sentMult);
            s.Append(";");
            s.Append(RcvdRST.Rst.PadRight(3));
            s.Append(";");
            s.Append(m_rcvdNr.ToString("000"));
            s.Append(";");
            s.Append(m_rcvdMult);
            return s.ToString();
        }
        public string ToLogString()
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;
            // Format "g" is the current culture's short date and time, and the constructor's
            // DateTime.TryParse reads it back with the current culture too.
            s.Append(Tidspunkt.ToString("g"));
            s.Append(";");
            s.Append(Band.ToString().PadRight(5));
            s.Append(";");
            s.Append(Mode.ToString().PadRight(7));
            s.Append(";");

            s.Append(Callsign.Call.PadRight(20));
            s.Append(";");
            s.Append(SentRST.Rst.PadRight(3));
            s.Append(";");
            s.Append(m_sentNr.ToString("000"));
            s.Append(";");
            s.Append(m_sentMult);
            s.Append(";");
            s.Append(RcvdRST.Rst.PadRight(3));
            s.Append(";");
            s.Append(m_rcvdNr.ToString("000"));
            s.Append(";");
            s.Append(m_rcvdMult);
            s.Append(";");
            s.Append(m_periode);
            s.Append(";");
            // Points are padded to two characters, and the M and D flags are written as a letter
            // or a space.
            s.Append(Point.ToString().PadRight(2));
            s.Append(";");
            s.Append(m_erMultiplier ? "M" : " ");
            s.Append(";");
            s.Append(m_erDublet ? "D" : " ");
            // The trailing semicolon gives Split an extra, empty last field, which the constructor
            // reads as WpxPfx.
            s.Append(";");
            return s.ToString();
        }

        /// <summary>
        /// Parses a line by position with no length check, so fewer than fifteen fields throws
        /// IndexOutOfRangeException. Text that does not parse leaves the time at DateTime.MinValue
        /// and the numbers at 0.
        /// </summary>
        public QSO(string s, ICallsignFactory callsignFactory)
        { // Konstruktor til at generere en QSO fra en log læse streng.
            bool retval;
            char[] separator = { ';' };
            string[] streng = s.Split(separator);
            int i = 0;
            DateTime dnt = DateTime.MinValue;
            retval = DateTime.TryParse(streng[i], out dnt);
            Tidspunkt = dnt;
            i++;
            Band = Hamradio.Common.Utils.GetBandType(streng[i].Trim());
            i++;
            Mode = Hamradio.Common.Utils.GetModeType(streng[i].Trim());
            i++;
            // Only trailing blanks are trimmed from the padded call.
            Callsign = callsignFactory.GetCallsign(streng[i].TrimEnd());
 
            i++;
            SentRST = new RST(streng[i].Trim(), Mode);
            i++;
            int sentNr = 0;
            retval = int.TryParse(streng[i], out sentNr);
            SentNr = sentNr;
            // Each parsed sent number is stored in the QsoNr setting, so after loading a log it
            // holds the number from the last line.
            if (retval)
            {
                Properties.Settings.Default.QsoNr = sentNr;
            }
            
            i++;
            // The multiplier fields are kept as read, without trimming.
            SentMult = streng[i];
            i++;
            RcvdRST = new RST(streng[i].Trim(), Mode);
            i++;
            int rcvdNr = 0;
            retval = int.TryParse(streng[i], out rcvdNr);
            RcvdNr = rcvdNr;
            i++;
            RcvdMult = streng[i];
            i++;

            int periode = 0;
            retval = int.TryParse(streng[i], out periode);
            this.Periode = periode;
            i++;
            int point = 0;
            retval = int.TryParse(streng[i], out point);
            Point = point;
            i++;
            ErMultiplier = (streng[i].Trim().ToUpper() == "M");
            i++;
            // Only a "D" in the field marks a dupe, as ToLogString writes it.
            ErDublet = (streng[i].Trim().ToUpper() == "D");
            i++;
            WpxPfx = streng[i];
        }



        /// <summary>
        /// For a contest with multiplier fields, complete received and sent exchanges give 2
        /// points, Callsign.ErQrp adds 1 and a QRP log class adds 1, for at most 4. Otherwise, a
        /// complete exchange in both directions gives 2.
        /// </summary>
        public int BeregnPoint(ILog log)
        {// Det er en forudsætning, at log.Contest.GetPeriode er sat op korrekt.
            int point = 0;
            if (log.Contest.HarMultFelter) // Gælder for OZ Aktivitetstest og OZ Julecontest
            {
                if (this.Callsign.ErValid && this.RcvdRST.ErValid() && RcvdNr > 0 && RcvdMult.Length > 0) point++;
                if (this.SentRST.ErValid() && SentNr > 0 && SentMult.Length > 0) point++;

                if (this.Callsign.ErQrp) point++;
                // The log class is read from the contest, which LoadLog sets only for the 80 m
                // tests.
                if (log.Contest.Class80m == OZ_Contest.Enums.Class80m.QRP) point++;
            }
            else
            {
                if (this.Callsign.ErValid && this.RcvdRST.ErValid() && this.RcvdNr > 0 && this.SentRST.ErValid() && this.SentNr > 0)
                { // Vi skal også have et callsign.
                    point = 2;
                }                
            }
            if (Callsign.StrippedCall == log.StrippedCall) point = 0; // logkaldt sig selv tæller ikke
            if (ErDublet) point = 0; // Dublet kaldsignaler tæller ikke.

            // With TestUdenForTest on, the points are stored and returned before the period check,
            // so contacts in period 0 keep their score.
            if (Properties.Settings.Default.TestUdenForTest)
            {
                Point = point;
                return point;
            }
            if (Periode == 0) point = 0; // Kun periode QSO'er giver point.
            
            Point = point;

            return point;
        }
    }
}
