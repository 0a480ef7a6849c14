// Stand-in for the outside ContestCw library: edits keying speed, tone and volume.
using System.Windows.Forms;

namespace ContestCw
{
    public class FormSetup : Form
    {
        private readonly CwIndstillinger m_indst = CwIndstillinger.Hent();
        private readonly NumericUpDown m_wpm = new NumericUpDown { Minimum = 5, Maximum = 60 };
        private readonly NumericUpDown m_tone = new NumericUpDown { Minimum = 300, Maximum = 1500 };
        private readonly NumericUpDown m_volume = new NumericUpDown { Minimum = 0, Maximum = 100 };

        public FormSetup(bool visAlt)
        {
            Text = "CW opsætning";
            m_wpm.Value = m_indst.WPM;
            m_tone.Value = m_indst.Tone;
            m_volume.Value = m_indst.Volume;
            TableLayoutPanel tabel = FormCWTekster.Tabel(this, new[] { "WPM", "Tone (Hz)", "Volume" },
                new Control[] { m_wpm, m_tone, m_volume });
            FormCWTekster.Knapper(this, tabel, () =>
            {
                m_indst.WPM = (int)m_wpm.Value;
                m_indst.Tone = (int)m_tone.Value;
                m_indst.Volume = (int)m_volume.Value;
                m_indst.Gem();
            });
        }
    }
}
