/*
 * CW variant of the Christmas contest, mapping a log time to one of two one-hour windows and
 * forming the Cabrillo name from call, mode and class, together with ContestJulCWParameters, a
 * standalone class (not derived from ContestParameters) that lists CW as the active mode and gives
 * its own start time.
 */
using System.Collections.Generic;
using Hamradio.Enums;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using System;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Konkret jul-cw-contest
    /// </summary>
    public class ContestJulCW : ContestJul, IContest
    {
        public ContestJulCW()
            : base()
        {}

        public override int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest)
                return tidspunkt.Minute / 15 + 1;

            int periode = 0;
            // && binds tighter than ||, so this reads (hour 9 and minute ≥ 30) or (hour 10 and
            // minute < 30). That makes 09:30–10:29 period 1; for example, 10:15 gives 1.
            if (tidspunkt.Hour == 9 && tidspunkt.Minute >= 30 ||
              (tidspunkt.Hour == 10 && tidspunkt.Minute < 30))
            {
                periode = 1;
            }

            // 15:45–16:44 is period 2. Times outside both windows, such as 16:50, keep 0.
            if (tidspunkt.Hour == 15 && tidspunkt.Minute >= 45 ||
              (tidspunkt.Hour == 16 && tidspunkt.Minute < 45))
            {
                periode = 2;
            }

            return periode;
        }

        /// <summary>
        /// For example, call "X" and klasse "A" give "X-CW-JUL-A", since Mode prints as its enum
        /// name.
        /// </summary>
        public override string GetCabrilloName(string call, string klasse)
        {
            return call + "-" + Mode + "-JUL-" + klasse;
        }

        public override ModeType Mode
        {
            get { return ModeType.CW; }
        }

        public override ContestType Type
        {
            get { return ContestType.JuletestCW; }
        }

        public override string ContestStart
        {
            get { return "09:00"; }
        }
    }

    #region ContestJulCWParameters Class
    /// <summary>
    /// Parametre for konkret jul-cw-contest.
    /// </summary>
    public class ContestJulCWParameters
    {
        public ContestJulCWParameters()
        {}

        public virtual IList<ModeType> ActiveModeTypes
        {
            get
            {
                return new List<ModeType>()
                {
                  ModeType.CW
                };
            }
        }

        public virtual string ContestStart
        {
            get { return "08:00"; }
        }
    }
    #endregion
}
