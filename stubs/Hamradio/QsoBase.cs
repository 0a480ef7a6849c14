// Stand-in for the outside Hamradio library: the common part of a contact.
using System;
using Hamradio.Enums;
using Hamradio.Interfaces;

namespace Hamradio
{
    public class QsoBase : IQsoBase
    {
        public QsoBase()
        {
        }

        public QsoBase(ICallsign callsign, ModeType mode, BandType band, DateTime tidspunkt, IRST sentRST, IRST rcvdRST)
        {
            Callsign = callsign;
            Mode = mode;
            Band = band;
            Tidspunkt = tidspunkt;
            SentRST = sentRST;
            RcvdRST = rcvdRST;
        }

        public DateTime Tidspunkt { get; set; }
        public ICallsign Callsign { get; set; }
        public BandType Band { get; set; }
        public ModeType Mode { get; set; }
        public IRST SentRST { get; set; }
        public IRST RcvdRST { get; set; }

        /// <summary>No frequency is entered, so the contact is put at the low edge of its band.</summary>
        public int kHz
        {
            get
            {
                switch (Band)
                {
                    case BandType.b80: return 3500;
                    case BandType.b40: return 7000;
                    default: return 0;
                }
            }
        }

        public double MHz { get { return kHz / 1000.0; } }
    }
}
