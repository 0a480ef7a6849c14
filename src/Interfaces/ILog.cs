/*
 * The contract of the contest log that the entry code works through: adding and replacing
 * contacts, dupe and multiplier checks, totals, creating, loading and rewriting the file, and the
 * three events.
 */
using System;
using System.Collections.Generic;
using Hamradio;
using OZ_Contest.Entities;
using OZ_Contest.EventArguments;

namespace OZ_Contest.Interfaces
{
    public interface ILog 
    {
        CallsignFactory CallsignFactory { get; set; }
        string Filename { get; set; }
        DateTime Dato { get; set; }
        bool LogIsLoading { get; set; }
        string StrippedCall { get; set; }
        int TotalMultiplier { get;  }
        int TotalPoint { get; }
        int TotalSum { get; }

        event DupeEventHandler DupeEvent;
        event MultiplierEventHandler MultiplierEvent;
        event PeriodeCallsEventHandler PeriodeCallsEvent;

        /// <summary>
        /// Add indexes the contact for dupes, saves it and raises PeriodeCallsEvent, while AddQso
        /// only appends it to the list.
        /// </summary>
        void Add(IQSO qso);
        void AddQso(IQSO qso);
        /// <summary>
        /// The time text and sent number feed the period and dupe check, and callEvent false keeps
        /// DupeEvent quiet.
        /// </summary>
        bool CheckForDupe(string dnt, string call, int sentNr, bool callEvent = true);
        void Dispose();
        bool ErDublet(string periode, Hamradio.Interfaces.ICallsign Call, int sentNr);
        bool OpdaterMultipliers(IQSO qso);
        IEnumerable<QSO> GetAllQSOs();
        /// <summary>
        /// GetNextQSO steps through the contacts and returns null at the end, and ResetQsoNr
        /// restarts it.
        /// </summary>
        IQSO GetNextQSO();
        IQSO GetQSO(int sendtNr);
        void Init(IContest contest, string filename);
        void OnDupe(DubletEventArgs e);
        void OnMultiplier(MultiplierEventArgs e);
        void OpretLog(IContest contest, string filename);
        void ResetQsoNr();
        void SaveLogViaKopi(string filename);
        IContest Contest { get;}
        bool IsQRP { get; }
        void GenBeregnPoint();
        int getLastQsoNr();
        bool LoadLog(string filnavn, ref string fejltekst);
        void SetQso(IQSO qso);
    }
}
