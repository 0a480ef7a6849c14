/*
 * Common base for the Christmas contest in CW and SSB: name, file filter, mail address, mail
 * subject and file name. The band is 80 m for every time, there are two periods and WPX prefix
 * multipliers are on. The subclasses add the mode, the contest type, the two time windows and the
 * Cabrillo name.
 */
using System;
using System.Text;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Baseklasse for juletest.
    /// </summary>
    public class ContestJul : Contest
    {
        public ContestJul()
            : base()
        {}

        public override string Name
        {
            get { return "Juletest"; }
        }

        public override string Filter
        {
            get { return "Juletest filer|*.jul"; }
        }

        public override string Mail
        {
            get { return "Juletest@testmanager.example"; }
        }

        /// <summary>
        /// The subject is Name, year and call separated by spaces, with no month.
        /// </summary>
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
        /// The file name is built here without the base: Name, call with "/" replaced by "_", the
        /// year alone and Mode, separated by spaces.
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

        /// <summary>
        /// The name is empty at this level; ContestJulCW and ContestJulSSB override it.
        /// </summary>
        public override string GetCabrilloName(string call, string mode)
        {
            return string.Empty;
        }

        public override BandType Band
        {
            get { return BandType.b80; }
        }

        public override BandType GetBand(string tidspunkt)
        {
            return BandType.b80;
        }

        public override BandType GetBand(DateTime tidspunkt)
        {
            return BandType.b80;
        }

        /// <summary>
        /// This is fixed at 2, the two windows the subclasses' GetPeriode can return.
        /// </summary>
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
