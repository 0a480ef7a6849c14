/*
 * Shared behaviour of the two 80 m activity contests: a fixed name and file filter, mail address
 * and manager taken from settings, and a mail subject with year and month. The band is 80 m
 * whatever the time, multiplier fields are on and the period count is four. The CW and SSB
 * subclasses supply Mode, Type and the period schedule, and Mode feeds back into the file name
 * built here.
 */
using System;
using System.Text;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    public class Contest80m : Contest
    {
        public Contest80m()
        {
        }

        public override string Name
        {
            get { return "80m Aktivitetstest"; }
        }

        public override string Filter
        {
            get { return "80m Aktivitetstest filer|*.80m"; }
        }

        /// <summary>
        /// Mail returns the Mail80m setting and Manager the manager's name, Manager80m.
        /// </summary>
        public override string Mail
        {
            get { return Settings.Default.Mail80m; }
        }

        /// <summary>
        /// The subject is Name, then the date as four-digit year, dash and two-digit month, then
        /// the call, separated by spaces.
        /// </summary>
        public override string GetMailHeader(string call, DateTime dateTime)
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;

            s.Append(Name);
            s.Append(" ");
            s.Append(dateTime.ToString("yyyy-MM"));
            s.Append(" ");
            s.Append(call);

            return s.ToString();
        }

        public override string Manager
        {
            get { return Settings.Default.Manager80m; }
        }

        /// <summary>
        /// Puts the contest name in front of the base file name, giving Name, call with "/" as "_",
        /// year-month and Mode, separated by spaces.
        /// </summary>
        public override string GetFilename(string callsign, DateTime dateTime)
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;

            s.Append(Name);
            s.Append(" ");
            s.Append(base.GetFilename(callsign, dateTime));

            return s.ToString();
        }

        public override BandType Band
        {
            get { return BandType.b80; }
        }

        /// <summary>
        /// Both GetBand overloads ignore the time and return 80 m.
        /// </summary>
        public override BandType GetBand(DateTime tidspunkt)
        {
            return BandType.b80;
        }

        public override BandType GetBand(string tidspunkt)
        {
            return BandType.b80;
        }

        public override bool HarMultFelter
        {
            get { return true; }
        }

        /// <summary>
        /// This is fixed at 4 rather than counted from ListPeriode, matching the four quarter hours
        /// the subclasses' GetPeriode can return.
        /// </summary>
        public override int AntalPerioder
        {
            get { return 4; }
        }

        public override bool IsQRP
        {
            get { return Class80m == Class80m.QRP; }
        }
    }
}
