/*
 * Period table for the 80 m SSB activity contest: four 15-minute periods on 80 m SSB from 11:00 to
 * 11:59, with SSB as the only active mode and the band list, period count and call default taken
 * from Contest80mParameters.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    public class Contest80mSSBParameters : Contest80mParameters
    {
        /// <summary>
        /// Numbers 1–4 match what Contest80mSSB.GetPeriode returns for the same times, and this
        /// same instance is returned on every ListPeriode call.
        /// </summary>
        private List<Periode> m_listPeriode = new List<Periode> {
          // nr    start    slut    band     mode
            new Periode( 1, "11:00", "11:14", BandType.b80, ModeType.SSB),
            new Periode( 2, "11:15", "11:29", BandType.b80, ModeType.SSB),
            new Periode( 3, "11:30", "11:44", BandType.b80, ModeType.SSB),
            new Periode( 4, "11:45", "11:59", BandType.b80, ModeType.SSB)
        };

        public Contest80mSSBParameters()
        {}

        public override System.Collections.Generic.IList<Periode> ListPeriode
        {
            get { return m_listPeriode; }
        }

        public override System.Collections.Generic.IList<ModeType> ActiveModeTypes
        {
            get
            {
                return new List<ModeType>()
                {
                  ModeType.SSB
                };
            }
        }

        public override string ContestStart
        {
            get { return "11:00"; }
        }
    }
}
