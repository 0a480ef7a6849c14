/*
 * SSB variant of the New Year contest, running the hour from 10:00 in two half-hour periods that
 * ContestNyt maps to 80 m and then 40 m.
 */
using System;
using Hamradio.Enums;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    public class ContestNytSSB : ContestNyt, IContest
    {
        public ContestNytSSB()
            : base()
        {}

        /// <summary>
        /// 10:00–10:29 gives 1, 10:30–10:59 gives 2 and other hours 0. For example, 10:10 gives 1
        /// and so band b80.
        /// </summary>
        public override int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest)
                return tidspunkt.Minute / 15 + 1;

            int periode = 0;
            if (tidspunkt.Hour == 10 && tidspunkt.Minute < 30)
            {
                periode = 1;
            }

            if (tidspunkt.Hour == 10 && tidspunkt.Minute >= 30)
            {
                periode = 2;
            }

            return periode;
        }

        /// <summary>
        /// For example, call "X" and klasse "C" give "X-SSB-NYT-C".
        /// </summary>
        public override string GetCabrilloName(string call, string klasse)
        {
            return call + "-" + Mode + "-NYT-" + klasse;
        }

        public override ModeType Mode
        {
            get { return ModeType.SSB; }
        }

        public override ContestType Type
        {
            get { return ContestType.NytaarstestSSB; }
        }

        public override string ContestStart
        {
            get { return "10:00"; }
        }
    }
}
