/*
 * Base contest type that adds contest behaviour to the parameter defaults it inherits from
 * ContestParameters. Its virtual members return neutral values (empty text, band none, mode None,
 * type Ukendt, no multipliers) for the concrete contests to override. Period lookup runs from the
 * string overload of GetPeriode, which parses the time, into the virtual DateTime overload, so
 * each subclass's schedule is the one used. The TestUdenForTest setting switches the lookups to
 * quarter-hour buckets of the minute alone, and the Class80m property, set from outside, decides
 * IsQRP.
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
	/// Baseklasse for alle contest
	/// </summary>
	public class Contest : ContestParameters, IContest
    {
        public const int Varighed = 60; // min

        public Contest()
            : base()
		{}

        public Class80m Class80m { get; set; }

        /// <summary>
        /// In test mode this gives a bucket 0–3 from the minute alone, so minute 40 gives 2.
        /// Otherwise the result is 0, and the subclasses override this with their real schedule.
        /// </summary>
        public virtual int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest) // Udvider checktiden til 15 min
                return tidspunkt.Minute / 15;
            // Test uden for testtid. Periodenr er ikke gældende, men fast 0.
            return 0;
		}

        /// <summary>
        /// The text is parsed with DateTime.TryParse in the current culture, and unparseable text
        /// gives period 0. In test mode the result is minute/15 + 1 (10:40 gives 3) without calling
        /// the other overload. Otherwise the virtual DateTime overload runs, so a subclass schedule
        /// decides.
        /// </summary>
        public virtual int GetPeriode(string tidspunkt)
        {
            int periode = 0;
            DateTime dt;
            bool ok = DateTime.TryParse(tidspunkt, out dt);
            if (!ok)
                return periode;
            if (Settings.Default.TestUdenForTest) // Udvider checktiden til 15 min
                return dt.Minute/15 + 1;
            
            periode = GetPeriode(dt);
            return periode;
        }

        /// <summary>
        /// The result is call, space, year-month with a two-digit month, space, Mode. Mode is
        /// virtual, so a subclass's CW or SSB appears, while the base gives None.
        /// </summary>
        public virtual string GetFilename(string callsign, DateTime dateTime)
        {
            StringBuilder s = new StringBuilder();
            s.Length = 0;

            // A slash would act as a path separator in a file name, so "X/P" becomes "X_P".
            s.Append(callsign.Replace("/", "_"));
            s.Append(" ");
            s.Append(dateTime.Year);
            s.Append("-");
            s.Append(dateTime.Month.ToString("00"));
            s.Append(" ");
            s.Append(Mode);
            return s.ToString();
        }

        public virtual string GetCabrilloName(string call, string mode)
        {
            return string.Empty;
        }

        public virtual string Name   { get { return string.Empty; } }

        public virtual string GetMailHeader(string call, DateTime dateTime) { return string.Empty; }

        public virtual string Filter { get { return string.Empty; } }

        public virtual string Manager { get { return string.Empty; } }

        public virtual string Mail   { get { return string.Empty; } }

        public virtual ModeType Mode { get { return ModeType.None; } }
        
        public virtual BandType Band { get { return BandType.none; } }

        public virtual BandType GetBand(DateTime tidspunkt) { return BandType.none; }

        public virtual BandType GetBand(string tidspunkt) { return BandType.none; }
        
        public virtual ContestType Type { get { return ContestType.Ukendt; } }

        /// <summary>
        /// Contest multipliers.
        /// </summary>
        public virtual bool HarMultFelter { get { return false; } }

        /// <summary>
        /// WPX prefix multipliers.
        /// </summary>
        public virtual bool WpxPfxMultipliers { get { return false; } }

        /// <summary>
        /// This is true only when the externally set Class80m equals Class80m.QRP.
        /// </summary>
        public virtual bool IsQRP
        {
            get { return Class80m == Class80m.QRP; }
        }
    }
}
