/*
 * Holds one contest log in memory and keeps it in step with a text file that has a header followed
 * by one semicolon-separated line per contact. Contacts enter through Add, which indexes the first
 * non-dupe contact per period and call, appends the line to the file unless LogIsLoading is set,
 * and raises PeriodeCallsEvent. Multipliers are tracked per band, in a bool grid for numbered
 * multipliers and in a dictionary for WPX prefixes, and are announced through MultiplierEvent.
 * Init, OpretLog or LoadLog must run first, because dupe checks, multipliers and point
 * recalculation all read the Contest they set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OZ_Contest.EventArguments;
using System.Windows.Forms;
using Hamradio.Interfaces;
using Hamradio;
using System.IO;
using OZ_Contest.Enums;

namespace OZ_Contest.Entities
{
    public class Log : IDisposable, Interfaces.ILog
    {
        public event DupeEventHandler DupeEvent;
        public event MultiplierEventHandler MultiplierEvent;
        public event PeriodeCallsEventHandler PeriodeCallsEvent;

        /// <summary>
        /// Maps the period number text plus the stripped call to the first contact logged under
        /// that key; for example, "2" + "OZ1ABC" gives the key "2OZ1ABC".
        /// </summary>
        Dictionary<String, Interfaces.IQSO> m_dubletDictionary = new Dictionary<string, Interfaces.IQSO>();
        List<Interfaces.IQSO> m_logList = new List<Interfaces.IQSO>();

        /// <summary>
        /// Numbered multipliers already worked, indexed [band, multiplier]: band is Periode - 1 in
        /// the range 0..3, and the multiplier value is in the range 0..9.
        /// </summary>
        bool[,] m_multipliers = new bool[4, 10];
        /// <summary>
        /// WPX prefixes already counted, keyed by (band, prefix), each holding the contact that
        /// first brought it.
        /// </summary>
        IDictionary<Tuple<int, string>, Interfaces.IQSO> m_wpxMultipliers = new Dictionary<Tuple<int, string>, Interfaces.IQSO>();
        /// <summary>
        /// While this is true, Add keeps contacts in memory only, without writing to the file or
        /// raising PeriodeCallsEvent.
        /// </summary>
        bool m_logIsLoading = false;
        string m_filename = string.Empty;
        Hamradio.CallsignFactory m_callsignFactory = new Hamradio.CallsignFactory();
        /// <summary>
        /// The own call from the settings in stripped form, set by Init; BeregnPoint gives no
        /// points to contacts with this call.
        /// </summary>
        string m_strippedCall = string.Empty;
        Interfaces.IContest m_contest = null;
        Interfaces.IContestFactory m_contestFactory = new ContestFactory();

        public Log()
        {
        }
        public string StrippedCall
        {
            get { return m_strippedCall; }
            set { m_strippedCall = value; }
        }
        public string Filename
        {
            get { return m_filename; }
            set { m_filename = value; }
        }
        public DateTime Dato { get; set; }
        public bool LogIsLoading
        {
            get { return m_logIsLoading; }
            set { m_logIsLoading = value; }
        }
        public int TotalPoint { get { return m_logList.Sum( x => x.Point); } }
        /// <summary>
        /// Counts the contacts whose ErMultiplier flag is set, not the entries in the multiplier
        /// tables.
        /// </summary>
        public int TotalMultiplier { get { return m_logList.Count(x => x.ErMultiplier); } }
        public int TotalSum
        {
            get
            {
                int mult = TotalMultiplier;
                // With no multipliers the score is the point sum alone: 20 points and 0
                // multipliers give 20, while 20 points and 3 multipliers give 60.
                if (mult == 0) mult = 1;
                return mult * TotalPoint;
            }
        }
        public Enums.Class80m Class80m { get;  set; }
        public bool IsQRP
        {
            get
            {
                return Class80m == OZ_Contest.Enums.Class80m.QRP;
            }
        }
        public CallsignFactory CallsignFactory
        {
            get { return m_callsignFactory; }
            set { m_callsignFactory = value; }
        }
        public Interfaces.IContest Contest { get { return m_contest; } }
        public void OnDupe(DubletEventArgs e)
        {
            if (DupeEvent != null)
            {
                DupeEvent(this, e);
            }
        }
        public void OnMultiplier(MultiplierEventArgs e)
        {
            if (MultiplierEvent != null)
            {
                MultiplierEvent(this, e);
            }
        }
        /// <summary>
        /// Clears both multiplier tables and then raises a reset MultiplierEvent.
        /// </summary>
        private void ResetMultipliers()
        {
            for (int b = 0; b < 4; b++)
            {
                for (int m = 0; m < 10; m++)
                {
                    m_multipliers[b, m] = false;
                }
            }
            m_wpxMultipliers.Clear();
            OnMultiplier(new MultiplierEventArgs(reset: true));
        }

        /// <summary>
        /// A key match counts as a dupe only when the stored contact has a different sent number,
        /// so the stored contact checked again with its own number is not a dupe. The periode text
        /// must take the key form that Add uses, which is the number's ToString.
        /// </summary>
        public bool ErDublet(string periode, ICallsign Call, int sentNr)
        {
            if (m_dubletDictionary.ContainsKey(periode + Call.StrippedCall))
            {
                Interfaces.IQSO q = m_dubletDictionary[periode + Call.StrippedCall];
                if (q.SentNr == sentNr)
                    return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Turns the time text into a period through Contest.GetPeriode, so the log must be
        /// initialised first. The result goes to DupeEvent in a DubletEventArgs unless callEvent is
        /// false, and the same value is returned.
        /// </summary>
        public bool CheckForDupe(string dnt, string call, int sentNr, bool callEvent = true)
        {
            int periode = Contest.GetPeriode(dnt);
            ICallsign callSign = CallsignFactory.GetCallsign(call);
            DubletEventArgs e = new DubletEventArgs();
            e.ErDublet = ErDublet(periode.ToString(), callSign, sentNr);
            if (callEvent)
                OnDupe(e);
            return e.ErDublet;
        }
        /// <summary>
        /// The first contact per period and call enters the dupe index. Dupes and contacts in
        /// period 0 or below are kept in the list but never indexed, so they cannot make later
        /// contacts dupes.
        /// </summary>
        public void Add(Interfaces.IQSO qso)
        {
            if (!ErDublet(qso.Periode.ToString(), qso.Callsign, qso.SentNr))
            {
                if (qso.Periode > 0)
                    m_dubletDictionary.Add(qso.Periode.ToString() + qso.Callsign.StrippedCall, qso);
            }

            m_logList.Add(qso);
            // The DNT setting follows the time of the contact added last.
            Properties.Settings.Default.DNT = qso.Tidspunkt;
            if (!LogIsLoading)
            {
                // Each live contact is appended as one log line, and then PeriodeCallsEvent gets
                // the updated worked list for that contact's period.
                SaveQSO(qso);
                PeriodeCallseventArgs e = new PeriodeCallseventArgs();
                e.periodeCallList = GetPeriodeCallList(qso.Periode);
                OnPeriodeCalls(e);
            }
        }
        /// <summary>
        /// Only appends to the list, with no dupe index entry, no file write and no event.
        /// </summary>
        public void AddQso(Interfaces.IQSO qso)
        {
            m_logList.Add(qso);
        }
        /// <summary>
        /// Only the first contact with that sent number is replaced; if there is none, FindIndex
        /// gives -1 and the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetQso(Interfaces.IQSO qso)
        {
            // The contact with the same sent number is replaced, wherever the numbering started.
            m_logList[m_logList.FindIndex(q => q.SentNr == qso.SentNr)] = qso;
        }
        private void OnPeriodeCalls(PeriodeCallseventArgs e)
        {
            if (PeriodeCallsEvent != null)
            {
                PeriodeCallsEvent(this, e);
            }   
        }

        /// <summary>
        /// Builds one entry per distinct stripped call in the whole log, in call order, and marks
        /// an entry worked only if some contact with that call falls in period p. For example, OZ1A
        /// worked in periods 1 and 3 is listed once, and for p = 2 it stays unworked.
        /// </summary>
        private Dictionary<string, PeriodeCall> GetPeriodeCallList(int p)
        {
            Dictionary<string, PeriodeCall> periodeCallList = new Dictionary<string,PeriodeCall>();
            if (m_logList.Count == 0) return periodeCallList;
            foreach (QSO q in m_logList.OrderBy(q => q.Callsign.StrippedCall)) // I flere times slot kan samme call være kaldt, skal bare medtages én gang.
            {
                if (!periodeCallList.Keys.Contains(q.Callsign.StrippedCall))
                {
                    periodeCallList.Add(q.Callsign.StrippedCall, new PeriodeCall(false, q)); 
                }
            }

            foreach (QSO q in m_logList.Where(q => q.Periode == p))
            {
                periodeCallList[q.Callsign.StrippedCall].m_wkd = true;
            }
            return periodeCallList;
        }

        /// <summary>
        /// Lazily yields each contact cast to QSO, and the cast throws InvalidCastException for an
        /// IQSO of another class.
        /// </summary>
        public IEnumerable<QSO> GetAllQSOs()
        {
            foreach (var q in m_logList)
            {
                yield return (QSO)q;
            }
        }
        /// <summary>
        /// Resets the log for a new contest and file: the own call comes from the Call setting, the
        /// list and dupe index are emptied, the date is set and the multipliers cleared. The QsoNr
        /// setting goes back to 0 and is saved at once. The print cursor of GetNextQSO is not reset
        /// here.
        /// </summary>
        public void Init(Interfaces.IContest contest, string filename)
        {
            m_contest = contest;
            Filename = filename;
            Hamradio.Interfaces.ICallsign egetCall = m_callsignFactory.GetCallsign(Properties.Settings.Default.Call);
            m_strippedCall = egetCall.StrippedCall;
            m_logList.Clear();
            m_dubletDictionary.Clear();
            SetDato();
            ResetMultipliers(); 
            Properties.Settings.Default.QsoNr = 0;
            Properties.Settings.Default.Filename = filename;
            Properties.Settings.Default.Save();
        }

        private void SaveQSO(Interfaces.IQSO qso)
        {
            // The file is opened in append mode for each contact, so every saved line reaches the
            // file before the next contact is logged.
            using (StreamWriter outfile = new StreamWriter(Filename, true))
            {
                outfile.WriteLine(qso.ToLogString());
                outfile.Flush();
                outfile.Close();
            }
        }

        /// <summary>
        /// Runs Init and then overwrites the file with just a header built from the current
        /// settings.
        /// </summary>
        public void OpretLog(Interfaces.IContest contest, string filename)
        {
            Init(contest, filename);
            using (StreamWriter outfile = new StreamWriter(Filename, false))
            {
                WriteLogHeader(outfile);
                outfile.Flush();
                outfile.Close();
            }
        }

        /// <summary>
        /// Rewrites the whole log by writing the header and all contacts to kopilog.txt in the
        /// file's folder, then deleting the original and moving the copy into its place. If the
        /// delete fails, a message is shown and the copy stays beside the original. Filename is set
        /// only after a successful move.
        /// </summary>
        public void SaveLogViaKopi(string filename)
        {
            string kopilog = "kopilog";
            string folder = Path.GetDirectoryName(filename);
            using (StreamWriter outFile = new StreamWriter(folder + "\\\\" + kopilog + ".txt", false))
            {
                WriteLogHeader(outFile);
                foreach (QSO q in m_logList)
                {
                    outFile.WriteLine(q.ToLogString());
                }
                outFile.Flush();
                outFile.Close();
            }
            try
            {
                System.IO.File.Delete(filename);
            }
            catch (Exception e)
            {
                MessageBox.Show("Systemfejl. Kopifil ikke slettet." + e.Message);
                return;
            }
            try
            {
                System.IO.File.Move(folder + "\\\\" + kopilog + ".txt", filename);
                Filename = filename;
            }
            catch (Exception e)
            {
                MessageBox.Show("Systemfejl. Kopifil ikke fundet." + e.Message);
            }
        }
        private static void WriteLogHeader(StreamWriter outfile)
        {
            // The header always comes from the current settings, so a rewrite after LoadLog
            // carries the header values that LoadLog put into the settings.
            Interfaces.ILogHeader logHeader = new LogHeader();
            logHeader.SettingsToLogHeader();
            logHeader.Write(outfile);
        }

        /// <summary>
        /// Reads and validates the header and copies it into the settings; Init then clears the
        /// log, and each remaining line is parsed, added and checked for multipliers. Any exception
        /// while loading, such as a short line or a non-numeric multiplier, becomes fejltekst with
        /// a false result and an empty Filename, and the stream is closed in every case. Add writes
        /// each line back to the file unless the caller has set LogIsLoading.
        /// </summary>
        public bool LoadLog(string filnavn, ref string fejltekst)
        {
            string linie;
            StreamReader stream = System.IO.File.OpenText(filnavn);
            try
            {
                Interfaces.ILogHeader logHeader = new LogHeader();
                Interfaces.IContest contest = null;
                bool retval = logHeader.Read(stream, ref fejltekst);
                if (retval)
                {
                    // A header that is read but not valid stops loading with Valider's text.
                    retval = logHeader.Valider(m_callsignFactory, ref contest, ref fejltekst);
                }
                if (!retval)
                    return false;
                logHeader.LogHeaderToSettings();
                // Only the 80 m tests carry a power class, and a Class80m setting that does not
                // parse falls back to QRO.
                if (contest.Type == ContestType.Aktivitetstest80mCW || contest.Type == ContestType.Aktivitetstest80mSSB)
                {
                    Enums.Class80m class80m;
                    retval = Enum.TryParse<Enums.Class80m>(OZ_Contest.Properties.Settings.Default.Class80m, out class80m);
                    contest.Class80m = retval ? class80m : Enums.Class80m.QRO;
                }
                Init(contest, filnavn);
                
                while (!stream.EndOfStream)
                {
                    linie = stream.ReadLine();
                    Interfaces.IQSO qso = new QSO(linie, m_callsignFactory);
                    Add(qso);
                    // The flag stored in the line is replaced by a fresh multiplier check in file
                    // order, so the first contact with each multiplier gets it.
                    qso.ErMultiplier = OpdaterMultipliers(qso);
                }
                // Init set the date while the list was empty, so this sets it again from the first
                // loaded contact.
                SetDato();
            }
            catch (Exception e)
            {
                fejltekst = "Kan ikke læse qso'er: " + e.Message;
                m_filename = string.Empty;
                return false;
            }
            finally
            {
                stream.Close();
            }
            return true;
        }

        private void SetDato()
        {
            // The log date is the date of the first contact in the list, or today for an empty
            // log.
            if (m_logList.Count == 0)
            {
                Dato = DateTime.Now.Date;
            }
            else
            {
                Dato = m_logList[0].Tidspunkt.Date;
            }
        }

        /// <summary>
        /// Sets ErMultiplier to false, then decides whether the contact brings a new multiplier on
        /// its band, where band is Periode - 1. Without WPX prefixes, an empty RcvdMult or a
        /// contest without multiplier fields gives false, and a period of 0 or below always gives
        /// false. For example, Periode 2 with RcvdMult "3" marks [1, 3] and returns true the first
        /// time and false after that.
        /// </summary>
        public bool OpdaterMultipliers(Interfaces.IQSO qso)
        {
            qso.ErMultiplier = false;
            if(!this.Contest.WpxPfxMultipliers)
            { 
                if (qso.RcvdMult.Length == 0) return false;
                if (!this.Contest.HarMultFelter) return false;
            }
            if (qso.Periode < 1) return false;
            int band = qso.Periode - 1;
            if (this.Contest.HarMultFelter)
            { 
                // A received multiplier equal to the own Multiplier setting never counts, and it
                // returns before any WPX check.
                if (qso.RcvdMult == Properties.Settings.Default.Multiplier)
                {
                    return false;
                }
                // int.Parse throws for text that is not a number, and a value outside 0..9 or a
                // band outside 0..3 throws IndexOutOfRangeException.
                int mult = int.Parse(qso.RcvdMult);
                if (!m_multipliers[band, mult])
                {
                    m_multipliers[band, mult] = true;
                    OnMultiplier(new MultiplierEventArgs(band, mult));
                    return true;
                }
            }
            // A numbered multiplier that was already worked falls through to here, so in a contest
            // with both kinds a new prefix can still make the contact a multiplier. The key uses
            // the callsign's own WpxPfx, not the QSO property of that name.
            if (this.Contest.WpxPfxMultipliers)
            {
                Tuple<int, string> m = new Tuple<int, string>(band, qso.Callsign.WpxPfx);
                if (!m_wpxMultipliers.Keys.Contains(m))
                {
                    m_wpxMultipliers.Add(m, qso);
                    OnMultiplier(new MultiplierEventArgs(band, 0, qso.Callsign.WpxPfx));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Cursor for stepping through the contacts in list order with GetNextQSO, which ResetQsoNr
        /// sets back to the start.
        /// </summary>
        int m_PrintQsonr = 0;
        public Interfaces.IQSO GetNextQSO()
        {
            // Returns null once every contact has been handed out.
            if (m_PrintQsonr < m_logList.Count)
            {
                return m_logList[m_PrintQsonr++];
            }
            else
                return null;
        }
        public void ResetQsoNr()
        {
            m_PrintQsonr = 0;
        }

        /// <summary>
        /// Gives the sent number of the contact added last, not the highest one, and 0 for an empty
        /// log.
        /// </summary>
        public int getLastQsoNr()
        {
            if (m_logList.Count < 1) return 0;
            Interfaces.IQSO q = m_logList.Last();
            return q.SentNr;
        }
        /// <summary>
        /// Detaches all event subscribers and drops the collections.
        /// </summary>
        public void Dispose()
        {
            DupeEvent = null;
            MultiplierEvent = null;
            PeriodeCallsEvent = null;
            m_dubletDictionary = null;
            m_logList = null;
            m_multipliers = null;
            m_wpxMultipliers.Clear();
            m_wpxMultipliers = null;
        }
        /// <summary>
        /// Recomputes the period and points of every contact from its time, then rewrites the file
        /// through SaveLogViaKopi; the dupe flags are used as they are stored.
        /// </summary>
        public void GenBeregnPoint()
        {
            
            foreach ( var q in m_logList)
            {
                int periode = Contest.GetPeriode(q.Tidspunkt);
                q.Periode = periode;
                q.BeregnPoint(this);
            }
            SaveLogViaKopi(Filename);
        }
        /// <summary>
        /// A linear search that returns the first contact with this sent number, or null.
        /// </summary>
        public Interfaces.IQSO GetQSO(int sendtNr)
        {
            foreach (var q in m_logList)
            {
                if (q.SentNr == sendtNr)
                    return q;
            }
            return null;
        }
    }
}
