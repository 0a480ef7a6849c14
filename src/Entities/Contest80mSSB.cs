/*
 * SSB variant of the 80 m activity contest, running the hour from 11:00 in four quarter-hour
 * periods and reporting SSB as its mode and Aktivitetstest80mSSB as its type.
 */
using System;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Hamradio.Enums;
using OZ_Contest.Properties;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Aktivitetstesten - 80 meter - SSB
    /// </summary>
    public class Contest80mSSB : Contest80m, IContest
    {
        public Contest80mSSB()
        {}

        /// <summary>
        /// At hour 11 the period is the quarter index plus 1: 11:00 gives 1, 11:44 gives 3 and
        /// 11:59 gives 4. No cap is needed because minute 59 gives at most 4, and any other hour
        /// gives 0.
        /// </summary>
        public override int GetPeriode(DateTime tidspunkt)
        {
            if (Settings.Default.TestUdenForTest) // Udvider checktiden til 15 min
                return tidspunkt.Minute / 15 + 1;
            
            int periode = 0;
            if (tidspunkt.Hour == 11)
            {
                periode    = tidspunkt.Minute / 15;
                periode++;
            }

            return periode;
        }

        public override ModeType Mode
        {
            get { return ModeType.SSB; }
        }

        public override ContestType Type
        {
            get { return ContestType.Aktivitetstest80mSSB; }
        }

        public override string GetCabrilloName(string call, string mode)
        {
            return base.GetCabrilloName(call, mode);
        }

        public override string ContestStart
        {
            get { return "11:00"; }
        }
    }
}
