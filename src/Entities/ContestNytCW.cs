/*
 * CW variant of the New Year contest, splitting the hour from 12:00 into two half-hour periods
 * that ContestNyt.GetBand maps to 80 m and then 40 m.
 */
using System;
using Hamradio.Enums;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Konkret nyt-cw-contest
    /// </summary>
    public class ContestNytCW : ContestNyt, IContest
    {
        public ContestNytCW()
            : base()
        {}

        /// <summary>
        /// 12:00–12:29 gives 1, 12:30–12:59 gives 2 and any other hour 0. For example, 12:45 gives
        /// 2 and so band b40.
        /// </summary>
        public override int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest)
                return tidspunkt.Minute / 15 + 1;
            
            int periode = 0;
            if (tidspunkt.Hour == 12 && tidspunkt.Minute < 30)
            {
                periode = 1;
            }

            if (tidspunkt.Hour == 12 && tidspunkt.Minute >= 30)
            {
                periode = 2;
            }

            return periode;
        }

        /// <summary>
        /// For example, call "X" and klasse "A" give "X-CW-NYT-A".
        /// </summary>
        public override string GetCabrilloName(string call, string klasse)
        {
            return call + "-" + Mode + "-NYT-" + klasse;
        }

        public override ModeType Mode
        {
            get { return ModeType.CW; }
        }

        public override ContestType Type
        {
            get { return ContestType.NytaarstestCW; }
        }

        public override string ContestStart
        {
            get { return "12:00"; }
        }
    }
}
