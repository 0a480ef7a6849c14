// Stand-in for the outside Hamradio library: the enums that OZ Contest uses.
namespace Hamradio.Enums
{
    public enum ModeType { None, CW, SSB }

    /// <summary>
    /// Band names carry one leading character before the band text ("b80" is exported as "80").
    /// </summary>
    public enum BandType { none, b80, b40 }
}
