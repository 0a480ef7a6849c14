/*
 * Neutral parameter defaults that the specific parameter classes, and through Contest every
 * contest class, override: no periods, bands or modes, empty start time and call default, and the
 * multiplier field off.
 */
using System.Collections.Generic;
using OZ_Contest.Interfaces;
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Baseklasse for alle slags parametre.
    /// </summary>
    public class ContestParameters : IContestParameters
    {
        /// <summary>
        /// ListPeriode returns this same instance on every call, so entries a caller adds persist.
        /// </summary>
        private List<Periode> m_listPeriode = new List<Periode>();

        public ContestParameters()
        {}

        public virtual IList<Periode> ListPeriode
        {
            get { return m_listPeriode; }
        }

        /// <summary>
        /// ActiveBandTypes and ActiveModeTypes build a new list per call, so a caller can change
        /// the result without affecting later calls.
        /// </summary>
        public virtual IList<BandType> ActiveBandTypes
        {
            get { return new List<BandType>(); }
        }

        public virtual IList<ModeType> ActiveModeTypes
        {
            get { return new List<ModeType>(); }
        }

        /// <summary>
        /// The count is taken from ListPeriode, so overriding the list alone updates it, and a null
        /// list counts as 0.
        /// </summary>
        public virtual int AntalPerioder
        {
            get { return ListPeriode == null ? 0 : ListPeriode.Count; }
        }

        public virtual string ContestStart
        {
            get { return string.Empty; }
        }

        public virtual bool MultiplierFeltAktivt
        {
            get { return false; }
        }
        
        public virtual string CallFeltDefault
        {
            get { return string.Empty; }
        }
    }
}
