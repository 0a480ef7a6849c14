// Stand-in for the outside ContestCw library: turns F1-F8 into the memory text to key.
using System.Windows.Forms;

namespace ContestCw
{
    public class CWMain
    {
        private readonly TextBox m_call;
        private readonly TextBox m_lobenr;
        private readonly TextBox m_rstSent;
        private readonly string m_egetCall;
        private CwIndstillinger m_indst = CwIndstillinger.Hent();

        public CWMain(TextBox call, TextBox lobenr, TextBox rstSent, string egetCall)
        {
            m_call = call;
            m_lobenr = lobenr;
            m_rstSent = rstSent;
            m_egetCall = egetCall;
        }

        /// <summary>The text to key after the last key; empty for every key but F1-F8.</summary>
        public string OutTekst { get; private set; } = string.Empty;
        public int WPM { get { return m_indst.WPM; } }
        public int Tone { get { return m_indst.Tone; } }
        public int Volume { get { return m_indst.Volume; } }

        public void KeyDown(object sender, KeyEventArgs e)
        {
            OutTekst = string.Empty;
            if (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F8)
                return;
            // Read again, so texts and speed edited in the dialogs are used by the next keying.
            m_indst = CwIndstillinger.Hent();
            int nr;
            string lobenr = int.TryParse(m_lobenr.Text, out nr) ? nr.ToString("000") : m_lobenr.Text;
            OutTekst = m_indst.Tekster[e.KeyCode - Keys.F1]
                .Replace("{MYCALL}", m_egetCall)
                .Replace("{CALL}", m_call.Text)
                .Replace("{NR}", lobenr)
                .Replace("{RST}", m_rstSent.Text);
        }
    }
}
