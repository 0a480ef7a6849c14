/*
 * Period table for the 80 m CW activity contest: four 15-minute periods on 80 m CW from 09:45,
 * each Slut being the last minute of its period, with CW as the only active mode, while band list,
 * the fixed count of 4 and the call default come from Contest80mParameters.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    public class Contest80mCWParameters : Contest80mParameters
    {
        /// <summary>
        /// Numbers 1–4 line up with what Contest80mCW.GetPeriode returns for the same times.
        /// ListPeriode hands out this same instance on every call.
        /// </summary>
        private List<Periode> m_listPeriode = new List<Periode> {
          // nr    start    slut    band     mode
            new Periode( 1, "09:45", "09:59", BandType.b80, ModeType.CW),
            new Periode( 2, "10:00", "10:14", BandType.b80, ModeType.CW),
            new Periode( 3, "10:15", "10:29", BandType.b80, ModeType.CW),
            new Periode( 4, "10:30", "10:44", BandType.b80, ModeType.CW)
        };

        public Contest80mCWParameters()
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
                  ModeType.CW
                };
            }
        }

        public override string ContestStart
        {
            get { return "09:45"; }
        }
    }
}
