/*
 * Parameters for the Christmas contest: 80 m as the only active band, a fixed count of two periods
 * and "OZ" as the default call-field text.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Parametre for juletest.
    /// </summary>
    public class ContestJulParameters : ContestParameters
    {
        public ContestJulParameters()
        {}

        public override IList<BandType> ActiveBandTypes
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
            get { return 2; }
        }

        public override string CallFeltDefault
        {
            get { return "OZ"; }
        }
    }
}
