// Stand-in for the outside Hamradio library: signal reports.
using Hamradio.Enums;
using Hamradio.Interfaces;

namespace Hamradio
{
    /// <summary>
    /// CW reports have three digits (R 1-5, S 1-9, T 1-9); other modes two (R 1-5, S 1-9).
    /// </summary>
    public class RST : IRST
    {
        private readonly ModeType m_mode;

        public RST(string rst, ModeType mode)
        {
            Rst = rst ?? string.Empty;
            m_mode = mode;
        }

        public string Rst { get; private set; }

        public bool ErValid()
        {
            string pattern = m_mode == ModeType.CW ? "^[1-5][1-9][1-9]$" : "^[1-5][1-9]$";
            return System.Text.RegularExpressions.Regex.IsMatch(Rst, pattern);
        }

        public override string ToString()
        {
            return Rst;
        }
    }
}
