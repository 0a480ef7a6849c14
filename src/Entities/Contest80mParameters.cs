/*
 * Parameters shared by the 80 m CW and SSB activity contests: only the 80 m band, a fixed count of
 * four periods, the multiplier field enabled and "OZ" as the default call-field text, with the
 * subclasses adding their own period table, mode and start time.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    public class Contest80mParameters : ContestParameters
    {
        public Contest80mParameters()
        {}

        public override System.Collections.Generic.IList<BandType> ActiveBandTypes
        {
            get
            {
                return new List<BandType>()
                {
                  BandType.b80
                };
            }
        }

        public override int AntalPerioder
        {
            get { return 4; }
        }

        public override bool MultiplierFeltAktivt
        {
            get { return true; }
        }

        public override string CallFeltDefault
        {
            get { return "OZ"; }
        }
    }
}
