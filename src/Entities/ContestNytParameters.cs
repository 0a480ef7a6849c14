/*
 * Parameters for the New Year contest: both 80 m and 40 m active, a fixed count of two periods,
 * "OZ" as the default call-field text and a public table of the two SSB half-hours.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Parametre for nyt-contest.
    /// </summary>
    public class ContestNytParameters : ContestParameters
    {
        /// <summary>
        /// Period 1 is 10:00–10:30 on 80 m and period 2 is 10:30–11:00 on 40 m. This matches
        /// ContestNytSSB's split at minute 30 and ContestNyt's band mapping.
        /// </summary>
        public IList<Periode> Perioder = new List<Periode> {
            new Periode( 1, "10:00", "10:30", BandType.b80, ModeType.SSB),
            new Periode( 2, "10:30", "11:00", BandType.b40, ModeType.SSB)
        };

        public ContestNytParameters()
        {}

        public override IList<BandType> ActiveBandTypes
        {
            get
            {
                return new List<BandType>()
                {
                  BandType.b80,
                  BandType.b40
                };
            }
        }

        public override int AntalPerioder
        {
            get { return 2; }
        }

        public override string CallFeltDefault
        {
            get { return "OZ"; }
        }
    }
}
