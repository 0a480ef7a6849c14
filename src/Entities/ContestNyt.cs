/*
 * Common base for the New Year contest in CW and SSB: name, filter, mail address, mail subject and
 * file name, two periods and WPX prefix multipliers. Unlike the other contests, the band depends
 * on the time. Both public GetBand overloads resolve the subclass's period number and map period 1
 * to 80 m and period 2 to 40 m.
 */
using System;
using System.Text;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Baseklasse for nytårstesten.
    /// </summary>
    public class ContestNyt : Contest
    {
        public ContestNyt()
            : base()
        {}

        public override string Name
        {
            get { return "Nytårstest"; }
        }

        public override string Filter
        {
            get { return "Nytaarstest filer|*.nyt"; }
        }

        public override string Mail
        {
            get { return "Nytaarstest@testmanager.example"; }
        }

        public override string GetMailHeader(string call, DateTime dateTime)
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;

            s.Append(Name);
            s.Append(" ");
            s.Append(dateTime.Year);
            s.Append(" ");
            s.Append(call);
            return s.ToString();
        }

        /// <summary>
        /// The file name is Name, call with "/" as "_", the year and Mode separated by spaces, with
        /// no month.
        /// </summary>
        public override string GetFilename(string callsign, DateTime dateTime)
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;

            s.Append(Name);
            s.Append(" ");
            s.Append(callsign.Replace("/", "_"));
            s.Append(" ");
            s.Append(dateTime.Year);
            s.Append(" ");
            s.Append(Mode);

            return s.ToString();
        }

        public override string GetCabrilloName(string call, string mode)
        {
            return string.Empty;
        }

        public override BandType GetBand(DateTime tidspunkt)
        {
            int periode = GetPeriode(tidspunkt);
            BandType band = GetBand(periode);
            return band;
        }

        /// <summary>
        /// This goes through Contest.GetPeriode(string), so unparseable text gives period 0 and
        /// band none. In test mode minutes 0–14 give period 1 (80 m) and 15–29 give period 2 (40
        /// m); 30–59 give periods 3–4, which map to none.
        /// </summary>
        public override BandType GetBand(string tidspunkt)
        {
            int periode = GetPeriode(tidspunkt);
            BandType band = GetBand(periode);
            return band;
        }

        /// <summary>
        /// Any period other than 1 or 2, including 0 for a time outside the contest, gives
        /// BandType.none.
        /// </summary>
        private BandType GetBand(int periode)
        {
            if (periode == 1)
                return BandType.b80;
            else if (periode == 2)
                return BandType.b40;
            return BandType.none;
        }

        public override int AntalPerioder
        {
            get { return 2; }
        }

        public override bool WpxPfxMultipliers
        {
            get { return true; }
        }
    }
}
