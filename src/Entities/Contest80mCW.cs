/*
 * CW variant of the 80 m activity contest, reporting CW as its mode and Aktivitetstest80mCW as its
 * type. GetPeriode maps a log time to one of four quarter-hour periods from 09:45, or 0 outside
 * them. ContestStart gives the same 09:45 as Contest80mCWParameters.
 */
using System;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Aktivitetstesten - 80 meter - CW
    /// </summary>
    public class Contest80mCW : Contest80m, IContest
    {
        public Contest80mCW()
        {}
        /// <summary>
        /// Worked values: 09:50 gives 1. At hour 10 the result is the quarter index plus 2, so
        /// 10:05 gives 2, 10:20 gives 3 and 10:35 gives 4. 10:50 gives 5, which the cap below turns
        /// into 0, and any other hour stays 0.
        /// </summary>
        public override int GetPeriode(DateTime tidspunkt) 
        {
            if (Settings.Default.TestUdenForTest) // Udvider checktiden til 15 min
                return tidspunkt.Minute / 15 + 1;

            int periode = 0;
            if (tidspunkt.Hour == 9 && tidspunkt.Minute >= 45 && !(tidspunkt.Minute > 59)) // telegraf
            {
                periode = 1;
            }

            if (tidspunkt.Hour == 10)
            {
                periode = tidspunkt.Minute / 15;
                periode++;
                periode++;
            }

            if (periode > 4)
                periode = 0;
            return periode;
        }

        public override ModeType Mode
        {
            get { return ModeType.CW; }
        }

        public override ContestType Type
        {
            get { return ContestType.Aktivitetstest80mCW; }
        }

        public override string GetCabrilloName(string call, string mode)
        {
            return base.GetCabrilloName(call, mode);
        }

        public override string ContestStart
        {
            get { return "09:45"; }
        }
    }
}
