/*
 * Describes one contest's rules to the log: how a time maps to a period and band, how files,
 * Cabrillo names and mail headers are named, and which scoring features apply.
 */
using System;

namespace OZ_Contest.Interfaces
{
    public interface IContest
    {
        /// <summary>
        /// Log and QSO treat period 0 as outside the contest periods: no dupe index entry, no
        /// multiplier and, unless TestUdenForTest is on, no points.
        /// </summary>
        int GetPeriode(DateTime tidspunkt);
        int GetPeriode(string HH_MM);
        string GetFilename(string callsign, DateTime dateTime);
        string GetCabrilloName(string call, string klasse);

        OZ_Contest.Enums.ContestType Type { get; }
        string Name { get; }
        Hamradio.Enums.ModeType Mode { get; }
        Hamradio.Enums.BandType Band { get; }
        Hamradio.Enums.BandType GetBand(DateTime tidspunkt);
        Hamradio.Enums.BandType GetBand(string HH_MM);
        string GetMailHeader(string call, DateTime dateTime);
        string Filter { get; }
        OZ_Contest.Enums.Class80m Class80m { get; set; }
        bool IsQRP { get; }
        string Manager { get; }
        string Mail { get; }
        bool HarMultFelter { get; }
        bool WpxPfxMultipliers { get; }
        int AntalPerioder { get; }
        string ContestStart { get; }
    }
}
