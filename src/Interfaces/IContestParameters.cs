/*
 * Per-contest settings: the list of periods, the bands and modes in use, the period count, the
 * start time and input defaults.
 */
using System.Collections.Generic;
using Hamradio.Enums;
using OZ_Contest.Entities;

namespace OZ_Contest.Interfaces
{
    public interface IContestParameters
    {
        IList<Periode> ListPeriode { get; }
        IList<BandType> ActiveBandTypes { get; }
        IList<ModeType> ActiveModeTypes { get; }
        int AntalPerioder { get; }
        string ContestStart { get; }
        bool MultiplierFeltAktivt { get; }
        string CallFeltDefault { get; }
    }
}
