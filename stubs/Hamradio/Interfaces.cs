// Stand-in for the outside Hamradio library: the interfaces that OZ Contest uses.
using System;
using Hamradio.Enums;

namespace Hamradio.Interfaces
{
    public interface ICallsign
    {
        string Call { get; }
        /// <summary>The base call without a prefix before '/' or additions after it.</summary>
        string StrippedCall { get; }
        bool ErValid { get; }
        bool ErQrp { get; }
        string WpxPfx { get; }
        /// <summary>Why the call is not valid; empty when it is.</summary>
        string Fejltekst { get; }
    }

    public interface ICallsignFactory
    {
        ICallsign GetCallsign(string call);
    }

    public interface IRST
    {
        string Rst { get; }
        bool ErValid();
    }

    public interface IQsoBase
    {
        DateTime Tidspunkt { get; set; }
        ICallsign Callsign { get; set; }
        BandType Band { get; set; }
        ModeType Mode { get; set; }
        IRST SentRST { get; set; }
        IRST RcvdRST { get; set; }
    }
}
