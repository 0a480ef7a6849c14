/*
 * Immutable description of one contest period, holding its number, start and end as "HH:mm" text,
 * band and mode, all fixed by the constructor.
 */
using Hamradio.Enums;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Repræsenterer en periode i en contest.
    /// </summary>
    public class Periode
    {
        public Periode(int nr, string start, string slut, BandType band, ModeType mode)
        {
            Nr = nr;
            Start = start;
            Slut = slut;
            Band = band;
            Mode = mode;
        }

        public int Nr { get; }
        public string Start { get; }
        public string Slut { get; }
        public BandType Band { get; }
        public ModeType Mode { get; }
    }
}
