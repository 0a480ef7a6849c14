/*
 * The log file's header: its fields, copying them to and from the application settings, writing
 * and reading them, and Valider, which also supplies the matching contest.
 */
using System.IO;
using Hamradio.Interfaces;

namespace OZ_Contest.Interfaces
{
    public interface ILogHeader
    {
        string Revision { get; set; }
        string Call { get; set; }
        string Contest { get; set; }
        string Qrp { get; set; }
        string Klub { get; set; }
        string Multiplier { get; set; }
        string Klasse { get; set; }
        bool LogHeaderToSettings();
        bool SettingsToLogHeader();
        void Write( StreamWriter outfile );
        bool Read(System.IO.StreamReader sr, ref string fejltekst);
        /// <summary>
        /// Log.LoadLog calls Read first and calls Valider only when Read succeeds.
        /// </summary>
        bool Valider(ICallsignFactory callsignFactory, ref IContest contest, ref string fejltekst);
    }
}
