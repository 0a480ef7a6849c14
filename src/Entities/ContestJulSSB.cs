/*
 * SSB variant of the Christmas contest, giving the period number from two one-hour windows and a
 * Cabrillo name with SSB. ContestStart is not overridden in ContestJulSSB, so it yields the empty
 * string from ContestParameters. ContestJulSSBParameters is a standalone class naming SSB as the
 * active mode with its own start time.
 */
using System.Collections.Generic;
using Hamradio.Enums;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using System;

namespace OZ_Contest.Entities
{
    public class ContestJulSSB : ContestJul, IContest
    {
        public ContestJulSSB()
            : base()
        {}

        public override int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest)
                return tidspunkt.Minute / 15 + 1;

            int periode = 0;
            // Period 1 covers 07:30–08:29 and period 2 covers 14:15–15:14. For example, 08:29
            // gives 1, 08:30 gives 0 and 15:00 gives 2.
            if ((tidspunkt.Hour == 7 && tidspunkt.Minute >= 30) ||
              (tidspunkt.Hour == 8 && tidspunkt.Minute < 30))
            {
                periode = 1;
            }

            if ((tidspunkt.Hour == 14 && tidspunkt.Minute >= 15) ||
              (tidspunkt.Hour == 15 && tidspunkt.Minute < 15))
            {
                periode = 2;
            }

            return periode;
        }

        /// <summary>
        /// For example, call "X" and klasse "B" give "X-SSB-NYT"-style output of the form
        /// "X-SSB-JUL-B".
        /// </summary>
        public override string GetCabrilloName(string call, string klasse)
        {
            return call + "-" + Mode + "-JUL-" + klasse;
        }

        public override ModeType Mode
        {
            get { return ModeType.SSB; }
        }

        public override ContestType Type
        {
            get { return ContestType.JuletestSSB; }
        }
    }

    #region ContestJulSSBParameters Class
    /// <summary>
    /// Parametre for konkret jul-ssb-contest.
    /// </summary>
    public class ContestJulSSBParameters
    {
        public ContestJulSSBParameters()
        {}

        public virtual IList<ModeType> ActiveModeTypes
        {
            get
            {
                return new List<ModeType>()
                {
                  ModeType.SSB
                };
            }
        }

        public virtual string ContestStart
        {
            get { return "09:30"; }
        }
    }
    #endregion
}
