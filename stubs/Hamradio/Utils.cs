// Stand-in for the outside Hamradio library: reads back the enum names written to a log file.
using System;
using Hamradio.Enums;

namespace Hamradio.Common
{
    public static class Utils
    {
        public static BandType GetBandType(string band)
        {
            BandType b;
            return Enum.TryParse(band, true, out b) ? b : BandType.none;
        }

        public static ModeType GetModeType(string mode)
        {
            ModeType m;
            return Enum.TryParse(mode, true, out m) ? m : ModeType.None;
        }
    }
}
