/*
 * Writes every QSO in the log to a text file in ADIF tag form, with each field written as
 * <NAME:length>value. ExportLog creates or overwrites the file, optionally writes a header, then
 * writes one record per QSO ended by <EOR>. WriteField formats a single field in one shared
 * StringBuilder and returns its text. WriteMultilineField turns a multi-line setting into repeated
 * fields of the same name.
 */
using System;
using System.Linq;
using System.Text;
using OZ_Contest.Interfaces;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;

namespace OZ_Contest.IO
{
    class Adif
    {
        private ILog m_Log = null;
        private StringBuilder sb = new StringBuilder(); 
        public Adif(ILog log)
        {
            m_Log = log;
        }

        public void ExportLog(string filnavn, string version)
        {
            using (StreamWriter sw = File.CreateText(filnavn))
            {
                // The header is skipped only when version is exactly "1.0". In that case the file
                // starts directly with QSO records and has no ADDRESS or CONTEST_ID lines.
                if(version != "1.0")
                {
                    sw.WriteLine("Denne fil er dannet med OZ Contest rev. "+Assembly.GetExecutingAssembly().GetName().Version.ToString());
                    sw.WriteLine(WriteField("ADIF", version));
                    WriteMultilineField("ADDRESS", Properties.Settings.Default.Adresse, sw);
                    sw.WriteLine(WriteField("CONTEST_ID", m_Log.Contest.Name));
                    sw.WriteLine("<EOH>");
                }
                foreach (Entities.QSO qso in m_Log.GetAllQSOs())
                {
                    sw.Write(WriteField("CALL", qso.Callsign.Call.ToString()));
                    // Formatting uses en-US culture, so the decimal separator is always a point
                    // whatever the machine locale. For example, 3.5 MHz is written as "3.500".
                    sw.Write(WriteField("FREQ", qso.MHz.ToString("#0.000", CultureInfo.GetCultureInfo("en-US"))));
                    // Substring(1) drops the first character of the band enum's name, and the rest
                    // is written as BAND.
                    sw.Write(WriteField("BAND", qso.Band.ToString().Substring(1)));
                    sw.Write(WriteField("MODE", qso.Mode.ToString()));
                    sw.Write(WriteField("OPERATOR", Properties.Settings.Default.Call));
                    sw.Write(WriteField("QSO_DATE", qso.Tidspunkt.Date.ToString("yyyyMMdd")));
                    sw.Write(WriteField("TIME_ON", qso.Tidspunkt.ToString("HHmmss")));
                    sw.Write(WriteField("RST_SENT", qso.SentRST.Rst));
                    sw.Write(WriteField("STX", qso.SentNr.ToString()));
                    sw.Write(WriteField("RST_RCVD", qso.RcvdRST.Rst));
                    sw.Write(WriteField("SRX", qso.RcvdNr.ToString()));
                    sw.Write(WriteField("COMMENT", m_Log.Contest.Name));
                    sw.WriteLine("<EOR>");
                }
                sw.Flush();
                sw.Close();
            }
        }
        private string WriteField(string name, string value)
        {
            // A null value returns an empty string, so the field is left out entirely rather than
            // written with length 0.
            if (value == null) return string.Empty;
            sb.Length = 0;
            sb.Append("<" + name.ToUpper() + ":");
            // The length counts characters of value. For example, CALL "OZ1ABC" becomes
            // "<CALL:6>OZ1ABC".
            sb.Append(value.Length.ToString());
            sb.Append(">");
            sb.Append(value);
            return sb.ToString();
        }
        private void WriteMultilineField(string name, string value, StreamWriter sw)
        {
            string[] splitValue = new String[] { "\n" };
            // Splitting on "\n" alone leaves a trailing "\r" inside each line, where it is counted
            // in the field length. Blank lines are dropped.
            string[] lines = value.Split(splitValue, StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                sw.WriteLine(WriteField(name, line));
            }
        }
    }
}
